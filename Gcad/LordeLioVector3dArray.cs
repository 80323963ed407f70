using System;
using System.Runtime.InteropServices;

public class LordeLioVector3dArray : IDisposable {
  /// <summary>
  /// swigCPtr holds the native array's address inside a HandleRef, which keeps this wrapper
  /// reachable for the length of each native call that receives it, so the finalizer cannot run
  /// partway through that call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native array. Every public constructor that allocates a new
  /// array sets it to true.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Returns the raw address without changing ownership; after Dispose this is IntPtr.Zero.
  /// </summary>
  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  /// <summary>
  /// This flag decides whether Dispose deletes the native array. Setting it to false on an owning
  /// wrapper leaves the array for other code to free, and setting it to true on a wrapper that does
  /// not own the array makes Dispose delete it.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }

  public LordeLioVector3dArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native calls get a null pointer instead of the
  /// wrapper throwing NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(LordeLioVector3dArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native array to the caller. Throws unless this wrapper owns the array.
  /// It clears the flag before calling Dispose, so Dispose only zeroes the handle and does not
  /// delete; the earlier handle is returned for the caller to manage.
  /// </summary>
  public static HandleRef swigRelease(LordeLioVector3dArray obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The finalizer passes false, but Dispose(bool) does the same work on both paths because it
  /// frees only native memory.
  /// </summary>
  ~LordeLioVector3dArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once native memory is released, finalization would be a no-op, so it is suppressed.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes disposal on a given wrapper. The zero-handle check turns repeated calls
  /// into no-ops, and the flag is cleared before the delete, so the native array is deleted at most
  /// once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioVector3dArray(swigCPtr);
        }
        // The handle is zeroed even when the array is not owned, so any later call sends a null
        // pointer to the native side.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each public constructor allocates a new native array and passes true, so this wrapper owns it
  /// and must be disposed to free it.
  /// </summary>
  public LordeLioVector3dArray(int initPhysicalLength, int initGrowLength) : this(pribemexPINVOKE.new_LordeLioVector3dArray__SWIG_0(initPhysicalLength, initGrowLength), true) {
  }

  public LordeLioVector3dArray(int initPhysicalLength) : this(pribemexPINVOKE.new_LordeLioVector3dArray__SWIG_1(initPhysicalLength), true) {
  }

  public LordeLioVector3dArray() : this(pribemexPINVOKE.new_LordeLioVector3dArray__SWIG_2(), true) {
  }

  public LordeLioVector3dArray(LordeLioVector3dArray arg0) : this(pribemexPINVOKE.new_LordeLioVector3dArray__SWIG_3(LordeLioVector3dArray.getCPtr(arg0)), true) {
    // After the native copy, any error the native layer recorded is rethrown here as a managed
    // exception. A null arg0 is sent as a zero handle.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns this so calls can be chained, for example a.assign(b).reverse(). Unlike equal and
  /// append, it does not check for a pending native exception.
  /// </summary>
  public LordeLioVector3dArray assign(LordeLioVector3dArray arg0) {
    pribemexPINVOKE.LordeLioVector3dArray_assign(swigCPtr, LordeLioVector3dArray.getCPtr(arg0));
    return this;
  }

  public bool equal(LordeLioVector3dArray arg0) {
    bool ret = pribemexPINVOKE.LordeLioVector3dArray_equal(swigCPtr, LordeLioVector3dArray.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned element wrapper is built with ownership false, so it points into storage that
  /// this array manages and relies on this array staying alive.
  /// </summary>
  public LordeLioVector3d at(int index) {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioVector3dArray_at(swigCPtr, index), false);
    return ret;
  }

  /// <summary>
  /// Like the other mutators, it returns this for chaining, for example arr.setAt(0, v).swap(0, 1).
  /// </summary>
  public LordeLioVector3dArray setAt(int index, LordeLioVector3d value) {
    pribemexPINVOKE.LordeLioVector3dArray_setAt(swigCPtr, index, LordeLioVector3d.getCPtr(value));
    return this;
  }

  public LordeLioVector3dArray setAll(LordeLioVector3d value) {
    pribemexPINVOKE.LordeLioVector3dArray_setAll(swigCPtr, LordeLioVector3d.getCPtr(value));
    return this;
  }

  public LordeLioVector3d first() {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioVector3dArray_first(swigCPtr), false);
    return ret;
  }

  public LordeLioVector3d last() {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioVector3dArray_last(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Returns the int that the native append produces, after rethrowing any native error.
  /// </summary>
  public int append(LordeLioVector3d value) {
    int ret = pribemexPINVOKE.LordeLioVector3dArray_append(swigCPtr, LordeLioVector3d.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioVector3dArray insertAt(int index, LordeLioVector3d value) {
    pribemexPINVOKE.LordeLioVector3dArray_insertAt(swigCPtr, index, LordeLioVector3d.getCPtr(value));
    return this;
  }

  public LordeLioVector3dArray removeAt(int index) {
    pribemexPINVOKE.LordeLioVector3dArray_removeAt(swigCPtr, index);
    return this;
  }

  /// <summary>
  /// This overload passes start to the native side; the overload without start calls a separate
  /// native entry point.
  /// </summary>
  public bool remove(LordeLioVector3d value, int start) {
    bool ret = pribemexPINVOKE.LordeLioVector3dArray_remove__SWIG_0(swigCPtr, LordeLioVector3d.getCPtr(value), start);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(LordeLioVector3d value) {
    bool ret = pribemexPINVOKE.LordeLioVector3dArray_remove__SWIG_1(swigCPtr, LordeLioVector3d.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioVector3dArray removeFirst() {
    pribemexPINVOKE.LordeLioVector3dArray_removeFirst(swigCPtr);
    return this;
  }

  public LordeLioVector3dArray removeLast() {
    pribemexPINVOKE.LordeLioVector3dArray_removeLast(swigCPtr);
    return this;
  }

  public LordeLioVector3dArray removeAll() {
    pribemexPINVOKE.LordeLioVector3dArray_removeAll(swigCPtr);
    return this;
  }

  public LordeLioVector3dArray removeSubArray(int startIndex, int endIndex) {
    pribemexPINVOKE.LordeLioVector3dArray_removeSubArray(swigCPtr, startIndex, endIndex);
    return this;
  }

  public bool contains(LordeLioVector3d value, int start) {
    bool ret = pribemexPINVOKE.LordeLioVector3dArray_contains__SWIG_0(swigCPtr, LordeLioVector3d.getCPtr(value), start);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool contains(LordeLioVector3d value) {
    bool ret = pribemexPINVOKE.LordeLioVector3dArray_contains__SWIG_1(swigCPtr, LordeLioVector3d.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native int result unchanged; its meaning when the value is absent comes from the
  /// native side.
  /// </summary>
  public int find(LordeLioVector3d value) {
    int ret = pribemexPINVOKE.LordeLioVector3dArray_find(swigCPtr, LordeLioVector3d.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int findFrom(LordeLioVector3d value, int start) {
    int ret = pribemexPINVOKE.LordeLioVector3dArray_findFrom(swigCPtr, LordeLioVector3d.getCPtr(value), start);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int length() {
    int ret = pribemexPINVOKE.LordeLioVector3dArray_length(swigCPtr);
    return ret;
  }

  public bool isEmpty() {
    bool ret = pribemexPINVOKE.LordeLioVector3dArray_isEmpty(swigCPtr);
    return ret;
  }

  public int logicalLength() {
    int ret = pribemexPINVOKE.LordeLioVector3dArray_logicalLength(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each setter passes its argument straight to the native side with no range check here.
  /// </summary>
  public LordeLioVector3dArray setLogicalLength(int arg0) {
    pribemexPINVOKE.LordeLioVector3dArray_setLogicalLength(swigCPtr, arg0);
    return this;
  }

  public int physicalLength() {
    int ret = pribemexPINVOKE.LordeLioVector3dArray_physicalLength(swigCPtr);
    return ret;
  }

  public LordeLioVector3dArray setPhysicalLength(int arg0) {
    pribemexPINVOKE.LordeLioVector3dArray_setPhysicalLength(swigCPtr, arg0);
    return this;
  }

  public int growLength() {
    int ret = pribemexPINVOKE.LordeLioVector3dArray_growLength(swigCPtr);
    return ret;
  }

  public LordeLioVector3dArray setGrowLength(int arg0) {
    pribemexPINVOKE.LordeLioVector3dArray_setGrowLength(swigCPtr, arg0);
    return this;
  }

  public LordeLioVector3dArray reverse() {
    pribemexPINVOKE.LordeLioVector3dArray_reverse(swigCPtr);
    return this;
  }

  public LordeLioVector3dArray swap(int i1, int i2) {
    pribemexPINVOKE.LordeLioVector3dArray_swap(swigCPtr, i1, i2);
    return this;
  }

  /// <summary>
  /// Unlike at, first and last, these three methods turn a zero native pointer into null instead of
  /// wrapping it, so callers must check for null.
  /// </summary>
  public LordeLioVector3d asArrayPtr() {
    IntPtr cPtr = pribemexPINVOKE.LordeLioVector3dArray_asArrayPtr(swigCPtr);
    LordeLioVector3d ret = (cPtr == IntPtr.Zero) ? null : new LordeLioVector3d(cPtr, false);
    return ret;
  }

  public LordeLioVector3d begin() {
    IntPtr cPtr = pribemexPINVOKE.LordeLioVector3dArray_begin(swigCPtr);
    LordeLioVector3d ret = (cPtr == IntPtr.Zero) ? null : new LordeLioVector3d(cPtr, false);
    return ret;
  }

  public LordeLioVector3d end() {
    IntPtr cPtr = pribemexPINVOKE.LordeLioVector3dArray_end(swigCPtr);
    LordeLioVector3d ret = (cPtr == IntPtr.Zero) ? null : new LordeLioVector3d(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Read once from the native library when the class is first initialized.
  /// </summary>
  public static readonly int eUsesMemCopy = pribemexPINVOKE.LordeLioVector3dArray_eUsesMemCopy_get();
}
