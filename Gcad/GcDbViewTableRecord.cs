/*
 * Exposes a native view table record to managed code, forwarding each getter and setter to
 * pribemexPINVOKE against the record's typed handle. Instances come from three places: the default
 * constructor, which creates and owns a new native record; cast, which borrows an existing one;
 * and iterators, which pass ownership in. Status-returning calls give back the native error code
 * cast to Gcad.ErrorStatus. Several calls that pass object wrappers also check for an exception
 * queued by the native side and throw it after the call returns, discarding the status. Object ids
 * returned by value come back as owned wrappers, while class descriptors and the annotation scale
 * are borrowed.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbViewTableRecord : GcDbAbstractViewTableRecord {
  /// <summary>
  /// Handle typed as this class; the base keeps the upcast handle for inherited calls. HandleRef
  /// keeps this wrapper reachable while a native call is using the pointer.
  /// </summary>
  private HandleRef swigCPtr;

  public GcDbViewTableRecord(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbViewTableRecord_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbViewTableRecord obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership: it clears the flag, disposes, and returns the handle, so the native record
  /// survives. Throws when this wrapper never owned the record, and returns a zero handle for null.
  /// </summary>
  public static HandleRef swigRelease(GcDbViewTableRecord obj) {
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

  /// <summary>
  /// Locked so concurrent disposes cannot both delete the native record; the handle is zeroed
  /// afterward, making later calls skip to the base cleanup.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbViewTableRecord(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbViewTableRecord_isA(swigCPtr);
    // The class descriptor is borrowed, so the wrapper is created with ownership false and never
    // deletes it.
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbViewTableRecord_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Returns null when the native cast yields a zero pointer. Otherwise the result borrows the same
  /// native object as inPtr, so disposing it leaves the record alive.
  /// </summary>
  public new static GcDbViewTableRecord cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbViewTableRecord_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbViewTableRecord(cPtr, false);
  }

  public new static void rxInit() {
    pribemexPINVOKE.GcDbViewTableRecord_rxInit();
  }

  /// <summary>
  /// Creates a fresh native record and takes ownership of it, so disposing this wrapper deletes it.
  /// </summary>
  public GcDbViewTableRecord() : this(pribemexPINVOKE.new_GcDbViewTableRecord__SWIG_1(), true) {
  }

  public Gcad.ErrorStatus setParametersFromViewport(GcDbObjectId objId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewTableRecord_setParametersFromViewport(swigCPtr, GcDbObjectId.getCPtr(objId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isPaperspaceView() {
    bool ret = pribemexPINVOKE.GcDbViewTableRecord_isPaperspaceView(swigCPtr);
    return ret;
  }

  public void setIsPaperspaceView(bool pspace) {
    pribemexPINVOKE.GcDbViewTableRecord_setIsPaperspaceView(swigCPtr, pspace);
  }

  public bool isUcsAssociatedToView() {
    bool ret = pribemexPINVOKE.GcDbViewTableRecord_isUcsAssociatedToView(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus disassociateUcsFromView() {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewTableRecord_disassociateUcsFromView(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Passes the caller's GcString by its native handle and returns only a status; the out-string
  /// overload below spares the caller from managing a GcString.
  /// </summary>
  public Gcad.ErrorStatus getCategoryName(GcString sCategoryName) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewTableRecord_getCategoryName__SWIG_0(swigCPtr, GcString.getCPtr(sCategoryName));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Copies the native string into categoryName and frees the native buffer in finally, so the
  /// buffer is released and the out parameter assigned even when the native call throws. The local
  /// pointer is reset afterward.
  /// </summary>
  public Gcad.ErrorStatus getCategoryName(out string categoryName) {
    IntPtr categoryNameLocalTmpPtr = IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewTableRecord_getCategoryName__SWIG_1(swigCPtr, out categoryNameLocalTmpPtr);
      return ret;
    } finally {
categoryName = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(categoryNameLocalTmpPtr);
GcCxxAdapter.delString(categoryNameLocalTmpPtr);
categoryNameLocalTmpPtr = IntPtr.Zero;
    }
  }

  public Gcad.ErrorStatus setCategoryName(string categoryName) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewTableRecord_setCategoryName(swigCPtr, categoryName);
    return ret;
  }

  public Gcad.ErrorStatus getLayerState(GcString layerStateName) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewTableRecord_getLayerState__SWIG_0(swigCPtr, GcString.getCPtr(layerStateName));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Same copy-then-free pattern as getCategoryName: the native buffer becomes a managed string and
  /// is released in finally.
  /// </summary>
  public Gcad.ErrorStatus getLayerState(out string layerStateName) {
    IntPtr layerStateNameLocalTmpPtr = IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewTableRecord_getLayerState__SWIG_1(swigCPtr, out layerStateNameLocalTmpPtr);
      return ret;
    } finally {
layerStateName = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(layerStateNameLocalTmpPtr);
GcCxxAdapter.delString(layerStateNameLocalTmpPtr);
layerStateNameLocalTmpPtr = IntPtr.Zero;
    }
  }

  public Gcad.ErrorStatus setLayerState(string layerStateName) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewTableRecord_setLayerState(swigCPtr, layerStateName);
    return ret;
  }

  /// <summary>
  /// The caller supplies the id object and its native handle is passed in, so any value the native
  /// side writes goes into that object; only the status is returned.
  /// </summary>
  public Gcad.ErrorStatus getLayout(GcDbObjectId layoutId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewTableRecord_getLayout(swigCPtr, GcDbObjectId.getCPtr(layoutId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus setLayout(GcDbObjectId layoutId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewTableRecord_setLayout(swigCPtr, GcDbObjectId.getCPtr(layoutId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isViewAssociatedToViewport() {
    bool ret = pribemexPINVOKE.GcDbViewTableRecord_isViewAssociatedToViewport(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setViewAssociatedToViewport(bool bVPflag) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewTableRecord_setViewAssociatedToViewport(swigCPtr, bVPflag);
    return ret;
  }

  public bool isCameraPlottable() {
    bool ret = pribemexPINVOKE.GcDbViewTableRecord_isCameraPlottable(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setIsCameraPlottable(bool plottable) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewTableRecord_setIsCameraPlottable(swigCPtr, plottable);
    return ret;
  }

  public GcDbObjectId liveSection() {
    // The returned id is wrapped with ownership true, so disposing it deletes the native id;
    // camera and sunId follow the same rule.
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbViewTableRecord_liveSection(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setLiveSection(GcDbObjectId liveSectionId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewTableRecord_setLiveSection(swigCPtr, GcDbObjectId.getCPtr(liveSectionId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcDbObjectId camera() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbViewTableRecord_camera(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setCamera(GcDbObjectId cameraId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewTableRecord_setCamera(swigCPtr, GcDbObjectId.getCPtr(cameraId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared with new rather than override, so a call through a base-class reference reaches the
  /// base version. The scale returned is borrowed, not owned.
  /// </summary>
  new public GcDbAnnotationScale annotationScale() {
    IntPtr cPtr = pribemexPINVOKE.GcDbViewTableRecord_annotationScale(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcDbAnnotationScale(cPtr, false);
  }

  new public Gcad.ErrorStatus setAnnotationScale(GcDbAnnotationScale pScaleObj) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewTableRecord_setAnnotationScale(swigCPtr, GcDbAnnotationScale.getCPtr(pScaleObj));
    return ret;
  }

  public GcDbObjectId sunId() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbViewTableRecord_sunId(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Passes both the id object and the sun object by native handle; this overload omits
  /// eraseOldSun, leaving that choice to the native side's default.
  /// </summary>
  public Gcad.ErrorStatus setSun(GcDbObjectId retId, GcDbObject pSun) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewTableRecord_setSun__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(retId), GcDbObject.getCPtr(pSun));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus setSun(GcDbObjectId retId, GcDbObject pSun, bool eraseOldSun) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewTableRecord_setSun__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(retId), GcDbObject.getCPtr(pSun), eraseOldSun);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
