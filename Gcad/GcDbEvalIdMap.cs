/*
 * Wraps a native object reached through a HandleRef and records whether this wrapper owns that
 * native memory. Dispose, called directly or from the finalizer, deletes the native object only
 * when the wrapper owns it, then zeroes the handle. swigRelease lets a caller take over ownership.
 * find and kill forward straight to native calls on the held handle.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbEvalIdMap : IDisposable {
  private HandleRef swigCPtr;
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

  public GcDbEvalIdMap(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbEvalIdMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller: throws if this wrapper does not own the memory. The owned flag
  /// is cleared before Dispose, so Dispose zeroes the handle without deleting anything, and the
  /// original handle is returned. A null argument yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(GcDbEvalIdMap obj) {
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

  ~GcDbEvalIdMap() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbEvalIdMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual uint find(out uint key) {
    uint ret = pribemexPINVOKE.GcDbEvalIdMap_find(swigCPtr, out key);
    return ret;
  }

  public virtual void kill() {
    pribemexPINVOKE.GcDbEvalIdMap_kill(swigCPtr);
  }

}
