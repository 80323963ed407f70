/*
 * Wraps a native array of LordeLioCurve2d pointers and forwards every operation to a
 * pribemexPINVOKE entry point, passing the stored handle first. An ownership flag decides whether
 * Dispose or the finalizer deletes the native array or only forgets the handle. Curves returned by
 * at, first and last are non-owning wrappers, so they stay usable only while the native array
 * still holds them. Most mutators return this, so calls can be chained.
 */
using System;
using System.Runtime.InteropServices;

public class LordeLioCurve2dPtrArray : IDisposable {
  /// <summary>
  /// Native address held in a HandleRef, so the wrapper is kept alive for the length of each native
  /// call. It becomes a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, this wrapper must delete the native array. The constructors that allocate pass
  /// true, and wrapping an existing pointer can pass false.
  /// </summary>
  protected bool swigCMemOwn;

  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  /// <summary>
  /// Clearing this hands deletion to another owner: Dispose will then only zero the handle and
  /// leave the native array in place.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }

  public LordeLioCurve2dPtrArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native functions receive a null pointer instead of
  /// the call throwing NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(LordeLioCurve2dPtrArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. The flag is cleared before Dispose, so Dispose zeroes the
  /// handle without deleting, and the saved handle is returned. It throws when the wrapper does not
  /// own the memory, and returns a zero handle for null.
  /// </summary>
  public static HandleRef swigRelease(LordeLioCurve2dPtrArray obj) {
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
  /// Runs only when Dispose was never called. It does the same cleanup, but on the finalizer
  /// thread.
  /// </summary>
  ~LordeLioCurve2dPtrArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Cleanup has already happened, so the finalizer is skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes Dispose and the finalizer. Because the flag is cleared before the delete
    // and the handle is zeroed afterwards, a second call finds a zero handle and deletes nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioCurve2dPtrArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each allocating constructor gets a new native array and wraps it with ownership set to true.
  /// </summary>
  public LordeLioCurve2dPtrArray(int initPhysicalLength, int initGrowLength) : this(pribemexPINVOKE.new_LordeLioCurve2dPtrArray__SWIG_0(initPhysicalLength, initGrowLength), true) {
  }

  public LordeLioCurve2dPtrArray(int initPhysicalLength) : this(pribemexPINVOKE.new_LordeLioCurve2dPtrArray__SWIG_1(initPhysicalLength), true) {
  }

  public LordeLioCurve2dPtrArray() : this(pribemexPINVOKE.new_LordeLioCurve2dPtrArray__SWIG_2(), true) {
  }

  /// <summary>
  /// Copy constructor. After the native copy, any error raised in native code and queued as pending
  /// is rethrown here.
  /// </summary>
  public LordeLioCurve2dPtrArray(LordeLioCurve2dPtrArray arg0) : this(pribemexPINVOKE.new_LordeLioCurve2dPtrArray__SWIG_3(LordeLioCurve2dPtrArray.getCPtr(arg0)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies the contents of arg0 into this native array and returns this. Unlike equal, it does not
  /// check for a pending exception.
  /// </summary>
  public LordeLioCurve2dPtrArray assign(LordeLioCurve2dPtrArray arg0) {
    pribemexPINVOKE.LordeLioCurve2dPtrArray_assign(swigCPtr, LordeLioCurve2dPtrArray.getCPtr(arg0));
    return this;
  }

  public bool equal(LordeLioCurve2dPtrArray arg0) {
    bool ret = pribemexPINVOKE.LordeLioCurve2dPtrArray_equal(swigCPtr, LordeLioCurve2dPtrArray.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer becomes null. Any other pointer is wrapped with ownership false, so disposing
  /// the returned curve leaves the element alive.
  /// </summary>
  public LordeLioCurve2d at(int index) {
    IntPtr cPtr = pribemexPINVOKE.LordeLioCurve2dPtrArray_at(swigCPtr, index);
    return (cPtr == IntPtr.Zero) ? null : new LordeLioCurve2d(cPtr, false);
  }

  public LordeLioCurve2dPtrArray setAt(int index, LordeLioCurve2d value) {
    pribemexPINVOKE.LordeLioCurve2dPtrArray_setAt(swigCPtr, index, LordeLioCurve2d.getCPtr(value));
    return this;
  }

  public LordeLioCurve2dPtrArray setAll(LordeLioCurve2d value) {
    pribemexPINVOKE.LordeLioCurve2dPtrArray_setAll(swigCPtr, LordeLioCurve2d.getCPtr(value));
    return this;
  }

  public LordeLioCurve2d first() {
    IntPtr cPtr = pribemexPINVOKE.LordeLioCurve2dPtrArray_first(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new LordeLioCurve2d(cPtr, false);
  }

  public LordeLioCurve2d last() {
    IntPtr cPtr = pribemexPINVOKE.LordeLioCurve2dPtrArray_last(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new LordeLioCurve2d(cPtr, false);
  }

  /// <summary>
  /// Returns the native int result unchanged.
  /// </summary>
  public int append(LordeLioCurve2d value) {
    return pribemexPINVOKE.LordeLioCurve2dPtrArray_append(swigCPtr, LordeLioCurve2d.getCPtr(value));
  }

  public LordeLioCurve2dPtrArray insertAt(int index, LordeLioCurve2d value) {
    pribemexPINVOKE.LordeLioCurve2dPtrArray_insertAt(swigCPtr, index, LordeLioCurve2d.getCPtr(value));
    return this;
  }

  public LordeLioCurve2dPtrArray removeAt(int index) {
    pribemexPINVOKE.LordeLioCurve2dPtrArray_removeAt(swigCPtr, index);
    return this;
  }

  /// <summary>
  /// Passes start through to the native search. The overload without it calls a separate native
  /// entry.
  /// </summary>
  public bool remove(LordeLioCurve2d value, int start) {
    return pribemexPINVOKE.LordeLioCurve2dPtrArray_remove__SWIG_0(swigCPtr, LordeLioCurve2d.getCPtr(value), start);
  }

  public bool remove(LordeLioCurve2d value) {
    return pribemexPINVOKE.LordeLioCurve2dPtrArray_remove__SWIG_1(swigCPtr, LordeLioCurve2d.getCPtr(value));
  }

  public LordeLioCurve2dPtrArray removeFirst() {
    pribemexPINVOKE.LordeLioCurve2dPtrArray_removeFirst(swigCPtr);
    return this;
  }

  public LordeLioCurve2dPtrArray removeLast() {
    pribemexPINVOKE.LordeLioCurve2dPtrArray_removeLast(swigCPtr);
    return this;
  }

  public LordeLioCurve2dPtrArray removeAll() {
    pribemexPINVOKE.LordeLioCurve2dPtrArray_removeAll(swigCPtr);
    return this;
  }

  /// <summary>
  /// Both bounds go to native code unchecked, and range handling is left to that side.
  /// </summary>
  public LordeLioCurve2dPtrArray removeSubArray(int startIndex, int endIndex) {
    pribemexPINVOKE.LordeLioCurve2dPtrArray_removeSubArray(swigCPtr, startIndex, endIndex);
    return this;
  }

  public bool contains(LordeLioCurve2d value, int start) {
    return pribemexPINVOKE.LordeLioCurve2dPtrArray_contains__SWIG_0(swigCPtr, LordeLioCurve2d.getCPtr(value), start);
  }

  public bool contains(LordeLioCurve2d value) {
    return pribemexPINVOKE.LordeLioCurve2dPtrArray_contains__SWIG_1(swigCPtr, LordeLioCurve2d.getCPtr(value));
  }

  public int find(LordeLioCurve2d value) {
    return pribemexPINVOKE.LordeLioCurve2dPtrArray_find(swigCPtr, LordeLioCurve2d.getCPtr(value));
  }

  public int findFrom(LordeLioCurve2d value, int start) {
    return pribemexPINVOKE.LordeLioCurve2dPtrArray_findFrom(swigCPtr, LordeLioCurve2d.getCPtr(value), start);
  }

  public int length() {
    return pribemexPINVOKE.LordeLioCurve2dPtrArray_length(swigCPtr);
  }

  public bool isEmpty() {
    return pribemexPINVOKE.LordeLioCurve2dPtrArray_isEmpty(swigCPtr);
  }

  /// <summary>
  /// The logical, physical and grow lengths are each read and set through their own native calls.
  /// The setters return this.
  /// </summary>
  public int logicalLength() {
    return pribemexPINVOKE.LordeLioCurve2dPtrArray_logicalLength(swigCPtr);
  }

  public LordeLioCurve2dPtrArray setLogicalLength(int arg0) {
    pribemexPINVOKE.LordeLioCurve2dPtrArray_setLogicalLength(swigCPtr, arg0);
    return this;
  }

  public int physicalLength() {
    return pribemexPINVOKE.LordeLioCurve2dPtrArray_physicalLength(swigCPtr);
  }

  public LordeLioCurve2dPtrArray setPhysicalLength(int arg0) {
    pribemexPINVOKE.LordeLioCurve2dPtrArray_setPhysicalLength(swigCPtr, arg0);
    return this;
  }

  public int growLength() {
    return pribemexPINVOKE.LordeLioCurve2dPtrArray_growLength(swigCPtr);
  }

  public LordeLioCurve2dPtrArray setGrowLength(int arg0) {
    pribemexPINVOKE.LordeLioCurve2dPtrArray_setGrowLength(swigCPtr, arg0);
    return this;
  }

  public LordeLioCurve2dPtrArray reverse() {
    pribemexPINVOKE.LordeLioCurve2dPtrArray_reverse(swigCPtr);
    return this;
  }

  public LordeLioCurve2dPtrArray swap(int i1, int i2) {
    pribemexPINVOKE.LordeLioCurve2dPtrArray_swap(swigCPtr, i1, i2);
    return this;
  }

  /// <summary>
  /// Returns raw native addresses with no wrapper and no ownership. They are meaningful only while
  /// this wrapper has not been disposed.
  /// </summary>
  public IntPtr asArrayPtr() {
    return pribemexPINVOKE.LordeLioCurve2dPtrArray_asArrayPtr(swigCPtr);
  }

  public IntPtr begin() {
    return pribemexPINVOKE.LordeLioCurve2dPtrArray_begin(swigCPtr);
  }

  public IntPtr end() {
    return pribemexPINVOKE.LordeLioCurve2dPtrArray_end(swigCPtr);
  }

  /// <summary>
  /// Read once from native code when the type is initialized, then kept as a constant for the
  /// process.
  /// </summary>
  public static readonly int eUsesMemCopy = pribemexPINVOKE.LordeLioCurve2dPtrArray_eUsesMemCopy_get();
}
