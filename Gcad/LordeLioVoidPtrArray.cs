/*
 * Wraps a native growable array whose elements are raw IntPtr values. Each method forwards to a
 * pribemexPINVOKE call on the held pointer. Most mutators return this, so calls can be chained,
 * for example new LordeLioVoidPtrArray().setGrowLength(8).reverse(). Queries such as append, find
 * and length return the native int result directly. The copy constructor and equal check the
 * pending-exception slot after their native call and rethrow any stored error as a managed
 * exception. Ownership and disposal follow the same flag-and-zeroed-pointer pattern as the other
 * wrappers.
 */
using System;
using System.Runtime.InteropServices;

public class LordeLioVoidPtrArray : IDisposable {
  /// <summary>
  /// Native array pointer, held as HandleRef so this wrapper stays reachable during each native
  /// call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native array; the flag is cleared before deletion.
  /// </summary>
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

  public LordeLioVoidPtrArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LordeLioVoidPtrArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases ownership to the caller. The flag is cleared before Dispose so the array is not
  /// deleted, and the original address is returned. Throws if not owned.
  /// </summary>
  public static HandleRef swigRelease(LordeLioVoidPtrArray obj) {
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

  ~LordeLioVoidPtrArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-pointer check make disposal idempotent: only the first call with
  /// ownership reaches the native delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioVoidPtrArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Both sizes go to the native constructor unchecked, and the resulting array is owned here.
  /// </summary>
  public LordeLioVoidPtrArray(int initPhysicalLength, int initGrowLength) : this(pribemexPINVOKE.new_LordeLioVoidPtrArray__SWIG_0(initPhysicalLength, initGrowLength), true) {
  }

  public LordeLioVoidPtrArray(int initPhysicalLength) : this(pribemexPINVOKE.new_LordeLioVoidPtrArray__SWIG_1(initPhysicalLength), true) {
  }

  public LordeLioVoidPtrArray() : this(pribemexPINVOKE.new_LordeLioVoidPtrArray__SWIG_2(), true) {
  }

  /// <summary>
  /// Copies arg0's native array; a null arg0 sends a zero pointer. The pending check rethrows any
  /// error the native copy recorded, so a failed copy surfaces as an exception instead of a
  /// silently bad wrapper.
  /// </summary>
  public LordeLioVoidPtrArray(LordeLioVoidPtrArray arg0) : this(pribemexPINVOKE.new_LordeLioVoidPtrArray__SWIG_3(LordeLioVoidPtrArray.getCPtr(arg0)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns this so calls chain; unlike equal, no pending-exception check follows the native call.
  /// </summary>
  public LordeLioVoidPtrArray assign(LordeLioVoidPtrArray arg0) {
    pribemexPINVOKE.LordeLioVoidPtrArray_assign(swigCPtr, LordeLioVoidPtrArray.getCPtr(arg0));
    return this;
  }

  /// <summary>
  /// The result is read first, then any recorded native error is thrown in its place.
  /// </summary>
  public bool equal(LordeLioVoidPtrArray arg0) {
    bool ret = pribemexPINVOKE.LordeLioVoidPtrArray_equal(swigCPtr, LordeLioVoidPtrArray.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index is not checked on the managed side; range handling is up to the native call.
  /// </summary>
  public IntPtr at(int index) {
    return pribemexPINVOKE.LordeLioVoidPtrArray_at(swigCPtr, index);
  }

  public LordeLioVoidPtrArray setAt(int index, IntPtr value) {
    pribemexPINVOKE.LordeLioVoidPtrArray_setAt(swigCPtr, index, value);
    return this;
  }

  public LordeLioVoidPtrArray setAll(IntPtr value) {
    pribemexPINVOKE.LordeLioVoidPtrArray_setAll(swigCPtr, value);
    return this;
  }

  public IntPtr first() {
    return pribemexPINVOKE.LordeLioVoidPtrArray_first(swigCPtr);
  }

  public IntPtr last() {
    return pribemexPINVOKE.LordeLioVoidPtrArray_last(swigCPtr);
  }

  /// <summary>
  /// Returns the native int result rather than this, so append cannot be chained.
  /// </summary>
  public int append(IntPtr value) {
    return pribemexPINVOKE.LordeLioVoidPtrArray_append(swigCPtr, value);
  }

  public LordeLioVoidPtrArray insertAt(int index, IntPtr value) {
    pribemexPINVOKE.LordeLioVoidPtrArray_insertAt(swigCPtr, index, value);
    return this;
  }

  public LordeLioVoidPtrArray removeAt(int index) {
    pribemexPINVOKE.LordeLioVoidPtrArray_removeAt(swigCPtr, index);
    return this;
  }

  /// <summary>
  /// Same as remove(value) but starts the search at start; the bool comes straight from native
  /// code.
  /// </summary>
  public bool remove(IntPtr value, int start) {
    return pribemexPINVOKE.LordeLioVoidPtrArray_remove__SWIG_0(swigCPtr, value, start);
  }

  public bool remove(IntPtr value) {
    return pribemexPINVOKE.LordeLioVoidPtrArray_remove__SWIG_1(swigCPtr, value);
  }

  public LordeLioVoidPtrArray removeFirst() {
    pribemexPINVOKE.LordeLioVoidPtrArray_removeFirst(swigCPtr);
    return this;
  }

  public LordeLioVoidPtrArray removeLast() {
    pribemexPINVOKE.LordeLioVoidPtrArray_removeLast(swigCPtr);
    return this;
  }

  public LordeLioVoidPtrArray removeAll() {
    pribemexPINVOKE.LordeLioVoidPtrArray_removeAll(swigCPtr);
    return this;
  }

  /// <summary>
  /// Both bounds are passed unchanged; their inclusive or exclusive meaning is set by the native
  /// side.
  /// </summary>
  public LordeLioVoidPtrArray removeSubArray(int startIndex, int endIndex) {
    pribemexPINVOKE.LordeLioVoidPtrArray_removeSubArray(swigCPtr, startIndex, endIndex);
    return this;
  }

  public bool contains(IntPtr value, int start) {
    return pribemexPINVOKE.LordeLioVoidPtrArray_contains__SWIG_0(swigCPtr, value, start);
  }

  public bool contains(IntPtr value) {
    return pribemexPINVOKE.LordeLioVoidPtrArray_contains__SWIG_1(swigCPtr, value);
  }

  public int find(IntPtr value) {
    return pribemexPINVOKE.LordeLioVoidPtrArray_find(swigCPtr, value);
  }

  /// <summary>
  /// Like find but begins searching at start; the int result is returned unchanged.
  /// </summary>
  public int findFrom(IntPtr value, int start) {
    return pribemexPINVOKE.LordeLioVoidPtrArray_findFrom(swigCPtr, value, start);
  }

  public int length() {
    return pribemexPINVOKE.LordeLioVoidPtrArray_length(swigCPtr);
  }

  public bool isEmpty() {
    return pribemexPINVOKE.LordeLioVoidPtrArray_isEmpty(swigCPtr);
  }

  public int logicalLength() {
    return pribemexPINVOKE.LordeLioVoidPtrArray_logicalLength(swigCPtr);
  }

  public LordeLioVoidPtrArray setLogicalLength(int arg0) {
    pribemexPINVOKE.LordeLioVoidPtrArray_setLogicalLength(swigCPtr, arg0);
    return this;
  }

  public int physicalLength() {
    return pribemexPINVOKE.LordeLioVoidPtrArray_physicalLength(swigCPtr);
  }

  public LordeLioVoidPtrArray setPhysicalLength(int arg0) {
    pribemexPINVOKE.LordeLioVoidPtrArray_setPhysicalLength(swigCPtr, arg0);
    return this;
  }

  public int growLength() {
    return pribemexPINVOKE.LordeLioVoidPtrArray_growLength(swigCPtr);
  }

  public LordeLioVoidPtrArray setGrowLength(int arg0) {
    pribemexPINVOKE.LordeLioVoidPtrArray_setGrowLength(swigCPtr, arg0);
    return this;
  }

  public LordeLioVoidPtrArray reverse() {
    pribemexPINVOKE.LordeLioVoidPtrArray_reverse(swigCPtr);
    return this;
  }

  public LordeLioVoidPtrArray swap(int i1, int i2) {
    pribemexPINVOKE.LordeLioVoidPtrArray_swap(swigCPtr, i1, i2);
    return this;
  }

  /// <summary>
  /// These return bare addresses from native code. They are not wrapped, so nothing in this class
  /// tracks how long they stay valid.
  /// </summary>
  public IntPtr asArrayPtr() {
    return pribemexPINVOKE.LordeLioVoidPtrArray_asArrayPtr(swigCPtr);
  }

  public IntPtr begin() {
    return pribemexPINVOKE.LordeLioVoidPtrArray_begin(swigCPtr);
  }

  public IntPtr end() {
    return pribemexPINVOKE.LordeLioVoidPtrArray_end(swigCPtr);
  }

  /// <summary>
  /// Read once from native code when the type is initialized; static readonly keeps that value for
  /// the life of the process.
  /// </summary>
  public static readonly int eUsesMemCopy = pribemexPINVOKE.LordeLioVoidPtrArray_eUsesMemCopy_get();
}
