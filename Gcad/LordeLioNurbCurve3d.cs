/*
 * Wraps a native NURBS curve object that is reached through a pointer, and forwards each instance
 * call to a static entry point on pribemexPINVOKE, passing this object's handle and the handles of
 * any argument wrappers. The shared swigCMemOwn flag decides whether disposal deletes the native
 * object. Every public constructor here marks the new wrapper as owning. Methods that return a
 * curve wrap the returned pointer with ownership set to false, so disposing those results never
 * deletes anything. Many calls check SWIGPendingException afterwards, so an error recorded on the
 * native side is rethrown in C# once the call returns.
 */
using System;
using System.Runtime.InteropServices;

public class LordeLioNurbCurve3d : LordeLioSplineEnt3d {
  /// <summary>
  /// Hides the base field and holds the pointer as this derived type sees it, while the base keeps
  /// the upcast pointer. Being a HandleRef, it keeps this wrapper reachable until a native call
  /// that receives it has returned.
  /// </summary>
  private new HandleRef swigCPtr;

  /// <summary>
  /// The base is given the pointer converted by LordeLioNurbCurve3d_SWIGUpcast, and this class
  /// keeps the raw pointer, so each level of the hierarchy passes the pointer form its own native
  /// functions expect.
  /// </summary>
  public LordeLioNurbCurve3d(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.LordeLioNurbCurve3d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a handle with IntPtr.Zero, so a C# null argument reaches the native
  /// side as a null pointer instead of causing a NullReferenceException here.
  /// </summary>
  public static HandleRef getCPtr(LordeLioNurbCurve3d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object over to a new owner. It throws if this wrapper does not own it. The
  /// flag is cleared before Dispose, so Dispose resets the handles but does not delete the object.
  /// The handle captured beforehand is returned, and a null wrapper gives a zero handle.
  /// </summary>
  public static HandleRef swigRelease(LordeLioNurbCurve3d obj) {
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
  /// The lock stops two threads from disposing the same wrapper at once. The flag is set false
  /// before the delete call, and the handle is then zeroed, so a second Dispose skips both steps
  /// and cannot delete twice. The inherited flag is already false when base.Dispose runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioNurbCurve3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates an empty native curve that this wrapper owns and will delete on disposal.
  /// </summary>
  public LordeLioNurbCurve3d() : this(pribemexPINVOKE.new_LordeLioNurbCurve3d__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies src into a new native object. The pending-exception check runs only after the whole
  /// constructor chain has built the wrapper, so a native error is rethrown from this constructor.
  /// </summary>
  public LordeLioNurbCurve3d(LordeLioNurbCurve3d src) : this(pribemexPINVOKE.new_LordeLioNurbCurve3d__SWIG_1(LordeLioNurbCurve3d.getCPtr(src)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the curve from a degree, a knot vector and control points. isPeriodic selects the
  /// periodic form, and the knot and point wrappers are passed by handle.
  /// </summary>
  public LordeLioNurbCurve3d(int degree, LordeLioKnotVector knots, LordeLioPoint3dArray cntrlPnts, bool isPeriodic) : this(pribemexPINVOKE.new_LordeLioNurbCurve3d__SWIG_2(degree, LordeLioKnotVector.getCPtr(knots), LordeLioPoint3dArray.getCPtr(cntrlPnts), isPeriodic), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same inputs as the periodic overload, but it calls a separate native entry point that takes no
  /// periodic flag.
  /// </summary>
  public LordeLioNurbCurve3d(int degree, LordeLioKnotVector knots, LordeLioPoint3dArray cntrlPnts) : this(pribemexPINVOKE.new_LordeLioNurbCurve3d__SWIG_3(degree, LordeLioKnotVector.getCPtr(knots), LordeLioPoint3dArray.getCPtr(cntrlPnts)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds per-control-point weights through a LordeLioDoubleArray handle, which gives the rational
  /// form of the knot and control-point constructor.
  /// </summary>
  public LordeLioNurbCurve3d(int degree, LordeLioKnotVector knots, LordeLioPoint3dArray cntrlPnts, LordeLioDoubleArray weights, bool isPeriodic) : this(pribemexPINVOKE.new_LordeLioNurbCurve3d__SWIG_4(degree, LordeLioKnotVector.getCPtr(knots), LordeLioPoint3dArray.getCPtr(cntrlPnts), LordeLioDoubleArray.getCPtr(weights), isPeriodic), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioNurbCurve3d(int degree, LordeLioKnotVector knots, LordeLioPoint3dArray cntrlPnts, LordeLioDoubleArray weights) : this(pribemexPINVOKE.new_LordeLioNurbCurve3d__SWIG_5(degree, LordeLioKnotVector.getCPtr(knots), LordeLioPoint3dArray.getCPtr(cntrlPnts), LordeLioDoubleArray.getCPtr(weights)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a curve of the given degree from a polyline, with an optional periodic flag in the
  /// overload below.
  /// </summary>
  public LordeLioNurbCurve3d(int degree, LordeLioPolyline3d fitPolyline, bool isPeriodic) : this(pribemexPINVOKE.new_LordeLioNurbCurve3d__SWIG_6(degree, LordeLioPolyline3d.getCPtr(fitPolyline), isPeriodic), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioNurbCurve3d(int degree, LordeLioPolyline3d fitPolyline) : this(pribemexPINVOKE.new_LordeLioNurbCurve3d__SWIG_7(degree, LordeLioPolyline3d.getCPtr(fitPolyline)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fits a curve through points. The two bools say whether startTangent and endTangent are used,
  /// and fitTolerance is passed by handle. The shorter overloads below drop trailing arguments and
  /// call distinct native entry points.
  /// </summary>
  public LordeLioNurbCurve3d(LordeLioPoint3dArray fitPoints, LordeLioVector3d startTangent, LordeLioVector3d endTangent, bool startTangentDefined, bool endTangentDefined, LordeLioTol fitTolerance) : this(pribemexPINVOKE.new_LordeLioNurbCurve3d__SWIG_8(LordeLioPoint3dArray.getCPtr(fitPoints), LordeLioVector3d.getCPtr(startTangent), LordeLioVector3d.getCPtr(endTangent), startTangentDefined, endTangentDefined, LordeLioTol.getCPtr(fitTolerance)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioNurbCurve3d(LordeLioPoint3dArray fitPoints, LordeLioVector3d startTangent, LordeLioVector3d endTangent, bool startTangentDefined, bool endTangentDefined) : this(pribemexPINVOKE.new_LordeLioNurbCurve3d__SWIG_9(LordeLioPoint3dArray.getCPtr(fitPoints), LordeLioVector3d.getCPtr(startTangent), LordeLioVector3d.getCPtr(endTangent), startTangentDefined, endTangentDefined), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioNurbCurve3d(LordeLioPoint3dArray fitPoints, LordeLioVector3d startTangent, LordeLioVector3d endTangent, bool startTangentDefined) : this(pribemexPINVOKE.new_LordeLioNurbCurve3d__SWIG_10(LordeLioPoint3dArray.getCPtr(fitPoints), LordeLioVector3d.getCPtr(startTangent), LordeLioVector3d.getCPtr(endTangent), startTangentDefined), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioNurbCurve3d(LordeLioPoint3dArray fitPoints, LordeLioVector3d startTangent, LordeLioVector3d endTangent) : this(pribemexPINVOKE.new_LordeLioNurbCurve3d__SWIG_11(LordeLioPoint3dArray.getCPtr(fitPoints), LordeLioVector3d.getCPtr(startTangent), LordeLioVector3d.getCPtr(endTangent)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The knot parameterization enum is cast to int for the native call, so its numeric values must
  /// match the ones the native side expects.
  /// </summary>
  public LordeLioNurbCurve3d(LordeLioPoint3dArray fitPoints, LordeLioVector3d startTangent, LordeLioVector3d endTangent, bool startTangentDefined, bool endTangentDefined, LordeLio.KnotParameterization knotParam, LordeLioTol fitTolerance) : this(pribemexPINVOKE.new_LordeLioNurbCurve3d__SWIG_12(LordeLioPoint3dArray.getCPtr(fitPoints), LordeLioVector3d.getCPtr(startTangent), LordeLioVector3d.getCPtr(endTangent), startTangentDefined, endTangentDefined, (int)knotParam, LordeLioTol.getCPtr(fitTolerance)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioNurbCurve3d(LordeLioPoint3dArray fitPoints, LordeLioVector3d startTangent, LordeLioVector3d endTangent, bool startTangentDefined, bool endTangentDefined, LordeLio.KnotParameterization knotParam) : this(pribemexPINVOKE.new_LordeLioNurbCurve3d__SWIG_13(LordeLioPoint3dArray.getCPtr(fitPoints), LordeLioVector3d.getCPtr(startTangent), LordeLioVector3d.getCPtr(endTangent), startTangentDefined, endTangentDefined, (int)knotParam), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fits through the points with only a tolerance, and the next overload takes the points alone.
  /// </summary>
  public LordeLioNurbCurve3d(LordeLioPoint3dArray fitPoints, LordeLioTol fitTolerance) : this(pribemexPINVOKE.new_LordeLioNurbCurve3d__SWIG_14(LordeLioPoint3dArray.getCPtr(fitPoints), LordeLioTol.getCPtr(fitTolerance)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioNurbCurve3d(LordeLioPoint3dArray fitPoints) : this(pribemexPINVOKE.new_LordeLioNurbCurve3d__SWIG_15(LordeLioPoint3dArray.getCPtr(fitPoints)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a whole array of tangents instead of a start and end pair, plus a tolerance and an
  /// optional periodic flag.
  /// </summary>
  public LordeLioNurbCurve3d(LordeLioPoint3dArray fitPoints, LordeLioVector3dArray fitTangents, LordeLioTol fitTolerance, bool isPeriodic) : this(pribemexPINVOKE.new_LordeLioNurbCurve3d__SWIG_16(LordeLioPoint3dArray.getCPtr(fitPoints), LordeLioVector3dArray.getCPtr(fitTangents), LordeLioTol.getCPtr(fitTolerance), isPeriodic), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioNurbCurve3d(LordeLioPoint3dArray fitPoints, LordeLioVector3dArray fitTangents, LordeLioTol fitTolerance) : this(pribemexPINVOKE.new_LordeLioNurbCurve3d__SWIG_17(LordeLioPoint3dArray.getCPtr(fitPoints), LordeLioVector3dArray.getCPtr(fitTangents), LordeLioTol.getCPtr(fitTolerance)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioNurbCurve3d(LordeLioPoint3dArray fitPoints, LordeLioVector3dArray fitTangents) : this(pribemexPINVOKE.new_LordeLioNurbCurve3d__SWIG_18(LordeLioPoint3dArray.getCPtr(fitPoints), LordeLioVector3dArray.getCPtr(fitTangents)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the curve from any LordeLioCurve3d, with epsilon passed through as a double to the
  /// native conversion.
  /// </summary>
  public LordeLioNurbCurve3d(LordeLioCurve3d curve, double epsilon) : this(pribemexPINVOKE.new_LordeLioNurbCurve3d__SWIG_19(LordeLioCurve3d.getCPtr(curve), epsilon), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Converts an elliptical arc, and the next constructor converts a line segment, each into a new
  /// owned native curve.
  /// </summary>
  public LordeLioNurbCurve3d(LordeLioEllipArc3d ellipse) : this(pribemexPINVOKE.new_LordeLioNurbCurve3d__SWIG_20(LordeLioEllipArc3d.getCPtr(ellipse)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioNurbCurve3d(LordeLioLineSeg3d linSeg) : this(pribemexPINVOKE.new_LordeLioNurbCurve3d__SWIG_21(LordeLioLineSeg3d.getCPtr(linSeg)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native count of fit points, which is the range to use for the index arguments of
  /// getFitPointAt, setFitPointAt and deleteFitPointAt.
  /// </summary>
  public int numFitPoints() {
    return pribemexPINVOKE.LordeLioNurbCurve3d_numFitPoints(swigCPtr);
  }

  /// <summary>
  /// The result goes into the caller's point wrapper through its handle, and the bool is the native
  /// call's status. A null point reaches the native side as a null pointer.
  /// </summary>
  public bool getFitPointAt(int index, LordeLioPoint3d point) {
    return pribemexPINVOKE.LordeLioNurbCurve3d_getFitPointAt(swigCPtr, index, LordeLioPoint3d.getCPtr(point));
  }

  /// <summary>
  /// Writes the stored fit tolerance into the caller-supplied LordeLioTol.
  /// </summary>
  public bool getFitTolerance(LordeLioTol fitTolerance) {
    return pribemexPINVOKE.LordeLioNurbCurve3d_getFitTolerance(swigCPtr, LordeLioTol.getCPtr(fitTolerance));
  }

  public bool getFitTangents(LordeLioVector3d startTangent, LordeLioVector3d endTangent) {
    return pribemexPINVOKE.LordeLioNurbCurve3d_getFitTangents__SWIG_0(swigCPtr, LordeLioVector3d.getCPtr(startTangent), LordeLioVector3d.getCPtr(endTangent));
  }

  /// <summary>
  /// Also reports through out parameters whether each stored tangent is defined, in addition to
  /// filling the two vector wrappers.
  /// </summary>
  public bool getFitTangents(LordeLioVector3d startTangent, LordeLioVector3d endTangent, out bool startTangentDefined, out bool endTangentDefined) {
    return pribemexPINVOKE.LordeLioNurbCurve3d_getFitTangents__SWIG_1(swigCPtr, LordeLioVector3d.getCPtr(startTangent), LordeLioVector3d.getCPtr(endTangent), out startTangentDefined, out endTangentDefined);
  }

  /// <summary>
  /// resultknotParam starts at 0 so that it has a value before the call. The finally block converts
  /// it after the native call, and also if that call throws, in which case the enum gets the value
  /// 0. The int-to-enum cast does not range-check the value.
  /// </summary>
  public bool getFitKnotParameterization(out LordeLio.KnotParameterization knotParam) {
    int resultknotParam = 0 ;
    try {
        return pribemexPINVOKE.LordeLioNurbCurve3d_getFitKnotParameterization(swigCPtr, out resultknotParam);
    } finally {
        knotParam = (LordeLio.KnotParameterization) resultknotParam;
    }
}

  /// <summary>
  /// Fills the caller's point array, tolerance and tangent vectors in one call, and tangentsExist
  /// reports whether the tangents carry data.
  /// </summary>
  public bool getFitData(LordeLioPoint3dArray fitPoints, LordeLioTol fitTolerance, out bool tangentsExist, LordeLioVector3d startTangent, LordeLioVector3d endTangent) {
    return pribemexPINVOKE.LordeLioNurbCurve3d_getFitData__SWIG_0(swigCPtr, LordeLioPoint3dArray.getCPtr(fitPoints), LordeLioTol.getCPtr(fitTolerance), out tangentsExist, LordeLioVector3d.getCPtr(startTangent), LordeLioVector3d.getCPtr(endTangent));
  }

  /// <summary>
  /// Same as above, but also returns the knot parameterization, using the same int-then-cast
  /// pattern in a finally block.
  /// </summary>
  public bool getFitData(LordeLioPoint3dArray fitPoints, LordeLioTol fitTolerance, out bool tangentsExist, LordeLioVector3d startTangent, LordeLioVector3d endTangent, out LordeLio.KnotParameterization knotParam) {
    int resultknotParam = 0 ;
    try {
        return pribemexPINVOKE.LordeLioNurbCurve3d_getFitData__SWIG_1(swigCPtr, LordeLioPoint3dArray.getCPtr(fitPoints), LordeLioTol.getCPtr(fitTolerance), out tangentsExist, LordeLioVector3d.getCPtr(startTangent), LordeLioVector3d.getCPtr(endTangent), out resultknotParam);
    } finally {
        knotParam = (LordeLio.KnotParameterization) resultknotParam;
    }
}

  /// <summary>
  /// Unlike most getters here, this returns nothing. Its results come through the out parameters
  /// and the three container wrappers, and any native error arrives through the pending-exception
  /// check.
  /// </summary>
  public void getDefinitionData(out int degree, out bool rational, out bool periodic, LordeLioKnotVector knots, LordeLioPoint3dArray controlPoints, LordeLioDoubleArray weights) {
    pribemexPINVOKE.LordeLioNurbCurve3d_getDefinitionData(swigCPtr, out degree, out rational, out periodic, LordeLioKnotVector.getCPtr(knots), LordeLioPoint3dArray.getCPtr(controlPoints), LordeLioDoubleArray.getCPtr(weights));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// numWeights gives the valid index range for weightAt and setWeightAt.
  /// </summary>
  public int numWeights() {
    return pribemexPINVOKE.LordeLioNurbCurve3d_numWeights(swigCPtr);
  }

  public double weightAt(int idx) {
    return pribemexPINVOKE.LordeLioNurbCurve3d_weightAt(swigCPtr, idx);
  }

  /// <summary>
  /// Returns the native evaluation-mode flag, and setEvalMode below changes it.
  /// </summary>
  public bool evalMode() {
    return pribemexPINVOKE.LordeLioNurbCurve3d_evalMode(swigCPtr);
  }

  /// <summary>
  /// The trailing underscore in params_ is needed because params is a reserved word in C#. The
  /// array receives the parameters found, and tol is passed by handle.
  /// </summary>
  public bool getParamsOfC1Discontinuity(LordeLioDoubleArray params_, LordeLioTol tol) {
    return pribemexPINVOKE.LordeLioNurbCurve3d_getParamsOfC1Discontinuity__SWIG_0(swigCPtr, LordeLioDoubleArray.getCPtr(params_), LordeLioTol.getCPtr(tol));
  }

  /// <summary>
  /// Same query with no tolerance argument, through a separate native entry point.
  /// </summary>
  public bool getParamsOfC1Discontinuity(LordeLioDoubleArray params_) {
    return pribemexPINVOKE.LordeLioNurbCurve3d_getParamsOfC1Discontinuity__SWIG_1(swigCPtr, LordeLioDoubleArray.getCPtr(params_));
  }

  /// <summary>
  /// G1 variant of the discontinuity query, with and without an explicit tolerance.
  /// </summary>
  public bool getParamsOfG1Discontinuity(LordeLioDoubleArray params_, LordeLioTol tol) {
    return pribemexPINVOKE.LordeLioNurbCurve3d_getParamsOfG1Discontinuity__SWIG_0(swigCPtr, LordeLioDoubleArray.getCPtr(params_), LordeLioTol.getCPtr(tol));
  }

  public bool getParamsOfG1Discontinuity(LordeLioDoubleArray params_) {
    return pribemexPINVOKE.LordeLioNurbCurve3d_getParamsOfG1Discontinuity__SWIG_1(swigCPtr, LordeLioDoubleArray.getCPtr(params_));
  }

  /// <summary>
  /// Replaces the fit point at index. Adding and deleting below take the same index, and each
  /// reports success only through its bool result.
  /// </summary>
  public bool setFitPointAt(int index, LordeLioPoint3d point) {
    return pribemexPINVOKE.LordeLioNurbCurve3d_setFitPointAt(swigCPtr, index, LordeLioPoint3d.getCPtr(point));
  }

  public bool addFitPointAt(int index, LordeLioPoint3d point) {
    return pribemexPINVOKE.LordeLioNurbCurve3d_addFitPointAt(swigCPtr, index, LordeLioPoint3d.getCPtr(point));
  }

  public bool deleteFitPointAt(int index) {
    return pribemexPINVOKE.LordeLioNurbCurve3d_deleteFitPointAt(swigCPtr, index);
  }

  public bool setFitTolerance(LordeLioTol fitTol) {
    return pribemexPINVOKE.LordeLioNurbCurve3d_setFitTolerance__SWIG_0(swigCPtr, LordeLioTol.getCPtr(fitTol));
  }

  /// <summary>
  /// The overload with no arguments calls its own native entry point instead of passing a
  /// tolerance.
  /// </summary>
  public bool setFitTolerance() {
    return pribemexPINVOKE.LordeLioNurbCurve3d_setFitTolerance__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The two-vector form calls a different native function from the overload that also takes the
  /// two defined flags.
  /// </summary>
  public bool setFitTangents(LordeLioVector3d startTangent, LordeLioVector3d endTangent) {
    return pribemexPINVOKE.LordeLioNurbCurve3d_setFitTangents__SWIG_0(swigCPtr, LordeLioVector3d.getCPtr(startTangent), LordeLioVector3d.getCPtr(endTangent));
  }

  public bool setFitTangents(LordeLioVector3d startTangent, LordeLioVector3d endTangent, bool startTangentDefined, bool endTangentDefined) {
    return pribemexPINVOKE.LordeLioNurbCurve3d_setFitTangents__SWIG_1(swigCPtr, LordeLioVector3d.getCPtr(startTangent), LordeLioVector3d.getCPtr(endTangent), startTangentDefined, endTangentDefined);
  }

  /// <summary>
  /// The enum is passed as an int, the same conversion used by the constructors and by
  /// buildFitData.
  /// </summary>
  public bool setFitKnotParameterization(LordeLio.KnotParameterization knotParam) {
    return pribemexPINVOKE.LordeLioNurbCurve3d_setFitKnotParameterization(swigCPtr, (int)knotParam);
  }

  /// <summary>
  /// The returned wrapper is created with ownership set to false, so disposing it does not delete
  /// the native curve it points to. A native error is rethrown before the wrapper is returned.
  /// </summary>
  public LordeLioNurbCurve3d setFitData(LordeLioPoint3dArray fitPoints, LordeLioVector3d startTangent, LordeLioVector3d endTangent, LordeLioTol fitTol) {
    LordeLioNurbCurve3d ret = new LordeLioNurbCurve3d(pribemexPINVOKE.LordeLioNurbCurve3d_setFitData__SWIG_0(swigCPtr, LordeLioPoint3dArray.getCPtr(fitPoints), LordeLioVector3d.getCPtr(startTangent), LordeLioVector3d.getCPtr(endTangent), LordeLioTol.getCPtr(fitTol)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioNurbCurve3d setFitData(LordeLioPoint3dArray fitPoints, LordeLioVector3d startTangent, LordeLioVector3d endTangent) {
    LordeLioNurbCurve3d ret = new LordeLioNurbCurve3d(pribemexPINVOKE.LordeLioNurbCurve3d_setFitData__SWIG_1(swigCPtr, LordeLioPoint3dArray.getCPtr(fitPoints), LordeLioVector3d.getCPtr(startTangent), LordeLioVector3d.getCPtr(endTangent)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioNurbCurve3d setFitData(LordeLioPoint3dArray fitPoints, LordeLioVector3d startTangent, LordeLioVector3d endTangent, LordeLio.KnotParameterization knotParam, LordeLioTol fitTol) {
    LordeLioNurbCurve3d ret = new LordeLioNurbCurve3d(pribemexPINVOKE.LordeLioNurbCurve3d_setFitData__SWIG_2(swigCPtr, LordeLioPoint3dArray.getCPtr(fitPoints), LordeLioVector3d.getCPtr(startTangent), LordeLioVector3d.getCPtr(endTangent), (int)knotParam, LordeLioTol.getCPtr(fitTol)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioNurbCurve3d setFitData(LordeLioPoint3dArray fitPoints, LordeLioVector3d startTangent, LordeLioVector3d endTangent, LordeLio.KnotParameterization knotParam) {
    LordeLioNurbCurve3d ret = new LordeLioNurbCurve3d(pribemexPINVOKE.LordeLioNurbCurve3d_setFitData__SWIG_3(swigCPtr, LordeLioPoint3dArray.getCPtr(fitPoints), LordeLioVector3d.getCPtr(startTangent), LordeLioVector3d.getCPtr(endTangent), (int)knotParam), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These overloads take an explicit fit knot vector ahead of the points, and the first of them
  /// also takes a periodic flag.
  /// </summary>
  public LordeLioNurbCurve3d setFitData(LordeLioKnotVector fitKnots, LordeLioPoint3dArray fitPoints, LordeLioVector3d startTangent, LordeLioVector3d endTangent, LordeLioTol fitTol, bool isPeriodic) {
    LordeLioNurbCurve3d ret = new LordeLioNurbCurve3d(pribemexPINVOKE.LordeLioNurbCurve3d_setFitData__SWIG_4(swigCPtr, LordeLioKnotVector.getCPtr(fitKnots), LordeLioPoint3dArray.getCPtr(fitPoints), LordeLioVector3d.getCPtr(startTangent), LordeLioVector3d.getCPtr(endTangent), LordeLioTol.getCPtr(fitTol), isPeriodic), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioNurbCurve3d setFitData(LordeLioKnotVector fitKnots, LordeLioPoint3dArray fitPoints, LordeLioVector3d startTangent, LordeLioVector3d endTangent, LordeLioTol fitTol) {
    LordeLioNurbCurve3d ret = new LordeLioNurbCurve3d(pribemexPINVOKE.LordeLioNurbCurve3d_setFitData__SWIG_5(swigCPtr, LordeLioKnotVector.getCPtr(fitKnots), LordeLioPoint3dArray.getCPtr(fitPoints), LordeLioVector3d.getCPtr(startTangent), LordeLioVector3d.getCPtr(endTangent), LordeLioTol.getCPtr(fitTol)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioNurbCurve3d setFitData(LordeLioKnotVector fitKnots, LordeLioPoint3dArray fitPoints, LordeLioVector3d startTangent, LordeLioVector3d endTangent) {
    LordeLioNurbCurve3d ret = new LordeLioNurbCurve3d(pribemexPINVOKE.LordeLioNurbCurve3d_setFitData__SWIG_6(swigCPtr, LordeLioKnotVector.getCPtr(fitKnots), LordeLioPoint3dArray.getCPtr(fitPoints), LordeLioVector3d.getCPtr(startTangent), LordeLioVector3d.getCPtr(endTangent)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets fit data from a degree and points, with an optional tolerance in this overload.
  /// </summary>
  public LordeLioNurbCurve3d setFitData(int degree, LordeLioPoint3dArray fitPoints, LordeLioTol fitTol) {
    LordeLioNurbCurve3d ret = new LordeLioNurbCurve3d(pribemexPINVOKE.LordeLioNurbCurve3d_setFitData__SWIG_7(swigCPtr, degree, LordeLioPoint3dArray.getCPtr(fitPoints), LordeLioTol.getCPtr(fitTol)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioNurbCurve3d setFitData(int degree, LordeLioPoint3dArray fitPoints) {
    LordeLioNurbCurve3d ret = new LordeLioNurbCurve3d(pribemexPINVOKE.LordeLioNurbCurve3d_setFitData__SWIG_8(swigCPtr, degree, LordeLioPoint3dArray.getCPtr(fitPoints)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// purgeFitData and buildFitData return only the native success flag.
  /// </summary>
  public bool purgeFitData() {
    return pribemexPINVOKE.LordeLioNurbCurve3d_purgeFitData(swigCPtr);
  }

  public bool buildFitData() {
    return pribemexPINVOKE.LordeLioNurbCurve3d_buildFitData__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Rebuilds the fit data with an explicit knot parameterization, cast to int.
  /// </summary>
  public bool buildFitData(LordeLio.KnotParameterization kp) {
    return pribemexPINVOKE.LordeLioNurbCurve3d_buildFitData__SWIG_1(swigCPtr, (int)kp);
  }

  /// <summary>
  /// Returns a non-owning wrapper around the pointer the native call gives back. No
  /// pending-exception check follows this call or insertKnot, unlike the setFitData overloads.
  /// </summary>
  public LordeLioNurbCurve3d addKnot(double newKnot) {
    return new LordeLioNurbCurve3d(pribemexPINVOKE.LordeLioNurbCurve3d_addKnot(swigCPtr, newKnot), false);
  }

  public LordeLioNurbCurve3d insertKnot(double newKnot) {
    return new LordeLioNurbCurve3d(pribemexPINVOKE.LordeLioNurbCurve3d_insertKnot(swigCPtr, newKnot), false);
  }

  public LordeLioSplineEnt3d setWeightAt(int idx, double val) {
    // This returns the base spline type rather than LordeLioNurbCurve3d, and the wrapper does not own
    // the native object.
    return new LordeLioSplineEnt3d(pribemexPINVOKE.LordeLioNurbCurve3d_setWeightAt(swigCPtr, idx, val), false);
  }

  /// <summary>
  /// The bool and no-argument overloads call separate native entry points, and each result is a
  /// non-owning wrapper.
  /// </summary>
  public LordeLioNurbCurve3d setEvalMode(bool evalMode) {
    return new LordeLioNurbCurve3d(pribemexPINVOKE.LordeLioNurbCurve3d_setEvalMode__SWIG_0(swigCPtr, evalMode), false);
  }

  public LordeLioNurbCurve3d setEvalMode() {
    return new LordeLioNurbCurve3d(pribemexPINVOKE.LordeLioNurbCurve3d_setEvalMode__SWIG_1(swigCPtr), false);
  }

  /// <summary>
  /// curve is passed by handle, and a null curve becomes a null pointer. The result does not own
  /// its native object, and native errors are rethrown before it is returned.
  /// </summary>
  public LordeLioNurbCurve3d joinWith(LordeLioNurbCurve3d curve) {
    LordeLioNurbCurve3d ret = new LordeLioNurbCurve3d(pribemexPINVOKE.LordeLioNurbCurve3d_joinWith(swigCPtr, LordeLioNurbCurve3d.getCPtr(curve)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two doubles go straight to the native trim as the new start and end parameters, and the
  /// returned wrapper is non-owning.
  /// </summary>
  public LordeLioNurbCurve3d hardTrimByParams(double newStartParam, double newEndParam) {
    return new LordeLioNurbCurve3d(pribemexPINVOKE.LordeLioNurbCurve3d_hardTrimByParams(swigCPtr, newStartParam, newEndParam), false);
  }

  /// <summary>
  /// With a weight argument and without one, the two forms call different native functions, and
  /// both return non-owning wrappers.
  /// </summary>
  public LordeLioNurbCurve3d makeRational(double weight) {
    return new LordeLioNurbCurve3d(pribemexPINVOKE.LordeLioNurbCurve3d_makeRational__SWIG_0(swigCPtr, weight), false);
  }

  public LordeLioNurbCurve3d makeRational() {
    return new LordeLioNurbCurve3d(pribemexPINVOKE.LordeLioNurbCurve3d_makeRational__SWIG_1(swigCPtr), false);
  }

  /// <summary>
  /// makeClosed, makePeriodic, makeNonPeriodic and makeOpen each take no arguments and wrap the
  /// returned pointer without ownership.
  /// </summary>
  public LordeLioNurbCurve3d makeClosed() {
    return new LordeLioNurbCurve3d(pribemexPINVOKE.LordeLioNurbCurve3d_makeClosed(swigCPtr), false);
  }

  public LordeLioNurbCurve3d makePeriodic() {
    return new LordeLioNurbCurve3d(pribemexPINVOKE.LordeLioNurbCurve3d_makePeriodic(swigCPtr), false);
  }

  public LordeLioNurbCurve3d makeNonPeriodic() {
    return new LordeLioNurbCurve3d(pribemexPINVOKE.LordeLioNurbCurve3d_makeNonPeriodic(swigCPtr), false);
  }

  public LordeLioNurbCurve3d makeOpen() {
    return new LordeLioNurbCurve3d(pribemexPINVOKE.LordeLioNurbCurve3d_makeOpen(swigCPtr), false);
  }

  /// <summary>
  /// plusDegree is passed to the native call unchanged.
  /// </summary>
  public LordeLioNurbCurve3d elevateDegree(int plusDegree) {
    return new LordeLioNurbCurve3d(pribemexPINVOKE.LordeLioNurbCurve3d_elevateDegree(swigCPtr, plusDegree), false);
  }

  /// <summary>
  /// Inserts a control point at a knot value with an explicit weight. The shorter overload omits
  /// the weight and uses its own native entry point.
  /// </summary>
  public bool addControlPointAt(double newKnot, LordeLioPoint3d point, double weight) {
    return pribemexPINVOKE.LordeLioNurbCurve3d_addControlPointAt__SWIG_0(swigCPtr, newKnot, LordeLioPoint3d.getCPtr(point), weight);
  }

  public bool addControlPointAt(double newKnot, LordeLioPoint3d point) {
    return pribemexPINVOKE.LordeLioNurbCurve3d_addControlPointAt__SWIG_1(swigCPtr, newKnot, LordeLioPoint3d.getCPtr(point));
  }

  public bool deleteControlPointAt(int index) {
    return pribemexPINVOKE.LordeLioNurbCurve3d_deleteControlPointAt(swigCPtr, index);
  }

  /// <summary>
  /// Copies spline into this native curve through the native assignment. The returned wrapper does
  /// not own its pointer, so disposing it leaves the native object in place.
  /// </summary>
  public LordeLioNurbCurve3d assign(LordeLioNurbCurve3d spline) {
    LordeLioNurbCurve3d ret = new LordeLioNurbCurve3d(pribemexPINVOKE.LordeLioNurbCurve3d_assign(swigCPtr, LordeLioNurbCurve3d.getCPtr(spline)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
