/*
 * Wraps a native array of GcDbDimData pointers behind a HandleRef and sends every array operation
 * to pribemexPINVOKE with that handle. The constructors that take lengths or another array create
 * a native array that this wrapper owns, while the (IntPtr, bool) constructor adopts an existing
 * pointer with whatever ownership it is given. Dispose or the finalizer deletes the native array
 * only while swigCMemOwn is true, then zeroes the handle. Elements read back are wrapped without
 * ownership, and mutators return this so calls can be chained.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbDimDataPtrArray : IDisposable {
  /// <summary>
  /// Native array handle; the HandleRef keeps this wrapper reachable while a native call uses it,
  /// and it becomes a zero handle after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native array; swigRelease and Dispose clear it so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  /// <summary>
  /// Changing this flag decides whether a later Dispose or finalizer calls
  /// delete_GcDbDimDataPtrArray on the pointer.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }

  // Warning: If you need to create a C# object around an unmanaged pointer, you should
  //   create a constructor which is internal with parameters (IntPtr cPtr, bool cMemoryOwn)
  //   which should pass the cPtr parameter to this SWIG CPtr constructor
  public GcDbDimDataPtrArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null straight into native calls
  /// without checking it first.
  /// </summary>
  public static HandleRef getCPtr(GcDbDimDataPtrArray obj) {
    if(obj != null) {
      return obj.swigCPtr;
    }
    return new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Hands ownership to the caller: the flag is cleared before Dispose, so Dispose only zeroes this
  /// wrapper's handle and deletes nothing, while the returned HandleRef still carries the original
  /// pointer. An object that does not own its memory throws, and null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(GcDbDimDataPtrArray obj) {
    if (obj != null) {
      if(!obj.swigCMemOwn) {
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      }
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~GcDbDimDataPtrArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-handle check make repeated or concurrent calls safe to run: the first
  /// call deletes the owned array, and later calls find a zero handle and do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbDimDataPtrArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each of these constructors allocates a fresh native array and marks it as owned, so disposing
  /// the wrapper frees it.
  /// </summary>
  public GcDbDimDataPtrArray(int initPhysicalLength, int initGrowLength) : this(pribemexPINVOKE.new_GcDbDimDataPtrArray__SWIG_0(initPhysicalLength, initGrowLength), true) {
  }

  public GcDbDimDataPtrArray(int initPhysicalLength) : this(pribemexPINVOKE.new_GcDbDimDataPtrArray__SWIG_1(initPhysicalLength), true) {
  }

  public GcDbDimDataPtrArray() : this(pribemexPINVOKE.new_GcDbDimDataPtrArray__SWIG_2(), true) {
  }

  /// <summary>
  /// Copies arg0 into a new owned native array; a failure recorded on the native side during the
  /// copy is rethrown here as a managed exception.
  /// </summary>
  public GcDbDimDataPtrArray(GcDbDimDataPtrArray arg0) : this(pribemexPINVOKE.new_GcDbDimDataPtrArray__SWIG_3(GcDbDimDataPtrArray.getCPtr(arg0)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbDimDataPtrArray assign(GcDbDimDataPtrArray arg0) {
    pribemexPINVOKE.GcDbDimDataPtrArray_assign(swigCPtr, GcDbDimDataPtrArray.getCPtr(arg0));
    return this;
  }

  /// <summary>
  /// Compares through the native equality, then rethrows any exception the native side left
  /// pending.
  /// </summary>
  public bool equal(GcDbDimDataPtrArray arg0) {
    bool ret = pribemexPINVOKE.GcDbDimDataPtrArray_equal(swigCPtr, GcDbDimDataPtrArray.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer becomes null; any other pointer gets a wrapper with cMemoryOwn false, so
  /// disposing that element leaves the native object alone.
  /// </summary>
  public GcDbDimData at(int index) {
    IntPtr cPtr = pribemexPINVOKE.GcDbDimDataPtrArray_at(swigCPtr, index);
    return (cPtr == IntPtr.Zero) ? null : new GcDbDimData(cPtr, false);
  }

  /// <summary>
  /// Stores the element's raw pointer, and a null value stores a zero pointer through getCPtr; the
  /// same applies to setAll, append and insertAt.
  /// </summary>
  public GcDbDimDataPtrArray setAt(int index, GcDbDimData value) {
    pribemexPINVOKE.GcDbDimDataPtrArray_setAt(swigCPtr, index, GcDbDimData.getCPtr(value));
    return this;
  }

  public GcDbDimDataPtrArray setAll(GcDbDimData value) {
    pribemexPINVOKE.GcDbDimDataPtrArray_setAll(swigCPtr, GcDbDimData.getCPtr(value));
    return this;
  }

  public GcDbDimData first() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDimDataPtrArray_first(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcDbDimData(cPtr, false);
  }

  public GcDbDimData last() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDimDataPtrArray_last(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcDbDimData(cPtr, false);
  }

  /// <summary>
  /// Returns the int that the native append reports.
  /// </summary>
  public int append(GcDbDimData value) {
    return pribemexPINVOKE.GcDbDimDataPtrArray_append(swigCPtr, GcDbDimData.getCPtr(value));
  }

  public GcDbDimDataPtrArray insertAt(int index, GcDbDimData value) {
    pribemexPINVOKE.GcDbDimDataPtrArray_insertAt(swigCPtr, index, GcDbDimData.getCPtr(value));
    return this;
  }

  public GcDbDimDataPtrArray removeAt(int index) {
    pribemexPINVOKE.GcDbDimDataPtrArray_removeAt(swigCPtr, index);
    return this;
  }

  /// <summary>
  /// The start overloads of remove, contains and findFrom begin their search at the given index,
  /// and the others search the whole array.
  /// </summary>
  public bool remove(GcDbDimData value, int start) {
    return pribemexPINVOKE.GcDbDimDataPtrArray_remove__SWIG_0(swigCPtr, GcDbDimData.getCPtr(value), start);
  }

  public bool remove(GcDbDimData value) {
    return pribemexPINVOKE.GcDbDimDataPtrArray_remove__SWIG_1(swigCPtr, GcDbDimData.getCPtr(value));
  }

  public GcDbDimDataPtrArray removeFirst() {
    pribemexPINVOKE.GcDbDimDataPtrArray_removeFirst(swigCPtr);
    return this;
  }

  public GcDbDimDataPtrArray removeLast() {
    pribemexPINVOKE.GcDbDimDataPtrArray_removeLast(swigCPtr);
    return this;
  }

  public GcDbDimDataPtrArray removeAll() {
    pribemexPINVOKE.GcDbDimDataPtrArray_removeAll(swigCPtr);
    return this;
  }

  public GcDbDimDataPtrArray removeSubArray(int startIndex, int endIndex) {
    pribemexPINVOKE.GcDbDimDataPtrArray_removeSubArray(swigCPtr, startIndex, endIndex);
    return this;
  }

  public bool contains(GcDbDimData value, int start) {
    return pribemexPINVOKE.GcDbDimDataPtrArray_contains__SWIG_0(swigCPtr, GcDbDimData.getCPtr(value), start);
  }

  public bool contains(GcDbDimData value) {
    return pribemexPINVOKE.GcDbDimDataPtrArray_contains__SWIG_1(swigCPtr, GcDbDimData.getCPtr(value));
  }

  /// <summary>
  /// Matches by pointer identity, because only the element's handle is passed.
  /// </summary>
  public int find(GcDbDimData value) {
    return pribemexPINVOKE.GcDbDimDataPtrArray_find(swigCPtr, GcDbDimData.getCPtr(value));
  }

  public int findFrom(GcDbDimData value, int start) {
    return pribemexPINVOKE.GcDbDimDataPtrArray_findFrom(swigCPtr, GcDbDimData.getCPtr(value), start);
  }

  public int length() {
    return pribemexPINVOKE.GcDbDimDataPtrArray_length(swigCPtr);
  }

  public bool isEmpty() {
    return pribemexPINVOKE.GcDbDimDataPtrArray_isEmpty(swigCPtr);
  }

  public int logicalLength() {
    return pribemexPINVOKE.GcDbDimDataPtrArray_logicalLength(swigCPtr);
  }

  public GcDbDimDataPtrArray setLogicalLength(int arg0) {
    pribemexPINVOKE.GcDbDimDataPtrArray_setLogicalLength(swigCPtr, arg0);
    return this;
  }

  public int physicalLength() {
    return pribemexPINVOKE.GcDbDimDataPtrArray_physicalLength(swigCPtr);
  }

  public GcDbDimDataPtrArray setPhysicalLength(int arg0) {
    pribemexPINVOKE.GcDbDimDataPtrArray_setPhysicalLength(swigCPtr, arg0);
    return this;
  }

  public int growLength() {
    return pribemexPINVOKE.GcDbDimDataPtrArray_growLength(swigCPtr);
  }

  public GcDbDimDataPtrArray setGrowLength(int arg0) {
    pribemexPINVOKE.GcDbDimDataPtrArray_setGrowLength(swigCPtr, arg0);
    return this;
  }

  public GcDbDimDataPtrArray reverse() {
    pribemexPINVOKE.GcDbDimDataPtrArray_reverse(swigCPtr);
    return this;
  }

  public GcDbDimDataPtrArray swap(int i1, int i2) {
    pribemexPINVOKE.GcDbDimDataPtrArray_swap(swigCPtr, i1, i2);
    return this;
  }

  /// <summary>
  /// These return raw native addresses with no wrapper, so they are only as valid as the native
  /// array that backs them.
  /// </summary>
  public IntPtr asArrayPtr() {
    IntPtr ret = pribemexPINVOKE.GcDbDimDataPtrArray_asArrayPtr(swigCPtr);
    return ret;
  }

  public IntPtr begin() {
    IntPtr ret = pribemexPINVOKE.GcDbDimDataPtrArray_begin(swigCPtr);
    return ret;
  }

  public IntPtr end() {
    IntPtr ret = pribemexPINVOKE.GcDbDimDataPtrArray_end(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Read once from the native side when the type is initialized.
  /// </summary>
  public static readonly int eUsesMemCopy = pribemexPINVOKE.GcDbDimDataPtrArray_eUsesMemCopy_get();
}
