/*
 * Wraps a native two-dimensional NURBS curve object in a managed class. Every constructor and
 * member forwards to a matching pribemexPINVOKE entry point, passing the native handle held in
 * swigCPtr plus the handles of argument objects taken from their getCPtr helpers. Objects built by
 * the constructors are owned by their wrapper, so Dispose deletes them. Methods that return curve
 * wrappers hand back non-owning views over whatever pointer the native call returns. The
 * argument-taking constructors and some other calls check SWIGPendingException afterwards and
 * rethrow a recorded native error as a managed exception. Enum values cross the boundary as plain
 * ints.
 */
using System;
using System.Runtime.InteropServices;

public class LordeLioNurbCurve2d : LordeLioSplineEnt2d {
  /// <summary>
  /// Pointer typed for this class. The base class is given the pointer returned by the upcast call
  /// instead, so this field is the one passed to every native curve function below. Dispose resets
  /// it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object: the constructors below pass
  /// true, and the wrappers returned from methods pass false. The raw pointer is stored here, while
  /// the base receives the result of the upcast call.
  /// </summary>
  public LordeLioNurbCurve2d(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.LordeLioNurbCurve2d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null for any curve argument in this class
  /// sends IntPtr.Zero to the native side rather than throwing here.
  /// </summary>
  public static HandleRef getCPtr(LordeLioNurbCurve2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object over to the caller. The wrapper stops owning it and is disposed, and
  /// the caller receives the still-valid pointer and must manage its lifetime. A null argument
  /// yields a zero handle and changes nothing.
  /// </summary>
  public static HandleRef swigRelease(LordeLioNurbCurve2d obj) {
    if (obj != null) {
      // Releasing a non-owning wrapper would give the caller a pointer that something else still
      // deletes, so that case is refused.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The handle was copied first and ownership is cleared before Dispose. Dispose therefore
      // skips the native delete but still zeroes swigCPtr, leaving obj unusable while ptr stays
      // valid.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Deletes the native object only when this wrapper owns it, then always lets the base class run
  /// its own disposal.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking the instance keeps two threads disposing the same wrapper from both reaching the
    // delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag before the delete means a second pass can never delete the same native
        // object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioNurbCurve2d(swigCPtr);
        }
        // With the handle zeroed, any later Dispose skips this whole block and only reaches
        // base.Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, including repeated ones and those on non-owning wrappers.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The only constructor without a pending-exception check after the native call.
  /// </summary>
  public LordeLioNurbCurve2d() : this(pribemexPINVOKE.new_LordeLioNurbCurve2d__SWIG_0(), true) {
  }

  /// <summary>
  /// A null src reaches the native copy call as a zero handle, because getCPtr maps null to
  /// IntPtr.Zero.
  /// </summary>
  public LordeLioNurbCurve2d(LordeLioNurbCurve2d src) : this(pribemexPINVOKE.new_LordeLioNurbCurve2d__SWIG_1(LordeLioNurbCurve2d.getCPtr(src)), true) {
    // The native call records an error instead of throwing across the boundary. The owning wrapper
    // already exists at this point, and the recorded error is rethrown here.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds from degree, knot vector and control points. Omitting isPeriodic selects a different
  /// native overload, and any default for it lives on the native side.
  /// </summary>
  public LordeLioNurbCurve2d(int degree, LordeLioKnotVector knots, LordeLioPoint2dArray cntrlPnts, bool isPeriodic) : this(pribemexPINVOKE.new_LordeLioNurbCurve2d__SWIG_2(degree, LordeLioKnotVector.getCPtr(knots), LordeLioPoint2dArray.getCPtr(cntrlPnts), isPeriodic), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioNurbCurve2d(int degree, LordeLioKnotVector knots, LordeLioPoint2dArray cntrlPnts) : this(pribemexPINVOKE.new_LordeLioNurbCurve2d__SWIG_3(degree, LordeLioKnotVector.getCPtr(knots), LordeLioPoint2dArray.getCPtr(cntrlPnts)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the knot-and-control-point form but with a weights array. The weights handle is passed
  /// alongside the points with no count check on the managed side.
  /// </summary>
  public LordeLioNurbCurve2d(int degree, LordeLioKnotVector knots, LordeLioPoint2dArray cntrlPnts, LordeLioDoubleArray weights, bool isPeriodic) : this(pribemexPINVOKE.new_LordeLioNurbCurve2d__SWIG_4(degree, LordeLioKnotVector.getCPtr(knots), LordeLioPoint2dArray.getCPtr(cntrlPnts), LordeLioDoubleArray.getCPtr(weights), isPeriodic), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioNurbCurve2d(int degree, LordeLioKnotVector knots, LordeLioPoint2dArray cntrlPnts, LordeLioDoubleArray weights) : this(pribemexPINVOKE.new_LordeLioNurbCurve2d__SWIG_5(degree, LordeLioKnotVector.getCPtr(knots), LordeLioPoint2dArray.getCPtr(cntrlPnts), LordeLioDoubleArray.getCPtr(weights)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds from a polyline treated as fit data, with the degree and optional periodic flag
  /// forwarded unchanged.
  /// </summary>
  public LordeLioNurbCurve2d(int degree, LordeLioPolyline2d fitPolyline, bool isPeriodic) : this(pribemexPINVOKE.new_LordeLioNurbCurve2d__SWIG_6(degree, LordeLioPolyline2d.getCPtr(fitPolyline), isPeriodic), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioNurbCurve2d(int degree, LordeLioPolyline2d fitPolyline) : this(pribemexPINVOKE.new_LordeLioNurbCurve2d__SWIG_7(degree, LordeLioPolyline2d.getCPtr(fitPolyline)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// startTangentDefined and endTangentDefined travel with the vectors. Both vectors are always
  /// passed, so each flag tells the native side whether to use its vector.
  /// </summary>
  public LordeLioNurbCurve2d(LordeLioPoint2dArray fitPoints, LordeLioVector2d startTangent, LordeLioVector2d endTangent, bool startTangentDefined, bool endTangentDefined, LordeLioTol fitTolerance) : this(pribemexPINVOKE.new_LordeLioNurbCurve2d__SWIG_8(LordeLioPoint2dArray.getCPtr(fitPoints), LordeLioVector2d.getCPtr(startTangent), LordeLioVector2d.getCPtr(endTangent), startTangentDefined, endTangentDefined, LordeLioTol.getCPtr(fitTolerance)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioNurbCurve2d(LordeLioPoint2dArray fitPoints, LordeLioVector2d startTangent, LordeLioVector2d endTangent, bool startTangentDefined, bool endTangentDefined) : this(pribemexPINVOKE.new_LordeLioNurbCurve2d__SWIG_9(LordeLioPoint2dArray.getCPtr(fitPoints), LordeLioVector2d.getCPtr(startTangent), LordeLioVector2d.getCPtr(endTangent), startTangentDefined, endTangentDefined), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioNurbCurve2d(LordeLioPoint2dArray fitPoints, LordeLioVector2d startTangent, LordeLioVector2d endTangent, bool startTangentDefined) : this(pribemexPINVOKE.new_LordeLioNurbCurve2d__SWIG_10(LordeLioPoint2dArray.getCPtr(fitPoints), LordeLioVector2d.getCPtr(startTangent), LordeLioVector2d.getCPtr(endTangent), startTangentDefined), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shortest tangent form. Leaving out the flags and tolerance selects a native overload that
  /// applies its own defaults.
  /// </summary>
  public LordeLioNurbCurve2d(LordeLioPoint2dArray fitPoints, LordeLioVector2d startTangent, LordeLioVector2d endTangent) : this(pribemexPINVOKE.new_LordeLioNurbCurve2d__SWIG_11(LordeLioPoint2dArray.getCPtr(fitPoints), LordeLioVector2d.getCPtr(startTangent), LordeLioVector2d.getCPtr(endTangent)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// knotParam is cast to int for the native call. Any integer value of the enum type passes
  /// through unchecked here.
  /// </summary>
  public LordeLioNurbCurve2d(LordeLioPoint2dArray fitPoints, LordeLioVector2d startTangent, LordeLioVector2d endTangent, bool startTangentDefined, bool endTangentDefined, LordeLio.KnotParameterization knotParam, LordeLioTol fitTolerance) : this(pribemexPINVOKE.new_LordeLioNurbCurve2d__SWIG_12(LordeLioPoint2dArray.getCPtr(fitPoints), LordeLioVector2d.getCPtr(startTangent), LordeLioVector2d.getCPtr(endTangent), startTangentDefined, endTangentDefined, (int)knotParam, LordeLioTol.getCPtr(fitTolerance)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioNurbCurve2d(LordeLioPoint2dArray fitPoints, LordeLioVector2d startTangent, LordeLioVector2d endTangent, bool startTangentDefined, bool endTangentDefined, LordeLio.KnotParameterization knotParam) : this(pribemexPINVOKE.new_LordeLioNurbCurve2d__SWIG_13(LordeLioPoint2dArray.getCPtr(fitPoints), LordeLioVector2d.getCPtr(startTangent), LordeLioVector2d.getCPtr(endTangent), startTangentDefined, endTangentDefined, (int)knotParam), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fit points plus tolerance only, with no tangent data of either kind.
  /// </summary>
  public LordeLioNurbCurve2d(LordeLioPoint2dArray fitPoints, LordeLioTol fitTolerance) : this(pribemexPINVOKE.new_LordeLioNurbCurve2d__SWIG_14(LordeLioPoint2dArray.getCPtr(fitPoints), LordeLioTol.getCPtr(fitTolerance)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioNurbCurve2d(LordeLioPoint2dArray fitPoints) : this(pribemexPINVOKE.new_LordeLioNurbCurve2d__SWIG_15(LordeLioPoint2dArray.getCPtr(fitPoints)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a whole array of tangents instead of one start and one end vector. The array handle is
  /// forwarded as is.
  /// </summary>
  public LordeLioNurbCurve2d(LordeLioPoint2dArray fitPoints, LordeLioVector2dArray fitTangents, LordeLioTol fitTolerance, bool isPeriodic) : this(pribemexPINVOKE.new_LordeLioNurbCurve2d__SWIG_16(LordeLioPoint2dArray.getCPtr(fitPoints), LordeLioVector2dArray.getCPtr(fitTangents), LordeLioTol.getCPtr(fitTolerance), isPeriodic), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioNurbCurve2d(LordeLioPoint2dArray fitPoints, LordeLioVector2dArray fitTangents, LordeLioTol fitTolerance) : this(pribemexPINVOKE.new_LordeLioNurbCurve2d__SWIG_17(LordeLioPoint2dArray.getCPtr(fitPoints), LordeLioVector2dArray.getCPtr(fitTangents), LordeLioTol.getCPtr(fitTolerance)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioNurbCurve2d(LordeLioPoint2dArray fitPoints, LordeLioVector2dArray fitTangents) : this(pribemexPINVOKE.new_LordeLioNurbCurve2d__SWIG_18(LordeLioPoint2dArray.getCPtr(fitPoints), LordeLioVector2dArray.getCPtr(fitTangents)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the curve from an elliptical arc, passed by handle.
  /// </summary>
  public LordeLioNurbCurve2d(LordeLioEllipArc2d ellipse) : this(pribemexPINVOKE.new_LordeLioNurbCurve2d__SWIG_19(LordeLioEllipArc2d.getCPtr(ellipse)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioNurbCurve2d(LordeLioLineSeg2d linSeg) : this(pribemexPINVOKE.new_LordeLioNurbCurve2d__SWIG_20(LordeLioLineSeg2d.getCPtr(linSeg)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// curve and arg1 are forwarded unchanged to the native constructor.
  /// </summary>
  public LordeLioNurbCurve2d(LordeLioCurve2d curve, double arg1) : this(pribemexPINVOKE.new_LordeLioNurbCurve2d__SWIG_21(LordeLioCurve2d.getCPtr(curve), arg1), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public int numFitPoints() {
    return pribemexPINVOKE.LordeLioNurbCurve2d_numFitPoints(swigCPtr);
  }

  /// <summary>
  /// The caller allocates point, and only its handle crosses, so the native side works on that same
  /// managed-owned object. The bool is exactly what the native call returns.
  /// </summary>
  public bool getFitPointAt(int index, LordeLioPoint2d point) {
    return pribemexPINVOKE.LordeLioNurbCurve2d_getFitPointAt(swigCPtr, index, LordeLioPoint2d.getCPtr(point));
  }

  public bool getFitTolerance(LordeLioTol fitTolerance) {
    return pribemexPINVOKE.LordeLioNurbCurve2d_getFitTolerance(swigCPtr, LordeLioTol.getCPtr(fitTolerance));
  }

  /// <summary>
  /// Both vector objects are supplied by the caller and passed by handle in a single native call.
  /// </summary>
  public bool getFitTangents(LordeLioVector2d startTangent, LordeLioVector2d endTangent) {
    return pribemexPINVOKE.LordeLioNurbCurve2d_getFitTangents(swigCPtr, LordeLioVector2d.getCPtr(startTangent), LordeLioVector2d.getCPtr(endTangent));
  }

  /// <summary>
  /// tmp starts at 0 and is cast in the finally block, so knotParam is assigned even if the native
  /// call throws. If the native side writes 2, knotParam becomes (LordeLio.KnotParameterization)2.
  /// </summary>
  public bool getFitKnotParameterization(out LordeLio.KnotParameterization knotParam) {
    int tmp = 0;
    try {
      return pribemexPINVOKE.LordeLioNurbCurve2d_getFitKnotParameterization(swigCPtr, out tmp);
    } finally {
      knotParam = (LordeLio.KnotParameterization)tmp;
    }
  }

  /// <summary>
  /// tangentsExist is a bool out parameter, so it is marshalled directly with no int temporary,
  /// unlike the enum overload below.
  /// </summary>
  public bool getFitData(LordeLioPoint2dArray fitPoints, LordeLioTol fitTolerance, out bool tangentsExist, LordeLioVector2d startTangent, LordeLioVector2d endTangent) {
    return pribemexPINVOKE.LordeLioNurbCurve2d_getFitData__SWIG_0(swigCPtr, LordeLioPoint2dArray.getCPtr(fitPoints), LordeLioTol.getCPtr(fitTolerance), out tangentsExist, LordeLioVector2d.getCPtr(startTangent), LordeLioVector2d.getCPtr(endTangent));
  }

  /// <summary>
  /// Same as the overload above, plus the knot parameterization. It comes back through the same
  /// int-then-cast pattern, which assigns knotParam even when the call throws.
  /// </summary>
  public bool getFitData(LordeLioPoint2dArray fitPoints, LordeLioTol fitTolerance, out bool tangentsExist, LordeLioVector2d startTangent, LordeLioVector2d endTangent, out LordeLio.KnotParameterization knotParam) {
    int tmp = 0;
    try {
      return pribemexPINVOKE.LordeLioNurbCurve2d_getFitData__SWIG_1(swigCPtr, LordeLioPoint2dArray.getCPtr(fitPoints), LordeLioTol.getCPtr(fitTolerance), out tangentsExist, LordeLioVector2d.getCPtr(startTangent), LordeLioVector2d.getCPtr(endTangent), out tmp);
    } finally {
      knotParam = (LordeLio.KnotParameterization)tmp;
    }
  }

  /// <summary>
  /// degree, rational and periodic are out values. The three objects are caller-supplied and passed
  /// by handle. Unlike the other getters, this one checks for a pending native error.
  /// </summary>
  public void getDefinitionData(out int degree, out bool rational, out bool periodic, LordeLioKnotVector knots, LordeLioPoint2dArray controlPoints, LordeLioDoubleArray weights) {
    pribemexPINVOKE.LordeLioNurbCurve2d_getDefinitionData(swigCPtr, out degree, out rational, out periodic, LordeLioKnotVector.getCPtr(knots), LordeLioPoint2dArray.getCPtr(controlPoints), LordeLioDoubleArray.getCPtr(weights));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public int numWeights() {
    return pribemexPINVOKE.LordeLioNurbCurve2d_numWeights(swigCPtr);
  }

  /// <summary>
  /// idx is passed unchecked, so any range handling happens on the native side.
  /// </summary>
  public double weightAt(int idx) {
    return pribemexPINVOKE.LordeLioNurbCurve2d_weightAt(swigCPtr, idx);
  }

  public bool evalMode() {
    return pribemexPINVOKE.LordeLioNurbCurve2d_evalMode(swigCPtr);
  }

  /// <summary>
  /// Overloads differ only in the tolerance. Without it a separate native entry point runs with
  /// whatever tolerance it chooses.
  /// </summary>
  public bool getParamsOfC1Discontinuity(LordeLioDoubleArray params_, LordeLioTol tol) {
    return pribemexPINVOKE.LordeLioNurbCurve2d_getParamsOfC1Discontinuity__SWIG_0(swigCPtr, LordeLioDoubleArray.getCPtr(params_), LordeLioTol.getCPtr(tol));
  }

  public bool getParamsOfC1Discontinuity(LordeLioDoubleArray params_) {
    return pribemexPINVOKE.LordeLioNurbCurve2d_getParamsOfC1Discontinuity__SWIG_1(swigCPtr, LordeLioDoubleArray.getCPtr(params_));
  }

  /// <summary>
  /// Follows the same pattern as the C1 pair: params_ is a caller-owned array passed by handle, and
  /// the tol overload is optional.
  /// </summary>
  public bool getParamsOfG1Discontinuity(LordeLioDoubleArray params_, LordeLioTol tol) {
    return pribemexPINVOKE.LordeLioNurbCurve2d_getParamsOfG1Discontinuity__SWIG_0(swigCPtr, LordeLioDoubleArray.getCPtr(params_), LordeLioTol.getCPtr(tol));
  }

  public bool getParamsOfG1Discontinuity(LordeLioDoubleArray params_) {
    return pribemexPINVOKE.LordeLioNurbCurve2d_getParamsOfG1Discontinuity__SWIG_1(swigCPtr, LordeLioDoubleArray.getCPtr(params_));
  }

  /// <summary>
  /// The index is not validated in managed code, and the bool result comes straight from the native
  /// call.
  /// </summary>
  public bool setFitPointAt(int index, LordeLioPoint2d point) {
    return pribemexPINVOKE.LordeLioNurbCurve2d_setFitPointAt(swigCPtr, index, LordeLioPoint2d.getCPtr(point));
  }

  public bool addFitPointAt(int index, LordeLioPoint2d point) {
    return pribemexPINVOKE.LordeLioNurbCurve2d_addFitPointAt(swigCPtr, index, LordeLioPoint2d.getCPtr(point));
  }

  /// <summary>
  /// Like the other fit-point edits, this returns the native bool without any pending-exception
  /// check.
  /// </summary>
  public bool deleteFitPointAt(int index) {
    return pribemexPINVOKE.LordeLioNurbCurve2d_deleteFitPointAt(swigCPtr, index);
  }

  public bool setFitTolerance(LordeLioTol fitTol) {
    return pribemexPINVOKE.LordeLioNurbCurve2d_setFitTolerance__SWIG_0(swigCPtr, LordeLioTol.getCPtr(fitTol));
  }

  /// <summary>
  /// Parameterless overload that calls its own native entry point, with no tolerance object
  /// crossing the boundary.
  /// </summary>
  public bool setFitTolerance() {
    return pribemexPINVOKE.LordeLioNurbCurve2d_setFitTolerance__SWIG_1(swigCPtr);
  }

  public bool setFitTangents(LordeLioVector2d startTangent, LordeLioVector2d endTangent) {
    return pribemexPINVOKE.LordeLioNurbCurve2d_setFitTangents(swigCPtr, LordeLioVector2d.getCPtr(startTangent), LordeLioVector2d.getCPtr(endTangent));
  }

  /// <summary>
  /// The enum is narrowed to int for the call, just as in the constructors.
  /// </summary>
  public bool setFitKnotParameterization(LordeLio.KnotParameterization knotParam) {
    return pribemexPINVOKE.LordeLioNurbCurve2d_setFitKnotParameterization(swigCPtr, (int)knotParam);
  }

  /// <summary>
  /// Wraps the returned pointer without ownership, so disposing ret never deletes the native
  /// object. The error check runs after wrapping, and if it throws, the wrapper is simply dropped.
  /// </summary>
  public LordeLioNurbCurve2d setFitData(LordeLioPoint2dArray fitPoints, LordeLioVector2d startTangent, LordeLioVector2d endTangent, LordeLioTol fitTol) {
    LordeLioNurbCurve2d ret = new LordeLioNurbCurve2d(pribemexPINVOKE.LordeLioNurbCurve2d_setFitData__SWIG_0(swigCPtr, LordeLioPoint2dArray.getCPtr(fitPoints), LordeLioVector2d.getCPtr(startTangent), LordeLioVector2d.getCPtr(endTangent), LordeLioTol.getCPtr(fitTol)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioNurbCurve2d setFitData(LordeLioPoint2dArray fitPoints, LordeLioVector2d startTangent, LordeLioVector2d endTangent) {
    LordeLioNurbCurve2d ret = new LordeLioNurbCurve2d(pribemexPINVOKE.LordeLioNurbCurve2d_setFitData__SWIG_1(swigCPtr, LordeLioPoint2dArray.getCPtr(fitPoints), LordeLioVector2d.getCPtr(startTangent), LordeLioVector2d.getCPtr(endTangent)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioNurbCurve2d setFitData(LordeLioPoint2dArray fitPoints, LordeLioVector2d startTangent, LordeLioVector2d endTangent, LordeLio.KnotParameterization knotParam, LordeLioTol fitTol) {
    LordeLioNurbCurve2d ret = new LordeLioNurbCurve2d(pribemexPINVOKE.LordeLioNurbCurve2d_setFitData__SWIG_2(swigCPtr, LordeLioPoint2dArray.getCPtr(fitPoints), LordeLioVector2d.getCPtr(startTangent), LordeLioVector2d.getCPtr(endTangent), (int)knotParam, LordeLioTol.getCPtr(fitTol)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioNurbCurve2d setFitData(LordeLioPoint2dArray fitPoints, LordeLioVector2d startTangent, LordeLioVector2d endTangent, LordeLio.KnotParameterization knotParam) {
    LordeLioNurbCurve2d ret = new LordeLioNurbCurve2d(pribemexPINVOKE.LordeLioNurbCurve2d_setFitData__SWIG_3(swigCPtr, LordeLioPoint2dArray.getCPtr(fitPoints), LordeLioVector2d.getCPtr(startTangent), LordeLioVector2d.getCPtr(endTangent), (int)knotParam), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Knot-vector forms of setFitData. The isPeriodic and fitTol overloads map to distinct native
  /// entry points and return non-owning wrappers.
  /// </summary>
  public LordeLioNurbCurve2d setFitData(LordeLioKnotVector fitKnots, LordeLioPoint2dArray fitPoints, LordeLioVector2d startTangent, LordeLioVector2d endTangent, LordeLioTol fitTol, bool isPeriodic) {
    LordeLioNurbCurve2d ret = new LordeLioNurbCurve2d(pribemexPINVOKE.LordeLioNurbCurve2d_setFitData__SWIG_4(swigCPtr, LordeLioKnotVector.getCPtr(fitKnots), LordeLioPoint2dArray.getCPtr(fitPoints), LordeLioVector2d.getCPtr(startTangent), LordeLioVector2d.getCPtr(endTangent), LordeLioTol.getCPtr(fitTol), isPeriodic), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioNurbCurve2d setFitData(LordeLioKnotVector fitKnots, LordeLioPoint2dArray fitPoints, LordeLioVector2d startTangent, LordeLioVector2d endTangent, LordeLioTol fitTol) {
    LordeLioNurbCurve2d ret = new LordeLioNurbCurve2d(pribemexPINVOKE.LordeLioNurbCurve2d_setFitData__SWIG_5(swigCPtr, LordeLioKnotVector.getCPtr(fitKnots), LordeLioPoint2dArray.getCPtr(fitPoints), LordeLioVector2d.getCPtr(startTangent), LordeLioVector2d.getCPtr(endTangent), LordeLioTol.getCPtr(fitTol)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioNurbCurve2d setFitData(LordeLioKnotVector fitKnots, LordeLioPoint2dArray fitPoints, LordeLioVector2d startTangent, LordeLioVector2d endTangent) {
    LordeLioNurbCurve2d ret = new LordeLioNurbCurve2d(pribemexPINVOKE.LordeLioNurbCurve2d_setFitData__SWIG_6(swigCPtr, LordeLioKnotVector.getCPtr(fitKnots), LordeLioPoint2dArray.getCPtr(fitPoints), LordeLioVector2d.getCPtr(startTangent), LordeLioVector2d.getCPtr(endTangent)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The degree-based forms take only points and an optional tolerance, and still check for a
  /// pending native error.
  /// </summary>
  public LordeLioNurbCurve2d setFitData(int degree, LordeLioPoint2dArray fitPoints, LordeLioTol fitTol) {
    LordeLioNurbCurve2d ret = new LordeLioNurbCurve2d(pribemexPINVOKE.LordeLioNurbCurve2d_setFitData__SWIG_7(swigCPtr, degree, LordeLioPoint2dArray.getCPtr(fitPoints), LordeLioTol.getCPtr(fitTol)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioNurbCurve2d setFitData(int degree, LordeLioPoint2dArray fitPoints) {
    LordeLioNurbCurve2d ret = new LordeLioNurbCurve2d(pribemexPINVOKE.LordeLioNurbCurve2d_setFitData__SWIG_8(swigCPtr, degree, LordeLioPoint2dArray.getCPtr(fitPoints)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native bool, and no exception check follows.
  /// </summary>
  public bool purgeFitData() {
    return pribemexPINVOKE.LordeLioNurbCurve2d_purgeFitData(swigCPtr);
  }

  public bool buildFitData() {
    return pribemexPINVOKE.LordeLioNurbCurve2d_buildFitData__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// kp crosses as an int. The parameterless overload uses a separate native entry point.
  /// </summary>
  public bool buildFitData(LordeLio.KnotParameterization kp) {
    return pribemexPINVOKE.LordeLioNurbCurve2d_buildFitData__SWIG_1(swigCPtr, (int)kp);
  }

  /// <summary>
  /// Returns a non-owning wrapper and, unlike setFitData, performs no pending-exception check after
  /// the native call.
  /// </summary>
  public LordeLioNurbCurve2d addKnot(double newKnot) {
    return new LordeLioNurbCurve2d(pribemexPINVOKE.LordeLioNurbCurve2d_addKnot(swigCPtr, newKnot), false);
  }

  /// <summary>
  /// Follows the same non-owning, unchecked pattern as addKnot.
  /// </summary>
  public LordeLioNurbCurve2d insertKnot(double newKnot) {
    return new LordeLioNurbCurve2d(pribemexPINVOKE.LordeLioNurbCurve2d_insertKnot(swigCPtr, newKnot), false);
  }

  /// <summary>
  /// The result is wrapped as the base spline type, not as LordeLioNurbCurve2d. Callers needing NURBS
  /// members must hold on to this instance instead.
  /// </summary>
  public LordeLioSplineEnt2d setWeightAt(int idx, double val) {
    // The returned wrapper does not own its pointer, so disposing it leaves the native object
    // alone.
    return new LordeLioSplineEnt2d(pribemexPINVOKE.LordeLioNurbCurve2d_setWeightAt(swigCPtr, idx, val), false);
  }

  /// <summary>
  /// Both setEvalMode overloads return non-owning wrappers, and the parameterless one calls its own
  /// native entry point.
  /// </summary>
  public LordeLioNurbCurve2d setEvalMode(bool evalMode) {
    return new LordeLioNurbCurve2d(pribemexPINVOKE.LordeLioNurbCurve2d_setEvalMode__SWIG_0(swigCPtr, evalMode), false);
  }

  public LordeLioNurbCurve2d setEvalMode() {
    return new LordeLioNurbCurve2d(pribemexPINVOKE.LordeLioNurbCurve2d_setEvalMode__SWIG_1(swigCPtr), false);
  }

  /// <summary>
  /// The other curve crosses by handle, a null becomes a zero handle, and a recorded native error
  /// is rethrown after wrapping.
  /// </summary>
  public LordeLioNurbCurve2d joinWith(LordeLioNurbCurve2d curve) {
    LordeLioNurbCurve2d ret = new LordeLioNurbCurve2d(pribemexPINVOKE.LordeLioNurbCurve2d_joinWith(swigCPtr, LordeLioNurbCurve2d.getCPtr(curve)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both parameters go to the native call as given, with no ordering check here.
  /// </summary>
  public LordeLioNurbCurve2d hardTrimByParams(double newStartParam, double newEndParam) {
    return new LordeLioNurbCurve2d(pribemexPINVOKE.LordeLioNurbCurve2d_hardTrimByParams(swigCPtr, newStartParam, newEndParam), false);
  }

  /// <summary>
  /// makeRational with and without a weight maps to two native entry points, and both return
  /// non-owning wrappers.
  /// </summary>
  public LordeLioNurbCurve2d makeRational(double weight) {
    return new LordeLioNurbCurve2d(pribemexPINVOKE.LordeLioNurbCurve2d_makeRational__SWIG_0(swigCPtr, weight), false);
  }

  public LordeLioNurbCurve2d makeRational() {
    return new LordeLioNurbCurve2d(pribemexPINVOKE.LordeLioNurbCurve2d_makeRational__SWIG_1(swigCPtr), false);
  }

  /// <summary>
  /// Together with makePeriodic, makeNonPeriodic and makeOpen, this forwards with no arguments and
  /// wraps the result without ownership.
  /// </summary>
  public LordeLioNurbCurve2d makeClosed() {
    return new LordeLioNurbCurve2d(pribemexPINVOKE.LordeLioNurbCurve2d_makeClosed(swigCPtr), false);
  }

  public LordeLioNurbCurve2d makePeriodic() {
    return new LordeLioNurbCurve2d(pribemexPINVOKE.LordeLioNurbCurve2d_makePeriodic(swigCPtr), false);
  }

  public LordeLioNurbCurve2d makeNonPeriodic() {
    return new LordeLioNurbCurve2d(pribemexPINVOKE.LordeLioNurbCurve2d_makeNonPeriodic(swigCPtr), false);
  }

  public LordeLioNurbCurve2d makeOpen() {
    return new LordeLioNurbCurve2d(pribemexPINVOKE.LordeLioNurbCurve2d_makeOpen(swigCPtr), false);
  }

  /// <summary>
  /// plusDegree is forwarded unchecked, including zero or negative values.
  /// </summary>
  public LordeLioNurbCurve2d elevateDegree(int plusDegree) {
    return new LordeLioNurbCurve2d(pribemexPINVOKE.LordeLioNurbCurve2d_elevateDegree(swigCPtr, plusDegree), false);
  }

  /// <summary>
  /// The weight overload and the two-argument overload are separate native calls. Each returns the
  /// native bool directly.
  /// </summary>
  public bool addControlPointAt(double newKnot, LordeLioPoint2d point, double weight) {
    return pribemexPINVOKE.LordeLioNurbCurve2d_addControlPointAt__SWIG_0(swigCPtr, newKnot, LordeLioPoint2d.getCPtr(point), weight);
  }

  public bool addControlPointAt(double newKnot, LordeLioPoint2d point) {
    return pribemexPINVOKE.LordeLioNurbCurve2d_addControlPointAt__SWIG_1(swigCPtr, newKnot, LordeLioPoint2d.getCPtr(point));
  }

  /// <summary>
  /// The index is forwarded unchecked, and the bool result is the native one.
  /// </summary>
  public bool deleteControlPointAt(int index) {
    return pribemexPINVOKE.LordeLioNurbCurve2d_deleteControlPointAt(swigCPtr, index);
  }

  /// <summary>
  /// The source curve goes by handle. The result wraps the returned pointer without ownership, and
  /// a pending native error is rethrown before returning.
  /// </summary>
  public LordeLioNurbCurve2d assign(LordeLioNurbCurve2d spline) {
    LordeLioNurbCurve2d ret = new LordeLioNurbCurve2d(pribemexPINVOKE.LordeLioNurbCurve2d_assign(swigCPtr, LordeLioNurbCurve2d.getCPtr(spline)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
