/*
 * Wraps a native filtered block iterator behind a handle so managed code can run its start, next,
 * seek, filter and buffering calls through pribemexPINVOKE. Each instance holds the native pointer
 * and a flag saying whether it owns that native memory. Dispose or the finalizer deletes the
 * native object only while the flag is set, then zeroes the handle. Methods taking a GcDbObjectId
 * check for a pending exception after the native call and rethrow it.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbFilteredBlockIterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  public void setIsCMemOwn(bool isCMemOwn) {
    this.swigCMemOwn = isCMemOwn;
  }

  public GcDbFilteredBlockIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbFilteredBlockIterator obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbFilteredBlockIterator obj) {
    if (obj != null) {
      // Only an owning wrapper can hand its pointer on; clearing the flag before Dispose keeps the
      // native object alive, so the returned handle stays valid.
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

  ~GcDbFilteredBlockIterator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Clearing the flag before the delete call means repeated Dispose calls delete the native
    // object at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbFilteredBlockIterator(swigCPtr);
        }
        // The handle is zeroed even when not owned, so later calls on this wrapper pass a null
        // pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual Gcad.ErrorStatus start() {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbFilteredBlockIterator_start(swigCPtr);
    return ret;
  }

  public virtual GcDbObjectId next() {
    // The returned id is created with ownership true, so disposing it frees its native value.
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbFilteredBlockIterator_next(swigCPtr), true);
    return ret;
  }

  public virtual GcDbObjectId id() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbFilteredBlockIterator_id(swigCPtr), true);
    return ret;
  }

  public virtual Gcad.ErrorStatus seek(GcDbObjectId id) {
    int ret = pribemexPINVOKE.GcDbFilteredBlockIterator_seek(swigCPtr, GcDbObjectId.getCPtr(id));
    // A pending exception set during the native call is rethrown here, after the call returns.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual double estimatedHitFraction() {
    double ret = pribemexPINVOKE.GcDbFilteredBlockIterator_estimatedHitFraction(swigCPtr);
    return ret;
  }

  public virtual Gcad.ErrorStatus accepts(GcDbObjectId id, out bool idPassesFilter) {
    int ret = pribemexPINVOKE.GcDbFilteredBlockIterator_accepts(swigCPtr, GcDbObjectId.getCPtr(id), out idPassesFilter);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual bool buffersForComposition() {
    bool ret = pribemexPINVOKE.GcDbFilteredBlockIterator_buffersForComposition(swigCPtr);
    return ret;
  }

  public virtual Gcad.ErrorStatus addToBuffer(GcDbObjectId id) {
    int ret = pribemexPINVOKE.GcDbFilteredBlockIterator_addToBuffer(swigCPtr, GcDbObjectId.getCPtr(id));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

}
