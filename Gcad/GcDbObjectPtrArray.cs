/*
 * Wraps a native array of object pointers, using the same ownership scheme as GcDbObjectIdArray.
 * swigCPtr holds the native array, swigCMemOwn decides whether Dispose deletes it, and the
 * allocating constructors take ownership. Element reads return null for a zero pointer, or a
 * GcDbObject built with ownership false. The search and removal calls return the native result
 * directly without checking for a pending exception, and asArrayPtr, begin and end return bare
 * IntPtr values rather than wrappers.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;

public class GcDbObjectPtrArray : IDisposable {
  /// <summary>
  /// Passing this HandleRef to native calls keeps the wrapper alive for the length of each call.
  /// Dispose(bool) zeroes it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native array. It is cleared before the delete and by
  /// swigRelease.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Returns the bare pointer, with nothing keeping the wrapper alive, and IntPtr.Zero once the
  /// wrapper is disposed.
  /// </summary>
  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  /// <summary>
  /// True makes Dispose delete the native array and false leaves it alone, so set it true only when
  /// nothing else will delete the same array.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }

  /// <summary>
  /// With cMemoryOwn false the wrapper borrows the array and never deletes it.
  /// </summary>
  public GcDbObjectPtrArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle for the native side.
  /// </summary>
  public static HandleRef getCPtr(GcDbObjectPtrArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears the flag before Dispose, so the handle is zeroed without a delete and the saved pointer
  /// goes to the caller. It throws if the wrapper is not owned, and returns a zero handle for null.
  /// </summary>
  public static HandleRef swigRelease(GcDbObjectPtrArray obj) {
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

  ~GcDbObjectPtrArray() {
    // Runs only when Dispose() was never called.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zero-handle check make repeated or concurrent disposal delete the array at
    // most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so that no later call deletes again.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbObjectPtrArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The allocating constructors chain with true, so the wrapper owns the new native array.
  /// </summary>
  public GcDbObjectPtrArray(int initPhysicalLength, int initGrowLength) : this(pribemexPINVOKE.new_GcDbObjectPtrArray__SWIG_0(initPhysicalLength, initGrowLength), true) {
  }

  public GcDbObjectPtrArray(int initPhysicalLength) : this(pribemexPINVOKE.new_GcDbObjectPtrArray__SWIG_1(initPhysicalLength), true) {
  }

  public GcDbObjectPtrArray() : this(pribemexPINVOKE.new_GcDbObjectPtrArray__SWIG_2(), true) {
  }

  /// <summary>
  /// A null arg0 reaches the native copy as a zero handle. If the pending check throws, the wrapper
  /// already owns the copy, and its finalizer frees it.
  /// </summary>
  public GcDbObjectPtrArray(GcDbObjectPtrArray arg0) : this(pribemexPINVOKE.new_GcDbObjectPtrArray__SWIG_3(GcDbObjectPtrArray.getCPtr(arg0)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces the contents from arg0 and returns this for chaining.
  /// </summary>
  public GcDbObjectPtrArray assign(GcDbObjectPtrArray arg0) {
    pribemexPINVOKE.GcDbObjectPtrArray_assign(swigCPtr, GcDbObjectPtrArray.getCPtr(arg0));
 return this;
  }

  public bool equal(GcDbObjectPtrArray arg0) {
    bool ret = pribemexPINVOKE.GcDbObjectPtrArray_equal(swigCPtr, GcDbObjectPtrArray.getCPtr(arg0));
    // A native failure left pending during the call is thrown here as a managed exception.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null for a zero pointer. Otherwise the element is wrapped with ownership false, so
  /// disposing it never deletes the object the array refers to.
  /// </summary>
  public GcDbObject at(int index) {
    IntPtr cPtr = pribemexPINVOKE.GcDbObjectPtrArray_at(swigCPtr, index);
    return (cPtr == IntPtr.Zero) ? null : new GcDbObject(cPtr, false);
  }

  /// <summary>
  /// A null value is stored by passing a zero handle.
  /// </summary>
  public GcDbObjectPtrArray setAt(int index, GcDbObject value) {
    pribemexPINVOKE.GcDbObjectPtrArray_setAt(swigCPtr, index, GcDbObject.getCPtr(value));
 return this;
  }

  public GcDbObjectPtrArray setAll(GcDbObject value) {
    pribemexPINVOKE.GcDbObjectPtrArray_setAll(swigCPtr, GcDbObject.getCPtr(value));
 return this;
  }

  public GcDbObject first() {
    IntPtr cPtr = pribemexPINVOKE.GcDbObjectPtrArray_first(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcDbObject(cPtr, false);
  }

  public GcDbObject last() {
    IntPtr cPtr = pribemexPINVOKE.GcDbObjectPtrArray_last(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcDbObject(cPtr, false);
  }

  public int append(GcDbObject value) {
    // Returns the native int result directly, with no pending-exception check.
    return pribemexPINVOKE.GcDbObjectPtrArray_append(swigCPtr, GcDbObject.getCPtr(value));
  }

  public GcDbObjectPtrArray insertAt(int index, GcDbObject value) {
    pribemexPINVOKE.GcDbObjectPtrArray_insertAt(swigCPtr, index, GcDbObject.getCPtr(value));
 return this;
  }

  public GcDbObjectPtrArray removeAt(int index) {
    pribemexPINVOKE.GcDbObjectPtrArray_removeAt(swigCPtr, index);
 return this;
  }

  /// <summary>
  /// start is forwarded unchecked, and the one-argument overload leaves it to the native side.
  /// </summary>
  public bool remove(GcDbObject value, int start) {
    return pribemexPINVOKE.GcDbObjectPtrArray_remove__SWIG_0(swigCPtr, GcDbObject.getCPtr(value), start);
  }

  public bool remove(GcDbObject value) {
    return pribemexPINVOKE.GcDbObjectPtrArray_remove__SWIG_1(swigCPtr, GcDbObject.getCPtr(value));
  }

  public GcDbObjectPtrArray removeFirst() {
    pribemexPINVOKE.GcDbObjectPtrArray_removeFirst(swigCPtr);
 return this;
  }

  public GcDbObjectPtrArray removeLast() {
    pribemexPINVOKE.GcDbObjectPtrArray_removeLast(swigCPtr);
 return this;
  }

  public GcDbObjectPtrArray removeAll() {
    pribemexPINVOKE.GcDbObjectPtrArray_removeAll(swigCPtr);
 return this;
  }

  /// <summary>
  /// Both indices are forwarded with no managed range check.
  /// </summary>
  public GcDbObjectPtrArray removeSubArray(int startIndex, int endIndex) {
    pribemexPINVOKE.GcDbObjectPtrArray_removeSubArray(swigCPtr, startIndex, endIndex);
 return this;
  }

  public bool contains(GcDbObject value, int start) {
    return pribemexPINVOKE.GcDbObjectPtrArray_contains__SWIG_0(swigCPtr, GcDbObject.getCPtr(value), start);
  }

  public bool contains(GcDbObject value) {
    return pribemexPINVOKE.GcDbObjectPtrArray_contains__SWIG_1(swigCPtr, GcDbObject.getCPtr(value));
  }

  /// <summary>
  /// Returns the native lookup result as is, with no managed translation of a miss.
  /// </summary>
  public int find(GcDbObject value) {
    return pribemexPINVOKE.GcDbObjectPtrArray_find(swigCPtr, GcDbObject.getCPtr(value));
  }

  public int findFrom(GcDbObject value, int start) {
    return pribemexPINVOKE.GcDbObjectPtrArray_findFrom(swigCPtr, GcDbObject.getCPtr(value), start);
  }

  public int length() {
    return pribemexPINVOKE.GcDbObjectPtrArray_length(swigCPtr);
  }

  public bool isEmpty() {
    return pribemexPINVOKE.GcDbObjectPtrArray_isEmpty(swigCPtr);
  }

  public int logicalLength() {
    return pribemexPINVOKE.GcDbObjectPtrArray_logicalLength(swigCPtr);
  }

  /// <summary>
  /// The length is forwarded without managed validation.
  /// </summary>
  public GcDbObjectPtrArray setLogicalLength(int arg0) {
    pribemexPINVOKE.GcDbObjectPtrArray_setLogicalLength(swigCPtr, arg0);
 return this;
  }

  public int physicalLength() {
    return pribemexPINVOKE.GcDbObjectPtrArray_physicalLength(swigCPtr);
  }

  public GcDbObjectPtrArray setPhysicalLength(int arg0) {
    pribemexPINVOKE.GcDbObjectPtrArray_setPhysicalLength(swigCPtr, arg0);
 return this;
  }

  public int growLength() {
    return pribemexPINVOKE.GcDbObjectPtrArray_growLength(swigCPtr);
  }

  public GcDbObjectPtrArray setGrowLength(int arg0) {
    pribemexPINVOKE.GcDbObjectPtrArray_setGrowLength(swigCPtr, arg0);
 return this;
  }

  public GcDbObjectPtrArray reverse() {
    pribemexPINVOKE.GcDbObjectPtrArray_reverse(swigCPtr);
 return this;
  }

  public GcDbObjectPtrArray swap(int i1, int i2) {
    pribemexPINVOKE.GcDbObjectPtrArray_swap(swigCPtr, i1, i2);
 return this;
  }

  /// <summary>
  /// Returns a bare native address with no wrapper. Nothing ties it to this object, so keep the
  /// array wrapper referenced while the address is in use.
  /// </summary>
  public IntPtr asArrayPtr() {
    return pribemexPINVOKE.GcDbObjectPtrArray_asArrayPtr(swigCPtr);
  }

  /// <summary>
  /// begin and end return bare addresses in the same way as asArrayPtr.
  /// </summary>
  public IntPtr begin() {
    return pribemexPINVOKE.GcDbObjectPtrArray_begin(swigCPtr);
  }

  public IntPtr end() {
    return pribemexPINVOKE.GcDbObjectPtrArray_end(swigCPtr);
  }

  /// <summary>
  /// Read once from the native side during type initialization.
  /// </summary>
  public static readonly int eUsesMemCopy = pribemexPINVOKE.GcDbObjectPtrArray_eUsesMemCopy_get();
}
