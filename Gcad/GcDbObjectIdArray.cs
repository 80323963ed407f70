/*
 * Wraps a native array of object ids in a managed class. Each method forwards swigCPtr, the handle
 * to the native array, to a matching pribemexPINVOKE entry point and converts the result back into
 * managed values. The swigCMemOwn flag decides whether this wrapper deletes the native array: the
 * allocating constructors set it to true, and the (IntPtr, bool) constructor lets the caller
 * choose. Dispose(), the finalizer and swigRelease all go through Dispose(bool), which deletes at
 * most once and then zeroes the handle, so any call made after disposal sends a zero handle to the
 * native side. Mutators return this so calls can be chained.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;

public class GcDbObjectIdArray : IDisposable {
  /// <summary>
  /// Passing this HandleRef keeps the wrapper from being collected, and so finalized, while a
  /// native call that uses it is still running. Dispose(bool) sets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native array. Dispose(bool) and swigRelease clear it,
  /// so this wrapper deletes the array at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Returns the bare pointer rather than the HandleRef, so nothing keeps this wrapper alive while
  /// the caller uses the value. It returns IntPtr.Zero after Dispose.
  /// </summary>
  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  /// <summary>
  /// Changing the flag changes what Dispose does. True makes this wrapper delete the native array,
  /// and false leaves the array to whoever else owns it, so set it true only when no other owner
  /// will delete the same array.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }

  /// <summary>
  /// Adopts an existing native pointer. With cMemoryOwn false the wrapper only borrows the array
  /// and never deletes it.
  /// </summary>
  public GcDbObjectIdArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbObjectIdArray obj) {
    // A null wrapper maps to a zero handle, and that is what the native calls receive for a null
    // argument.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. The flag is cleared before Dispose, so Dispose only zeroes the
  /// handle and does not delete, while the saved HandleRef still carries the old pointer. It throws
  /// when this wrapper does not own the memory, and a null argument yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(GcDbObjectIdArray obj) {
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

  ~GcDbObjectIdArray() {
    // Runs only if Dispose() was never called, because Dispose() suppresses finalization. It frees
    // an owned native array through the same path.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops two disposing calls, such as Dispose() and swigRelease on different threads,
    // from both reaching the native delete. A zero handle means the wrapper is already disposed or
    // released, so a second call does nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so that no later call through this wrapper can
          // delete the array again.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbObjectIdArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every allocating constructor chains with true, so the new native array is owned and is freed
  /// on Dispose or finalization.
  /// </summary>
  public GcDbObjectIdArray(int initPhysicalLength, int initGrowLength) : this(pribemexPINVOKE.new_GcDbObjectIdArray__SWIG_0(initPhysicalLength, initGrowLength), true) {
  }

  public GcDbObjectIdArray(int initPhysicalLength) : this(pribemexPINVOKE.new_GcDbObjectIdArray__SWIG_1(initPhysicalLength), true) {
  }

  public GcDbObjectIdArray() : this(pribemexPINVOKE.new_GcDbObjectIdArray__SWIG_2(), true) {
  }

  /// <summary>
  /// Copies arg0 on the native side, where a null arg0 arrives as a zero handle. The
  /// pending-exception check runs after the wrapper already owns the new pointer, so if it throws,
  /// the finalizer of the abandoned wrapper still frees that pointer.
  /// </summary>
  public GcDbObjectIdArray(GcDbObjectIdArray arg0) : this(pribemexPINVOKE.new_GcDbObjectIdArray__SWIG_3(GcDbObjectIdArray.getCPtr(arg0)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces this array's contents from arg0 and returns this for chaining.
  /// </summary>
  public GcDbObjectIdArray assign(GcDbObjectIdArray arg0) {
    pribemexPINVOKE.GcDbObjectIdArray_assign(swigCPtr, GcDbObjectIdArray.getCPtr(arg0));
 return this;
  }

  public bool equal(GcDbObjectIdArray arg0) {
    bool ret = pribemexPINVOKE.GcDbObjectIdArray_equal(swigCPtr, GcDbObjectIdArray.getCPtr(arg0));
    // If an exception was left pending during the native call, it is retrieved and thrown here, so
    // a failure surfaces as a managed exception instead of as the returned value.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcDbObjectId at(int index) {
    // The element is wrapped with ownership false, so disposing the returned GcDbObjectId never
    // deletes storage inside the array. There is no zero check, so a wrapper is built whatever
    // pointer comes back.
    return new GcDbObjectId(pribemexPINVOKE.GcDbObjectIdArray_at(swigCPtr, index), false);
  }

  public GcDbObjectIdArray setAt(int index, GcDbObjectId value) {
    // value is passed by handle, and a null value sends a zero handle.
    pribemexPINVOKE.GcDbObjectIdArray_setAt(swigCPtr, index, GcDbObjectId.getCPtr(value));
 return this;
  }

  public GcDbObjectIdArray setAll(GcDbObjectId value) {
    pribemexPINVOKE.GcDbObjectIdArray_setAll(swigCPtr, GcDbObjectId.getCPtr(value));
 return this;
  }

  public GcDbObjectId first() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbObjectIdArray_first(swigCPtr), false);
  }

  public GcDbObjectId last() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbObjectIdArray_last(swigCPtr), false);
  }

  /// <summary>
  /// Returns the native int result, unless a pending native exception is thrown instead.
  /// </summary>
  public int append(GcDbObjectId value) {
    int ret = pribemexPINVOKE.GcDbObjectIdArray_append(swigCPtr, GcDbObjectId.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcDbObjectIdArray insertAt(int index, GcDbObjectId value) {
    pribemexPINVOKE.GcDbObjectIdArray_insertAt(swigCPtr, index, GcDbObjectId.getCPtr(value));
 return this;
  }

  public GcDbObjectIdArray removeAt(int index) {
    pribemexPINVOKE.GcDbObjectIdArray_removeAt(swigCPtr, index);
 return this;
  }

  /// <summary>
  /// start goes to the native side unchecked. The one-argument overload below leaves the start
  /// position to the native side.
  /// </summary>
  public bool remove(GcDbObjectId value, int start) {
    bool ret = pribemexPINVOKE.GcDbObjectIdArray_remove__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(value), start);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(GcDbObjectId value) {
    bool ret = pribemexPINVOKE.GcDbObjectIdArray_remove__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcDbObjectIdArray removeFirst() {
    pribemexPINVOKE.GcDbObjectIdArray_removeFirst(swigCPtr);
 return this;
  }

  public GcDbObjectIdArray removeLast() {
    pribemexPINVOKE.GcDbObjectIdArray_removeLast(swigCPtr);
 return this;
  }

  public GcDbObjectIdArray removeAll() {
    pribemexPINVOKE.GcDbObjectIdArray_removeAll(swigCPtr);
 return this;
  }

  /// <summary>
  /// Both indices are forwarded unchanged, with no managed range check.
  /// </summary>
  public GcDbObjectIdArray removeSubArray(int startIndex, int endIndex) {
    pribemexPINVOKE.GcDbObjectIdArray_removeSubArray(swigCPtr, startIndex, endIndex);
 return this;
  }

  public bool contains(GcDbObjectId value, int start) {
    bool ret = pribemexPINVOKE.GcDbObjectIdArray_contains__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(value), start);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool contains(GcDbObjectId value) {
    bool ret = pribemexPINVOKE.GcDbObjectIdArray_contains__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns whatever int the native lookup yields, and does not translate a not-found result in
  /// managed code.
  /// </summary>
  public int find(GcDbObjectId value) {
    int ret = pribemexPINVOKE.GcDbObjectIdArray_find(swigCPtr, GcDbObjectId.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int findFrom(GcDbObjectId value, int start) {
    int ret = pribemexPINVOKE.GcDbObjectIdArray_findFrom(swigCPtr, GcDbObjectId.getCPtr(value), start);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int length() {
    return pribemexPINVOKE.GcDbObjectIdArray_length(swigCPtr);
  }

  public bool isEmpty() {
    return pribemexPINVOKE.GcDbObjectIdArray_isEmpty(swigCPtr);
  }

  public int logicalLength() {
    return pribemexPINVOKE.GcDbObjectIdArray_logicalLength(swigCPtr);
  }

  /// <summary>
  /// The new length is forwarded without managed validation, so the handling of negative or
  /// oversized values is left to the native side.
  /// </summary>
  public GcDbObjectIdArray setLogicalLength(int arg0) {
    pribemexPINVOKE.GcDbObjectIdArray_setLogicalLength(swigCPtr, arg0);
 return this;
  }

  public int physicalLength() {
    return pribemexPINVOKE.GcDbObjectIdArray_physicalLength(swigCPtr);
  }

  public GcDbObjectIdArray setPhysicalLength(int arg0) {
    pribemexPINVOKE.GcDbObjectIdArray_setPhysicalLength(swigCPtr, arg0);
 return this;
  }

  public int growLength() {
    return pribemexPINVOKE.GcDbObjectIdArray_growLength(swigCPtr);
  }

  public GcDbObjectIdArray setGrowLength(int arg0) {
    pribemexPINVOKE.GcDbObjectIdArray_setGrowLength(swigCPtr, arg0);
 return this;
  }

  public GcDbObjectIdArray reverse() {
    pribemexPINVOKE.GcDbObjectIdArray_reverse(swigCPtr);
 return this;
  }

  public GcDbObjectIdArray swap(int i1, int i2) {
    pribemexPINVOKE.GcDbObjectIdArray_swap(swigCPtr, i1, i2);
 return this;
  }

  /// <summary>
  /// A zero pointer maps to null. Otherwise the result is a wrapper with ownership false, so
  /// disposing it deletes nothing.
  /// </summary>
  public GcDbObjectId asArrayPtr() {
    IntPtr cPtr = pribemexPINVOKE.GcDbObjectIdArray_asArrayPtr(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcDbObjectId(cPtr, false);
  }

  /// <summary>
  /// begin and end follow the same rule: null for a zero pointer, otherwise a non-owning wrapper.
  /// </summary>
  public GcDbObjectId begin() {
    IntPtr cPtr = pribemexPINVOKE.GcDbObjectIdArray_begin(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcDbObjectId(cPtr, false);
  }

  public GcDbObjectId end() {
    IntPtr cPtr = pribemexPINVOKE.GcDbObjectIdArray_end(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcDbObjectId(cPtr, false);
  }

  /// <summary>
  /// Read once from the native side when the type is initialized, and never re-read afterwards.
  /// </summary>
  public static readonly int eUsesMemCopy = pribemexPINVOKE.GcDbObjectIdArray_eUsesMemCopy_get();
}
