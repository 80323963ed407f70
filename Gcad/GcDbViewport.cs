/// <summary>
/// Wraps a native viewport entity in a managed object. Its getters, setters and toggles each pass
/// swigCPtr to a matching pribemexPINVOKE entry point and turn the native result into a double,
/// bool, wrapper, enum or Gcad.ErrorStatus. Instances come from the public constructor, which
/// allocates and owns a new native viewport, or from the pointer constructor and cast, which may
/// only borrow one. Ownership is tracked in swigCMemOwn, which Dispose and swigRelease both read
/// and clear. Calls that pass wrapped objects check for a pending native exception before
/// returning, while calls that take only plain values return the native status directly.
/// </summary>
public class GcDbViewport : GcDbEntity {
  /// <summary>
  /// Native pointer to this object typed as a viewport. It is held in a HandleRef so the managed
  /// wrapper stays reachable while a native call that received it is running. Dispose replaces it
  /// with IntPtr.Zero, which is how a later Dispose call knows there is nothing left to free.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// shadePlot and setShadePlot convert this enum with a bare int cast, so the numbering must match
  /// the native side. For example, kVisualStyle goes out as 4, and a native 5 comes back as
  /// kRenderPreset. A native value outside 0 to 5 still casts, but it has no name here.
  /// </summary>
  public enum ShadePlotType { 
    kAsDisplayed = 0,
    kWireframe = 1,
    kHidden = 2,
    kRendered = 3,
    kVisualStyle = 4,
    kRenderPreset = 5
  };

  /// <summary>
  /// standardScale and setStandardScale read and write this enum by plain int cast, so each
  /// position is part of the native contract. setStandardScale(k1_2) sends 3, and a native 34 reads
  /// back as k1ft_1ft. kScaleToFit and kCustomScale take 0 and 1, and the named ratios follow from
  /// 2.
  /// </summary>
  public enum StandardScaleType { 
   kScaleToFit = 0, kCustomScale = 1, k1_1 = 2, k1_2 = 3, k1_4 = 4, k1_5 = 5, k1_8 = 6, k1_10 = 7, k1_16 = 8, k1_20 = 9, k1_30 = 10, 
   k1_40 = 11, k1_50 = 12, k1_100 = 13, k2_1 = 14, k4_1 = 15, k8_1 = 16, k10_1 = 17, k100_1 = 18, k1_128in_1ft = 19, k1_64in_1ft = 20, 
   k1_32in_1ft = 21, k1_16in_1ft = 22, k3_32in_1ft = 23, k1_8in_1ft = 24, k3_16in_1ft = 25, k1_4in_1ft = 26, k3_8in_1ft = 27, k1_2in_1ft = 28, k3_4in_1ft = 29, k1in_1ft = 30, 
   k1and1_2in_1ft = 31, k3in_1ft = 32, k6in_1ft = 33, k1ft_1ft = 34 
  };


  /// <summary>
  /// Takes a raw native viewport pointer. The base class receives the pointer after
  /// GcDbViewport_SWIGUpcast, so entity-level calls use an address of the base type, while this
  /// class keeps the original pointer for viewport calls. cMemoryOwn decides whether Dispose may
  /// delete the native object, so pass true only when this wrapper is to be its sole owner, as the
  /// parameterless constructor does.
  /// </summary>
  public GcDbViewport(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbViewport_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets native calls accept a null wrapper: a null obj becomes a HandleRef around IntPtr.Zero, so
  /// the callee receives a null pointer instead of the managed side throwing
  /// NullReferenceException.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(GcDbViewport obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native viewport to whoever takes the returned handle. A wrapper that never owned its
  /// object is refused with ApplicationException, because passing on ownership it lacks would leave
  /// two deleters or none. A null obj yields a zero handle and changes nothing.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(GcDbViewport obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied before Dispose runs, because Dispose replaces swigCPtr with a zero
      // handle and the copy would otherwise be lost.
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Ownership is dropped first, so the following Dispose skips delete_GcDbViewport and the
      // native object is still alive when the captured handle is returned.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs under a lock on this wrapper, so two threads disposing at once cannot both see a live
  /// handle and delete it twice. A zero handle means an earlier Dispose or swigRelease already ran,
  /// and in that case only the base class is disposed again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only owned objects are deleted, while borrowed ones, such as those from cast or
        // isA-style lookups, are just forgotten. The flag is cleared before delete_GcDbViewport,
        // so nothing that runs afterwards can issue a second delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbViewport(swigCPtr);
        }
        // After the handle is zeroed, any later call through this wrapper passes a null pointer
        // rather than the address of a deleted object.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base wrapper holds the upcast pointer and its own cleanup. It is disposed on every
      // path, after this class has finished with its own pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Allocates a new native viewport and owns it (true), so disposing this wrapper deletes it
  /// unless swigRelease has passed ownership on first.
  /// </summary>
  public GcDbViewport() : this(pribemexPINVOKE.new_GcDbViewport(), true) {
  }

  /// <summary>
  /// Returns the runtime class of the native object, which may be more specific than viewport. The
  /// GcRxClass wrapper is built with false, so disposing it leaves the native class descriptor
  /// alone. A zero pointer yields null.
  /// </summary>
  public override GcRxClass isA() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbViewport_isA(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Static class descriptor for the viewport type. new hides the base class version, so
  /// GcDbViewport.desc() reaches the viewport entry rather than the entity one. A zero pointer
  /// yields null.
  /// </summary>
  public static new GcRxClass desc() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbViewport_desc();
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Asks the native side whether inPtr refers to a viewport, and returns null when the answer is a
  /// zero pointer. A null inPtr is sent as a zero handle by getCPtr. A match gets a borrowing
  /// wrapper (false), because inPtr's own wrapper may still own the same native object, so
  /// disposing the result never deletes it.
  /// </summary>
  public static new GcDbViewport cast(GcRxObject inPtr) {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbViewport_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcDbViewport(cPtr, false);
  }

  /// <summary>
  /// Static forwarder to the native rxInit entry. new hides the base class static of the same name,
  /// so calling it through GcDbViewport reaches the viewport entry, not the entity one.
  /// </summary>
  public new static void rxInit() {
    pribemexPINVOKE.GcDbViewport_rxInit();
  }

  /// <summary>
  /// Takes no arguments, so it returns the native status cast to Gcad.ErrorStatus with no exception
  /// check.
  /// </summary>
  public Gcad.ErrorStatus removeModelView() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_removeModelView(swigCPtr);
  }

 
  /// <summary>
  /// A wrapped argument travels as its native handle from getCPtr. After the call, the
  /// pending-exception check rethrows anything the native side left pending, so the status code is
  /// returned only when no exception was recorded.
  /// </summary>
  public Gcad.ErrorStatus setSheetView(GcDbObjectId objId) {
    int returnValue = pribemexPINVOKE.GcDbViewport_setSheetView(swigCPtr, GcDbObjectId.getCPtr(objId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)returnValue;
  }

 
  /// <summary>
  /// Sends the native handle of the caller's GcDbObjectId rather than a copy. The method itself
  /// returns only the status code.
  /// </summary>
  public Gcad.ErrorStatus getSheetView(GcDbObjectId objId) {
    int returnValue = pribemexPINVOKE.GcDbViewport_getSheetView(swigCPtr, GcDbObjectId.getCPtr(objId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)returnValue;
  }

  /// <summary>
  /// No wrapped argument is passed, so unlike setSheetView there is no pending-exception check and
  /// the native status is returned as is.
  /// </summary>
  public Gcad.ErrorStatus removeSheetView() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_removeSheetView(swigCPtr);
  }

 
  public Gcad.ErrorStatus setLabelBlock(GcDbObjectId objId) {
    int returnValue = pribemexPINVOKE.GcDbViewport_setLabelBlock(swigCPtr, GcDbObjectId.getCPtr(objId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)returnValue;
  }

 
  /// <summary>
  /// Same shape as getSheetView: objId goes by handle, a pending native exception is rethrown, and
  /// otherwise only the status comes back.
  /// </summary>
  public Gcad.ErrorStatus getLabelBlock(GcDbObjectId objId) {
    int returnValue = pribemexPINVOKE.GcDbViewport_getLabelBlock(swigCPtr, GcDbObjectId.getCPtr(objId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)returnValue;
  }

  public Gcad.ErrorStatus removeLabelBlock() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_removeLabelBlock(swigCPtr);
  }

  /// <summary>
  /// Plain forwarder; the ErrorStatus is the only sign of success or failure.
  /// </summary>
  public Gcad.ErrorStatus syncModelView() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_syncModelView(swigCPtr);
  }

  /// <summary>
  /// Returned straight from the native side as a double. No status code comes back, so this getter
  /// has no separate way to signal failure.
  /// </summary>
  public double height() {
    return pribemexPINVOKE.GcDbViewport_height(swigCPtr);
  }

  /// <summary>
  /// For setters that take only plain values, such as this one, no exception check follows the
  /// call. The returned ErrorStatus is the only failure signal and should be tested.
  /// </summary>
  public Gcad.ErrorStatus setHeight(double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setHeight(swigCPtr, arg0);
  }

  public double width() {
    return pribemexPINVOKE.GcDbViewport_width(swigCPtr);
  }

  public Gcad.ErrorStatus setWidth(double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setWidth(swigCPtr, arg0);
  }

  /// <summary>
  /// Each call builds a new LordeLioPoint3d that owns (true) the native value handed back. The
  /// caller should dispose it, independently of this viewport.
  /// </summary>
  public LordeLioPoint3d centerPoint() {
    return new LordeLioPoint3d(pribemexPINVOKE.GcDbViewport_centerPoint(swigCPtr), true);
  }

 
  /// <summary>
  /// The point goes by native handle, and a pending native exception is rethrown before any status
  /// is returned.
  /// </summary>
  public Gcad.ErrorStatus setCenterPoint(LordeLioPoint3d arg0) {
    int returnValue = pribemexPINVOKE.GcDbViewport_setCenterPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)returnValue;
  }

  /// <summary>
  /// Read-only here; this class has no setter for the viewport number.
  /// </summary>
  public short number() {
    return pribemexPINVOKE.GcDbViewport_number(swigCPtr);
  }

  public bool isOn() {
    return pribemexPINVOKE.GcDbViewport_isOn(swigCPtr);
  }

  public Gcad.ErrorStatus setOn() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setOn(swigCPtr);
  }

  public Gcad.ErrorStatus setOff() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setOff(swigCPtr);
  }

  /// <summary>
  /// Boolean form of the setOn/setOff pair, sent to its own native entry. The same three-way shape
  /// of on, off and bool setter repeats below for clipping, perspective, UCS following and icon,
  /// fast zoom, snap, grid, lock, transparency and non-rectangular clip.
  /// </summary>
  public Gcad.ErrorStatus setIsOn(bool bOn) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setIsOn(swigCPtr, bOn);
  }

  /// <summary>
  /// Returns a new owning LordeLioPoint3d on every call, so reading the target twice yields two
  /// separate wrappers to dispose.
  /// </summary>
  public LordeLioPoint3d viewTarget() {
    return new LordeLioPoint3d(pribemexPINVOKE.GcDbViewport_viewTarget(swigCPtr), true);
  }

 
  public Gcad.ErrorStatus setViewTarget(LordeLioPoint3d arg0) {
    int returnValue = pribemexPINVOKE.GcDbViewport_setViewTarget(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)returnValue;
  }

  public LordeLioVector3d viewDirection() {
    return new LordeLioVector3d(pribemexPINVOKE.GcDbViewport_viewDirection(swigCPtr), true);
  }

 
  /// <summary>
  /// Vector overload, sent to native entry __SWIG_0. The overload taking GcDb.OrthographicView goes
  /// to __SWIG_1, passes the view as an int and has no exception check.
  /// </summary>
  public Gcad.ErrorStatus setViewDirection(LordeLioVector3d arg0) {
    int returnValue = pribemexPINVOKE.GcDbViewport_setViewDirection__SWIG_0(swigCPtr, LordeLioVector3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)returnValue;
  }

  public double viewHeight() {
    return pribemexPINVOKE.GcDbViewport_viewHeight(swigCPtr);
  }

  /// <summary>
  /// Plain double setter; only the returned status reports a rejected height.
  /// </summary>
  public Gcad.ErrorStatus setViewHeight(double ht) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setViewHeight(swigCPtr, ht);
  }

  /// <summary>
  /// Returns a new owning LordeLioPoint2d per call.
  /// </summary>
  public LordeLioPoint2d viewCenter() {
    return new LordeLioPoint2d(pribemexPINVOKE.GcDbViewport_viewCenter(swigCPtr), true);
  }

 
  /// <summary>
  /// The 2D point goes by native handle, and any pending native exception is rethrown before the
  /// status is returned.
  /// </summary>
  public Gcad.ErrorStatus setViewCenter(LordeLioPoint2d pt) {
    int returnValue = pribemexPINVOKE.GcDbViewport_setViewCenter(swigCPtr, LordeLioPoint2d.getCPtr(pt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)returnValue;
  }

  public double twistAngle() {
    return pribemexPINVOKE.GcDbViewport_twistAngle(swigCPtr);
  }

  public Gcad.ErrorStatus setTwistAngle(double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setTwistAngle(swigCPtr, arg0);
  }

  public double lensLength() {
    return pribemexPINVOKE.GcDbViewport_lensLength(swigCPtr);
  }

  public Gcad.ErrorStatus setLensLength(double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setLensLength(swigCPtr, arg0);
  }

  public bool isFrontClipOn() {
    return pribemexPINVOKE.GcDbViewport_isFrontClipOn(swigCPtr);
  }

  /// <summary>
  /// The parameterless form and setFrontClipOn(bool) reach separate native entries (__SWIG_0 and
  /// __SWIG_1), so a change in behaviour must be made to both paths.
  /// </summary>
  public Gcad.ErrorStatus setFrontClipOn() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setFrontClipOn__SWIG_0(swigCPtr);
  }

  public Gcad.ErrorStatus setFrontClipOff() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setFrontClipOff(swigCPtr);
  }

  public Gcad.ErrorStatus setFrontClipOn(bool bOn) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setFrontClipOn__SWIG_1(swigCPtr, bOn);
  }

  public bool isBackClipOn() {
    return pribemexPINVOKE.GcDbViewport_isBackClipOn(swigCPtr);
  }

  public Gcad.ErrorStatus setBackClipOn() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setBackClipOn__SWIG_0(swigCPtr);
  }

  public Gcad.ErrorStatus setBackClipOff() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setBackClipOff(swigCPtr);
  }

  public Gcad.ErrorStatus setBackClipOn(bool bOn) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setBackClipOn__SWIG_1(swigCPtr, bOn);
  }

  public bool isFrontClipAtEyeOn() {
    return pribemexPINVOKE.GcDbViewport_isFrontClipAtEyeOn(swigCPtr);
  }

  public Gcad.ErrorStatus setFrontClipAtEyeOn() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setFrontClipAtEyeOn__SWIG_0(swigCPtr);
  }

  public Gcad.ErrorStatus setFrontClipAtEyeOff() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setFrontClipAtEyeOff(swigCPtr);
  }

  public Gcad.ErrorStatus setFrontClipAtEyeOn(bool bOn) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setFrontClipAtEyeOn__SWIG_1(swigCPtr, bOn);
  }

  /// <summary>
  /// Plain double getter paired with setFrontClipDistance; neither call checks for a pending
  /// exception.
  /// </summary>
  public double frontClipDistance() {
    return pribemexPINVOKE.GcDbViewport_frontClipDistance(swigCPtr);
  }

  public Gcad.ErrorStatus setFrontClipDistance(double newVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setFrontClipDistance(swigCPtr, newVal);
  }

  public double backClipDistance() {
    return pribemexPINVOKE.GcDbViewport_backClipDistance(swigCPtr);
  }

  public Gcad.ErrorStatus setBackClipDistance(double newVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setBackClipDistance(swigCPtr, newVal);
  }

  public bool isPerspectiveOn() {
    return pribemexPINVOKE.GcDbViewport_isPerspectiveOn(swigCPtr);
  }

  public Gcad.ErrorStatus setPerspectiveOn() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setPerspectiveOn__SWIG_0(swigCPtr);
  }

  public Gcad.ErrorStatus setPerspectiveOff() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setPerspectiveOff(swigCPtr);
  }

  public Gcad.ErrorStatus setPerspectiveOn(bool bOn) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setPerspectiveOn__SWIG_1(swigCPtr, bOn);
  }

  public bool isUcsFollowModeOn() {
    return pribemexPINVOKE.GcDbViewport_isUcsFollowModeOn(swigCPtr);
  }

  public Gcad.ErrorStatus setUcsFollowModeOn() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setUcsFollowModeOn__SWIG_0(swigCPtr);
  }

  public Gcad.ErrorStatus setUcsFollowModeOff() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setUcsFollowModeOff(swigCPtr);
  }

  public Gcad.ErrorStatus setUcsFollowModeOn(bool bOn) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setUcsFollowModeOn__SWIG_1(swigCPtr, bOn);
  }

  public bool isUcsIconVisible() {
    return pribemexPINVOKE.GcDbViewport_isUcsIconVisible(swigCPtr);
  }

  public Gcad.ErrorStatus setUcsIconVisible() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setUcsIconVisible__SWIG_0(swigCPtr);
  }

  public Gcad.ErrorStatus setUcsIconInvisible() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setUcsIconInvisible(swigCPtr);
  }

  public Gcad.ErrorStatus setUcsIconVisible(bool arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setUcsIconVisible__SWIG_1(swigCPtr, arg0);
  }

  public bool isUcsIconAtOrigin() {
    return pribemexPINVOKE.GcDbViewport_isUcsIconAtOrigin(swigCPtr);
  }

  public Gcad.ErrorStatus setUcsIconAtOrigin() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setUcsIconAtOrigin__SWIG_0(swigCPtr);
  }

  public Gcad.ErrorStatus setUcsIconAtCorner() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setUcsIconAtCorner(swigCPtr);
  }

  public Gcad.ErrorStatus setUcsIconAtOrigin(bool arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setUcsIconAtOrigin__SWIG_1(swigCPtr, arg0);
  }

  public bool isFastZoomOn() {
    return pribemexPINVOKE.GcDbViewport_isFastZoomOn(swigCPtr);
  }

  public Gcad.ErrorStatus setFastZoomOn() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setFastZoomOn__SWIG_0(swigCPtr);
  }

  public Gcad.ErrorStatus setFastZoomOff() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setFastZoomOff(swigCPtr);
  }

  public Gcad.ErrorStatus setFastZoomOn(bool arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setFastZoomOn__SWIG_1(swigCPtr, arg0);
  }

  /// <summary>
  /// Uses ushort in both directions, so counts above 65535 or below zero cannot be expressed from
  /// managed code.
  /// </summary>
  public ushort circleSides() {
    return pribemexPINVOKE.GcDbViewport_circleSides(swigCPtr);
  }

  public Gcad.ErrorStatus setCircleSides(ushort arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setCircleSides(swigCPtr, arg0);
  }

  public bool isSnapOn() {
    return pribemexPINVOKE.GcDbViewport_isSnapOn(swigCPtr);
  }

  public Gcad.ErrorStatus setSnapOn() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setSnapOn__SWIG_0(swigCPtr);
  }

  public Gcad.ErrorStatus setSnapOff() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setSnapOff(swigCPtr);
  }

  public Gcad.ErrorStatus setSnapOn(bool arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setSnapOn__SWIG_1(swigCPtr, arg0);
  }

  public bool isSnapIsometric() {
    return pribemexPINVOKE.GcDbViewport_isSnapIsometric(swigCPtr);
  }

  public Gcad.ErrorStatus setSnapIsometric() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setSnapIsometric__SWIG_0(swigCPtr);
  }

  public Gcad.ErrorStatus setSnapStandard() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setSnapStandard(swigCPtr);
  }

  public Gcad.ErrorStatus setSnapIsometric(bool arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setSnapIsometric__SWIG_1(swigCPtr, arg0);
  }

  /// <summary>
  /// Plain double in, plain double out, with no status from the getter.
  /// </summary>
  public double snapAngle() {
    return pribemexPINVOKE.GcDbViewport_snapAngle(swigCPtr);
  }

  public Gcad.ErrorStatus setSnapAngle(double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setSnapAngle(swigCPtr, arg0);
  }

  /// <summary>
  /// Returns a new owning LordeLioPoint2d per call.
  /// </summary>
  public LordeLioPoint2d snapBasePoint() {
    return new LordeLioPoint2d(pribemexPINVOKE.GcDbViewport_snapBasePoint(swigCPtr), true);
  }

 
  public Gcad.ErrorStatus setSnapBasePoint(LordeLioPoint2d arg0) {
    int returnValue = pribemexPINVOKE.GcDbViewport_setSnapBasePoint(swigCPtr, LordeLioPoint2d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)returnValue;
  }

  public LordeLioVector2d snapIncrement() {
    return new LordeLioVector2d(pribemexPINVOKE.GcDbViewport_snapIncrement(swigCPtr), true);
  }

 
  /// <summary>
  /// The increment vector goes by native handle, followed by the pending-exception check.
  /// </summary>
  public Gcad.ErrorStatus setSnapIncrement(LordeLioVector2d arg0) {
    int returnValue = pribemexPINVOKE.GcDbViewport_setSnapIncrement(swigCPtr, LordeLioVector2d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)returnValue;
  }

  /// <summary>
  /// ushort value read straight from the native side; setSnapIsoPair sends it back unchanged.
  /// </summary>
  public ushort snapIsoPair() {
    return pribemexPINVOKE.GcDbViewport_snapIsoPair(swigCPtr);
  }

  public Gcad.ErrorStatus setSnapIsoPair(ushort arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setSnapIsoPair(swigCPtr, arg0);
  }

  public bool isGridOn() {
    return pribemexPINVOKE.GcDbViewport_isGridOn(swigCPtr);
  }

  public Gcad.ErrorStatus setGridOn() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setGridOn__SWIG_0(swigCPtr);
  }

  public Gcad.ErrorStatus setGridOff() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setGridOff(swigCPtr);
  }

  public Gcad.ErrorStatus setGridOn(bool arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setGridOn__SWIG_1(swigCPtr, arg0);
  }

  /// <summary>
  /// Unlike the on/off settings around it, the grid-limit, adaptive, subdivision and follow flags
  /// each have only a single bool setter.
  /// </summary>
  public bool isGridBoundToLimits() {
    return pribemexPINVOKE.GcDbViewport_isGridBoundToLimits(swigCPtr);
  }

  public Gcad.ErrorStatus setGridBoundToLimits(bool bNewVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setGridBoundToLimits(swigCPtr, bNewVal);
  }

  public bool isGridAdaptive() {
    return pribemexPINVOKE.GcDbViewport_isGridAdaptive(swigCPtr);
  }

  public Gcad.ErrorStatus setGridAdaptive(bool bNewVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setGridAdaptive(swigCPtr, bNewVal);
  }

  public bool isGridSubdivisionRestricted() {
    return pribemexPINVOKE.GcDbViewport_isGridSubdivisionRestricted(swigCPtr);
  }

  public Gcad.ErrorStatus setGridSubdivisionRestricted(bool bNewVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setGridSubdivisionRestricted(swigCPtr, bNewVal);
  }

  public bool isGridFollow() {
    return pribemexPINVOKE.GcDbViewport_isGridFollow(swigCPtr);
  }

  public Gcad.ErrorStatus setGridFollow(bool bNewVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setGridFollow(swigCPtr, bNewVal);
  }

  /// <summary>
  /// ushort in both directions, like circleSides.
  /// </summary>
  public ushort gridMajor() {
    return pribemexPINVOKE.GcDbViewport_gridMajor(swigCPtr);
  }

  public Gcad.ErrorStatus setGridMajor(ushort arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setGridMajor(swigCPtr, arg0);
  }

  public LordeLioVector2d gridIncrement() {
    return new LordeLioVector2d(pribemexPINVOKE.GcDbViewport_gridIncrement(swigCPtr), true);
  }

 
  /// <summary>
  /// The vector goes by native handle, and a pending native exception is rethrown before the status
  /// is returned.
  /// </summary>
  public Gcad.ErrorStatus setGridIncrement(LordeLioVector2d arg0) {
    int returnValue = pribemexPINVOKE.GcDbViewport_setGridIncrement(swigCPtr, LordeLioVector2d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)returnValue;
  }

  /// <summary>
  /// Changed by showHiddenLines and removeHiddenLines; the bool overload of removeHiddenLines uses
  /// its own native entry.
  /// </summary>
  public bool hiddenLinesRemoved() {
    return pribemexPINVOKE.GcDbViewport_hiddenLinesRemoved(swigCPtr);
  }

  public Gcad.ErrorStatus showHiddenLines() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_showHiddenLines(swigCPtr);
  }

  public Gcad.ErrorStatus removeHiddenLines() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_removeHiddenLines__SWIG_0(swigCPtr);
  }

  public Gcad.ErrorStatus removeHiddenLines(bool arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_removeHiddenLines__SWIG_1(swigCPtr, arg0);
  }

 
  /// <summary>
  /// The whole GcDbObjectIdArray is passed by native handle. The wrapper does not inspect it, so an
  /// empty array is passed as is and the native status decides the outcome.
  /// </summary>
  public Gcad.ErrorStatus freezeLayersInViewport(GcDbObjectIdArray arg0) {
    int returnValue = pribemexPINVOKE.GcDbViewport_freezeLayersInViewport(swigCPtr, GcDbObjectIdArray.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)returnValue;
  }

 
  public Gcad.ErrorStatus thawLayersInViewport(GcDbObjectIdArray arg0) {
    int returnValue = pribemexPINVOKE.GcDbViewport_thawLayersInViewport(swigCPtr, GcDbObjectIdArray.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)returnValue;
  }

  /// <summary>
  /// Needs no id list, so it has no exception check, unlike thawLayersInViewport.
  /// </summary>
  public Gcad.ErrorStatus thawAllLayersInViewport() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_thawAllLayersInViewport(swigCPtr);
  }

 
  /// <summary>
  /// Returns a bool, but still checks for a pending exception because a wrapped id is passed. An
  /// exception raised on the native side surfaces here instead of a plain false.
  /// </summary>
  public bool isLayerFrozenInViewport(GcDbObjectId layerId) {
    bool returnValue = pribemexPINVOKE.GcDbViewport_isLayerFrozenInViewport(swigCPtr, GcDbObjectId.getCPtr(layerId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

 
  /// <summary>
  /// ids goes by native handle, and the method itself returns only the status.
  /// </summary>
  public Gcad.ErrorStatus getFrozenLayerList(GcDbObjectIdArray ids) {
    int returnValue = pribemexPINVOKE.GcDbViewport_getFrozenLayerList(swigCPtr, GcDbObjectIdArray.getCPtr(ids));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)returnValue;
  }

  public Gcad.ErrorStatus updateDisplay() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_updateDisplay(swigCPtr);
  }

  /// <summary>
  /// Returns a new owning GcDbObjectId on each call.
  /// </summary>
  public GcDbObjectId background() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbViewport_background(swigCPtr), true);
  }

 
  public Gcad.ErrorStatus setBackground(GcDbObjectId backgroundId) {
    int returnValue = pribemexPINVOKE.GcDbViewport_setBackground(swigCPtr, GcDbObjectId.getCPtr(backgroundId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)returnValue;
  }

  /// <summary>
  /// The DrawableType is sent as its int value; the overload without a type uses a separate native
  /// entry.
  /// </summary>
  public GcDbObjectId previousBackground(GcGiDrawable.DrawableType type) {
    return new GcDbObjectId(pribemexPINVOKE.GcDbViewport_previousBackground__SWIG_0(swigCPtr, (int)type), true);
  }

  public GcDbObjectId previousBackground() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbViewport_previousBackground__SWIG_1(swigCPtr), true);
  }

 
  public Gcad.ErrorStatus setPreviousBackground(GcDbObjectId backgroundId, GcGiDrawable.DrawableType type) {
    int returnValue = pribemexPINVOKE.GcDbViewport_setPreviousBackground__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(backgroundId), (int)type);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)returnValue;
  }

 
  public Gcad.ErrorStatus setPreviousBackground(GcDbObjectId backgroundId) {
    int returnValue = pribemexPINVOKE.GcDbViewport_setPreviousBackground__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(backgroundId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)returnValue;
  }

 
  /// <summary>
  /// The widest overload, also passing bForcedSwitch. The two-argument and one-argument forms use
  /// their own native entries instead of filling in defaults here.
  /// </summary>
  public Gcad.ErrorStatus setPreviousBackground(GcDbObjectId backgroundId, GcGiDrawable.DrawableType type, bool bForcedSwitch) {
    int returnValue = pribemexPINVOKE.GcDbViewport_setPreviousBackground__SWIG_2(swigCPtr, GcDbObjectId.getCPtr(backgroundId), (int)type, bForcedSwitch);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)returnValue;
  }

  /// <summary>
  /// Plain bool read with no exception check.
  /// </summary>
  public bool previousBackgroundForcedSwitch() {
    return pribemexPINVOKE.GcDbViewport_previousBackgroundForcedSwitch(swigCPtr);
  }

  /// <summary>
  /// Returns a new owning GcDbObjectId on each call.
  /// </summary>
  public GcDbObjectId visualStyle() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbViewport_visualStyle(swigCPtr), true);
  }

 
  public Gcad.ErrorStatus setVisualStyle(GcDbObjectId oidVisualStyle) {
    int returnValue = pribemexPINVOKE.GcDbViewport_setVisualStyle(swigCPtr, GcDbObjectId.getCPtr(oidVisualStyle));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)returnValue;
  }

  public bool isDefaultLightingOn() {
    return pribemexPINVOKE.GcDbViewport_isDefaultLightingOn(swigCPtr);
  }

  /// <summary>
  /// Plain bool setter; only the returned status reports failure.
  /// </summary>
  public Gcad.ErrorStatus setDefaultLightingOn(bool on) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setDefaultLightingOn(swigCPtr, on);
  }

  public double brightness() {
    return pribemexPINVOKE.GcDbViewport_brightness(swigCPtr);
  }

  public Gcad.ErrorStatus setBrightness(double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setBrightness(swigCPtr, arg0);
  }

  public double contrast() {
    return pribemexPINVOKE.GcDbViewport_contrast(swigCPtr);
  }

  public Gcad.ErrorStatus setContrast(double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setContrast(swigCPtr, arg0);
  }

  /// <summary>
  /// Returns a new owning GcCmColor on each call.
  /// </summary>
  public GcCmColor ambientLightColor() {
    return new GcCmColor(pribemexPINVOKE.GcDbViewport_ambientLightColor(swigCPtr), true);
  }

 
  public Gcad.ErrorStatus setAmbientLightColor(GcCmColor clr) {
    int returnValue = pribemexPINVOKE.GcDbViewport_setAmbientLightColor(swigCPtr, GcCmColor.getCPtr(clr));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)returnValue;
  }

  public GcDbObjectId sunId() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbViewport_sunId(swigCPtr), true);
  }

 
  /// <summary>
  /// Both retId and pSun go by native handle, and a null pSun is sent as a zero handle by getCPtr.
  /// Any pending native exception is rethrown before the status is returned.
  /// </summary>
  public Gcad.ErrorStatus setSun(GcDbObjectId retId, GcDbObject pSun) {
    int returnValue = pribemexPINVOKE.GcDbViewport_setSun__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(retId), GcDbObject.getCPtr(pSun));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)returnValue;
  }

 
  /// <summary>
  /// Same as the two-argument setSun, with eraseOldSun forwarded to its own native entry.
  /// </summary>
  public Gcad.ErrorStatus setSun(GcDbObjectId retId, GcDbObject pSun, bool eraseOldSun) {
    int returnValue = pribemexPINVOKE.GcDbViewport_setSun__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(retId), GcDbObject.getCPtr(pSun), eraseOldSun);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)returnValue;
  }

  public bool isLocked() {
    return pribemexPINVOKE.GcDbViewport_isLocked(swigCPtr);
  }

  public Gcad.ErrorStatus setLocked() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setLocked__SWIG_0(swigCPtr);
  }

  public Gcad.ErrorStatus setUnlocked() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setUnlocked(swigCPtr);
  }

  public Gcad.ErrorStatus setLocked(bool arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setLocked__SWIG_1(swigCPtr, arg0);
  }

  public bool isTransparent() {
    return pribemexPINVOKE.GcDbViewport_isTransparent(swigCPtr);
  }

  public Gcad.ErrorStatus setTransparent() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setTransparent__SWIG_0(swigCPtr);
  }

  public Gcad.ErrorStatus setOpaque() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setOpaque(swigCPtr);
  }

  public Gcad.ErrorStatus setTransparent(bool arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setTransparent__SWIG_1(swigCPtr, arg0);
  }

  public double customScale() {
    return pribemexPINVOKE.GcDbViewport_customScale(swigCPtr);
  }

  /// <summary>
  /// Plain double setter. standardScale reports kCustomScale (1) or a named ratio, and the two are
  /// read separately.
  /// </summary>
  public Gcad.ErrorStatus setCustomScale(double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setCustomScale(swigCPtr, arg0);
  }

  public GcDbViewport.StandardScaleType standardScale() {
    return (GcDbViewport.StandardScaleType)pribemexPINVOKE.GcDbViewport_standardScale(swigCPtr);
  }

  /// <summary>
  /// The enum goes out as its int position; for example, k1_100 is sent as 13.
  /// </summary>
  public Gcad.ErrorStatus setStandardScale(GcDbViewport.StandardScaleType arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setStandardScale(swigCPtr, (int)arg0);
  }

 
  /// <summary>
  /// Takes a GcString wrapper by native handle. The out-string overload below uses a different
  /// native entry and converts a returned character pointer instead.
  /// </summary>
  public Gcad.ErrorStatus plotStyleSheet(GcString sName) {
    int returnValue = pribemexPINVOKE.GcDbViewport_plotStyleSheet__SWIG_0(swigCPtr, GcString.getCPtr(sName));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)returnValue;
  }

  /// <summary>
  /// arg0Ptr starts at IntPtr.Zero, so the conversion in finally has a defined input even if the
  /// native call throws before writing it.
  /// </summary>
  public Gcad.ErrorStatus plotStyleSheet(out string arg0) {
    global::System.IntPtr arg0Ptr = global::System.IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_plotStyleSheet__SWIG_1(swigCPtr, out arg0Ptr);
    } finally {
      // Runs in finally, so the out parameter is assigned on every path. It turns the native
      // character pointer into a managed string.
      arg0 = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(arg0Ptr);
      arg0Ptr = global::System.IntPtr.Zero;
    }
  }

  /// <summary>
  /// Same pointer-to-string pattern as plotStyleSheet(out string), but reads from the native
  /// effectivePlotStyleSheet entry.
  /// </summary>
  public Gcad.ErrorStatus effectivePlotStyleSheet(out string arg0) {
    global::System.IntPtr arg0Ptr = global::System.IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_effectivePlotStyleSheet(swigCPtr, out arg0Ptr);
    } finally {
      arg0 = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(arg0Ptr);
      arg0Ptr = global::System.IntPtr.Zero;
    }
  }

 
  /// <summary>
  /// The managed string goes directly to the native entry and the P/Invoke layer marshals it. No
  /// pending-exception check follows.
  /// </summary>
  public Gcad.ErrorStatus setPlotStyleSheet(string arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setPlotStyleSheet(swigCPtr, arg0);
  }

  public bool isNonRectClipOn() {
    return pribemexPINVOKE.GcDbViewport_isNonRectClipOn(swigCPtr);
  }

  public Gcad.ErrorStatus setNonRectClipOn() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setNonRectClipOn__SWIG_0(swigCPtr);
  }

  public Gcad.ErrorStatus setNonRectClipOff() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setNonRectClipOff(swigCPtr);
  }

  public Gcad.ErrorStatus setNonRectClipOn(bool bOn) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setNonRectClipOn__SWIG_1(swigCPtr, bOn);
  }

  /// <summary>
  /// Returns a new owning GcDbObjectId on each call.
  /// </summary>
  public GcDbObjectId nonRectClipEntityId() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbViewport_nonRectClipEntityId(swigCPtr), true);
  }

 
  /// <summary>
  /// The id goes by native handle, and any pending native exception is rethrown before the status
  /// is returned.
  /// </summary>
  public Gcad.ErrorStatus setNonRectClipEntityId(GcDbObjectId arg0) {
    int returnValue = pribemexPINVOKE.GcDbViewport_setNonRectClipEntityId(swigCPtr, GcDbObjectId.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)returnValue;
  }

  /// <summary>
  /// This override and the three after it send notifications straight to the native viewport's
  /// handlers. Their arguments travel as native handles, a null object becomes a zero handle, and
  /// nothing is returned.
  /// </summary>
  public override void erased(GcDbObject arg0, bool arg1) {
    pribemexPINVOKE.GcDbViewport_erased(swigCPtr, GcDbObject.getCPtr(arg0), arg1);
  }

  public override void modified(GcDbObject arg0) {
    pribemexPINVOKE.GcDbViewport_modified(swigCPtr, GcDbObject.getCPtr(arg0));
  }

  public override void copied(GcDbObject pDbObj, GcDbObject pNewObj) {
    pribemexPINVOKE.GcDbViewport_copied(swigCPtr, GcDbObject.getCPtr(pDbObj), GcDbObject.getCPtr(pNewObj));
  }

  public override void subObjModified(GcDbObject pDbObj, GcDbObject pSubObj) {
    pribemexPINVOKE.GcDbViewport_subObjModified(swigCPtr, GcDbObject.getCPtr(pDbObj), GcDbObject.getCPtr(pSubObj));
  }

  /// <summary>
  /// origin, xAxis and yAxis are passed by native handle, and the method itself returns only the
  /// status code.
  /// </summary>
  public Gcad.ErrorStatus getUcs(LordeLioPoint3d origin, LordeLioVector3d xAxis, LordeLioVector3d yAxis) {
    int returnValue = pribemexPINVOKE.GcDbViewport_getUcs(swigCPtr, LordeLioPoint3d.getCPtr(origin), LordeLioVector3d.getCPtr(xAxis), LordeLioVector3d.getCPtr(yAxis));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)returnValue;
  }

  /// <summary>
  /// viewValue starts at 0 and is cast in finally, so view is assigned even when the native call
  /// throws. If the native side does not write it, view holds the OrthographicView member whose
  /// value is 0.
  /// </summary>
  public bool isUcsOrthographic(out GcDb.OrthographicView view) {
    int viewValue = 0;
    try {
      return pribemexPINVOKE.GcDbViewport_isUcsOrthographic(swigCPtr, out viewValue);
    } finally {
      view = (GcDb.OrthographicView)viewValue;
    }
  }

  /// <summary>
  /// Returns a new owning GcDbObjectId on each call.
  /// </summary>
  public GcDbObjectId ucsName() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbViewport_ucsName(swigCPtr), true);
  }

  public double elevation() {
    return pribemexPINVOKE.GcDbViewport_elevation(swigCPtr);
  }

 
  /// <summary>
  /// There are three setUcs overloads, taking axes, an OrthographicView sent as int, or an object
  /// id. Only the axis and id forms check for a pending exception.
  /// </summary>
  public Gcad.ErrorStatus setUcs(LordeLioPoint3d origin, LordeLioVector3d xAxis, LordeLioVector3d yAxis) {
    int returnValue = pribemexPINVOKE.GcDbViewport_setUcs__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(origin), LordeLioVector3d.getCPtr(xAxis), LordeLioVector3d.getCPtr(yAxis));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)returnValue;
  }

  /// <summary>
  /// The view goes out as its int value, with no exception check.
  /// </summary>
  public Gcad.ErrorStatus setUcs(GcDb.OrthographicView view) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setUcs__SWIG_1(swigCPtr, (int)view);
  }

 
  public Gcad.ErrorStatus setUcs(GcDbObjectId ucsId) {
    int returnValue = pribemexPINVOKE.GcDbViewport_setUcs__SWIG_2(swigCPtr, GcDbObjectId.getCPtr(ucsId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)returnValue;
  }

  /// <summary>
  /// Plain forwarder with no arguments.
  /// </summary>
  public Gcad.ErrorStatus setUcsToWorld() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setUcsToWorld(swigCPtr);
  }

  public Gcad.ErrorStatus setElevation(double elev) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setElevation(swigCPtr, elev);
  }

  /// <summary>
  /// Same pattern as isUcsOrthographic: view is assigned from viewValue in finally on every path.
  /// </summary>
  public bool isViewOrthographic(out GcDb.OrthographicView view) {
    int viewValue = 0;
    try {
      return pribemexPINVOKE.GcDbViewport_isViewOrthographic(swigCPtr, out viewValue);
    } finally {
      view = (GcDb.OrthographicView)viewValue;
    }
  }

  /// <summary>
  /// Orthographic overload of setViewDirection, sent to native entry __SWIG_1 with the view as an
  /// int.
  /// </summary>
  public Gcad.ErrorStatus setViewDirection(GcDb.OrthographicView view) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setViewDirection__SWIG_1(swigCPtr, (int)view);
  }

  public bool isUcsSavedWithViewport() {
    return pribemexPINVOKE.GcDbViewport_isUcsSavedWithViewport(swigCPtr);
  }

  /// <summary>
  /// The only setter here that returns void. No native status reaches the caller, and no exception
  /// check follows.
  /// </summary>
  public void setUcsPerViewport(bool ucsvp) {
    pribemexPINVOKE.GcDbViewport_setUcsPerViewport(swigCPtr, ucsvp);
  }

  /// <summary>
  /// The native int is cast straight to ShadePlotType, so it relies on the enum numbering above.
  /// </summary>
  public GcDbViewport.ShadePlotType shadePlot() {
    return (GcDbViewport.ShadePlotType)pribemexPINVOKE.GcDbViewport_shadePlot(swigCPtr);
  }

  public Gcad.ErrorStatus setShadePlot(GcDbViewport.ShadePlotType arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewport_setShadePlot__SWIG_0(swigCPtr, (int)arg0);
  }

  /// <summary>
  /// Returns a new owning GcDbObjectId on each call.
  /// </summary>
  public GcDbObjectId shadePlotId() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbViewport_shadePlotId(swigCPtr), true);
  }

 
  /// <summary>
  /// Sends a ShadePlotType together with an object id. The one-argument overload sends only the
  /// type and has no exception check.
  /// </summary>
  public Gcad.ErrorStatus setShadePlot(GcDbViewport.ShadePlotType type, GcDbObjectId shadePlotId) {
    int returnValue = pribemexPINVOKE.GcDbViewport_setShadePlot__SWIG_1(swigCPtr, (int)type, GcDbObjectId.getCPtr(shadePlotId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)returnValue;
  }

  /// <summary>
  /// Read-only here, with no setter in this class; plotAsRaster below is read-only in the same way.
  /// </summary>
  public bool plotWireframe() {
    return pribemexPINVOKE.GcDbViewport_plotWireframe(swigCPtr);
  }

  public bool plotAsRaster() {
    return pribemexPINVOKE.GcDbViewport_plotAsRaster(swigCPtr);
  }

}
