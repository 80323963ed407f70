/*
 * Wraps a native render interrupter, which can only be built around an existing pointer because no
 * constructor here creates one. Its single query forwards a view handle and a render type to
 * native code and returns the native bool.
 */
using System;
using System.Runtime.InteropServices;

public class GcGsRenderInterrupter : IDisposable {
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

  /// <summary>
  /// With cMemoryOwn true, disposal deletes the native object through delete_GcGsRenderInterrupter;
  /// with false, disposal only drops the pointer.
  /// </summary>
  public GcGsRenderInterrupter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(GcGsRenderInterrupter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcGsRenderInterrupter obj) {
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

  ~GcGsRenderInterrupter() {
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
          pribemexPINVOKE.delete_GcGsRenderInterrupter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// nType crosses as its GcGsModel.RenderType ordinal, from kMain 0 to kCount 7. A null view
  /// becomes a zero handle.
  /// </summary>
  public virtual bool interrupt(GcGsView pView, GcGsModel.RenderType nType) {
    return pribemexPINVOKE.GcGsRenderInterrupter_interrupt(swigCPtr, GcGsView.getCPtr(pView), (int)nType);
  }

}
