/*
 * Wraps a native growable array of ints. It supports construction by sizes or by copy, element
 * access, insertion, removal, search, length control, and raw pointers into the storage. Mutating
 * methods return this so calls can be chained, while searches return a bool or an int position
 * decided by native code. The four public constructors all create an owned native array, which
 * Dispose or the finalizer deletes once.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbIntArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }

  public GcDbIntArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbIntArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbIntArray obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The finalizer calls Dispose(false), so an owned array that is never disposed is still deleted
  /// when collected.
  /// </summary>
  ~GcDbIntArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zeroed handle make a second Dispose harmless: it finds a zero handle and
    // deletes nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbIntArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Both sizes are passed to native code as given, with no managed-side checks.
  /// </summary>
  public GcDbIntArray(int initPhysicalLength, int initGrowLength) : this(pribemexPINVOKE.new_GcDbIntArray__SWIG_0(initPhysicalLength, initGrowLength), true) {
  }

  public GcDbIntArray(int initPhysicalLength) : this(pribemexPINVOKE.new_GcDbIntArray__SWIG_1(initPhysicalLength), true) {
  }

  public GcDbIntArray() : this(pribemexPINVOKE.new_GcDbIntArray__SWIG_2(), true) {
  }

  /// <summary>
  /// Copy constructor: a null arg0 reaches native code as a zero handle, and any exception native
  /// code records is rethrown after construction.
  /// </summary>
  public GcDbIntArray(GcDbIntArray arg0) : this(pribemexPINVOKE.new_GcDbIntArray__SWIG_3(GcDbIntArray.getCPtr(arg0)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies arg0 into this native array and returns this for chaining. Unlike equal, no pending
  /// exception is checked here.
  /// </summary>
  public GcDbIntArray assign(GcDbIntArray arg0) {
    pribemexPINVOKE.GcDbIntArray_assign(swigCPtr, GcDbIntArray.getCPtr(arg0));
    return this;
  }

  public bool equal(GcDbIntArray arg0) {
    bool ret = pribemexPINVOKE.GcDbIntArray_equal(swigCPtr, GcDbIntArray.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int at(int index) {
    int ret = pribemexPINVOKE.GcDbIntArray_at(swigCPtr, index);
    return ret;
  }

  /// <summary>
  /// Returns this, so writes chain: a.setAt(0, 5).setAt(1, 7) sets two elements in one statement.
  /// index is not checked on the managed side.
  /// </summary>
  public GcDbIntArray setAt(int index, int value) {
    pribemexPINVOKE.GcDbIntArray_setAt(swigCPtr, index, value);
    return this;
  }

  public GcDbIntArray setAll(int value) {
    pribemexPINVOKE.GcDbIntArray_setAll(swigCPtr, value);
    return this;
  }

  public int first() {
    int ret = pribemexPINVOKE.GcDbIntArray_first(swigCPtr);
    return ret;
  }

  public int last() {
    int ret = pribemexPINVOKE.GcDbIntArray_last(swigCPtr);
    return ret;
  }

  public int append(int value) {
    int ret = pribemexPINVOKE.GcDbIntArray_append(swigCPtr, value);
    return ret;
  }

  public GcDbIntArray insertAt(int index, int value) {
    pribemexPINVOKE.GcDbIntArray_insertAt(swigCPtr, index, value);
    return this;
  }

  public GcDbIntArray removeAt(int index) {
    pribemexPINVOKE.GcDbIntArray_removeAt(swigCPtr, index);
    return this;
  }

  /// <summary>
  /// start is passed to native code as the position the search begins from. The one-argument
  /// overload uses a separate native entry point.
  /// </summary>
  public bool remove(int value, int start) {
    bool ret = pribemexPINVOKE.GcDbIntArray_remove__SWIG_0(swigCPtr, value, start);
    return ret;
  }

  public bool remove(int value) {
    bool ret = pribemexPINVOKE.GcDbIntArray_remove__SWIG_1(swigCPtr, value);
    return ret;
  }

  public GcDbIntArray removeFirst() {
    pribemexPINVOKE.GcDbIntArray_removeFirst(swigCPtr);
    return this;
  }

  public GcDbIntArray removeLast() {
    pribemexPINVOKE.GcDbIntArray_removeLast(swigCPtr);
    return this;
  }

  public GcDbIntArray removeAll() {
    pribemexPINVOKE.GcDbIntArray_removeAll(swigCPtr);
    return this;
  }

  public GcDbIntArray removeSubArray(int startIndex, int endIndex) {
    pribemexPINVOKE.GcDbIntArray_removeSubArray(swigCPtr, startIndex, endIndex);
    return this;
  }

  public bool contains(int value, int start) {
    bool ret = pribemexPINVOKE.GcDbIntArray_contains__SWIG_0(swigCPtr, value, start);
    return ret;
  }

  public bool contains(int value) {
    bool ret = pribemexPINVOKE.GcDbIntArray_contains__SWIG_1(swigCPtr, value);
    return ret;
  }

  /// <summary>
  /// find and findFrom return whatever position native code reports, including the value it uses
  /// when the element is absent.
  /// </summary>
  public int find(int value) {
    int ret = pribemexPINVOKE.GcDbIntArray_find(swigCPtr, value);
    return ret;
  }

  public int findFrom(int value, int start) {
    int ret = pribemexPINVOKE.GcDbIntArray_findFrom(swigCPtr, value, start);
    return ret;
  }

  public int length() {
    int ret = pribemexPINVOKE.GcDbIntArray_length(swigCPtr);
    return ret;
  }

  public bool isEmpty() {
    bool ret = pribemexPINVOKE.GcDbIntArray_isEmpty(swigCPtr);
    return ret;
  }

  public int logicalLength() {
    int ret = pribemexPINVOKE.GcDbIntArray_logicalLength(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Like the other setters, the length setters forward their argument unchecked and return this.
  /// </summary>
  public GcDbIntArray setLogicalLength(int arg0) {
    pribemexPINVOKE.GcDbIntArray_setLogicalLength(swigCPtr, arg0);
    return this;
  }

  public int physicalLength() {
    int ret = pribemexPINVOKE.GcDbIntArray_physicalLength(swigCPtr);
    return ret;
  }

  public GcDbIntArray setPhysicalLength(int arg0) {
    pribemexPINVOKE.GcDbIntArray_setPhysicalLength(swigCPtr, arg0);
    return this;
  }

  public int growLength() {
    int ret = pribemexPINVOKE.GcDbIntArray_growLength(swigCPtr);
    return ret;
  }

  public GcDbIntArray setGrowLength(int arg0) {
    pribemexPINVOKE.GcDbIntArray_setGrowLength(swigCPtr, arg0);
    return this;
  }

  public GcDbIntArray reverse() {
    pribemexPINVOKE.GcDbIntArray_reverse(swigCPtr);
    return this;
  }

  public GcDbIntArray swap(int i1, int i2) {
    pribemexPINVOKE.GcDbIntArray_swap(swigCPtr, i1, i2);
    return this;
  }

  /// <summary>
  /// asArrayPtr, begin and end return raw addresses into native memory. For an owning wrapper,
  /// Dispose deletes the storage they point into.
  /// </summary>
  public IntPtr asArrayPtr() {
    IntPtr ret = pribemexPINVOKE.GcDbIntArray_asArrayPtr(swigCPtr);
    return ret;
  }

  public IntPtr begin() {
    IntPtr ret = pribemexPINVOKE.GcDbIntArray_begin(swigCPtr);
    return ret;
  }

  public IntPtr end() {
    IntPtr ret = pribemexPINVOKE.GcDbIntArray_end(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Read once from native code when the class is first initialized and never refreshed afterwards.
  /// </summary>
  public static readonly int eUsesMemCopy = pribemexPINVOKE.GcDbIntArray_eUsesMemCopy_get();
}
