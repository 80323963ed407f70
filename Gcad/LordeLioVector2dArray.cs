/*
 * Wraps a native array of LordeLioVector2d values behind a handle and forwards each operation to a
 * matching pribemexPINVOKE function that receives swigCPtr. Whether the native memory gets deleted
 * depends on swigCMemOwn: the parameterised and copy constructors set it true, the IntPtr
 * constructor takes it from the caller, and Dispose and swigRelease clear it, so the delete in
 * Dispose runs at most once for this wrapper. Element accessors wrap pointers into the array with
 * a false ownership flag. Some calls check pribemexPINVOKE.SWIGPendingException afterwards and
 * rethrow a recorded native error as a managed exception.
 */
using System;
using System.Runtime.InteropServices;

public class LordeLioVector2dArray : IDisposable {
  /// <summary>
  /// Native array handle; after Dispose it holds IntPtr.Zero with a null wrapper.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True means Dispose must delete the native array; cleared before deletion so a repeated Dispose
  /// does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }
  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  /// <summary>
  /// Changing this flag decides whether Dispose or the finalizer deletes the native array, so
  /// setting it true on memory owned elsewhere leads to a second delete.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }
  public LordeLioVector2dArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so every method taking another array passes a null
  /// pointer to the native side instead of throwing here.
  /// </summary>
  public static HandleRef getCPtr(LordeLioVector2dArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native array to the caller. The flag is cleared first, so the Dispose call only
  /// zeroes swigCPtr without deleting, and the returned copy of the handle stays valid. Throws if
  /// this wrapper never owned the memory; a null argument yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(LordeLioVector2dArray obj) {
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
  /// Finalizer path; deletes the native array only if it is still owned and the handle is non-zero.
  /// </summary>
  ~LordeLioVector2dArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization is safe here because the handle has already been zeroed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises explicit Dispose against other Dispose callers, so the check-and-clear
    // of ownership happens once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        pribemexPINVOKE.delete_LordeLioVector2dArray(swigCPtr);
      }
      // Runs even when nothing was deleted, so later native calls on this wrapper receive a zero
      // handle.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Every constructor below creates a new native array and passes true, so this wrapper owns and
  /// later deletes it.
  /// </summary>
  public LordeLioVector2dArray(int initPhysicalLength, int initGrowLength) : this(pribemexPINVOKE.new_LordeLioVector2dArray__SWIG_0(initPhysicalLength, initGrowLength), true) {
  }

  public LordeLioVector2dArray(int initPhysicalLength) : this(pribemexPINVOKE.new_LordeLioVector2dArray__SWIG_1(initPhysicalLength), true) {
  }

  public LordeLioVector2dArray() : this(pribemexPINVOKE.new_LordeLioVector2dArray__SWIG_2(), true) {
  }

  /// <summary>
  /// The pending check follows the base constructor call, so a native failure while copying
  /// surfaces as an exception after the wrapper has already stored the returned pointer.
  /// </summary>
  public LordeLioVector2dArray(LordeLioVector2dArray arg0) : this(pribemexPINVOKE.new_LordeLioVector2dArray__SWIG_3(LordeLioVector2dArray.getCPtr(arg0)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mutators return this so calls can be chained, for example arr.removeAll().append(v) is not
  /// possible because append returns an int, but arr.reverse().swap(0, 1) is.
  /// </summary>
  public LordeLioVector2dArray assign(LordeLioVector2dArray arg0) {
    pribemexPINVOKE.LordeLioVector2dArray_assign(swigCPtr, LordeLioVector2dArray.getCPtr(arg0));
    return this;
  }

  public bool equal(LordeLioVector2dArray arg0) {
    bool ret = pribemexPINVOKE.LordeLioVector2dArray_equal(swigCPtr, LordeLioVector2dArray.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper does not own its pointer, so it refers into this array's native storage
  /// and must not be used after this array is disposed.
  /// </summary>
  public LordeLioVector2d at(int index) {
    return new LordeLioVector2d(pribemexPINVOKE.LordeLioVector2dArray_at(swigCPtr, index), false);
  }

  public LordeLioVector2dArray setAt(int index, LordeLioVector2d value) {
    pribemexPINVOKE.LordeLioVector2dArray_setAt(swigCPtr, index, LordeLioVector2d.getCPtr(value));
    return this;
  }

  public LordeLioVector2dArray setAll(LordeLioVector2d value) {
    pribemexPINVOKE.LordeLioVector2dArray_setAll(swigCPtr, LordeLioVector2d.getCPtr(value));
    return this;
  }

  public LordeLioVector2d first() {
    return new LordeLioVector2d(pribemexPINVOKE.LordeLioVector2dArray_first(swigCPtr), false);
  }

  public LordeLioVector2d last() {
    return new LordeLioVector2d(pribemexPINVOKE.LordeLioVector2dArray_last(swigCPtr), false);
  }

  /// <summary>
  /// Returns the int produced by the native append, after rethrowing any pending native error.
  /// </summary>
  public int append(LordeLioVector2d value) {
    int ret = pribemexPINVOKE.LordeLioVector2dArray_append(swigCPtr, LordeLioVector2d.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioVector2dArray insertAt(int index, LordeLioVector2d value) {
    pribemexPINVOKE.LordeLioVector2dArray_insertAt(swigCPtr, index, LordeLioVector2d.getCPtr(value));
    return this;
  }

  public LordeLioVector2dArray removeAt(int index) {
    pribemexPINVOKE.LordeLioVector2dArray_removeAt(swigCPtr, index);
    return this;
  }

  /// <summary>
  /// Overload that passes a start index along with the value; the one-argument form below calls a
  /// separate native function.
  /// </summary>
  public bool remove(LordeLioVector2d value, int start) {
    bool ret = pribemexPINVOKE.LordeLioVector2dArray_remove__SWIG_0(swigCPtr, LordeLioVector2d.getCPtr(value), start);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(LordeLioVector2d value) {
    bool ret = pribemexPINVOKE.LordeLioVector2dArray_remove__SWIG_1(swigCPtr, LordeLioVector2d.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioVector2dArray removeFirst() {
    pribemexPINVOKE.LordeLioVector2dArray_removeFirst(swigCPtr);
    return this;
  }

  public LordeLioVector2dArray removeLast() {
    pribemexPINVOKE.LordeLioVector2dArray_removeLast(swigCPtr);
    return this;
  }

  public LordeLioVector2dArray removeAll() {
    pribemexPINVOKE.LordeLioVector2dArray_removeAll(swigCPtr);
    return this;
  }

  public LordeLioVector2dArray removeSubArray(int startIndex, int endIndex) {
    pribemexPINVOKE.LordeLioVector2dArray_removeSubArray(swigCPtr, startIndex, endIndex);
    return this;
  }

  public bool contains(LordeLioVector2d value, int start) {
    bool ret = pribemexPINVOKE.LordeLioVector2dArray_contains__SWIG_0(swigCPtr, LordeLioVector2d.getCPtr(value), start);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool contains(LordeLioVector2d value) {
    bool ret = pribemexPINVOKE.LordeLioVector2dArray_contains__SWIG_1(swigCPtr, LordeLioVector2d.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int find(LordeLioVector2d value) {
    int ret = pribemexPINVOKE.LordeLioVector2dArray_find(swigCPtr, LordeLioVector2d.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int findFrom(LordeLioVector2d value, int start) {
    int ret = pribemexPINVOKE.LordeLioVector2dArray_findFrom(swigCPtr, LordeLioVector2d.getCPtr(value), start);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// length, logicalLength and physicalLength are separate native calls; this code does not relate
  /// their values.
  /// </summary>
  public int length() {
    return pribemexPINVOKE.LordeLioVector2dArray_length(swigCPtr);
  }

  public bool isEmpty() {
    return pribemexPINVOKE.LordeLioVector2dArray_isEmpty(swigCPtr);
  }

  public int logicalLength() {
    return pribemexPINVOKE.LordeLioVector2dArray_logicalLength(swigCPtr);
  }

  public LordeLioVector2dArray setLogicalLength(int arg0) {
    pribemexPINVOKE.LordeLioVector2dArray_setLogicalLength(swigCPtr, arg0);
    return this;
  }

  public int physicalLength() {
    return pribemexPINVOKE.LordeLioVector2dArray_physicalLength(swigCPtr);
  }

  public LordeLioVector2dArray setPhysicalLength(int arg0) {
    pribemexPINVOKE.LordeLioVector2dArray_setPhysicalLength(swigCPtr, arg0);
    return this;
  }

  public int growLength() {
    return pribemexPINVOKE.LordeLioVector2dArray_growLength(swigCPtr);
  }

  public LordeLioVector2dArray setGrowLength(int arg0) {
    pribemexPINVOKE.LordeLioVector2dArray_setGrowLength(swigCPtr, arg0);
    return this;
  }

  public LordeLioVector2dArray reverse() {
    pribemexPINVOKE.LordeLioVector2dArray_reverse(swigCPtr);
    return this;
  }

  public LordeLioVector2dArray swap(int i1, int i2) {
    pribemexPINVOKE.LordeLioVector2dArray_swap(swigCPtr, i1, i2);
    return this;
  }

  /// <summary>
  /// Unlike at, first and last, these three return null when the native call yields a zero pointer
  /// instead of wrapping it.
  /// </summary>
  public LordeLioVector2d asArrayPtr() {
    IntPtr cPtr = pribemexPINVOKE.LordeLioVector2dArray_asArrayPtr(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new LordeLioVector2d(cPtr, false);
  }

  public LordeLioVector2d begin() {
    IntPtr cPtr = pribemexPINVOKE.LordeLioVector2dArray_begin(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new LordeLioVector2d(cPtr, false);
  }

  public LordeLioVector2d end() {
    IntPtr cPtr = pribemexPINVOKE.LordeLioVector2dArray_end(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new LordeLioVector2d(cPtr, false);
  }

  /// <summary>
  /// Read once from the native side when the type is initialised, not on each access.
  /// </summary>
  public readonly static int eUsesMemCopy = pribemexPINVOKE.LordeLioVector2dArray_eUsesMemCopy_get();
}
