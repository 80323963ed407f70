/*
 * Wraps a native growable array of doubles behind a handle and forwards each operation through
 * pribemexPINVOKE, always passing swigCPtr as the first argument. swigCPtr and swigCMemOwn
 * together govern the wrapper's lifetime: disposal deletes the native array only when this wrapper
 * owns it, then zeroes the handle. swigRelease can hand the pointer to another owner. Values cross
 * the boundary as plain doubles, so reads return values and no element wrappers are created. Most
 * mutators return this for chaining.
 */
using System;
using System.Runtime.InteropServices;

public class LordeLioDoubleArray : IDisposable {
  /// <summary>
  /// Holding the pointer in a HandleRef keeps this object reachable during a platform call that
  /// receives it, so the finalizer cannot run in the middle of that call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether disposal deletes the native array; it is protected so that derived wrappers
  /// can clear it.
  /// </summary>
  protected bool swigCMemOwn;

  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  /// <summary>
  /// Setting this to false leaves the array alive after Dispose, and setting it to true makes
  /// Dispose delete it, so set it to true only for a pointer nothing else frees.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn)
  {
    swigCMemOwn = isCMemOwn;
  }

  public LordeLioDoubleArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, which native code then receives as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(LordeLioDoubleArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared before Dispose, so Dispose only zeroes the handle and the returned handle
  /// still points at the live array. A wrapper that does not own its memory throws instead.
  /// </summary>
  public static HandleRef swigRelease(LordeLioDoubleArray obj) {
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
  /// Dispose(false) still deletes an owned array, so an owning wrapper that was never disposed is
  /// freed when it is collected.
  /// </summary>
  ~LordeLioDoubleArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Guarded by lock(this), and a second call is harmless: after the first call zeroes the handle,
  /// later calls find IntPtr.Zero and return.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioDoubleArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each public constructor passes true, so the wrapper owns and later deletes the array it
  /// creates.
  /// </summary>
  public LordeLioDoubleArray(int initPhysicalLength, int initGrowLength) : this(pribemexPINVOKE.new_LordeLioDoubleArray__SWIG_0(initPhysicalLength, initGrowLength), true) {
  }

  public LordeLioDoubleArray(int initPhysicalLength) : this(pribemexPINVOKE.new_LordeLioDoubleArray__SWIG_1(initPhysicalLength), true) {
  }

  public LordeLioDoubleArray() : this(pribemexPINVOKE.new_LordeLioDoubleArray__SWIG_2(), true) {
  }

  /// <summary>
  /// Any pending native exception is rethrown after the wrapper exists, so the finalizer still
  /// handles the copy if this throws.
  /// </summary>
  public LordeLioDoubleArray(LordeLioDoubleArray arg0) : this(pribemexPINVOKE.new_LordeLioDoubleArray__SWIG_3(LordeLioDoubleArray.getCPtr(arg0)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioDoubleArray assign(LordeLioDoubleArray arg0) {
    pribemexPINVOKE.LordeLioDoubleArray_assign(swigCPtr, LordeLioDoubleArray.getCPtr(arg0));
    return this;
  }

  public bool equal(LordeLioDoubleArray arg0) {
    bool ret = pribemexPINVOKE.LordeLioDoubleArray_equal(swigCPtr, LordeLioDoubleArray.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The double comes back by value; unlike the pointer array, there is no null result path. The
  /// index is forwarded unchecked.
  /// </summary>
  public double at(int index) {
    return pribemexPINVOKE.LordeLioDoubleArray_at(swigCPtr, index);
  }

  public LordeLioDoubleArray setAt(int index, double value) {
    pribemexPINVOKE.LordeLioDoubleArray_setAt(swigCPtr, index, value);
    return this;
  }

  public LordeLioDoubleArray setAll(double value) {
    pribemexPINVOKE.LordeLioDoubleArray_setAll(swigCPtr, value);
    return this;
  }

  public double first() {
    return pribemexPINVOKE.LordeLioDoubleArray_first(swigCPtr);
  }

  public double last() {
    return pribemexPINVOKE.LordeLioDoubleArray_last(swigCPtr);
  }

  /// <summary>
  /// Returns the native call's int instead of this, so append cannot be chained.
  /// </summary>
  public int append(double value) {
    return pribemexPINVOKE.LordeLioDoubleArray_append(swigCPtr, value);
  }

  public LordeLioDoubleArray insertAt(int index, double value) {
    pribemexPINVOKE.LordeLioDoubleArray_insertAt(swigCPtr, index, value);
    return this;
  }

  public LordeLioDoubleArray removeAt(int index) {
    pribemexPINVOKE.LordeLioDoubleArray_removeAt(swigCPtr, index);
    return this;
  }

  public bool remove(double value, int start) {
    return pribemexPINVOKE.LordeLioDoubleArray_remove__SWIG_0(swigCPtr, value, start);
  }

  public bool remove(double value) {
    return pribemexPINVOKE.LordeLioDoubleArray_remove__SWIG_1(swigCPtr, value);
  }

  public LordeLioDoubleArray removeFirst() {
    pribemexPINVOKE.LordeLioDoubleArray_removeFirst(swigCPtr);
    return this;
  }

  public LordeLioDoubleArray removeLast() {
    pribemexPINVOKE.LordeLioDoubleArray_removeLast(swigCPtr);
    return this;
  }

  public LordeLioDoubleArray removeAll() {
    pribemexPINVOKE.LordeLioDoubleArray_removeAll(swigCPtr);
    return this;
  }

  public LordeLioDoubleArray removeSubArray(int startIndex, int endIndex) {
    pribemexPINVOKE.LordeLioDoubleArray_removeSubArray(swigCPtr, startIndex, endIndex);
    return this;
  }

  public bool contains(double value, int start) {
    return pribemexPINVOKE.LordeLioDoubleArray_contains__SWIG_0(swigCPtr, value, start);
  }

  public bool contains(double value) {
    return pribemexPINVOKE.LordeLioDoubleArray_contains__SWIG_1(swigCPtr, value);
  }

  public int find(double value) {
    return pribemexPINVOKE.LordeLioDoubleArray_find(swigCPtr, value);
  }

  public int findFrom(double value, int start) {
    return pribemexPINVOKE.LordeLioDoubleArray_findFrom(swigCPtr, value, start);
  }

  public int length() {
    return pribemexPINVOKE.LordeLioDoubleArray_length(swigCPtr);
  }

  public bool isEmpty() {
    return pribemexPINVOKE.LordeLioDoubleArray_isEmpty(swigCPtr);
  }

  public int logicalLength() {
    return pribemexPINVOKE.LordeLioDoubleArray_logicalLength(swigCPtr);
  }

  public LordeLioDoubleArray setLogicalLength(int arg0) {
    pribemexPINVOKE.LordeLioDoubleArray_setLogicalLength(swigCPtr, arg0);
    return this;
  }

  public int physicalLength() {
    return pribemexPINVOKE.LordeLioDoubleArray_physicalLength(swigCPtr);
  }

  /// <summary>
  /// Like the other setters, this returns this, so length and grow settings can be chained on one
  /// array.
  /// </summary>
  public LordeLioDoubleArray setPhysicalLength(int arg0) {
    pribemexPINVOKE.LordeLioDoubleArray_setPhysicalLength(swigCPtr, arg0);
    return this;
  }

  public int growLength() {
    return pribemexPINVOKE.LordeLioDoubleArray_growLength(swigCPtr);
  }

  public LordeLioDoubleArray setGrowLength(int arg0) {
    pribemexPINVOKE.LordeLioDoubleArray_setGrowLength(swigCPtr, arg0);
    return this;
  }

  public LordeLioDoubleArray reverse() {
    pribemexPINVOKE.LordeLioDoubleArray_reverse(swigCPtr);
    return this;
  }

  public LordeLioDoubleArray swap(int i1, int i2) {
    pribemexPINVOKE.LordeLioDoubleArray_swap(swigCPtr, i1, i2);
    return this;
  }

  /// <summary>
  /// These return raw IntPtr addresses with no HandleRef, so nothing keeps this wrapper alive while
  /// they are used. Use them only while the native array exists.
  /// </summary>
  public IntPtr asArrayPtr() {
    return pribemexPINVOKE.LordeLioDoubleArray_asArrayPtr(swigCPtr);
  }

  public IntPtr begin() {
    return pribemexPINVOKE.LordeLioDoubleArray_begin(swigCPtr);
  }

  public IntPtr end() {
    return pribemexPINVOKE.LordeLioDoubleArray_end(swigCPtr);
  }

  /// <summary>
  /// Read once from native code when the type is initialized and shared by every instance.
  /// </summary>
  public readonly static int eUsesMemCopy = pribemexPINVOKE.LordeLioDoubleArray_eUsesMemCopy_get();

}
