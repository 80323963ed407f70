/*
 * Wraps a native graphics device behind a handle and ownership flag, and forwards each call
 * through pribemexPINVOKE. Arguments are converted on the way: wrappers become handles through
 * their getCPtr, null becomes a zero pointer, and enums are cast to int and back. Views are
 * attached with add and detached with erase or eraseAll. invalidate marks the whole device or a
 * rectangle, optionally for one GcGsModel.RenderType pane. Only the two rectangle overloads of
 * invalidate and setBackgroundColor rethrow a pending native exception after the call. Every
 * method is virtual, so a subclass can replace any forwarding call.
 */
using System;
using System.Runtime.InteropServices;

public class GcGsDevice : IDisposable {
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

  public GcGsDevice(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGsDevice obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcGsDevice obj) {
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

  ~GcGsDevice() {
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
          pribemexPINVOKE.delete_GcGsDevice(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual void invalidate() {
    pribemexPINVOKE.GcGsDevice_invalidate__SWIG_0(swigCPtr);
  }

  public virtual void invalidate(GcGsDCRect rect) {
    pribemexPINVOKE.GcGsDevice_invalidate__SWIG_1(swigCPtr, GcGsDCRect.getCPtr(rect));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool isValid() {
    bool ret = pribemexPINVOKE.GcGsDevice_isValid(swigCPtr);
    return ret;
  }

  public virtual void update(GcGsDCRect pUpdatedRect) {
    pribemexPINVOKE.GcGsDevice_update__SWIG_0(swigCPtr, GcGsDCRect.getCPtr(pUpdatedRect));
  }

  public virtual void update() {
    pribemexPINVOKE.GcGsDevice_update__SWIG_1(swigCPtr);
  }

  public virtual void onSize(int width, int height) {
    pribemexPINVOKE.GcGsDevice_onSize(swigCPtr, width, height);
  }

  public virtual void onRealizeForegroundPalette() {
    pribemexPINVOKE.GcGsDevice_onRealizeForegroundPalette(swigCPtr);
  }

  public virtual void onRealizeBackgroundPalette() {
    pribemexPINVOKE.GcGsDevice_onRealizeBackgroundPalette(swigCPtr);
  }

  public virtual void onDisplayChange(int nBitsPerPixel, int nXRes, int nYRes) {
    pribemexPINVOKE.GcGsDevice_onDisplayChange(swigCPtr, nBitsPerPixel, nXRes, nYRes);
  }

  /// <summary>
  /// The view travels as its handle and the native bool comes back unchanged. A null view sends a
  /// zero pointer.
  /// </summary>
  public virtual bool add(GcGsView view) {
    bool ret = pribemexPINVOKE.GcGsDevice_add(swigCPtr, GcGsView.getCPtr(view));
    return ret;
  }

  public virtual bool erase(GcGsView view) {
    bool ret = pribemexPINVOKE.GcGsDevice_erase(swigCPtr, GcGsView.getCPtr(view));
    return ret;
  }

  public virtual void eraseAll() {
    pribemexPINVOKE.GcGsDevice_eraseAll(swigCPtr);
  }

  public virtual bool setBackgroundColor(GcGsColor color) {
    bool ret = pribemexPINVOKE.GcGsDevice_setBackgroundColor(swigCPtr, GcGsColor.getCPtr(color));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual GcGsColor getBackgroundColor() {
    // The color comes back in a fresh wrapper with ownership true, so disposing or finalizing it
    // deletes that native color. getRenderInterrupter, by contrast, returns a wrapper that owns
    // nothing.
    GcGsColor ret = new GcGsColor(pribemexPINVOKE.GcGsDevice_getBackgroundColor(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Only a single GcGsColor handle is passed, and nCount is forwarded unchanged beside it.
  /// </summary>
  public virtual void setLogicalPalette(GcGsColor palette, int nCount) {
    pribemexPINVOKE.GcGsDevice_setLogicalPalette(swigCPtr, GcGsColor.getCPtr(palette), nCount);
  }

  public virtual void setPhysicalPalette(GcGsColor palette, int nCount) {
    pribemexPINVOKE.GcGsDevice_setPhysicalPalette(swigCPtr, GcGsColor.getCPtr(palette), nCount);
  }

  public virtual void setDeviceRenderer(GcGsDevice.RendererType type) {
    pribemexPINVOKE.GcGsDevice_setDeviceRenderer(swigCPtr, (int)type);
  }

  public virtual GcGsDevice.RendererType getDeviceRenderer() {
    // The native int is cast straight to the enum. Values 0 to 5 map to kDefault through
    // kFbxExportRender, and any other int still casts, giving an unnamed RendererType.
    GcGsDevice.RendererType ret = (GcGsDevice.RendererType)pribemexPINVOKE.GcGsDevice_getDeviceRenderer(swigCPtr);
    return ret;
  }

  public virtual void setRenderInterrupter(GcGsRenderInterrupter pInterrupter) {
    pribemexPINVOKE.GcGsDevice_setRenderInterrupter(swigCPtr, GcGsRenderInterrupter.getCPtr(pInterrupter));
  }

  public virtual GcGsRenderInterrupter getRenderInterrupter() {
    IntPtr cPtr = pribemexPINVOKE.GcGsDevice_getRenderInterrupter(swigCPtr);
    // A zero pointer gives null. Otherwise the wrapper does not own the interrupter, so disposing
    // it leaves the native object alive.
    GcGsRenderInterrupter ret = (cPtr == IntPtr.Zero) ? null : new GcGsRenderInterrupter(cPtr, false);
    return ret;
  }

  public virtual void setDisplayUpdateSuppressed(bool bSuppressed) {
    pribemexPINVOKE.GcGsDevice_setDisplayUpdateSuppressed(swigCPtr, bSuppressed);
  }

  /// <summary>
  /// The pane enum is cast to int and passed after the handle. This overload adds no rectangle, so
  /// the whole pane is named.
  /// </summary>
  public virtual void invalidate(GcGsModel.RenderType pane) {
    pribemexPINVOKE.GcGsDevice_invalidate__SWIG_2(swigCPtr, (int)pane);
  }

  public virtual void invalidate(GcGsDCRect rect, GcGsModel.RenderType pane) {
    pribemexPINVOKE.GcGsDevice_invalidate__SWIG_3(swigCPtr, GcGsDCRect.getCPtr(rect), (int)pane);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void update(GcGsDCRect pUpdatedRect, GS.SyncBehavior sync) {
    // The sync mode is cast to int and passed after the rectangle handle. As with the other update
    // overloads, no pending exception check follows.
    pribemexPINVOKE.GcGsDevice_update__SWIG_2(swigCPtr, GcGsDCRect.getCPtr(pUpdatedRect), (int)sync);
  }

  public virtual int getMaxDeviceWidth() {
    int ret = pribemexPINVOKE.GcGsDevice_getMaxDeviceWidth(swigCPtr);
    return ret;
  }

  public virtual int getMaxDeviceHeight() {
    int ret = pribemexPINVOKE.GcGsDevice_getMaxDeviceHeight(swigCPtr);
    return ret;
  }

  public virtual void setDesiredFrameRate(float frameRate) {
    pribemexPINVOKE.GcGsDevice_setDesiredFrameRate(swigCPtr, frameRate);
  }

  public virtual void pauseInteractiveRender() {
    pribemexPINVOKE.GcGsDevice_pauseInteractiveRender(swigCPtr);
  }

  public virtual void resumeInteractiveRender() {
    pribemexPINVOKE.GcGsDevice_resumeInteractiveRender(swigCPtr);
  }

  public virtual void postRenderProgressCheckingReqeust() {
    pribemexPINVOKE.GcGsDevice_postRenderProgressCheckingReqeust(swigCPtr);
  }

  public virtual GcGsDevice.EnableIRResult beginInteractiveRender(GcGsRenderProgressMonitor pProgressMonitor) {
    // The native int becomes EnableIRResult, where 0 is kSuccess and 1 is kOutOfMemory.
    GcGsDevice.EnableIRResult ret = (GcGsDevice.EnableIRResult)pribemexPINVOKE.GcGsDevice_beginInteractiveRender(swigCPtr, GcGsRenderProgressMonitor.getCPtr(pProgressMonitor));
    return ret;
  }

  public virtual void endInteractiveRender() {
    pribemexPINVOKE.GcGsDevice_endInteractiveRender(swigCPtr);
  }

  public virtual bool isRendering() {
    bool ret = pribemexPINVOKE.GcGsDevice_isRendering(swigCPtr);
    return ret;
  }

  public virtual void setFontKerningDisplay(bool bDisplay) {
    pribemexPINVOKE.GcGsDevice_setFontKerningDisplay(swigCPtr, bDisplay);
  }

  /// <summary>
  /// Values are implicit, starting at 0 in declaration order. setDeviceRenderer and
  /// getDeviceRenderer both cast through that order, so reordering members changes what is sent.
  /// </summary>
  public enum RendererType {
    kDefault,
    kSoftware,
    kSoftwareNewViewsOnly,
    kFullRender,
    kSelectionRender,
    kFbxExportRender
  }

  public enum EnableIRResult {
    kSuccess,
    kOutOfMemory
  }

}
