/*
 * Wraps a native spatial filter defined by a 2D boundary, a normal, an elevation, front and back
 * clip distances and an enabled flag. The definition can be given at construction or through
 * setDefinition and read back with getDefinition, whose scalar parts return through out
 * parameters. Other members query the clip volume, its bounds and matrices, a perspective camera
 * and inversion. Each call forwards the native pointer to pribemexPINVOKE, and most rethrow an
 * exception the native side left pending.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbSpatialFilter : GcDbFilter {
  private HandleRef swigCPtr;
  
  /// <summary>
  /// The base receives the pointer converted by GcDbSpatialFilter_SWIGUpcast, while this class
  /// keeps the original for its own entry points.
  /// </summary>
  public GcDbSpatialFilter(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbSpatialFilter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbSpatialFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Fails with ApplicationException on a borrowed wrapper; otherwise it clears ownership before
  /// disposing, so the returned handle still points at a live native filter.
  /// </summary>
  public static HandleRef swigRelease(GcDbSpatialFilter obj) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Deletes the native filter only when owned, then zeroes the handle so a second Dispose goes
      // straight to base.Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbSpatialFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbSpatialFilter_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Static class descriptor that hides the base desc with new; the returned wrapper does not own
  /// its object.
  /// </summary>
  public new static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbSpatialFilter_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcDbSpatialFilter cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbSpatialFilter_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbSpatialFilter(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbSpatialFilter_rxInit();
  }

  /// <summary>
  /// Parameterless native constructor; the wrapper owns the result.
  /// </summary>
  public GcDbSpatialFilter() : this(pribemexPINVOKE.new_GcDbSpatialFilter__SWIG_1(), true) {
  }

  public override GcRxClass indexClass() {
    IntPtr cPtr = pribemexPINVOKE.GcDbSpatialFilter_indexClass(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Virtual overload that also takes a block reference; the bounds go into ext rather than being
  /// returned.
  /// </summary>
  public virtual void queryBounds(GcDbExtents ext, GcDbBlockReference pRefBlkRef) {
    pribemexPINVOKE.GcDbSpatialFilter_queryBounds__SWIG_0(swigCPtr, GcDbExtents.getCPtr(ext), GcDbBlockReference.getCPtr(pRefBlkRef));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The chained constructor has already taken ownership when the pending check runs, so a thrown
  /// exception leaves an owned wrapper the caller never receives.
  /// </summary>
  public GcDbSpatialFilter(LordeLioPoint2dArray pts, LordeLioVector3d normal, double elevation, double frontClip, double backClip, bool enabled) : this(pribemexPINVOKE.new_GcDbSpatialFilter__SWIG_2(LordeLioPoint2dArray.getCPtr(pts), LordeLioVector3d.getCPtr(normal), elevation, frontClip, backClip, enabled), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void queryBounds(GcDbExtents ext) {
    pribemexPINVOKE.GcDbSpatialFilter_queryBounds__SWIG_1(swigCPtr, GcDbExtents.getCPtr(ext));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes four point and vector wrappers by native pointer and returns only a status.
  /// </summary>
  public Gcad.ErrorStatus getVolume(LordeLioPoint3d fromPt, LordeLioPoint3d toPt, LordeLioVector3d upDir, LordeLioVector2d viewField) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSpatialFilter_getVolume(swigCPtr, LordeLioPoint3d.getCPtr(fromPt), LordeLioPoint3d.getCPtr(toPt), LordeLioVector3d.getCPtr(upDir), LordeLioVector2d.getCPtr(viewField));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus setDefinition(LordeLioPoint2dArray pts, LordeLioVector3d normal, double elevation, double frontClip, double backClip, bool enabled) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSpatialFilter_setDefinition(swigCPtr, LordeLioPoint2dArray.getCPtr(pts), LordeLioVector3d.getCPtr(normal), elevation, frontClip, backClip, enabled);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus getDefinition(LordeLioPoint2dArray pts, LordeLioVector3d normal, out double elevation, out double frontClip, out double backClip, out bool enabled) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSpatialFilter_getDefinition(swigCPtr, LordeLioPoint2dArray.getCPtr(pts), LordeLioVector3d.getCPtr(normal), out elevation, out frontClip, out backClip, out enabled);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioMatrix3d getClipSpaceToWCSMatrix(LordeLioMatrix3d mat) {
    // The matrix wrapper is created with ownership false, so disposing it does not delete the
    // native matrix it points to.
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.GcDbSpatialFilter_getClipSpaceToWCSMatrix(swigCPtr, LordeLioMatrix3d.getCPtr(mat)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioMatrix3d getOriginalInverseBlockXform(LordeLioMatrix3d mat) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.GcDbSpatialFilter_getOriginalInverseBlockXform(swigCPtr, LordeLioMatrix3d.getCPtr(mat)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus setPerspectiveCamera(LordeLioPoint3d fromPt) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSpatialFilter_setPerspectiveCamera(swigCPtr, LordeLioPoint3d.getCPtr(fromPt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The boolean queries from here on forward without any pending-exception check.
  /// </summary>
  public bool clipVolumeIntersectsExtents(GcDbExtents ext) {
    return pribemexPINVOKE.GcDbSpatialFilter_clipVolumeIntersectsExtents(swigCPtr, GcDbExtents.getCPtr(ext));
  }

  public bool hasPerspectiveCamera() {
    return pribemexPINVOKE.GcDbSpatialFilter_hasPerspectiveCamera(swigCPtr);
  }

  public bool isInverted() {
    return pribemexPINVOKE.GcDbSpatialFilter_isInverted(swigCPtr);
  }

  /// <summary>
  /// Returns the native status cast to Gcad.ErrorStatus, also without a pending check.
  /// </summary>
  public Gcad.ErrorStatus setInverted(bool bInverted) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSpatialFilter_setInverted(swigCPtr, bInverted);
  }

}
