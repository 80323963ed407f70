/*
 * Wraps a native iterator, exposing stepping, the current id, per-id flags and data, and index
 * update data. The wrapper keeps no position of its own: start, next, done and id each forward to
 * the native iterator, so their order matters only there. Disposal never deletes the native
 * object.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbBlockChangeIterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public IntPtr getGcIntPtr () {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn () {
    return swigCMemOwn;
  }

  public void setIsCMemOwn (bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }

  public GcDbBlockChangeIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbBlockChangeIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbBlockChangeIterator obj) {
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

  ~GcDbBlockChangeIterator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// An owned wrapper cannot delete the native object here. The flag is cleared and a
  /// MethodAccessException is thrown before the handle is zeroed, so a second Dispose finds the
  /// wrapper unowned and only zeros the handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public void start() {
    pribemexPINVOKE.GcDbBlockChangeIterator_start(swigCPtr);
  }

  /// <summary>
  /// The returned id wrapper owns the native id it receives, so the caller should dispose it.
  /// </summary>
  public GcDbObjectId id() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbBlockChangeIterator_id(swigCPtr), true);
  }

  public void next() {
    pribemexPINVOKE.GcDbBlockChangeIterator_next(swigCPtr);
  }

  public bool done() {
    return pribemexPINVOKE.GcDbBlockChangeIterator_done(swigCPtr);
  }

  /// <summary>
  /// Native code sets flags and data; a pending native exception is thrown instead of the status
  /// being returned.
  /// </summary>
  public Gcad.ErrorStatus curIdInfo(GcDbObjectId id, out byte flags, out ulong data) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockChangeIterator_curIdInfo(swigCPtr, GcDbObjectId.getCPtr(id), out flags, out data);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike curIdInfo, this call is not followed by a pending-exception check.
  /// </summary>
  public Gcad.ErrorStatus setCurIdInfo(byte flags, ulong data) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockChangeIterator_setCurIdInfo(swigCPtr, flags, data);
  }

  public GcDbIndexUpdateData updateData() {
    IntPtr cPtr = pribemexPINVOKE.GcDbBlockChangeIterator_updateData(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcDbIndexUpdateData(cPtr, false);
  }

  public void clearProcessedFlags() {
    pribemexPINVOKE.GcDbBlockChangeIterator_clearProcessedFlags(swigCPtr);
  }

}
