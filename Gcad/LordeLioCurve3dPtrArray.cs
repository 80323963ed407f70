/*
 * Wraps a native growable array of curve pointers behind a handle and forwards each operation
 * through pribemexPINVOKE, always passing swigCPtr as the first argument. Two fields govern the
 * wrapper's lifetime: swigCPtr is zeroed once the wrapper is disposed, and swigCMemOwn decides
 * whether disposal deletes the native array. The public constructors create a native array and
 * take ownership of it. The (IntPtr, bool) constructor wraps an existing pointer with whatever
 * ownership the caller states. Element accessors return non-owning LordeLioCurve3d wrappers, and
 * most mutators return this so that calls can be chained.
 */
using System;
using System.Runtime.InteropServices;

public class LordeLioCurve3dPtrArray : IDisposable {
  /// <summary>
  /// Holding the pointer in a HandleRef keeps this object reachable while a platform call that
  /// receives it is running, so the finalizer cannot delete the array in the middle of that call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native array on disposal; it is protected so that
  /// derived wrappers can clear it.
  /// </summary>
  protected bool swigCMemOwn;

  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  /// <summary>
  /// Changing this flag moves responsibility for deletion: false leaves the array alive after
  /// Dispose, and true makes Dispose delete it. Set it to true only for a pointer that nothing else
  /// will delete.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn)
  {
    swigCMemOwn = isCMemOwn;
  }

  public LordeLioCurve3dPtrArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so passing null to a native call sends a null pointer
  /// instead of throwing here.
  /// </summary>
  public static HandleRef getCPtr(LordeLioCurve3dPtrArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to a new owner. Ownership is cleared before Dispose, so Dispose only
  /// zeroes swigCPtr and skips the delete, and the saved handle is returned still pointing at the
  /// live array. A wrapper that does not own its memory cannot give it away and throws. Afterwards
  /// this wrapper holds a zero handle.
  /// </summary>
  public static HandleRef swigRelease(LordeLioCurve3dPtrArray obj) {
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

  ~LordeLioCurve3dPtrArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under lock(this) and can safely be called twice. The first call deletes the array only if
  /// it is owned, then zeroes the handle; a later call, including the finalizer's, finds a zero
  /// handle and does nothing. The disposing argument is never read, so the finalizer path performs
  /// the same delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioCurve3dPtrArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each public constructor passes true, so the new wrapper owns the array it creates and deletes
  /// it in Dispose or in the finalizer.
  /// </summary>
  public LordeLioCurve3dPtrArray(int initPhysicalLength, int initGrowLength) : this(pribemexPINVOKE.new_LordeLioCurve3dPtrArray__SWIG_0(initPhysicalLength, initGrowLength), true) {
  }

  public LordeLioCurve3dPtrArray(int initPhysicalLength) : this(pribemexPINVOKE.new_LordeLioCurve3dPtrArray__SWIG_1(initPhysicalLength), true) {
  }

  public LordeLioCurve3dPtrArray() : this(pribemexPINVOKE.new_LordeLioCurve3dPtrArray__SWIG_2(), true) {
  }

  /// <summary>
  /// Any exception the native copy left pending is rethrown after the wrapper already exists, so
  /// the finalizer still disposes the copy even when construction throws.
  /// </summary>
  public LordeLioCurve3dPtrArray(LordeLioCurve3dPtrArray arg0) : this(pribemexPINVOKE.new_LordeLioCurve3dPtrArray__SWIG_3(LordeLioCurve3dPtrArray.getCPtr(arg0)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioCurve3dPtrArray assign(LordeLioCurve3dPtrArray arg0) {
    pribemexPINVOKE.LordeLioCurve3dPtrArray_assign(swigCPtr, LordeLioCurve3dPtrArray.getCPtr(arg0));
    return this;
  }

  public bool equal(LordeLioCurve3dPtrArray arg0) {
    bool ret = pribemexPINVOKE.LordeLioCurve3dPtrArray_equal(swigCPtr, LordeLioCurve3dPtrArray.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer from native code becomes null. Otherwise the wrapper is created with ownership
  /// false, so disposing it never deletes the element.
  /// </summary>
  public LordeLioCurve3d at(int index) {
    IntPtr cPtr = pribemexPINVOKE.LordeLioCurve3dPtrArray_at(swigCPtr, index);
    return (cPtr == IntPtr.Zero) ? null : new LordeLioCurve3d(cPtr, false);
  }

  public LordeLioCurve3dPtrArray setAt(int index, LordeLioCurve3d value) {
    pribemexPINVOKE.LordeLioCurve3dPtrArray_setAt(swigCPtr, index, LordeLioCurve3d.getCPtr(value));
    return this;
  }

  public LordeLioCurve3dPtrArray setAll(LordeLioCurve3d value) {
    pribemexPINVOKE.LordeLioCurve3dPtrArray_setAll(swigCPtr, LordeLioCurve3d.getCPtr(value));
    return this;
  }

  public LordeLioCurve3d first() {
    IntPtr cPtr = pribemexPINVOKE.LordeLioCurve3dPtrArray_first(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new LordeLioCurve3d(cPtr, false);
  }

  public LordeLioCurve3d last() {
    IntPtr cPtr = pribemexPINVOKE.LordeLioCurve3dPtrArray_last(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new LordeLioCurve3d(cPtr, false);
  }

  /// <summary>
  /// Returns the native call's int directly instead of this, so unlike most mutators it cannot be
  /// chained.
  /// </summary>
  public int append(LordeLioCurve3d value) {
    return pribemexPINVOKE.LordeLioCurve3dPtrArray_append(swigCPtr, LordeLioCurve3d.getCPtr(value));
  }

  public LordeLioCurve3dPtrArray insertAt(int index, LordeLioCurve3d value) {
    pribemexPINVOKE.LordeLioCurve3dPtrArray_insertAt(swigCPtr, index, LordeLioCurve3d.getCPtr(value));
    return this;
  }

  public LordeLioCurve3dPtrArray removeAt(int index) {
    pribemexPINVOKE.LordeLioCurve3dPtrArray_removeAt(swigCPtr, index);
    return this;
  }

  public bool remove(LordeLioCurve3d value, int start) {
    return pribemexPINVOKE.LordeLioCurve3dPtrArray_remove__SWIG_0(swigCPtr, LordeLioCurve3d.getCPtr(value), start);
  }

  public bool remove(LordeLioCurve3d value) {
    return pribemexPINVOKE.LordeLioCurve3dPtrArray_remove__SWIG_1(swigCPtr, LordeLioCurve3d.getCPtr(value));
  }

  public LordeLioCurve3dPtrArray removeFirst() {
    pribemexPINVOKE.LordeLioCurve3dPtrArray_removeFirst(swigCPtr);
    return this;
  }

  public LordeLioCurve3dPtrArray removeLast() {
    pribemexPINVOKE.LordeLioCurve3dPtrArray_removeLast(swigCPtr);
    return this;
  }

  public LordeLioCurve3dPtrArray removeAll() {
    pribemexPINVOKE.LordeLioCurve3dPtrArray_removeAll(swigCPtr);
    return this;
  }

  public LordeLioCurve3dPtrArray removeSubArray(int startIndex, int endIndex) {
    pribemexPINVOKE.LordeLioCurve3dPtrArray_removeSubArray(swigCPtr, startIndex, endIndex);
    return this;
  }

  public bool contains(LordeLioCurve3d value, int start) {
    return pribemexPINVOKE.LordeLioCurve3dPtrArray_contains__SWIG_0(swigCPtr, LordeLioCurve3d.getCPtr(value), start);
  }

  public bool contains(LordeLioCurve3d value) {
    return pribemexPINVOKE.LordeLioCurve3dPtrArray_contains__SWIG_1(swigCPtr, LordeLioCurve3d.getCPtr(value));
  }

  public int find(LordeLioCurve3d value) {
    return pribemexPINVOKE.LordeLioCurve3dPtrArray_find(swigCPtr, LordeLioCurve3d.getCPtr(value));
  }

  public int findFrom(LordeLioCurve3d value, int start) {
    return pribemexPINVOKE.LordeLioCurve3dPtrArray_findFrom(swigCPtr, LordeLioCurve3d.getCPtr(value), start);
  }

  public int length() {
    return pribemexPINVOKE.LordeLioCurve3dPtrArray_length(swigCPtr);
  }

  public bool isEmpty() {
    return pribemexPINVOKE.LordeLioCurve3dPtrArray_isEmpty(swigCPtr);
  }

  public int logicalLength() {
    return pribemexPINVOKE.LordeLioCurve3dPtrArray_logicalLength(swigCPtr);
  }

  public LordeLioCurve3dPtrArray setLogicalLength(int arg0) {
    pribemexPINVOKE.LordeLioCurve3dPtrArray_setLogicalLength(swigCPtr, arg0);
    return this;
  }

  public int physicalLength() {
    return pribemexPINVOKE.LordeLioCurve3dPtrArray_physicalLength(swigCPtr);
  }

  /// <summary>
  /// Setters return this, so setPhysicalLength(n).setGrowLength(g) runs left to right on the same
  /// native array.
  /// </summary>
  public LordeLioCurve3dPtrArray setPhysicalLength(int arg0) {
    pribemexPINVOKE.LordeLioCurve3dPtrArray_setPhysicalLength(swigCPtr, arg0);
    return this;
  }

  public int growLength() {
    return pribemexPINVOKE.LordeLioCurve3dPtrArray_growLength(swigCPtr);
  }

  public LordeLioCurve3dPtrArray setGrowLength(int arg0) {
    pribemexPINVOKE.LordeLioCurve3dPtrArray_setGrowLength(swigCPtr, arg0);
    return this;
  }

  public LordeLioCurve3dPtrArray reverse() {
    pribemexPINVOKE.LordeLioCurve3dPtrArray_reverse(swigCPtr);
    return this;
  }

  public LordeLioCurve3dPtrArray swap(int i1, int i2) {
    pribemexPINVOKE.LordeLioCurve3dPtrArray_swap(swigCPtr, i1, i2);
    return this;
  }

  /// <summary>
  /// These return raw IntPtr addresses, not HandleRefs, so nothing keeps this wrapper alive while
  /// they are in use. Use them only while the native array still exists.
  /// </summary>
  public IntPtr asArrayPtr() {
    return pribemexPINVOKE.LordeLioCurve3dPtrArray_asArrayPtr(swigCPtr);
  }

  public IntPtr begin() {
    return pribemexPINVOKE.LordeLioCurve3dPtrArray_begin(swigCPtr);
  }

  public IntPtr end() {
    return pribemexPINVOKE.LordeLioCurve3dPtrArray_end(swigCPtr);
  }

  /// <summary>
  /// Read once from native code when the type is initialized; every instance sees the same value
  /// afterwards.
  /// </summary>
  public readonly static int eUsesMemCopy = pribemexPINVOKE.LordeLioCurve3dPtrArray_eUsesMemCopy_get();

}
