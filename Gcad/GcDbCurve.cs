/*
 * Wraps a native curve object so managed code can query and edit it through the pribemexPINVOKE
 * entry points. Each wrapper holds the native address in swigCPtr and uses the inherited
 * swigCMemOwn flag to decide whether Dispose deletes the native object. Instance methods pass
 * swigCPtr plus the handles of any wrapper arguments to a native function and cast its integer
 * result to Gcad.ErrorStatus. Where a native call returns a new object through an out pointer, the
 * result is wrapped as an owning wrapper, while cast, isA and desc return non-owning wrappers.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbCurve : GcDbEntity {
  /// <summary>
  /// Native address of this curve as a HandleRef, which keeps this wrapper reachable during a
  /// native call; Dispose sets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the address produced by GcDbCurve_SWIGUpcast, while this class keeps
  /// the address it was given, so each level of the hierarchy holds the handle that fits its own
  /// native calls. cMemoryOwn decides whether disposing this wrapper deletes the native object.
  /// </summary>
  public GcDbCurve(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbCurve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives other wrappers the raw handle to pass to native calls; a null wrapper maps to a zero
  /// handle rather than throwing, so the native side receives a null pointer.
  /// </summary>
  public static HandleRef getCPtr(GcDbCurve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native curve to the caller and returns its handle, leaving this wrapper
  /// disposed and unusable; a null argument returns a zero handle.
  /// </summary>
  public static HandleRef swigRelease(GcDbCurve obj) {
    if (obj != null) {
      // Only an owning wrapper can give ownership away; a borrowed one, such as the result of
      // cast, throws here.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // HandleRef is a struct, so the handle is copied before Dispose overwrites the field with a
      // zero handle.
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the following Dispose skip delete_GcDbCurve, so the native
      // object survives for its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Deletes the native curve only when this wrapper owns it, then clears the handle and lets the
  /// base class release its own handle, all under a lock on this wrapper.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or released; a second Dispose skips
      // the delete and only runs the base step again.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete so that no later path can delete the same
          // object a second time.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbCurve(swigCPtr);
        }
        // Clearing the handle keeps later calls from passing the freed address to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not this level held a handle, so the base class always gets its own
      // cleanup.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the runtime class description of this object; the wrapper is non-owning, so disposing
  /// it never deletes the native description, and a zero pointer gives null.
  /// </summary>
  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbCurve_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Hides the base desc with the description of the curve class itself, reached without any
  /// instance; null when the native side returns zero.
  /// </summary>
  public new static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbCurve_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Native checked cast of any runtime object to a curve. A failed cast gives a zero pointer and
  /// so null. A success yields a second, non-owning wrapper over the same native object, which the
  /// original wrapper still controls.
  /// </summary>
  public static new GcDbCurve cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbCurve_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbCurve(cPtr, false);
  }

  /// <summary>
  /// Forwards straight to the native class registration routine; it takes no instance and returns
  /// nothing.
  /// </summary>
  public static void rxInit() {
    pribemexPINVOKE.GcDbCurve_rxInit();
  }

  public virtual bool isClosed() {
    bool ret = pribemexPINVOKE.GcDbCurve_isClosed(swigCPtr);
    return ret;
  }

  public virtual bool isPeriodic() {
    bool ret = pribemexPINVOKE.GcDbCurve_isPeriodic(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native call fills arg0; a caller should read it only after checking the returned
  /// ErrorStatus.
  /// </summary>
  public virtual Gcad.ErrorStatus getStartParam(out double arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbCurve_getStartParam(swigCPtr, out arg0);
    return ret;
  }

  public virtual Gcad.ErrorStatus getEndParam(out double arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbCurve_getEndParam(swigCPtr, out arg0);
    return ret;
  }

  /// <summary>
  /// Passes the native storage of arg0, so the point is filled in place; the caller supplies an
  /// existing point object.
  /// </summary>
  public virtual Gcad.ErrorStatus getStartPoint(LordeLioPoint3d arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbCurve_getStartPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    // If the native call left a pending exception, it is thrown here and the ErrorStatus is never
    // returned.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus getEndPoint(LordeLioPoint3d arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbCurve_getEndPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Evaluates the curve at parameter arg0 and writes the position into the supplied arg1 point.
  /// </summary>
  public virtual Gcad.ErrorStatus getPointAtParam(double arg0, LordeLioPoint3d arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbCurve_getPointAtParam(swigCPtr, arg0, LordeLioPoint3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Inverse of getPointAtParam: maps a point to a parameter, returned through arg1.
  /// </summary>
  public virtual Gcad.ErrorStatus getParamAtPoint(LordeLioPoint3d arg0, out double arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbCurve_getParamAtPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0), out arg1);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a parameter to distance along the curve; getParamAtDist below does the reverse.
  /// </summary>
  public virtual Gcad.ErrorStatus getDistAtParam(double param, out double dist) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbCurve_getDistAtParam(swigCPtr, param, out dist);
    return ret;
  }

  public virtual Gcad.ErrorStatus getParamAtDist(double dist, out double param) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbCurve_getParamAtDist(swigCPtr, dist, out param);
    return ret;
  }

  public virtual Gcad.ErrorStatus getDistAtPoint(LordeLioPoint3d arg0, out double arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbCurve_getDistAtPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0), out arg1);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus getPointAtDist(double arg0, LordeLioPoint3d arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbCurve_getPointAtDist(swigCPtr, arg0, LordeLioPoint3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Derivative looked up by parameter; the overload below looks it up by a point on the curve,
  /// with the result written into the supplied vector in both cases.
  /// </summary>
  public virtual Gcad.ErrorStatus getFirstDeriv(double param, LordeLioVector3d firstDeriv) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbCurve_getFirstDeriv__SWIG_0(swigCPtr, param, LordeLioVector3d.getCPtr(firstDeriv));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus getFirstDeriv(LordeLioPoint3d arg0, LordeLioVector3d firstDeriv) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbCurve_getFirstDeriv__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioVector3d.getCPtr(firstDeriv));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus getSecondDeriv(double param, LordeLioVector3d secDeriv) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbCurve_getSecondDeriv__SWIG_0(swigCPtr, param, LordeLioVector3d.getCPtr(secDeriv));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus getSecondDeriv(LordeLioPoint3d arg0, LordeLioVector3d secDeriv) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbCurve_getSecondDeriv__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioVector3d.getCPtr(secDeriv));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the curve point nearest givenPnt into pointOnCurve; the extend flag is passed through
  /// to the native call.
  /// </summary>
  public virtual Gcad.ErrorStatus getClosestPointTo(LordeLioPoint3d givenPnt, LordeLioPoint3d pointOnCurve, bool extend) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbCurve_getClosestPointTo__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(givenPnt), LordeLioPoint3d.getCPtr(pointOnCurve), extend);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same lookup without the extend flag, through a separate native entry point.
  /// </summary>
  public virtual Gcad.ErrorStatus getClosestPointTo(LordeLioPoint3d givenPnt, LordeLioPoint3d pointOnCurve) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbCurve_getClosestPointTo__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(givenPnt), LordeLioPoint3d.getCPtr(pointOnCurve));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Variant that also takes a direction vector, passed with the points to the native call.
  /// </summary>
  public virtual Gcad.ErrorStatus getClosestPointTo(LordeLioPoint3d givenPnt, LordeLioVector3d direction, LordeLioPoint3d pointOnCurve, bool extend) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbCurve_getClosestPointTo__SWIG_2(swigCPtr, LordeLioPoint3d.getCPtr(givenPnt), LordeLioVector3d.getCPtr(direction), LordeLioPoint3d.getCPtr(pointOnCurve), extend);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus getClosestPointTo(LordeLioPoint3d givenPnt, LordeLioVector3d direction, LordeLioPoint3d pointOnCurve) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbCurve_getClosestPointTo__SWIG_3(swigCPtr, LordeLioPoint3d.getCPtr(givenPnt), LordeLioVector3d.getCPtr(direction), LordeLioPoint3d.getCPtr(pointOnCurve));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native call returns a new curve through an out pointer, which the wrapper then owns.
  /// </summary>
  public virtual Gcad.ErrorStatus getOrthoProjectedCurve(LordeLioPlane arg0, out GcDbCurve projCrv) {
    // Starts at zero so that, if the native call never sets it, the finally block yields null.
    System.IntPtr cPtr = System.IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbCurve_getOrthoProjectedCurve(swigCPtr, LordeLioPlane.getCPtr(arg0), out cPtr);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Runs even when a pending exception is thrown, so any curve already returned still gets an
      // owning wrapper; zero gives null.
      projCrv = (cPtr == System.IntPtr.Zero) ? null : new GcDbCurve(cPtr, true);
    }
  }

  /// <summary>
  /// Like getOrthoProjectedCurve but with an explicit projection direction; the returned curve is
  /// owned by the new wrapper.
  /// </summary>
  public virtual Gcad.ErrorStatus getProjectedCurve(LordeLioPlane arg0, LordeLioVector3d projDir, out GcDbCurve projCrv) {
    System.IntPtr cPtr = System.IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbCurve_getProjectedCurve(swigCPtr, LordeLioPlane.getCPtr(arg0), LordeLioVector3d.getCPtr(projDir), out cPtr);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      projCrv = (cPtr == System.IntPtr.Zero) ? null : new GcDbCurve(cPtr, true);
    }
  }

  /// <summary>
  /// Fills the supplied pointer array with the resulting curves; their ownership is left to the
  /// caller of this method.
  /// </summary>
  public virtual Gcad.ErrorStatus getOffsetCurves(double offsetDist, LordeLioVoidPtrArray offsetCurves) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbCurve_getOffsetCurves(swigCPtr, offsetDist, LordeLioVoidPtrArray.getCPtr(offsetCurves));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Offset variant that takes the plane normal explicitly.
  /// </summary>
  public virtual Gcad.ErrorStatus getOffsetCurvesGivenPlaneNormal(LordeLioVector3d normal, double offsetDist, LordeLioVoidPtrArray offsetCurves) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbCurve_getOffsetCurvesGivenPlaneNormal(swigCPtr, LordeLioVector3d.getCPtr(normal), offsetDist, LordeLioVoidPtrArray.getCPtr(offsetCurves));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the spline result as an owning GcDbSpline wrapper, null when the out pointer stays
  /// zero.
  /// </summary>
  public virtual Gcad.ErrorStatus getSpline(out GcDbSpline spline) {
    System.IntPtr cPtr = System.IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbCurve_getSpline(swigCPtr, out cPtr);
      return ret;
    } finally {
      spline = (cPtr == System.IntPtr.Zero) ? null : new GcDbSpline(cPtr, true);
    }
  }

  /// <summary>
  /// Splits at the given parameters and appends the pieces to curveSegments; the overload below
  /// splits at points instead.
  /// </summary>
  public virtual Gcad.ErrorStatus getSplitCurves(LordeLioDoubleArray params_, LordeLioVoidPtrArray curveSegments) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbCurve_getSplitCurves__SWIG_0(swigCPtr, LordeLioDoubleArray.getCPtr(params_), LordeLioVoidPtrArray.getCPtr(curveSegments));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus getSplitCurves(LordeLioPoint3dArray points, LordeLioVoidPtrArray curveSegments) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbCurve_getSplitCurves__SWIG_1(swigCPtr, LordeLioPoint3dArray.getCPtr(points), LordeLioVoidPtrArray.getCPtr(curveSegments));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Extends the curve to a new parameter; only a number is passed, so no pending exception check
  /// follows.
  /// </summary>
  public virtual Gcad.ErrorStatus extend(double newParam) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbCurve_extend__SWIG_0(swigCPtr, newParam);
    return ret;
  }

  /// <summary>
  /// Extends the start or the end, chosen by extendStart, to reach toPoint.
  /// </summary>
  public virtual Gcad.ErrorStatus extend(bool extendStart, LordeLioPoint3d toPoint) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbCurve_extend__SWIG_1(swigCPtr, extendStart, LordeLioPoint3d.getCPtr(toPoint));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Area comes back through arg0 and is valid only when the returned status says so.
  /// </summary>
  public virtual Gcad.ErrorStatus getArea(out double arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbCurve_getArea(swigCPtr, out arg0);
    return ret;
  }

  /// <summary>
  /// Reverses the curve in place; no new object is made.
  /// </summary>
  public virtual Gcad.ErrorStatus reverseCurve() {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbCurve_reverseCurve(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a new geometry curve that the LordeLioCurve3d wrapper owns, built with the given
  /// tolerance.
  /// </summary>
  public virtual Gcad.ErrorStatus getLordeLioCurve(out LordeLioCurve3d pGeCurve, LordeLioTol tol) {
    System.IntPtr cPtr = System.IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbCurve_getLordeLioCurve__SWIG_0(swigCPtr, out cPtr, LordeLioTol.getCPtr(tol));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      pGeCurve = (cPtr == System.IntPtr.Zero) ? null : new LordeLioCurve3d(cPtr, true);
    }
  }

  /// <summary>
  /// Same conversion without a tolerance argument, through a separate native entry point.
  /// </summary>
  public virtual Gcad.ErrorStatus getLordeLioCurve(out LordeLioCurve3d pGeCurve) {
    System.IntPtr cPtr = System.IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbCurve_getLordeLioCurve__SWIG_1(swigCPtr, out cPtr);
      return ret;
    } finally {
      pGeCurve = (cPtr == System.IntPtr.Zero) ? null : new LordeLioCurve3d(cPtr, true);
    }
  }

  /// <summary>
  /// Static factory: makes a new native curve from geometry, with a normal and tolerance; the
  /// wrapper returned in pDbCurve owns it, or is null.
  /// </summary>
  public static Gcad.ErrorStatus createFromLordeLioCurve(LordeLioCurve3d geCurve, out GcDbCurve pDbCurve, LordeLioVector3d normal, LordeLioTol tol) {
    System.IntPtr cPtr = System.IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbCurve_createFromLordeLioCurve__SWIG_0(LordeLioCurve3d.getCPtr(geCurve), out cPtr, LordeLioVector3d.getCPtr(normal), LordeLioTol.getCPtr(tol));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      pDbCurve = (cPtr == System.IntPtr.Zero) ? null : new GcDbCurve(cPtr, true);
    }
  }

  /// <summary>
  /// Factory overload without tolerance; ownership and null handling match the overload above.
  /// </summary>
  public static Gcad.ErrorStatus createFromLordeLioCurve(LordeLioCurve3d geCurve, out GcDbCurve pDbCurve, LordeLioVector3d normal) {
    System.IntPtr cPtr = System.IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbCurve_createFromLordeLioCurve__SWIG_1(LordeLioCurve3d.getCPtr(geCurve), out cPtr, LordeLioVector3d.getCPtr(normal));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      pDbCurve = (cPtr == System.IntPtr.Zero) ? null : new GcDbCurve(cPtr, true);
    }
  }

  /// <summary>
  /// Factory overload with only the geometry curve.
  /// </summary>
  public static Gcad.ErrorStatus createFromLordeLioCurve(LordeLioCurve3d geCurve, out GcDbCurve pDbCurve) {
    System.IntPtr cPtr = System.IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbCurve_createFromLordeLioCurve__SWIG_2(LordeLioCurve3d.getCPtr(geCurve), out cPtr);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      pDbCurve = (cPtr == System.IntPtr.Zero) ? null : new GcDbCurve(cPtr, true);
    }
  }

  /// <summary>
  /// Replaces this curve's geometry in place from geCurve, using the normal and tolerance; nothing
  /// new is allocated here.
  /// </summary>
  public virtual Gcad.ErrorStatus setFromLordeLioCurve(LordeLioCurve3d geCurve, LordeLioVector3d normal, LordeLioTol tol) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbCurve_setFromLordeLioCurve__SWIG_0(swigCPtr, LordeLioCurve3d.getCPtr(geCurve), LordeLioVector3d.getCPtr(normal), LordeLioTol.getCPtr(tol));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// In-place overload without tolerance.
  /// </summary>
  public virtual Gcad.ErrorStatus setFromLordeLioCurve(LordeLioCurve3d geCurve, LordeLioVector3d normal) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbCurve_setFromLordeLioCurve__SWIG_1(swigCPtr, LordeLioCurve3d.getCPtr(geCurve), LordeLioVector3d.getCPtr(normal));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// In-place overload taking only the geometry curve.
  /// </summary>
  public virtual Gcad.ErrorStatus setFromLordeLioCurve(LordeLioCurve3d geCurve) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbCurve_setFromLordeLioCurve__SWIG_2(swigCPtr, LordeLioCurve3d.getCPtr(geCurve));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
