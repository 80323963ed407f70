/*
 * Wraps a native circle entity so managed code can create circles, query and edit their curve
 * geometry, and read or change centre, radius, normal, thickness, circumference and diameter. Each
 * method passes the native pointer held in swigCPtr to a matching pribemexPINVOKE entry point and
 * casts any int result to ErrorStatus. Circles made by the public constructors own their native
 * object and delete it in Dispose, while wrappers made by cast borrow it. Calls that hand over
 * point, vector, plane, array, tolerance or curve wrappers then check for an exception left
 * pending by the native side and rethrow it.
 */
using System;
using System.Runtime.InteropServices;
using Gcad;
using static GcDb;

public class GcDbCircle : GcDbCurve {
  /// <summary>
  /// Native pointer as seen by this class; the base class keeps its own upcast pointer, and Dispose
  /// resets this one to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by GcDbCircle_SWIGUpcast, so each level of the
  /// hierarchy reaches the same native object through the pointer type it expects; cMemoryOwn
  /// decides whether Dispose deletes it.
  /// </summary>
  public GcDbCircle(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbCircle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing, so null can be passed wherever a
  /// wrapper argument is taken.
  /// </summary>
  public static HandleRef getCPtr(GcDbCircle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared before Dispose runs, so Dispose drops the handle without deleting the
  /// circle and the returned handle becomes the caller's responsibility. Throws if this wrapper
  /// never owned the object; null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(GcDbCircle obj) {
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
  /// The lock stops two threads from both deleting the native circle. Deletion happens only for a
  /// nonzero, owned handle, and the handle is zeroed afterwards, so a second call skips straight to
  /// base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbCircle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native circle in its default state, owned by this wrapper.
  /// </summary>
  public GcDbCircle() : this(pribemexPINVOKE.new_GcDbCircle__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds an owned native circle from centre, normal and radius; any error the native side raised
  /// while reading the arguments is rethrown as a managed exception.
  /// </summary>
  public GcDbCircle(LordeLioPoint3d cntr, LordeLioVector3d nrm, double radius) : this(pribemexPINVOKE.new_GcDbCircle__SWIG_1(LordeLioPoint3d.getCPtr(cntr), LordeLioVector3d.getCPtr(nrm), radius), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports the runtime class of the native object; the descriptor is wrapped without ownership,
  /// so disposing the result deletes nothing.
  /// </summary>
  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbCircle_isA(swigCPtr);
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Static class descriptor for circles, also wrapped without ownership.
  /// </summary>
  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbCircle_desc();
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns null when the native cast yields a zero pointer; otherwise the result borrows the
  /// object, so disposing it does not delete what inPtr refers to.
  /// </summary>
  public static new GcDbCircle cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbCircle_cast(GcRxObject.getCPtr(inPtr));
    GcDbCircle ret = (cPtr == IntPtr.Zero) ? null : new GcDbCircle(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Static and declared new, so a call through a GcDbCurve reference reaches the base version, not
  /// this one.
  /// </summary>
  public new static void rxInit() {
    pribemexPINVOKE.GcDbCircle_rxInit();
  }

  public override bool isClosed() {
    bool ret = pribemexPINVOKE.GcDbCircle_isClosed(swigCPtr);
    return ret;
  }

  public override bool isPeriodic() {
    bool ret = pribemexPINVOKE.GcDbCircle_isPeriodic(swigCPtr);
    return ret;
  }

  public override bool isPlanar() {
    bool ret = pribemexPINVOKE.GcDbCircle_isPlanar(swigCPtr);
    return ret;
  }

  /// <summary>
  /// tmparg1 starts at zero and arg1 is set in finally, so the out parameter is assigned on every
  /// path, holding (Planarity)0 if the native call never wrote it.
  /// </summary>
  public override ErrorStatus getPlane(LordeLioPlane arg0, out Planarity arg1) {
    int tmparg1 = 0;
    ErrorStatus ret;
    try {
      ret = (ErrorStatus)pribemexPINVOKE.GcDbCircle_getPlane(swigCPtr, LordeLioPlane.getCPtr(arg0), out tmparg1);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      arg1 = (Planarity)tmparg1;
    }
    return ret;
  }

  /// <summary>
  /// No pending-exception check follows; read arg0 only after the ErrorStatus shows success.
  /// </summary>
  public override ErrorStatus getStartParam(out double arg0) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbCircle_getStartParam(swigCPtr, out arg0);
    return ret;
  }

  public override ErrorStatus getEndParam(out double arg0) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbCircle_getEndParam(swigCPtr, out arg0);
    return ret;
  }

  /// <summary>
  /// The start point is written into the caller's existing arg0 object rather than returned, so
  /// arg0 must already be allocated.
  /// </summary>
  public override ErrorStatus getStartPoint(LordeLioPoint3d arg0) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbCircle_getStartPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override ErrorStatus getEndPoint(LordeLioPoint3d arg0) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbCircle_getEndPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// arg0 is the curve parameter; the matching point is written into arg1.
  /// </summary>
  public override ErrorStatus getPointAtParam(double arg0, LordeLioPoint3d arg1) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbCircle_getPointAtParam(swigCPtr, arg0, LordeLioPoint3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Inverse of getPointAtParam: the parameter for point arg0 comes back through arg1.
  /// </summary>
  public override ErrorStatus getParamAtPoint(LordeLioPoint3d arg0, out double arg1) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbCircle_getParamAtPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0), out arg1);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts parameter arg0 into a distance along the curve, returned in arg1.
  /// </summary>
  public override ErrorStatus getDistAtParam(double arg0, out double arg1) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbCircle_getDistAtParam(swigCPtr, arg0, out arg1);
    return ret;
  }

  /// <summary>
  /// Converts distance arg0 back into a parameter in arg1.
  /// </summary>
  public override ErrorStatus getParamAtDist(double arg0, out double arg1) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbCircle_getParamAtDist(swigCPtr, arg0, out arg1);
    return ret;
  }

  public override ErrorStatus getDistAtPoint(LordeLioPoint3d arg0, out double arg1) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbCircle_getDistAtPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0), out arg1);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The point at distance arg0 is written into the caller's arg1.
  /// </summary>
  public override ErrorStatus getPointAtDist(double arg0, LordeLioPoint3d arg1) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbCircle_getPointAtDist(swigCPtr, arg0, LordeLioPoint3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Derivative at parameter arg0, written into the caller's vector arg1.
  /// </summary>
  public override ErrorStatus getFirstDeriv(double arg0, LordeLioVector3d arg1) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbCircle_getFirstDeriv__SWIG_0(swigCPtr, arg0, LordeLioVector3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same result as the parameter overload, but located by point arg0 and using its own native
  /// entry point.
  /// </summary>
  public override ErrorStatus getFirstDeriv(LordeLioPoint3d arg0, LordeLioVector3d arg1) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbCircle_getFirstDeriv__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioVector3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override ErrorStatus getSecondDeriv(double arg0, LordeLioVector3d arg1) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbCircle_getSecondDeriv__SWIG_0(swigCPtr, arg0, LordeLioVector3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override ErrorStatus getSecondDeriv(LordeLioPoint3d arg0, LordeLioVector3d arg1) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbCircle_getSecondDeriv__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioVector3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The closest point to arg0 is written into arg1; the flag arg2 is passed through unchanged.
  /// </summary>
  public override ErrorStatus getClosestPointTo(LordeLioPoint3d arg0, LordeLioPoint3d arg1, bool arg2) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbCircle_getClosestPointTo__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioPoint3d.getCPtr(arg1), arg2);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without the flag, served by a separate native entry point.
  /// </summary>
  public override ErrorStatus getClosestPointTo(LordeLioPoint3d arg0, LordeLioPoint3d arg1) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbCircle_getClosestPointTo__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioPoint3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Variant that also takes direction vector arg1; the result lands in arg2.
  /// </summary>
  public override ErrorStatus getClosestPointTo(LordeLioPoint3d arg0, LordeLioVector3d arg1, LordeLioPoint3d arg2, bool arg3) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbCircle_getClosestPointTo__SWIG_2(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioVector3d.getCPtr(arg1), LordeLioPoint3d.getCPtr(arg2), arg3);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override ErrorStatus getClosestPointTo(LordeLioPoint3d arg0, LordeLioVector3d arg1, LordeLioPoint3d arg2) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbCircle_getClosestPointTo__SWIG_3(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioVector3d.getCPtr(arg1), LordeLioPoint3d.getCPtr(arg2));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The projected curve is wrapped as an owning plain GcDbCurve, so the caller disposes it.
  /// Assigning in finally keeps arg1 defined on every path, null when no pointer came back.
  /// </summary>
  public override ErrorStatus getOrthoProjectedCurve(LordeLioPlane arg0, out GcDbCurve arg1) {
    IntPtr cPtr = IntPtr.Zero;
    ErrorStatus ret;
    try {
      ret = (ErrorStatus)pribemexPINVOKE.GcDbCircle_getOrthoProjectedCurve(swigCPtr, LordeLioPlane.getCPtr(arg0), out cPtr);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      arg1 = (cPtr == IntPtr.Zero) ? null : new GcDbCurve(cPtr, true);
    }
    return ret;
  }

  /// <summary>
  /// Same pattern as getOrthoProjectedCurve, with arg1 giving the projection direction and arg2
  /// receiving the owned result.
  /// </summary>
  public override ErrorStatus getProjectedCurve(LordeLioPlane arg0, LordeLioVector3d arg1, out GcDbCurve arg2) {
    IntPtr cPtr = IntPtr.Zero;
    ErrorStatus ret;
    try {
      ret = (ErrorStatus)pribemexPINVOKE.GcDbCircle_getProjectedCurve(swigCPtr, LordeLioPlane.getCPtr(arg0), LordeLioVector3d.getCPtr(arg1), out cPtr);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      arg2 = (cPtr == IntPtr.Zero) ? null : new GcDbCurve(cPtr, true);
    }
    return ret;
  }

  /// <summary>
  /// Offset curves are appended to the caller's pointer array as raw native pointers; no managed
  /// wrappers are created for them here.
  /// </summary>
  public override ErrorStatus getOffsetCurves(double arg0, LordeLioVoidPtrArray arg1) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbCircle_getOffsetCurves(swigCPtr, arg0, LordeLioVoidPtrArray.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No pending-exception check here; arg0 is an owning GcDbSpline, or null when the native call
  /// returns no pointer.
  /// </summary>
  public override ErrorStatus getSpline(out GcDbSpline arg0) {
    IntPtr cPtr = IntPtr.Zero;
    ErrorStatus ret;
    try {
      ret = (ErrorStatus)pribemexPINVOKE.GcDbCircle_getSpline(swigCPtr, out cPtr);
    } finally {
      arg0 = (cPtr == IntPtr.Zero) ? null : new GcDbSpline(cPtr, true);
    }
    return ret;
  }

  /// <summary>
  /// Splits at the parameters in arg0; segments arrive in curveSegments as raw pointers, as with
  /// getOffsetCurves.
  /// </summary>
  public override ErrorStatus getSplitCurves(LordeLioDoubleArray arg0, LordeLioVoidPtrArray curveSegments) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbCircle_getSplitCurves__SWIG_0(swigCPtr, LordeLioDoubleArray.getCPtr(arg0), LordeLioVoidPtrArray.getCPtr(curveSegments));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Splits at points instead of parameters, filling arg1 the same way.
  /// </summary>
  public override ErrorStatus getSplitCurves(LordeLioPoint3dArray arg0, LordeLioVoidPtrArray arg1) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbCircle_getSplitCurves__SWIG_1(swigCPtr, LordeLioPoint3dArray.getCPtr(arg0), LordeLioVoidPtrArray.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the ErrorStatus reports the outcome; no pending-exception check follows.
  /// </summary>
  public override ErrorStatus extend(double arg0) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbCircle_extend__SWIG_0(swigCPtr, arg0);
    return ret;
  }

  /// <summary>
  /// Takes a flag and a target point; errors raised while reading the point are rethrown.
  /// </summary>
  public override ErrorStatus extend(bool arg0, LordeLioPoint3d arg1) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbCircle_extend__SWIG_1(swigCPtr, arg0, LordeLioPoint3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The area comes back through arg0 and is meaningful only when the ErrorStatus shows success.
  /// </summary>
  public override ErrorStatus getArea(out double arg0) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbCircle_getArea(swigCPtr, out arg0);
    return ret;
  }

  public override ErrorStatus reverseCurve() {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbCircle_reverseCurve(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The geometry curve is wrapped with ownership, so the caller disposes it; it is null when the
  /// native call returns no pointer.
  /// </summary>
  public override ErrorStatus getLordeLioCurve(out LordeLioCurve3d pGeCurve, LordeLioTol tol) {
    IntPtr cPtr = IntPtr.Zero;
    ErrorStatus ret;
    try {
      ret = (ErrorStatus)pribemexPINVOKE.GcDbCircle_getLordeLioCurve__SWIG_0(swigCPtr, out cPtr, LordeLioTol.getCPtr(tol));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      pGeCurve = (cPtr == IntPtr.Zero) ? null : new LordeLioCurve3d(cPtr, true);
    }
    return ret;
  }

  /// <summary>
  /// Overload without a tolerance; unlike the other overload, it skips the pending-exception check.
  /// </summary>
  public override ErrorStatus getLordeLioCurve(out LordeLioCurve3d pGeCurve) {
    IntPtr cPtr = IntPtr.Zero;
    ErrorStatus ret;
    try {
      ret = (ErrorStatus)pribemexPINVOKE.GcDbCircle_getLordeLioCurve__SWIG_1(swigCPtr, out cPtr);
    } finally {
      pGeCurve = (cPtr == IntPtr.Zero) ? null : new LordeLioCurve3d(cPtr, true);
    }
    return ret;
  }

  /// <summary>
  /// Replaces this circle's geometry from geCurve. The shorter overloads call separate native entry
  /// points that take no tol, or neither tol nor normal.
  /// </summary>
  public override ErrorStatus setFromLordeLioCurve(LordeLioCurve3d geCurve, LordeLioVector3d normal, LordeLioTol tol) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbCircle_setFromLordeLioCurve__SWIG_0(swigCPtr, LordeLioCurve3d.getCPtr(geCurve), LordeLioVector3d.getCPtr(normal), LordeLioTol.getCPtr(tol));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override ErrorStatus setFromLordeLioCurve(LordeLioCurve3d geCurve, LordeLioVector3d normal) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbCircle_setFromLordeLioCurve__SWIG_1(swigCPtr, LordeLioCurve3d.getCPtr(geCurve), LordeLioVector3d.getCPtr(normal));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override ErrorStatus setFromLordeLioCurve(LordeLioCurve3d geCurve) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbCircle_setFromLordeLioCurve__SWIG_2(swigCPtr, LordeLioCurve3d.getCPtr(geCurve));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned point is wrapped with ownership, so the caller disposes it.
  /// </summary>
  public LordeLioPoint3d center() {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.GcDbCircle_center(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Errors raised while reading arg0 are rethrown; other failures show only in the ErrorStatus.
  /// </summary>
  public ErrorStatus setCenter(LordeLioPoint3d arg0) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbCircle_setCenter(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double radius() {
    double ret = pribemexPINVOKE.GcDbCircle_radius(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native result is cast to ErrorStatus; no pending-exception check follows.
  /// </summary>
  public ErrorStatus setRadius(double arg0) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbCircle_setRadius(swigCPtr, arg0);
    return ret;
  }

  public double thickness() {
    double ret = pribemexPINVOKE.GcDbCircle_thickness(swigCPtr);
    return ret;
  }

  public ErrorStatus setThickness(double arg0) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbCircle_setThickness(swigCPtr, arg0);
    return ret;
  }

  /// <summary>
  /// The returned vector is wrapped with ownership, like the point from center.
  /// </summary>
  public LordeLioVector3d normal() {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.GcDbCircle_normal(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Errors raised while reading arg0 are rethrown before the status is returned.
  /// </summary>
  public ErrorStatus setNormal(LordeLioVector3d arg0) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbCircle_setNormal(swigCPtr, LordeLioVector3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double circumference() {
    double ret = pribemexPINVOKE.GcDbCircle_circumference(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Sets the size through circumference rather than radius, via its own native entry point.
  /// </summary>
  public ErrorStatus setCircumference(double arg0) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbCircle_setCircumference(swigCPtr, arg0);
    return ret;
  }

  public double diameter() {
    double ret = pribemexPINVOKE.GcDbCircle_diameter(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Sets the size through diameter; like setRadius, the outcome is reported only in the
  /// ErrorStatus.
  /// </summary>
  public ErrorStatus setDiameter(double arg0) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbCircle_setDiameter(swigCPtr, arg0);
    return ret;
  }

}
