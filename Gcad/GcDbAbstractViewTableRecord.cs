/*
 * Wraps a native view-table record behind a HandleRef, forwarding every getter and setter to a
 * matching pribemexPINVOKE entry point. Each instance holds its own pointer while the base class
 * gets an upcast copy, and the inherited swigCMemOwn flag decides whether disposal deletes the
 * native object. Setters that pass object pointers check for a pending native exception and
 * rethrow it in managed code. Most setters return the native int status cast to Gcad.ErrorStatus.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbAbstractViewTableRecord : GcDbSymbolTableRecord {
  /// <summary>
  /// Pointer to the native record as this type; the base class keeps its own upcast pointer.
  /// Dispose sets it to IntPtr.Zero, which also marks the wrapper as already released.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Passing false for cMemoryOwn makes a non-owning view of an existing native object, so
  /// disposing it never deletes that object.
  /// </summary>
  public GcDbAbstractViewTableRecord(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbAbstractViewTableRecord_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbAbstractViewTableRecord obj) {
    // A null wrapper maps to a zero handle, so callers can pass null through to the native side
    // without a separate check.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to a new owner and leaves this wrapper unusable; a null argument
  /// yields a zero handle instead of throwing.
  /// </summary>
  public static HandleRef swigRelease(GcDbAbstractViewTableRecord obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose so that Dispose zeroes the handle without deleting the
      // native object, and the returned pointer stays valid.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock keeps concurrent Dispose calls from deleting the same native object twice.
    lock(this) {
      // A zero handle means an earlier Dispose or swigRelease already ran, so a second call only
      // reaches the base Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership before the delete call means a re-entrant Dispose cannot delete
          // again.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbAbstractViewTableRecord(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbAbstractViewTableRecord_isA(swigCPtr);
    // The class descriptor is not owned by this wrapper, so it is built with ownership false, and
    // a zero pointer becomes null.
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbAbstractViewTableRecord_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Returns null when the native cast gives a zero pointer, for example when inPtr is not of this
  /// type. A successful result does not own the object, so the caller disposing it leaves inPtr
  /// intact.
  /// </summary>
  public new static GcDbAbstractViewTableRecord cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbAbstractViewTableRecord_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbAbstractViewTableRecord(cPtr, false);
  }

  public new static void rxInit() {
    pribemexPINVOKE.GcDbAbstractViewTableRecord_rxInit();
  }

  /// <summary>
  /// Creates a fresh native record and takes ownership, so disposing this wrapper deletes it.
  /// </summary>
  public GcDbAbstractViewTableRecord() : this(pribemexPINVOKE.new_GcDbAbstractViewTableRecord__SWIG_1(), true) {
  }

  public LordeLioPoint2d centerPoint() {
    // The returned point wrapper owns its native object, so disposing it frees only that returned
    // object and leaves the record alone.
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.GcDbAbstractViewTableRecord_centerPoint(swigCPtr), true);
    return ret;
  }

  public void setCenterPoint(LordeLioPoint2d arg0)  {
    pribemexPINVOKE.GcDbAbstractViewTableRecord_setCenterPoint(swigCPtr, LordeLioPoint2d.getCPtr(arg0));
    // The native call cannot throw across the boundary, so it records an error that is rethrown
    // here, for example one raised for a null argument.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public double height() {
    double ret = pribemexPINVOKE.GcDbAbstractViewTableRecord_height(swigCPtr);
    return ret;
  }

  public void setHeight(double height) {
    pribemexPINVOKE.GcDbAbstractViewTableRecord_setHeight(swigCPtr, height);
  }

  public double width() {
    double ret = pribemexPINVOKE.GcDbAbstractViewTableRecord_width(swigCPtr);
    return ret;
  }

  public void setWidth(double width) {
    pribemexPINVOKE.GcDbAbstractViewTableRecord_setWidth(swigCPtr, width);
  }

  public LordeLioPoint3d target() {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.GcDbAbstractViewTableRecord_target(swigCPtr), true);
    return ret;
  }

  public void setTarget(LordeLioPoint3d target)  {
    pribemexPINVOKE.GcDbAbstractViewTableRecord_setTarget(swigCPtr, LordeLioPoint3d.getCPtr(target));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioVector3d viewDirection() {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.GcDbAbstractViewTableRecord_viewDirection(swigCPtr), true);
    return ret;
  }

  public void setViewDirection(LordeLioVector3d viewDirection)  {
    pribemexPINVOKE.GcDbAbstractViewTableRecord_setViewDirection__SWIG_0(swigCPtr, LordeLioVector3d.getCPtr(viewDirection));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public double viewTwist() {
    double ret = pribemexPINVOKE.GcDbAbstractViewTableRecord_viewTwist(swigCPtr);
    return ret;
  }

  public void setViewTwist(double angle) {
    pribemexPINVOKE.GcDbAbstractViewTableRecord_setViewTwist(swigCPtr, angle);
  }

  public double lensLength() {
    double ret = pribemexPINVOKE.GcDbAbstractViewTableRecord_lensLength(swigCPtr);
    return ret;
  }

  public void setLensLength(double length) {
    pribemexPINVOKE.GcDbAbstractViewTableRecord_setLensLength(swigCPtr, length);
  }

  public double frontClipDistance() {
    double ret = pribemexPINVOKE.GcDbAbstractViewTableRecord_frontClipDistance(swigCPtr);
    return ret;
  }

  public void setFrontClipDistance(double distance) {
    pribemexPINVOKE.GcDbAbstractViewTableRecord_setFrontClipDistance(swigCPtr, distance);
  }

  public double backClipDistance() {
    double ret = pribemexPINVOKE.GcDbAbstractViewTableRecord_backClipDistance(swigCPtr);
    return ret;
  }

  public void setBackClipDistance(double distance) {
    pribemexPINVOKE.GcDbAbstractViewTableRecord_setBackClipDistance(swigCPtr, distance);
  }

  public bool perspectiveEnabled() {
    bool ret = pribemexPINVOKE.GcDbAbstractViewTableRecord_perspectiveEnabled(swigCPtr);
    return ret;
  }

  public void setPerspectiveEnabled(bool enabled) {
    pribemexPINVOKE.GcDbAbstractViewTableRecord_setPerspectiveEnabled(swigCPtr, enabled);
  }

  public bool frontClipEnabled() {
    bool ret = pribemexPINVOKE.GcDbAbstractViewTableRecord_frontClipEnabled(swigCPtr);
    return ret;
  }

  public void setFrontClipEnabled(bool enabled) {
    pribemexPINVOKE.GcDbAbstractViewTableRecord_setFrontClipEnabled(swigCPtr, enabled);
  }

  public bool backClipEnabled() {
    bool ret = pribemexPINVOKE.GcDbAbstractViewTableRecord_backClipEnabled(swigCPtr);
    return ret;
  }

  public void setBackClipEnabled(bool enabled) {
    pribemexPINVOKE.GcDbAbstractViewTableRecord_setBackClipEnabled(swigCPtr, enabled);
  }

  public bool frontClipAtEye() {
    bool ret = pribemexPINVOKE.GcDbAbstractViewTableRecord_frontClipAtEye(swigCPtr);
    return ret;
  }

  public void setFrontClipAtEye(bool atEye) {
    pribemexPINVOKE.GcDbAbstractViewTableRecord_setFrontClipAtEye(swigCPtr, atEye);
  }

  public GcDbObjectId background() {
    // Unlike the other id getters here, the id is wrapped with ownership false, so disposing it
    // does not delete the native id.
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbAbstractViewTableRecord_background(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The returned status reports whether the native side accepted the id; any pending native
  /// exception is thrown before the status is returned.
  /// </summary>
  public Gcad.ErrorStatus setBackground(GcDbObjectId backgroundId)  {
    int ret = pribemexPINVOKE.GcDbAbstractViewTableRecord_setBackground(swigCPtr, GcDbObjectId.getCPtr(backgroundId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public GcDbObjectId visualStyle() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbAbstractViewTableRecord_visualStyle(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setVisualStyle(GcDbObjectId visualStyleId)  {
    int ret = pribemexPINVOKE.GcDbAbstractViewTableRecord_setVisualStyle(swigCPtr, GcDbObjectId.getCPtr(visualStyleId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public bool isDefaultLightingOn() {
    bool ret = pribemexPINVOKE.GcDbAbstractViewTableRecord_isDefaultLightingOn(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Primitive-argument setters like this one skip the pending-exception check and report failure
  /// only through the returned status.
  /// </summary>
  public Gcad.ErrorStatus setDefaultLightingOn(bool on) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAbstractViewTableRecord_setDefaultLightingOn(swigCPtr, on);
    return ret;
  }

  public double brightness() {
    double ret = pribemexPINVOKE.GcDbAbstractViewTableRecord_brightness(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setBrightness(double arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAbstractViewTableRecord_setBrightness(swigCPtr, arg0);
    return ret;
  }

  public double contrast() {
    double ret = pribemexPINVOKE.GcDbAbstractViewTableRecord_contrast(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setContrast(double arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAbstractViewTableRecord_setContrast(swigCPtr, arg0);
    return ret;
  }

  public GcCmColor ambientLightColor() {
    GcCmColor ret = new GcCmColor(pribemexPINVOKE.GcDbAbstractViewTableRecord_ambientLightColor(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setAmbientLightColor(GcCmColor clr)  {
    int ret = pribemexPINVOKE.GcDbAbstractViewTableRecord_setAmbientLightColor(swigCPtr, GcCmColor.getCPtr(clr));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public GcDbObjectId sunId() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbAbstractViewTableRecord_sunId(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Leaves out eraseOldSun and calls a separate native overload, so whatever that overload does
  /// with the old sun applies here.
  /// </summary>
  public Gcad.ErrorStatus setSun(GcDbObjectId retId, GcDbObject pSun)  {
    int ret = pribemexPINVOKE.GcDbAbstractViewTableRecord_setSun__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(retId), GcDbObject.getCPtr(pSun));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus setSun(GcDbObjectId retId, GcDbObject pSun, bool eraseOldSun)  {
    int ret = pribemexPINVOKE.GcDbAbstractViewTableRecord_setSun__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(retId), GcDbObject.getCPtr(pSun), eraseOldSun);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Passes the native pointers of the three caller-supplied objects instead of returning new ones,
  /// and the status reports whether the call succeeded.
  /// </summary>
  public Gcad.ErrorStatus getUcs(LordeLioPoint3d origin, LordeLioVector3d xAxis, LordeLioVector3d yAxis)  {
    int ret = pribemexPINVOKE.GcDbAbstractViewTableRecord_getUcs(swigCPtr, LordeLioPoint3d.getCPtr(origin), LordeLioVector3d.getCPtr(xAxis), LordeLioVector3d.getCPtr(yAxis));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public bool isUcsOrthographic(out GcDb.OrthographicView view) {
    // Starts at 0 so that view still gets a defined value if the native call throws before writing
    // it.
    int viewOut = 0;
    try {
      bool ret = pribemexPINVOKE.GcDbAbstractViewTableRecord_isUcsOrthographic(swigCPtr, out viewOut);
      return ret;
    } finally {
      // The finally block assigns the out parameter on every path, including an exception. A
      // native value of 2, for example, becomes (GcDb.OrthographicView)2.
      view = (GcDb.OrthographicView)viewOut;
    }
  }

  public GcDbObjectId ucsName() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbAbstractViewTableRecord_ucsName(swigCPtr), true);
    return ret;
  }

  public double elevation() {
    double ret = pribemexPINVOKE.GcDbAbstractViewTableRecord_elevation(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setUcs(LordeLioPoint3d origin, LordeLioVector3d xAxis, LordeLioVector3d yAxis)  {
    int ret = pribemexPINVOKE.GcDbAbstractViewTableRecord_setUcs__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(origin), LordeLioVector3d.getCPtr(xAxis), LordeLioVector3d.getCPtr(yAxis));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus setUcs(GcDb.OrthographicView view) {
    // The enum is passed as its underlying int, so a value outside the defined members still
    // reaches the native side unchanged.
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAbstractViewTableRecord_setUcs__SWIG_1(swigCPtr, (int)view);
    return ret;
  }

  /// <summary>
  /// Sets the UCS by referring to a stored record's id rather than by explicit origin and axes.
  /// </summary>
  public Gcad.ErrorStatus setUcs(GcDbObjectId ucsId)  {
    int ret = pribemexPINVOKE.GcDbAbstractViewTableRecord_setUcs__SWIG_2(swigCPtr, GcDbObjectId.getCPtr(ucsId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus setUcsToWorld() {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAbstractViewTableRecord_setUcsToWorld(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setElevation(double elev) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAbstractViewTableRecord_setElevation(swigCPtr, elev);
    return ret;
  }

  public bool isViewOrthographic(out GcDb.OrthographicView view) {
    // Starts at 0 for the same reason as in isUcsOrthographic: the finally block below casts
    // whatever value is left, even after an exception.
    int viewOut = 0;
    try {
      bool ret = pribemexPINVOKE.GcDbAbstractViewTableRecord_isViewOrthographic(swigCPtr, out viewOut);
      return ret;
    } finally {
      view = (GcDb.OrthographicView)viewOut;
    }
  }

  /// <summary>
  /// Overload that sets the direction from an orthographic preset sent as an int. It returns a
  /// status and does no pending-exception check, unlike the vector overload.
  /// </summary>
  public Gcad.ErrorStatus setViewDirection(GcDb.OrthographicView view) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAbstractViewTableRecord_setViewDirection__SWIG_1(swigCPtr, (int)view);
    return ret;
  }

}
