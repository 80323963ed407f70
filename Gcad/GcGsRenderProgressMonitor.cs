/*
 * Wraps a native render progress monitor, built only around an existing pointer because no
 * constructor here creates one. Progress, tile, status and statistics calls forward their values
 * to native code, while the remaining queries return native bools unchanged. Enum arguments go as
 * int ordinals. Ownership and disposal follow the same swigCMemOwn rules as the other wrappers.
 */
using System;
using System.Runtime.InteropServices;

public class GcGsRenderProgressMonitor : IDisposable {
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

  public GcGsRenderProgressMonitor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(GcGsRenderProgressMonitor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcGsRenderProgressMonitor obj) {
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

  ~GcGsRenderProgressMonitor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock, the cleared flag and the zeroed handle together mean that repeated disposal deletes
  /// the native monitor at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGsRenderProgressMonitor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The two OnProgress overloads differ only by iTileIndex, and each calls its own native entry
  /// point. ePhase goes as its ordinal, from kTranslation 0 to kInitialize 5.
  /// </summary>
  public virtual bool OnProgress(GcGsRenderProgressMonitor.Phase ePhase, float fOverallProgress, int iRenderTimeSpent, int iCurrentRenderLevel, float fCurrentLevelProgress, int iTileIndex) {
    return pribemexPINVOKE.GcGsRenderProgressMonitor_OnProgress__SWIG_0(swigCPtr, (int)ePhase, fOverallProgress, iRenderTimeSpent, iCurrentRenderLevel, fCurrentLevelProgress, iTileIndex);
  }

  public virtual bool OnProgress(GcGsRenderProgressMonitor.Phase ePhase, float fOverallProgress, int iRenderTimeSpent, int iCurrentRenderLevel, float fCurrentLevelProgress) {
    return pribemexPINVOKE.GcGsRenderProgressMonitor_OnProgress__SWIG_1(swigCPtr, (int)ePhase, fOverallProgress, iRenderTimeSpent, iCurrentRenderLevel, fCurrentLevelProgress);
  }

  /// <summary>
  /// The pixel pointer is passed as a raw IntPtr alongside x, y, w and h; nothing here reads or
  /// checks it.
  /// </summary>
  public virtual void OnTile(int x, int y, int w, int h, IntPtr pGcGsRenderProgressMonitorPixels) {
    pribemexPINVOKE.GcGsRenderProgressMonitor_OnTile(swigCPtr, x, y, w, h, pGcGsRenderProgressMonitorPixels);
  }

  /// <summary>
  /// status goes as its ordinal, from kRendering 0 to kError 7.
  /// </summary>
  public virtual void OnStatusChanged(GcGsRenderProgressMonitor.RenderingStatus status) {
    pribemexPINVOKE.GcGsRenderProgressMonitor_OnStatusChanged(swigCPtr, (int)status);
  }

  /// <summary>
  /// A null statistics object reaches native code as a zero handle.
  /// </summary>
  public virtual void SetStatistics(GcGsRenderStatistics pStats) {
    pribemexPINVOKE.GcGsRenderProgressMonitor_SetStatistics(swigCPtr, GcGsRenderStatistics.getCPtr(pStats));
  }

  public virtual bool ShouldReuseDatabase() {
    return pribemexPINVOKE.GcGsRenderProgressMonitor_ShouldReuseDatabase(swigCPtr);
  }

  public virtual bool IsValid() {
    return pribemexPINVOKE.GcGsRenderProgressMonitor_IsValid(swigCPtr);
  }

  public virtual bool IsAsync() {
    return pribemexPINVOKE.GcGsRenderProgressMonitor_IsAsync(swigCPtr);
  }

  public virtual bool IsOutputImageFlipped() {
    return pribemexPINVOKE.GcGsRenderProgressMonitor_IsOutputImageFlipped(swigCPtr);
  }

  public enum Phase {
    kTranslation,
    kPhotonEmission,
    kFinalGather,
    kRender,
    kDraft,
    kInitialize
  }

  /// <summary>
  /// Values run 0 to 7 in declaration order, so reordering members changes what OnStatusChanged
  /// sends.
  /// </summary>
  public enum RenderingStatus {
    kRendering,
    kPaused,
    kFinished,
    kAborted,
    kWillNotRender,
    kSoftOutOfMemory,
    kHardOutOfMemory,
    kError
  }

}
