/*
 * Gives managed code a handle to a native graphics view: every method forwards to a
 * pribemexPINVOKE entry point with the held pointer and converts arguments and results between
 * wrapper objects, native pointers and ints. Camera setup (setView, dolly, orbit, zoom, pan),
 * clipping, drawable membership, updating, interactivity, stereo, visual style, background and
 * lighting are all handled on the native side. This class keeps no state but the pointer and the
 * ownership flag. Many calls that take wrapper arguments then check for a pending native error and
 * rethrow it, and Dispose deletes the native view only while swigCMemOwn is set.
 */
using System;
using System.Runtime.InteropServices;

public class GcGsView : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose and the finalizer delete the native view; views returned by clone start
  /// with it false.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Exposes the raw native pointer; it is zero after disposal or swigRelease.
  /// </summary>
  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  /// <summary>
  /// Changes only the flag; Dispose reads it to decide whether to delete the native view.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) {
    this.swigCMemOwn = isCMemOwn;
  }

  public GcGsView(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so null arguments reach the native side as a zero
  /// pointer rather than throwing here.
  /// </summary>
  public static HandleRef getCPtr(GcGsView obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers the native view to the caller: it throws when this wrapper does not own it, clears
  /// ownership so the following Dispose only zeroes the handle, and returns the original pointer. A
  /// null argument yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(GcGsView obj) {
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

  ~GcGsView() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zeroed handle together make the native delete run at most once, even if
  /// Dispose and the finalizer race or Dispose is called again; a view that does not own its
  /// pointer is just detached.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGsView(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public enum SelectionMode {
    kWindow,
    kCrossing,
    kFence,
    kWPoly,
    kCPoly
  }

  /// <summary>
  /// setView casts this enum to int for the native call, so kParallel is sent as 0 and kPerspective
  /// as 1; reordering the members changes what the native side receives.
  /// </summary>
  public enum Projection {
    kParallel,
    kPerspective
  }

  public enum ModelCloneOption {
    kCloneNoModels,
    kCloneMainPersistentModel,
    kCloneAllModels
  }

  /// <summary>
  /// enableDefaultLighting passes these as ints 0, 1 and 2 in declared order, so the members must
  /// keep their order.
  /// </summary>
  public enum DefaultLightingType {
    kOneLight,
    kTwoLights,
    kBackLight
  }

  /// <summary>
  /// Both corners are passed as native pointers; an error the native call records is rethrown on
  /// the next line as a managed exception.
  /// </summary>
  public virtual void setViewport(LordeLioPoint2d lowerLeft, LordeLioPoint2d upperRight) {
    pribemexPINVOKE.GcGsView_setViewport__SWIG_0(swigCPtr, LordeLioPoint2d.getCPtr(lowerLeft), LordeLioPoint2d.getCPtr(upperRight));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setViewport(GcGsDCRect screen_rect) {
    pribemexPINVOKE.GcGsView_setViewport__SWIG_1(swigCPtr, GcGsDCRect.getCPtr(screen_rect));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns nothing, so the viewport can come back only through the lowerLeft and upperRight
  /// objects the caller supplies.
  /// </summary>
  public virtual void getViewport(LordeLioPoint2d lowerLeft, LordeLioPoint2d upperRight) {
    pribemexPINVOKE.GcGsView_getViewport__SWIG_0(swigCPtr, LordeLioPoint2d.getCPtr(lowerLeft), LordeLioPoint2d.getCPtr(upperRight));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void getViewport(GcGsDCRect screen_rect) {
    pribemexPINVOKE.GcGsView_getViewport__SWIG_1(swigCPtr, GcGsDCRect.getCPtr(screen_rect));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pGcGsViewCounts is passed as a raw pointer unchanged, and points is a single wrapper's
  /// pointer; unlike the viewport setters, this call does not check for a pending native error.
  /// </summary>
  public virtual void setViewportClipRegion(int contours, IntPtr pGcGsViewCounts, GcGsDCPoint points) {
    pribemexPINVOKE.GcGsView_setViewportClipRegion(swigCPtr, contours, pGcGsViewCounts, GcGsDCPoint.getCPtr(points));
  }

  public virtual void removeViewportClipRegion() {
    pribemexPINVOKE.GcGsView_removeViewportClipRegion(swigCPtr);
  }

  public virtual void setViewportBorderProperties(GcGsColor color, int weight) {
    pribemexPINVOKE.GcGsView_setViewportBorderProperties(swigCPtr, GcGsColor.getCPtr(color), weight);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// weight is an out value filled by the native call, while the colour comes back through the
  /// supplied color wrapper.
  /// </summary>
  public virtual void getViewportBorderProperties(GcGsColor color, out int weight) {
    pribemexPINVOKE.GcGsView_getViewportBorderProperties(swigCPtr, GcGsColor.getCPtr(color), out weight);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setViewportBorderVisibility(bool bVisible) {
    pribemexPINVOKE.GcGsView_setViewportBorderVisibility(swigCPtr, bVisible);
  }

  public virtual bool isViewportBorderVisible() {
    bool ret = pribemexPINVOKE.GcGsView_isViewportBorderVisible(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Projection is cast to int; the shorter overload omits it and calls a separate native entry
  /// point.
  /// </summary>
  public virtual void setView(LordeLioPoint3d position, LordeLioPoint3d target, LordeLioVector3d upVector, double fieldWidth, double fieldHeight, GcGsView.Projection projection) {
    pribemexPINVOKE.GcGsView_setView__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(position), LordeLioPoint3d.getCPtr(target), LordeLioVector3d.getCPtr(upVector), fieldWidth, fieldHeight, (int)projection);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setView(LordeLioPoint3d position, LordeLioPoint3d target, LordeLioVector3d upVector, double fieldWidth, double fieldHeight) {
    pribemexPINVOKE.GcGsView_setView__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(position), LordeLioPoint3d.getCPtr(target), LordeLioVector3d.getCPtr(upVector), fieldWidth, fieldHeight);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned native point with ownership true, so disposing the result deletes that
  /// native object; each call yields a separate wrapper.
  /// </summary>
  public virtual LordeLioPoint3d position() {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.GcGsView_position(swigCPtr), true);
    return ret;
  }

  public virtual LordeLioPoint3d target() {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.GcGsView_target(swigCPtr), true);
    return ret;
  }

  public virtual LordeLioVector3d upVector() {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.GcGsView_upVector(swigCPtr), true);
    return ret;
  }

  public virtual bool isPerspective() {
    bool ret = pribemexPINVOKE.GcGsView_isPerspective(swigCPtr);
    return ret;
  }

  public virtual double fieldWidth() {
    double ret = pribemexPINVOKE.GcGsView_fieldWidth(swigCPtr);
    return ret;
  }

  public virtual double fieldHeight() {
    double ret = pribemexPINVOKE.GcGsView_fieldHeight(swigCPtr);
    return ret;
  }

  public virtual void setEnableFrontClip(bool enable) {
    pribemexPINVOKE.GcGsView_setEnableFrontClip(swigCPtr, enable);
  }

  public virtual bool isFrontClipped() {
    bool ret = pribemexPINVOKE.GcGsView_isFrontClipped(swigCPtr);
    return ret;
  }

  public virtual void setFrontClip(double distance) {
    pribemexPINVOKE.GcGsView_setFrontClip(swigCPtr, distance);
  }

  public virtual double frontClip() {
    double ret = pribemexPINVOKE.GcGsView_frontClip(swigCPtr);
    return ret;
  }

  public virtual void setEnableBackClip(bool enable) {
    pribemexPINVOKE.GcGsView_setEnableBackClip(swigCPtr, enable);
  }

  public virtual bool isBackClipped() {
    bool ret = pribemexPINVOKE.GcGsView_isBackClipped(swigCPtr);
    return ret;
  }

  public virtual void setBackClip(double distance) {
    pribemexPINVOKE.GcGsView_setBackClip(swigCPtr, distance);
  }

  public virtual double backClip() {
    double ret = pribemexPINVOKE.GcGsView_backClip(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Like the other matrix getters, the result is wrapped with ownership true, so disposing it
  /// deletes the native matrix.
  /// </summary>
  public virtual LordeLioMatrix3d viewingMatrix() {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.GcGsView_viewingMatrix(swigCPtr), true);
    return ret;
  }

  public virtual LordeLioMatrix3d projectionMatrix() {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.GcGsView_projectionMatrix(swigCPtr), true);
    return ret;
  }

  public virtual LordeLioMatrix3d screenMatrix() {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.GcGsView_screenMatrix(swigCPtr), true);
    return ret;
  }

  public virtual LordeLioMatrix3d worldToDeviceMatrix() {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.GcGsView_worldToDeviceMatrix(swigCPtr), true);
    return ret;
  }

  public virtual LordeLioMatrix3d objectToDeviceMatrix() {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.GcGsView_objectToDeviceMatrix(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Both arguments go through getCPtr, so a null model is sent as a zero pointer; the bool comes
  /// straight from the native call and no pending error is checked.
  /// </summary>
  public virtual bool add(GcGiDrawable drawable, GcGsModel model) {
    bool ret = pribemexPINVOKE.GcGsView_add(swigCPtr, GcGiDrawable.getCPtr(drawable), GcGsModel.getCPtr(model));
    return ret;
  }

  public virtual bool erase(GcGiDrawable drawable) {
    bool ret = pribemexPINVOKE.GcGsView_erase(swigCPtr, GcGiDrawable.getCPtr(drawable));
    return ret;
  }

  public virtual void eraseAll() {
    pribemexPINVOKE.GcGsView_eraseAll(swigCPtr);
  }

  public virtual void invalidate() {
    pribemexPINVOKE.GcGsView_invalidate__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// The parameterless overload and this rectangle overload reach different native entry points;
  /// only this form checks for a pending native error.
  /// </summary>
  public virtual void invalidate(GcGsDCRect rect) {
    pribemexPINVOKE.GcGsView_invalidate__SWIG_1(swigCPtr, GcGsDCRect.getCPtr(rect));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool isValid() {
    bool ret = pribemexPINVOKE.GcGsView_isValid(swigCPtr);
    return ret;
  }

  public virtual void update() {
    pribemexPINVOKE.GcGsView_update__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// The frame rate is handed to the native view unchanged; endInteractivity and isInteractive act
  /// on the same native view.
  /// </summary>
  public virtual void beginInteractivity(double fFrameRateInHz) {
    pribemexPINVOKE.GcGsView_beginInteractivity(swigCPtr, fFrameRateInHz);
  }

  public virtual void endInteractivity() {
    pribemexPINVOKE.GcGsView_endInteractivity(swigCPtr);
  }

  public virtual bool isInteractive() {
    bool ret = pribemexPINVOKE.GcGsView_isInteractive(swigCPtr);
    return ret;
  }

  public virtual void flush() {
    pribemexPINVOKE.GcGsView_flush(swigCPtr);
  }

  public virtual void setMaximumUpgrade(int step) {
    pribemexPINVOKE.GcGsView_setMaximumUpgrade(swigCPtr, step);
  }

  public virtual int maximumUpgrade() {
    int ret = pribemexPINVOKE.GcGsView_maximumUpgrade(swigCPtr);
    return ret;
  }

  public virtual void setMinimumDegrade(int step) {
    pribemexPINVOKE.GcGsView_setMinimumDegrade(swigCPtr, step);
  }

  public virtual int minimumDegrade() {
    int ret = pribemexPINVOKE.GcGsView_minimumDegrade(swigCPtr);
    return ret;
  }

  public virtual void hide() {
    pribemexPINVOKE.GcGsView_hide(swigCPtr);
  }

  public virtual void show() {
    pribemexPINVOKE.GcGsView_show(swigCPtr);
  }

  public virtual bool isVisible() {
    bool ret = pribemexPINVOKE.GcGsView_isVisible(swigCPtr);
    return ret;
  }

  /// <summary>
  /// layerID is a 64-bit value passed straight through to the native view.
  /// </summary>
  public virtual void freezeLayer(long layerID) {
    pribemexPINVOKE.GcGsView_freezeLayer(swigCPtr, layerID);
  }

  public virtual void thawLayer(long layerID) {
    pribemexPINVOKE.GcGsView_thawLayer(swigCPtr, layerID);
  }

  public virtual void clearFrozenLayers() {
    pribemexPINVOKE.GcGsView_clearFrozenLayers(swigCPtr);
  }

  /// <summary>
  /// The overload with a drawable passes its pointer via getCPtr, so a null drawable reaches the
  /// native side as zero.
  /// </summary>
  public virtual void invalidateCachedViewportGeometry() {
    pribemexPINVOKE.GcGsView_invalidateCachedViewportGeometry__SWIG_0(swigCPtr);
  }

  public virtual void invalidateCachedViewportGeometry(GcGiDrawable pDrawable) {
    pribemexPINVOKE.GcGsView_invalidateCachedViewportGeometry__SWIG_1(swigCPtr, GcGiDrawable.getCPtr(pDrawable));
  }

  public virtual void dolly(LordeLioVector3d vector) {
    pribemexPINVOKE.GcGsView_dolly__SWIG_0(swigCPtr, LordeLioVector3d.getCPtr(vector));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same operation given as three components instead of a vector wrapper; this form passes plain
  /// doubles and does not check for a pending native error.
  /// </summary>
  public virtual void dolly(double x, double y, double z) {
    pribemexPINVOKE.GcGsView_dolly__SWIG_1(swigCPtr, x, y, z);
  }

  public virtual void roll(double angle) {
    // Angles and offsets go to the native view unchanged; this wrapper does no unit conversion.
    pribemexPINVOKE.GcGsView_roll(swigCPtr, angle);
  }

  public virtual void orbit(double x, double y) {
    pribemexPINVOKE.GcGsView_orbit(swigCPtr, x, y);
  }

  public virtual void zoom(double factor) {
    pribemexPINVOKE.GcGsView_zoom(swigCPtr, factor);
  }

  public virtual void zoomExtents(LordeLioPoint3d minPoint, LordeLioPoint3d maxPoint) {
    pribemexPINVOKE.GcGsView_zoomExtents(swigCPtr, LordeLioPoint3d.getCPtr(minPoint), LordeLioPoint3d.getCPtr(maxPoint));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void zoomWindow(LordeLioPoint2d lowerLeft, LordeLioPoint2d upperRight) {
    pribemexPINVOKE.GcGsView_zoomWindow(swigCPtr, LordeLioPoint2d.getCPtr(lowerLeft), LordeLioPoint2d.getCPtr(upperRight));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void pan(double x, double y) {
    pribemexPINVOKE.GcGsView_pan(swigCPtr, x, y);
  }

  /// <summary>
  /// The result is read before the pending-error check, but a recorded error still throws and
  /// discards it.
  /// </summary>
  public virtual bool pointInView(LordeLioPoint3d pnt) {
    bool ret = pribemexPINVOKE.GcGsView_pointInView(swigCPtr, LordeLioPoint3d.getCPtr(pnt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool extentsInView(LordeLioPoint3d minPoint, LordeLioPoint3d maxPoint) {
    bool ret = pribemexPINVOKE.GcGsView_extentsInView(swigCPtr, LordeLioPoint3d.getCPtr(minPoint), LordeLioPoint3d.getCPtr(maxPoint));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer from the native clone becomes null; otherwise the new wrapper does not own the
  /// view, so disposing it will not delete the native clone.
  /// </summary>
  public virtual GcGsView clone(bool bCloneViewParameters, bool bCloneGeometry) {
    IntPtr cPtr = pribemexPINVOKE.GcGsView_clone__SWIG_0(swigCPtr, bCloneViewParameters, bCloneGeometry);
    GcGsView ret = (cPtr == IntPtr.Zero) ? null : new GcGsView(cPtr, false);
    return ret;
  }

  public virtual GcGsView clone(bool bCloneViewParameters) {
    IntPtr cPtr = pribemexPINVOKE.GcGsView_clone__SWIG_1(swigCPtr, bCloneViewParameters);
    GcGsView ret = (cPtr == IntPtr.Zero) ? null : new GcGsView(cPtr, false);
    return ret;
  }

  public virtual GcGsView clone() {
    IntPtr cPtr = pribemexPINVOKE.GcGsView_clone__SWIG_2(swigCPtr);
    GcGsView ret = (cPtr == IntPtr.Zero) ? null : new GcGsView(cPtr, false);
    return ret;
  }

  public virtual bool exceededBounds() {
    bool ret = pribemexPINVOKE.GcGsView_exceededBounds(swigCPtr);
    return ret;
  }

  public virtual void enableStereo(bool bEnable) {
    pribemexPINVOKE.GcGsView_enableStereo(swigCPtr, bEnable);
  }

  public virtual bool isStereoEnabled() {
    bool ret = pribemexPINVOKE.GcGsView_isStereoEnabled(swigCPtr);
    return ret;
  }

  public virtual void setStereoParameters(double magnitude, double parallax) {
    pribemexPINVOKE.GcGsView_setStereoParameters(swigCPtr, magnitude, parallax);
  }

  /// <summary>
  /// Both values come back through out parameters written by the native call.
  /// </summary>
  public virtual void getStereoParameters(out double magnitude, out double parallax) {
    pribemexPINVOKE.GcGsView_getStereoParameters(swigCPtr, out magnitude, out parallax);
  }

  public virtual void setVisualStyle(GcDbObjectId visualStyleId) {
    pribemexPINVOKE.GcGsView_setVisualStyle__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(visualStyleId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning wrapper around the object id the native view reports.
  /// </summary>
  public virtual GcDbObjectId visualStyle() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcGsView_visualStyle__SWIG_0(swigCPtr), true);
    return ret;
  }

  public virtual void setVisualStyle(GcGiVisualStyle visualStyle) {
    pribemexPINVOKE.GcGsView_setVisualStyle__SWIG_1(swigCPtr, GcGiVisualStyle.getCPtr(visualStyle));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same name as the id getter but a different native entry point: it passes the given style
  /// object's pointer to the native side and returns the bool it gives back.
  /// </summary>
  public virtual bool visualStyle(GcGiVisualStyle visualStyle) {
    bool ret = pribemexPINVOKE.GcGsView_visualStyle__SWIG_1(swigCPtr, GcGiVisualStyle.getCPtr(visualStyle));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setBackground(GcDbObjectId backgroundId) {
    pribemexPINVOKE.GcGsView_setBackground(swigCPtr, GcDbObjectId.getCPtr(backgroundId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual GcDbObjectId background() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcGsView_background(swigCPtr), true);
    return ret;
  }

  public virtual void enableDefaultLighting(bool bEnable, GcGsView.DefaultLightingType type) {
    pribemexPINVOKE.GcGsView_enableDefaultLighting__SWIG_0(swigCPtr, bEnable, (int)type);
  }

  public virtual void enableDefaultLighting(bool bEnable) {
    pribemexPINVOKE.GcGsView_enableDefaultLighting__SWIG_1(swigCPtr, bEnable);
  }

  /// <summary>
  /// Nothing is returned, so the result can come back only through pixelArea; includePerspective is
  /// passed through as a plain bool.
  /// </summary>
  public virtual void getNumPixelsInUnitSquare(LordeLioPoint3d givenWorldpt, LordeLioPoint2d pixelArea, bool includePerspective) {
    pribemexPINVOKE.GcGsView_getNumPixelsInUnitSquare__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(givenWorldpt), LordeLioPoint2d.getCPtr(pixelArea), includePerspective);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void getNumPixelsInUnitSquare(LordeLioPoint3d givenWorldpt, LordeLioPoint2d pixelArea) {
    pribemexPINVOKE.GcGsView_getNumPixelsInUnitSquare__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(givenWorldpt), LordeLioPoint2d.getCPtr(pixelArea));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The sync behaviour enum is cast to int, so its numeric values must match what the native
  /// update expects.
  /// </summary>
  public virtual void update(GS.SyncBehavior sync) {
    pribemexPINVOKE.GcGsView_update__SWIG_1(swigCPtr, (int)sync);
  }

  public virtual bool isPointInViewport(int x, int y) {
    bool ret = pribemexPINVOKE.GcGsView_isPointInViewport(swigCPtr, x, y);
    return ret;
  }

  public virtual void endInteractiveRender() {
    pribemexPINVOKE.GcGsView_endInteractiveRender(swigCPtr);
  }

  public virtual bool isRendering() {
    bool ret = pribemexPINVOKE.GcGsView_isRendering(swigCPtr);
    return ret;
  }

  public virtual void beginFastInteractivity() {
    pribemexPINVOKE.GcGsView_beginFastInteractivity(swigCPtr);
  }

  /// <summary>
  /// Unlike endInteractivity, this end call returns a bool from the native side.
  /// </summary>
  public virtual bool endFastInteractivity() {
    bool ret = pribemexPINVOKE.GcGsView_endFastInteractivity(swigCPtr);
    return ret;
  }

  public virtual bool isFastInteractivity() {
    bool ret = pribemexPINVOKE.GcGsView_isFastInteractivity(swigCPtr);
    return ret;
  }

}
