/*
 * Wraps a native spline object so managed code can build, query and edit it. Each instance keeps
 * the native pointer in swigCPtr, and its methods forward calls to pribemexPINVOKE entry points,
 * casting int results to Gcad.ErrorStatus or to enum types. The swigCMemOwn flag decides whether
 * Dispose deletes the native object: constructors that create a new spline set it to true, and
 * cast and isA wrap existing objects with false. Native objects handed back through out parameters
 * are wrapped with ownership true, so their wrappers must be disposed. In the methods that check
 * SWIGPendingException after a native call, an error raised during that call is rethrown there as
 * a managed exception.
 */
using System;

public class GcDbSpline : GcDbCurve {
  /// <summary>
  /// Holds the spline pointer as this class uses it, apart from the upcast pointer given to the
  /// base. Dispose sets it to zero, and any later call passes that zero handle on. HandleRef keeps
  /// this wrapper reachable until the native call returns.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. The base receives the pointer after GcDbSpline_SWIGUpcast
  /// converts it, while swigCPtr keeps the unconverted one, so spline calls here and curve calls in
  /// the base each get the pointer form they expect. cMemoryOwn says whether Dispose on this
  /// wrapper will delete the native object.
  /// </summary>
  public GcDbSpline(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbSpline_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to pass to native calls. A null wrapper becomes a zero handle here instead of
  /// a NullReferenceException, so a null argument reaches the native side as a zero pointer.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(GcDbSpline obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native spline to the caller and empties this wrapper. For a null
  /// wrapper it returns a zero handle and changes nothing.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(GcDbSpline obj) {
    if (obj != null) {
      // A wrapper that does not own its native object has no ownership to pass on, so releasing it
      // is refused.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied first because Dispose below sets swigCPtr to zero.
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before Dispose makes Dispose skip delete_GcDbSpline. Traced: owned
      // wrapper, flag set false, Dispose zeroes swigCPtr without deleting, and the copied handle
      // still points at the live native object the caller now owns.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Deletes the native spline only when this wrapper owns it, then always clears the handle and
  /// lets the base release its own state.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the wrapper makes two threads disposing the same object take turns, so only one
    // of them can get past the nonzero check.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a repeat Dispose cannot delete the same
          // native object again, even if the first delete throws.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbSpline(swigCPtr);
        }
        // A zero handle makes any later Dispose skip this block, and later method calls pass a
        // zero pointer.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      // Runs on every Dispose, including repeat calls where the handle is already zero, so the
      // base always gets to release what it holds.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native object for its runtime class descriptor. The result is wrapped with ownership
  /// false, and a zero pointer comes back as null.
  /// </summary>
  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbSpline_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Static form of isA: it needs no instance and returns the descriptor registered for this type,
  /// or null for a zero pointer.
  /// </summary>
  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbSpline_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Asks the native side to view the object as a spline. A zero result becomes null rather than an
  /// exception. The new wrapper does not own the object, so disposing it leaves the native object
  /// alone.
  /// </summary>
  public static GcDbSpline cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbSpline_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbSpline(cPtr, false);
  }

  /// <summary>
  /// Declared new static, it hides the base's rxInit instead of overriding it, so a call through
  /// GcDbCurve.rxInit does not reach this entry point.
  /// </summary>
  public new static void rxInit() {
    pribemexPINVOKE.GcDbSpline_rxInit();
  }

  /// <summary>
  /// Creates an empty native spline owned by this wrapper. Unlike the other constructors, it makes
  /// no pending-exception check.
  /// </summary>
  public GcDbSpline() : this(pribemexPINVOKE.new_GcDbSpline__SWIG_1(), true) {
  }

  /// <summary>
  /// The native constructor runs inside the chained this(...) call, so the wrapper already owns the
  /// new pointer when the pending-exception check runs. If an exception is pending, it is thrown
  /// from the constructor after ownership was taken.
  /// </summary>
  public GcDbSpline(LordeLioPoint3dArray fitPoints, int order, double fitTolerance) : this(pribemexPINVOKE.new_GcDbSpline__SWIG_2(LordeLioPoint3dArray.getCPtr(fitPoints), order, fitTolerance), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shorter overloads do not fill in missing arguments in C#. Each one calls its own numbered
  /// native entry point with only the arguments it was given.
  /// </summary>
  public GcDbSpline(LordeLioPoint3dArray fitPoints, int order) : this(pribemexPINVOKE.new_GcDbSpline__SWIG_3(LordeLioPoint3dArray.getCPtr(fitPoints), order), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbSpline(LordeLioPoint3dArray fitPoints) : this(pribemexPINVOKE.new_GcDbSpline__SWIG_4(LordeLioPoint3dArray.getCPtr(fitPoints)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds start and end tangents to the fit-point form. Each vector goes by handle, so a null
  /// vector wrapper reaches the native side as a zero pointer.
  /// </summary>
  public GcDbSpline(LordeLioPoint3dArray fitPoints, LordeLioVector3d startTangent, LordeLioVector3d endTangent, int order, double fitTolerance) : this(pribemexPINVOKE.new_GcDbSpline__SWIG_5(LordeLioPoint3dArray.getCPtr(fitPoints), LordeLioVector3d.getCPtr(startTangent), LordeLioVector3d.getCPtr(endTangent), order, fitTolerance), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbSpline(LordeLioPoint3dArray fitPoints, LordeLioVector3d startTangent, LordeLioVector3d endTangent, int order) : this(pribemexPINVOKE.new_GcDbSpline__SWIG_6(LordeLioPoint3dArray.getCPtr(fitPoints), LordeLioVector3d.getCPtr(startTangent), LordeLioVector3d.getCPtr(endTangent), order), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbSpline(LordeLioPoint3dArray fitPoints, LordeLioVector3d startTangent, LordeLioVector3d endTangent) : this(pribemexPINVOKE.new_GcDbSpline__SWIG_7(LordeLioPoint3dArray.getCPtr(fitPoints), LordeLioVector3d.getCPtr(startTangent), LordeLioVector3d.getCPtr(endTangent)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum is passed as its int value; the native side must accept the same numbering as
  /// LordeLio.KnotParameterization.
  /// </summary>
  public GcDbSpline(LordeLioPoint3dArray fitPoints, bool periodic, LordeLio.KnotParameterization knotParam, int degree, double fitTolerance) : this(pribemexPINVOKE.new_GcDbSpline__SWIG_8(LordeLioPoint3dArray.getCPtr(fitPoints), periodic, (int)knotParam, degree, fitTolerance), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Periodic fit-point form without the fit tolerance argument.
  /// </summary>
  public GcDbSpline(LordeLioPoint3dArray fitPoints, bool periodic, LordeLio.KnotParameterization knotParam, int degree) : this(pribemexPINVOKE.new_GcDbSpline__SWIG_9(LordeLioPoint3dArray.getCPtr(fitPoints), periodic, (int)knotParam, degree), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbSpline(LordeLioPoint3dArray fitPoints, bool periodic, LordeLio.KnotParameterization knotParam) : this(pribemexPINVOKE.new_GcDbSpline__SWIG_10(LordeLioPoint3dArray.getCPtr(fitPoints), periodic, (int)knotParam), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Periodic form with no knot parameterization, degree or tolerance passed, leaving those to the
  /// native entry point.
  /// </summary>
  public GcDbSpline(LordeLioPoint3dArray fitPoints, bool periodic) : this(pribemexPINVOKE.new_GcDbSpline__SWIG_11(LordeLioPoint3dArray.getCPtr(fitPoints), periodic), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Knot-parameterized fit-point forms without the periodic flag. The enum is sent as its int
  /// value, as in the periodic overloads.
  /// </summary>
  public GcDbSpline(LordeLioPoint3dArray fitPoints, LordeLio.KnotParameterization knotParam, int degree, double fitTolerance) : this(pribemexPINVOKE.new_GcDbSpline__SWIG_12(LordeLioPoint3dArray.getCPtr(fitPoints), (int)knotParam, degree, fitTolerance), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbSpline(LordeLioPoint3dArray fitPoints, LordeLio.KnotParameterization knotParam, int degree) : this(pribemexPINVOKE.new_GcDbSpline__SWIG_13(LordeLioPoint3dArray.getCPtr(fitPoints), (int)knotParam, degree), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbSpline(LordeLioPoint3dArray fitPoints, LordeLio.KnotParameterization knotParam) : this(pribemexPINVOKE.new_GcDbSpline__SWIG_14(LordeLioPoint3dArray.getCPtr(fitPoints), (int)knotParam), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Combines end tangents with a knot parameterization. The two shorter overloads below drop
  /// fitTolerance and then degree.
  /// </summary>
  public GcDbSpline(LordeLioPoint3dArray fitPoints, LordeLioVector3d startTangent, LordeLioVector3d endTangent, LordeLio.KnotParameterization knotParam, int degree, double fitTolerance) : this(pribemexPINVOKE.new_GcDbSpline__SWIG_15(LordeLioPoint3dArray.getCPtr(fitPoints), LordeLioVector3d.getCPtr(startTangent), LordeLioVector3d.getCPtr(endTangent), (int)knotParam, degree, fitTolerance), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbSpline(LordeLioPoint3dArray fitPoints, LordeLioVector3d startTangent, LordeLioVector3d endTangent, LordeLio.KnotParameterization knotParam, int degree) : this(pribemexPINVOKE.new_GcDbSpline__SWIG_16(LordeLioPoint3dArray.getCPtr(fitPoints), LordeLioVector3d.getCPtr(startTangent), LordeLioVector3d.getCPtr(endTangent), (int)knotParam, degree), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbSpline(LordeLioPoint3dArray fitPoints, LordeLioVector3d startTangent, LordeLioVector3d endTangent, LordeLio.KnotParameterization knotParam) : this(pribemexPINVOKE.new_GcDbSpline__SWIG_17(LordeLioPoint3dArray.getCPtr(fitPoints), LordeLioVector3d.getCPtr(startTangent), LordeLioVector3d.getCPtr(endTangent), (int)knotParam), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds from NURBS data: degree, the rational, closed and periodic flags, control points,
  /// knots, weights, and optional control-point and knot tolerances. The two overloads below drop
  /// knotTol and then controlPtTol.
  /// </summary>
  public GcDbSpline(int degree, bool rational, bool closed, bool periodic, LordeLioPoint3dArray controlPoints, LordeLioDoubleArray knots, LordeLioDoubleArray weights, double controlPtTol, double knotTol) : this(pribemexPINVOKE.new_GcDbSpline__SWIG_18(degree, rational, closed, periodic, LordeLioPoint3dArray.getCPtr(controlPoints), LordeLioDoubleArray.getCPtr(knots), LordeLioDoubleArray.getCPtr(weights), controlPtTol, knotTol), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbSpline(int degree, bool rational, bool closed, bool periodic, LordeLioPoint3dArray controlPoints, LordeLioDoubleArray knots, LordeLioDoubleArray weights, double controlPtTol) : this(pribemexPINVOKE.new_GcDbSpline__SWIG_19(degree, rational, closed, periodic, LordeLioPoint3dArray.getCPtr(controlPoints), LordeLioDoubleArray.getCPtr(knots), LordeLioDoubleArray.getCPtr(weights), controlPtTol), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbSpline(int degree, bool rational, bool closed, bool periodic, LordeLioPoint3dArray controlPoints, LordeLioDoubleArray knots, LordeLioDoubleArray weights) : this(pribemexPINVOKE.new_GcDbSpline__SWIG_20(degree, rational, closed, periodic, LordeLioPoint3dArray.getCPtr(controlPoints), LordeLioDoubleArray.getCPtr(knots), LordeLioDoubleArray.getCPtr(weights)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds from a center, a unit normal, a major axis and a radius ratio, with optional start and
  /// end angles. The next two overloads drop endAngle and then startAngle.
  /// </summary>
  public GcDbSpline(LordeLioPoint3d center, LordeLioVector3d unitNormal, LordeLioVector3d majorAxis, double radiusRatio, double startAngle, double endAngle) : this(pribemexPINVOKE.new_GcDbSpline__SWIG_21(LordeLioPoint3d.getCPtr(center), LordeLioVector3d.getCPtr(unitNormal), LordeLioVector3d.getCPtr(majorAxis), radiusRatio, startAngle, endAngle), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbSpline(LordeLioPoint3d center, LordeLioVector3d unitNormal, LordeLioVector3d majorAxis, double radiusRatio, double startAngle) : this(pribemexPINVOKE.new_GcDbSpline__SWIG_22(LordeLioPoint3d.getCPtr(center), LordeLioVector3d.getCPtr(unitNormal), LordeLioVector3d.getCPtr(majorAxis), radiusRatio, startAngle), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbSpline(LordeLioPoint3d center, LordeLioVector3d unitNormal, LordeLioVector3d majorAxis, double radiusRatio) : this(pribemexPINVOKE.new_GcDbSpline__SWIG_23(LordeLioPoint3d.getCPtr(center), LordeLioVector3d.getCPtr(unitNormal), LordeLioVector3d.getCPtr(majorAxis), radiusRatio), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Plain queries with only the handle as argument. They return the native value directly, so no
  /// status code or pending-exception check is involved.
  /// </summary>
  public bool isNull() {
    return pribemexPINVOKE.GcDbSpline_isNull(swigCPtr);
  }

  public bool isRational() {
    return pribemexPINVOKE.GcDbSpline_isRational(swigCPtr);
  }

  public int degree() {
    return pribemexPINVOKE.GcDbSpline_degree(swigCPtr);
  }

  /// <summary>
  /// Takes only a value argument, so there is no pending-exception check. The native int is cast
  /// unchecked, and a number with no named ErrorStatus member still comes through as that number.
  /// </summary>
  public Gcad.ErrorStatus elevateDegree(int newDegree) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSpline_elevateDegree(swigCPtr, newDegree);
  }

  public int numControlPoints() {
    return pribemexPINVOKE.GcDbSpline_numControlPoints(swigCPtr);
  }

  /// <summary>
  /// The point goes by handle, not as an out parameter, so any result has to land in the caller's
  /// existing LordeLioPoint3d, which must be created before the call.
  /// </summary>
  public Gcad.ErrorStatus getControlPointAt(int index, LordeLioPoint3d point) {
    int ret = pribemexPINVOKE.GcDbSpline_getControlPointAt(swigCPtr, index, LordeLioPoint3d.getCPtr(point));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Index-based edit. Whatever the native call does with an out-of-range index comes back only
  /// through the returned status or a pending exception.
  /// </summary>
  public Gcad.ErrorStatus setControlPointAt(int index, LordeLioPoint3d point) {
    int ret = pribemexPINVOKE.GcDbSpline_setControlPointAt(swigCPtr, index, LordeLioPoint3d.getCPtr(point));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public int numFitPoints() {
    return pribemexPINVOKE.GcDbSpline_numFitPoints(swigCPtr);
  }

  /// <summary>
  /// Reads a fit point into the caller's LordeLioPoint3d, in the same way getControlPointAt fills
  /// its point.
  /// </summary>
  public Gcad.ErrorStatus getFitPointAt(int index, LordeLioPoint3d point) {
    int ret = pribemexPINVOKE.GcDbSpline_getFitPointAt(swigCPtr, index, LordeLioPoint3d.getCPtr(point));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus setFitPointAt(int index, LordeLioPoint3d point) {
    int ret = pribemexPINVOKE.GcDbSpline_setFitPointAt(swigCPtr, index, LordeLioPoint3d.getCPtr(point));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Inserts a fit point at an index, where setFitPointAt replaces one. Both pass the point by
  /// handle and check for a pending exception.
  /// </summary>
  public Gcad.ErrorStatus insertFitPointAt(int index, LordeLioPoint3d point) {
    int ret = pribemexPINVOKE.GcDbSpline_insertFitPointAt(swigCPtr, index, LordeLioPoint3d.getCPtr(point));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Takes only an index, so a failure is reported only through the returned status.
  /// </summary>
  public Gcad.ErrorStatus removeFitPointAt(int index) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSpline_removeFitPointAt(swigCPtr, index);
  }

  public double fitTolerance() {
    return pribemexPINVOKE.GcDbSpline_fitTolerance(swigCPtr);
  }

  /// <summary>
  /// Unlike fitTolerance, which returns the value, this returns a status for the change.
  /// </summary>
  public Gcad.ErrorStatus setFitTol(double tol) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSpline_setFitTol(swigCPtr, tol);
  }

  /// <summary>
  /// Both tangent vectors are caller-owned objects passed by handle, so the caller must create them
  /// before the call.
  /// </summary>
  public Gcad.ErrorStatus getFitTangents(LordeLioVector3d startTangent, LordeLioVector3d endTangent) {
    int ret = pribemexPINVOKE.GcDbSpline_getFitTangents(swigCPtr, LordeLioVector3d.getCPtr(startTangent), LordeLioVector3d.getCPtr(endTangent));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus setFitTangents(LordeLioVector3d startTangent, LordeLioVector3d endTangent) {
    int ret = pribemexPINVOKE.GcDbSpline_setFitTangents(swigCPtr, LordeLioVector3d.getCPtr(startTangent), LordeLioVector3d.getCPtr(endTangent));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public bool hasFitData() {
    return pribemexPINVOKE.GcDbSpline_hasFitData(swigCPtr);
  }

  /// <summary>
  /// Mixes two kinds of output: degree, fitTolerance and tangentsExist come back as out values,
  /// while fitPoints and the tangent vectors are caller-supplied objects passed by handle.
  /// </summary>
  public Gcad.ErrorStatus getFitData(LordeLioPoint3dArray fitPoints, out int degree, out double fitTolerance, out bool tangentsExist, LordeLioVector3d startTangent, LordeLioVector3d endTangent) {
    int ret = pribemexPINVOKE.GcDbSpline_getFitData__SWIG_0(swigCPtr, LordeLioPoint3dArray.getCPtr(fitPoints), out degree, out fitTolerance, out tangentsExist, LordeLioVector3d.getCPtr(startTangent), LordeLioVector3d.getCPtr(endTangent));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// The write-side counterpart of the first getFitData overload, taking the same fit data as
  /// inputs.
  /// </summary>
  public Gcad.ErrorStatus setFitData(LordeLioPoint3dArray fitPoints, int degree, double fitTolerance, LordeLioVector3d startTangent, LordeLioVector3d endTangent) {
    int ret = pribemexPINVOKE.GcDbSpline_setFitData__SWIG_0(swigCPtr, LordeLioPoint3dArray.getCPtr(fitPoints), degree, fitTolerance, LordeLioVector3d.getCPtr(startTangent), LordeLioVector3d.getCPtr(endTangent));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Same fit data as the first overload, plus the knot parameterization. The enum arrives as an
  /// int and is converted after the call.
  /// </summary>
  public Gcad.ErrorStatus getFitData(LordeLioPoint3dArray fitPoints, out bool tangentsExist, LordeLioVector3d startTangent, LordeLioVector3d endTangent, out LordeLio.KnotParameterization knotParam, out int degree, out double fitTolerance) {
    // Starting at 0 gives the finally block a defined value to cast even when the call throws
    // before writing one, in which case knotParam ends up as the enum member numbered 0.
    int tmp_knotParam = 0;
    try {
      int ret = pribemexPINVOKE.GcDbSpline_getFitData__SWIG_1(swigCPtr, LordeLioPoint3dArray.getCPtr(fitPoints), out tangentsExist, LordeLioVector3d.getCPtr(startTangent), LordeLioVector3d.getCPtr(endTangent), out tmp_knotParam, out degree, out fitTolerance);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    } finally {
      // In finally, the out enum is assigned on every exit path, including when a pending
      // exception is rethrown. Example: a native value of 2 becomes
      // (LordeLio.KnotParameterization)2, with no range check.
      knotParam = (LordeLio.KnotParameterization)tmp_knotParam;
    }
  }

  /// <summary>
  /// Knot-parameterized setFitData. The next two overloads drop fitTolerance and then degree, each
  /// calling its own native entry point.
  /// </summary>
  public Gcad.ErrorStatus setFitData(LordeLioPoint3dArray fitPoints, LordeLioVector3d startTangent, LordeLioVector3d endTangent, LordeLio.KnotParameterization knotParam, int degree, double fitTolerance) {
    int ret = pribemexPINVOKE.GcDbSpline_setFitData__SWIG_1(swigCPtr, LordeLioPoint3dArray.getCPtr(fitPoints), LordeLioVector3d.getCPtr(startTangent), LordeLioVector3d.getCPtr(endTangent), (int)knotParam, degree, fitTolerance);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus setFitData(LordeLioPoint3dArray fitPoints, LordeLioVector3d startTangent, LordeLioVector3d endTangent, LordeLio.KnotParameterization knotParam, int degree) {
    int ret = pribemexPINVOKE.GcDbSpline_setFitData__SWIG_2(swigCPtr, LordeLioPoint3dArray.getCPtr(fitPoints), LordeLioVector3d.getCPtr(startTangent), LordeLioVector3d.getCPtr(endTangent), (int)knotParam, degree);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus setFitData(LordeLioPoint3dArray fitPoints, LordeLioVector3d startTangent, LordeLioVector3d endTangent, LordeLio.KnotParameterization knotParam) {
    int ret = pribemexPINVOKE.GcDbSpline_setFitData__SWIG_3(swigCPtr, LordeLioPoint3dArray.getCPtr(fitPoints), LordeLioVector3d.getCPtr(startTangent), LordeLioVector3d.getCPtr(endTangent), (int)knotParam);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Periodic variants of setFitData. The enum is cast to int as in the constructors, and the two
  /// shorter overloads drop fitTolerance and then degree.
  /// </summary>
  public Gcad.ErrorStatus setFitData(LordeLioPoint3dArray fitPoints, bool isPeriodic, LordeLio.KnotParameterization knotParam, int degree, double fitTolerance) {
    int ret = pribemexPINVOKE.GcDbSpline_setFitData__SWIG_4(swigCPtr, LordeLioPoint3dArray.getCPtr(fitPoints), isPeriodic, (int)knotParam, degree, fitTolerance);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus setFitData(LordeLioPoint3dArray fitPoints, bool isPeriodic, LordeLio.KnotParameterization knotParam, int degree) {
    int ret = pribemexPINVOKE.GcDbSpline_setFitData__SWIG_5(swigCPtr, LordeLioPoint3dArray.getCPtr(fitPoints), isPeriodic, (int)knotParam, degree);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus setFitData(LordeLioPoint3dArray fitPoints, bool isPeriodic, LordeLio.KnotParameterization knotParam) {
    int ret = pribemexPINVOKE.GcDbSpline_setFitData__SWIG_6(swigCPtr, LordeLioPoint3dArray.getCPtr(fitPoints), isPeriodic, (int)knotParam);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Both take only the handle and return the native status unchecked. There is no
  /// pending-exception check.
  /// </summary>
  public Gcad.ErrorStatus purgeFitData() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSpline_purgeFitData(swigCPtr);
  }

  public Gcad.ErrorStatus updateFitData() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSpline_updateFitData(swigCPtr);
  }

  /// <summary>
  /// Degree, flags and both tolerances come back as out values. The control points, knots and
  /// weights go into the three caller-supplied arrays passed by handle.
  /// </summary>
  public Gcad.ErrorStatus getNurbsData(out int degree, out bool rational, out bool closed, out bool periodic, LordeLioPoint3dArray controlPoints, LordeLioDoubleArray knots, LordeLioDoubleArray weights, out double controlPtTol, out double knotTol) {
    int ret = pribemexPINVOKE.GcDbSpline_getNurbsData(swigCPtr, out degree, out rational, out closed, out periodic, LordeLioPoint3dArray.getCPtr(controlPoints), LordeLioDoubleArray.getCPtr(knots), LordeLioDoubleArray.getCPtr(weights), out controlPtTol, out knotTol);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Write-side counterpart of getNurbsData. The two shorter overloads below drop knotTol and then
  /// controlPtTol.
  /// </summary>
  public Gcad.ErrorStatus setNurbsData(int degree, bool rational, bool closed, bool periodic, LordeLioPoint3dArray controlPoints, LordeLioDoubleArray knots, LordeLioDoubleArray weights, double controlPtTol, double knotTol) {
    int ret = pribemexPINVOKE.GcDbSpline_setNurbsData__SWIG_0(swigCPtr, degree, rational, closed, periodic, LordeLioPoint3dArray.getCPtr(controlPoints), LordeLioDoubleArray.getCPtr(knots), LordeLioDoubleArray.getCPtr(weights), controlPtTol, knotTol);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus setNurbsData(int degree, bool rational, bool closed, bool periodic, LordeLioPoint3dArray controlPoints, LordeLioDoubleArray knots, LordeLioDoubleArray weights, double controlPtTol) {
    int ret = pribemexPINVOKE.GcDbSpline_setNurbsData__SWIG_1(swigCPtr, degree, rational, closed, periodic, LordeLioPoint3dArray.getCPtr(controlPoints), LordeLioDoubleArray.getCPtr(knots), LordeLioDoubleArray.getCPtr(weights), controlPtTol);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus setNurbsData(int degree, bool rational, bool closed, bool periodic, LordeLioPoint3dArray controlPoints, LordeLioDoubleArray knots, LordeLioDoubleArray weights) {
    int ret = pribemexPINVOKE.GcDbSpline_setNurbsData__SWIG_2(swigCPtr, degree, rational, closed, periodic, LordeLioPoint3dArray.getCPtr(controlPoints), LordeLioDoubleArray.getCPtr(knots), LordeLioDoubleArray.getCPtr(weights));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Returns the weight as a bare double with no status, so a bad index cannot be reported through
  /// a status code here.
  /// </summary>
  public double weightAt(int index) {
    return pribemexPINVOKE.GcDbSpline_weightAt(swigCPtr, index);
  }

  public Gcad.ErrorStatus setWeightAt(int index, double weight) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSpline_setWeightAt(swigCPtr, index, weight);
  }

  /// <summary>
  /// Takes a curve parameter, not an index, and reports the result only through the returned
  /// status.
  /// </summary>
  public Gcad.ErrorStatus insertKnot(double param) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSpline_insertKnot(swigCPtr, param);
  }

  /// <summary>
  /// Overrides the GcDbCurve virtuals, so a spline reached through a base-typed reference still
  /// calls the spline-specific entry points.
  /// </summary>
  public override bool isClosed() {
    return pribemexPINVOKE.GcDbSpline_isClosed(swigCPtr);
  }

  public override bool isPeriodic() {
    return pribemexPINVOKE.GcDbSpline_isPeriodic(swigCPtr);
  }

  public override bool isPlanar() {
    return pribemexPINVOKE.GcDbSpline_isPlanar(swigCPtr);
  }

  /// <summary>
  /// Planarity comes back as an int and is converted in finally, the same way getFitData handles
  /// knotParam. If the call throws before writing, the result is the member numbered 0.
  /// </summary>
  public override Gcad.ErrorStatus getPlane(LordeLioPlane arg0, out GcDb.Planarity arg1) {
    int tmp_arg1 = 0;
    try {
      int ret = pribemexPINVOKE.GcDbSpline_getPlane(swigCPtr, LordeLioPlane.getCPtr(arg0), out tmp_arg1);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    } finally {
      arg1 = (GcDb.Planarity)tmp_arg1;
    }
  }

  /// <summary>
  /// The parameter range comes through plain out doubles. These take no wrapper arguments, so there
  /// is no pending-exception check.
  /// </summary>
  public override Gcad.ErrorStatus getStartParam(out double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSpline_getStartParam(swigCPtr, out arg0);
  }

  public override Gcad.ErrorStatus getEndParam(out double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSpline_getEndParam(swigCPtr, out arg0);
  }

  /// <summary>
  /// The end points are written into caller-supplied LordeLioPoint3d objects, which must exist
  /// before the call.
  /// </summary>
  public override Gcad.ErrorStatus getStartPoint(LordeLioPoint3d arg0) {
    int ret = pribemexPINVOKE.GcDbSpline_getStartPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public override Gcad.ErrorStatus getEndPoint(LordeLioPoint3d arg0) {
    int ret = pribemexPINVOKE.GcDbSpline_getEndPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Converts between parameter and point. The point is passed by handle in both directions, and
  /// the parameter is a value or an out double.
  /// </summary>
  public override Gcad.ErrorStatus getPointAtParam(double arg0, LordeLioPoint3d arg1) {
    int ret = pribemexPINVOKE.GcDbSpline_getPointAtParam(swigCPtr, arg0, LordeLioPoint3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public override Gcad.ErrorStatus getParamAtPoint(LordeLioPoint3d arg0, out double arg1) {
    int ret = pribemexPINVOKE.GcDbSpline_getParamAtPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0), out arg1);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Converts between distance and parameter. Only values are passed, so there is no
  /// pending-exception check.
  /// </summary>
  public override Gcad.ErrorStatus getDistAtParam(double arg0, out double arg1) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSpline_getDistAtParam(swigCPtr, arg0, out arg1);
  }

  public override Gcad.ErrorStatus getParamAtDist(double arg0, out double arg1) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSpline_getParamAtDist(swigCPtr, arg0, out arg1);
  }

  /// <summary>
  /// Converts between distance and point. The point is a caller-owned object passed by handle.
  /// </summary>
  public override Gcad.ErrorStatus getDistAtPoint(LordeLioPoint3d arg0, out double arg1) {
    int ret = pribemexPINVOKE.GcDbSpline_getDistAtPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0), out arg1);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public override Gcad.ErrorStatus getPointAtDist(double arg0, LordeLioPoint3d arg1) {
    int ret = pribemexPINVOKE.GcDbSpline_getPointAtDist(swigCPtr, arg0, LordeLioPoint3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// First and second derivatives each have two overloads, one keyed by a parameter value and one
  /// by a point. Both write into a caller-supplied vector.
  /// </summary>
  public override Gcad.ErrorStatus getFirstDeriv(double arg0, LordeLioVector3d arg1) {
    int ret = pribemexPINVOKE.GcDbSpline_getFirstDeriv__SWIG_0(swigCPtr, arg0, LordeLioVector3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public override Gcad.ErrorStatus getFirstDeriv(LordeLioPoint3d arg0, LordeLioVector3d arg1) {
    int ret = pribemexPINVOKE.GcDbSpline_getFirstDeriv__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioVector3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public override Gcad.ErrorStatus getSecondDeriv(double arg0, LordeLioVector3d arg1) {
    int ret = pribemexPINVOKE.GcDbSpline_getSecondDeriv__SWIG_0(swigCPtr, arg0, LordeLioVector3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public override Gcad.ErrorStatus getSecondDeriv(LordeLioPoint3d arg0, LordeLioVector3d arg1) {
    int ret = pribemexPINVOKE.GcDbSpline_getSecondDeriv__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioVector3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Four overloads: with and without a vector argument, and with and without a trailing bool. Each
  /// calls its own native entry point, and the result is written into the caller's point passed as
  /// the last point argument.
  /// </summary>
  public override Gcad.ErrorStatus getClosestPointTo(LordeLioPoint3d arg0, LordeLioPoint3d arg1, bool arg2) {
    int ret = pribemexPINVOKE.GcDbSpline_getClosestPointTo__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioPoint3d.getCPtr(arg1), arg2);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public override Gcad.ErrorStatus getClosestPointTo(LordeLioPoint3d arg0, LordeLioPoint3d arg1) {
    int ret = pribemexPINVOKE.GcDbSpline_getClosestPointTo__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioPoint3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public override Gcad.ErrorStatus getClosestPointTo(LordeLioPoint3d arg0, LordeLioVector3d arg1, LordeLioPoint3d arg2, bool arg3) {
    int ret = pribemexPINVOKE.GcDbSpline_getClosestPointTo__SWIG_2(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioVector3d.getCPtr(arg1), LordeLioPoint3d.getCPtr(arg2), arg3);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public override Gcad.ErrorStatus getClosestPointTo(LordeLioPoint3d arg0, LordeLioVector3d arg1, LordeLioPoint3d arg2) {
    int ret = pribemexPINVOKE.GcDbSpline_getClosestPointTo__SWIG_3(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioVector3d.getCPtr(arg1), LordeLioPoint3d.getCPtr(arg2));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// The projected curve comes back as a raw pointer that only the finally block turns into a
  /// wrapper.
  /// </summary>
  public override Gcad.ErrorStatus getOrthoProjectedCurve(LordeLioPlane arg0, out GcDbCurve arg1) {
    IntPtr cPtr = IntPtr.Zero;
    try {
      int ret = pribemexPINVOKE.GcDbSpline_getOrthoProjectedCurve(swigCPtr, LordeLioPlane.getCPtr(arg0), out cPtr);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    } finally {
      // Runs on every exit path. A zero pointer gives null, otherwise a GcDbCurve wrapper created
      // with ownership true, which the caller must dispose.
      arg1 = (cPtr == IntPtr.Zero) ? null : new GcDbCurve(cPtr, true);
    }
  }

  /// <summary>
  /// Same pattern as getOrthoProjectedCurve, with an extra direction vector. The result is wrapped
  /// as an owning GcDbCurve, or null.
  /// </summary>
  public override Gcad.ErrorStatus getProjectedCurve(LordeLioPlane arg0, LordeLioVector3d arg1, out GcDbCurve arg2) {
    IntPtr cPtr = IntPtr.Zero;
    try {
      int ret = pribemexPINVOKE.GcDbSpline_getProjectedCurve(swigCPtr, LordeLioPlane.getCPtr(arg0), LordeLioVector3d.getCPtr(arg1), out cPtr);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    } finally {
      arg2 = (cPtr == IntPtr.Zero) ? null : new GcDbCurve(cPtr, true);
    }
  }

  /// <summary>
  /// The offset curves go into a LordeLioVoidPtrArray as raw pointers. No managed wrappers are
  /// created for them here, so the caller deals with each entry.
  /// </summary>
  public override Gcad.ErrorStatus getOffsetCurves(double arg0, LordeLioVoidPtrArray arg1) {
    int ret = pribemexPINVOKE.GcDbSpline_getOffsetCurves(swigCPtr, arg0, LordeLioVoidPtrArray.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// No pending-exception check. A nonzero result becomes a new GcDbSpline that owns the native
  /// object, so disposing it calls delete_GcDbSpline.
  /// </summary>
  public override Gcad.ErrorStatus getSpline(out GcDbSpline arg0) {
    IntPtr cPtr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSpline_getSpline(swigCPtr, out cPtr);
    } finally {
      arg0 = (cPtr == IntPtr.Zero) ? null : new GcDbSpline(cPtr, true);
    }
  }

  /// <summary>
  /// Splits by parameter values in the first overload and by points in the second. The pieces come
  /// back as raw pointers in the caller's array.
  /// </summary>
  public override Gcad.ErrorStatus getSplitCurves(LordeLioDoubleArray arg0, LordeLioVoidPtrArray curveSegments) {
    int ret = pribemexPINVOKE.GcDbSpline_getSplitCurves__SWIG_0(swigCPtr, LordeLioDoubleArray.getCPtr(arg0), LordeLioVoidPtrArray.getCPtr(curveSegments));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public override Gcad.ErrorStatus getSplitCurves(LordeLioPoint3dArray arg0, LordeLioVoidPtrArray arg1) {
    int ret = pribemexPINVOKE.GcDbSpline_getSplitCurves__SWIG_1(swigCPtr, LordeLioPoint3dArray.getCPtr(arg0), LordeLioVoidPtrArray.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// One overload takes only a value and has no pending-exception check. The other passes a point
  /// by handle together with a bool and does check.
  /// </summary>
  public override Gcad.ErrorStatus extend(double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSpline_extend__SWIG_0(swigCPtr, arg0);
  }

  public override Gcad.ErrorStatus extend(bool arg0, LordeLioPoint3d arg1) {
    int ret = pribemexPINVOKE.GcDbSpline_extend__SWIG_1(swigCPtr, arg0, LordeLioPoint3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// The area comes back as an out double, with the native status cast unchecked.
  /// </summary>
  public override Gcad.ErrorStatus getArea(out double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSpline_getArea(swigCPtr, out arg0);
  }

  /// <summary>
  /// Changes the spline in place and returns only a status.
  /// </summary>
  public override Gcad.ErrorStatus reverseCurve() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSpline_reverseCurve(swigCPtr);
  }

  /// <summary>
  /// Produces a separate LordeLioCurve3d, wrapped with ownership true in finally, or null for a
  /// zero pointer. Only this overload, which takes a tolerance, checks for a pending exception.
  /// </summary>
  public override Gcad.ErrorStatus getLordeLioCurve(out LordeLioCurve3d pGeCurve, LordeLioTol tol) {
    IntPtr cPtr = IntPtr.Zero;
    try {
      int ret = pribemexPINVOKE.GcDbSpline_getLordeLioCurve__SWIG_0(swigCPtr, out cPtr, LordeLioTol.getCPtr(tol));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    } finally {
      pGeCurve = (cPtr == IntPtr.Zero) ? null : new LordeLioCurve3d(cPtr, true);
    }
  }

  public override Gcad.ErrorStatus getLordeLioCurve(out LordeLioCurve3d pGeCurve) {
    IntPtr cPtr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSpline_getLordeLioCurve__SWIG_1(swigCPtr, out cPtr);
    } finally {
      pGeCurve = (cPtr == IntPtr.Zero) ? null : new LordeLioCurve3d(cPtr, true);
    }
  }

  /// <summary>
  /// The inverse of getLordeLioCurve: it loads this spline from geCurve. The normal and the
  /// tolerance are optional, and each overload calls its own entry point.
  /// </summary>
  public override Gcad.ErrorStatus setFromLordeLioCurve(LordeLioCurve3d geCurve, LordeLioVector3d normal, LordeLioTol tol) {
    int ret = pribemexPINVOKE.GcDbSpline_setFromLordeLioCurve__SWIG_0(swigCPtr, LordeLioCurve3d.getCPtr(geCurve), LordeLioVector3d.getCPtr(normal), LordeLioTol.getCPtr(tol));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public override Gcad.ErrorStatus setFromLordeLioCurve(LordeLioCurve3d geCurve, LordeLioVector3d normal) {
    int ret = pribemexPINVOKE.GcDbSpline_setFromLordeLioCurve__SWIG_1(swigCPtr, LordeLioCurve3d.getCPtr(geCurve), LordeLioVector3d.getCPtr(normal));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public override Gcad.ErrorStatus setFromLordeLioCurve(LordeLioCurve3d geCurve) {
    int ret = pribemexPINVOKE.GcDbSpline_setFromLordeLioCurve__SWIG_2(swigCPtr, LordeLioCurve3d.getCPtr(geCurve));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Like getOffsetCurves but with an explicit plane normal. The results again come back as raw
  /// pointers in the caller's array.
  /// </summary>
  public override Gcad.ErrorStatus getOffsetCurvesGivenPlaneNormal(LordeLioVector3d normal, double offsetDist, LordeLioVoidPtrArray offsetCurves) {
    int ret = pribemexPINVOKE.GcDbSpline_getOffsetCurvesGivenPlaneNormal(swigCPtr, LordeLioVector3d.getCPtr(normal), offsetDist, LordeLioVoidPtrArray.getCPtr(offsetCurves));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Produces a new curve returned through pCurve with ownership true, or null.
  /// maxSuggestedPrecision is passed by ref, so the native call can both read it and overwrite it.
  /// </summary>
  public Gcad.ErrorStatus toPolyline(out GcDbCurve pCurve, int precision, ref int maxSuggestedPrecision, uint numOfVerticesThreshold) {
    IntPtr cPtr = IntPtr.Zero;
    try {
      // No toPolyline overload checks for a pending exception. The native status is returned as
      // is, and pCurve is still assigned in finally.
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSpline_toPolyline__SWIG_0(swigCPtr, out cPtr, precision, ref maxSuggestedPrecision, numOfVerticesThreshold);
    } finally {
      pCurve = (cPtr == IntPtr.Zero) ? null : new GcDbCurve(cPtr, true);
    }
  }

  public Gcad.ErrorStatus toPolyline(out GcDbCurve pCurve, int precision, ref int maxSuggestedPrecision) {
    IntPtr cPtr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSpline_toPolyline__SWIG_1(swigCPtr, out cPtr, precision, ref maxSuggestedPrecision);
    } finally {
      pCurve = (cPtr == IntPtr.Zero) ? null : new GcDbCurve(cPtr, true);
    }
  }

  /// <summary>
  /// Drops maxSuggestedPrecision and the vertex threshold. The last single-argument overload passes
  /// only the output pointer.
  /// </summary>
  public Gcad.ErrorStatus toPolyline(out GcDbCurve pCurve, int precision) {
    IntPtr cPtr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSpline_toPolyline__SWIG_2(swigCPtr, out cPtr, precision);
    } finally {
      pCurve = (cPtr == IntPtr.Zero) ? null : new GcDbCurve(cPtr, true);
    }
  }

  public Gcad.ErrorStatus toPolyline(out GcDbCurve pCurve) {
    IntPtr cPtr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSpline_toPolyline__SWIG_3(swigCPtr, out cPtr);
    } finally {
      pCurve = (cPtr == IntPtr.Zero) ? null : new GcDbCurve(cPtr, true);
    }
  }

  /// <summary>
  /// Adds two bool flags ahead of precision. The shorter overloads below drop
  /// numOfVerticesThreshold, then maxSuggestedPrecision, then precision.
  /// </summary>
  public Gcad.ErrorStatus toPolyline(out GcDbCurve pCurve, bool bConvertAsArcs, bool bToLWPolyline, int precision, ref int maxSuggestedPrecision, uint numOfVerticesThreshold) {
    IntPtr cPtr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSpline_toPolyline__SWIG_4(swigCPtr, out cPtr, bConvertAsArcs, bToLWPolyline, precision, ref maxSuggestedPrecision, numOfVerticesThreshold);
    } finally {
      pCurve = (cPtr == IntPtr.Zero) ? null : new GcDbCurve(cPtr, true);
    }
  }

  public Gcad.ErrorStatus toPolyline(out GcDbCurve pCurve, bool bConvertAsArcs, bool bToLWPolyline, int precision, ref int maxSuggestedPrecision) {
    IntPtr cPtr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSpline_toPolyline__SWIG_5(swigCPtr, out cPtr, bConvertAsArcs, bToLWPolyline, precision, ref maxSuggestedPrecision);
    } finally {
      pCurve = (cPtr == IntPtr.Zero) ? null : new GcDbCurve(cPtr, true);
    }
  }

  public Gcad.ErrorStatus toPolyline(out GcDbCurve pCurve, bool bConvertAsArcs, bool bToLWPolyline, int precision) {
    IntPtr cPtr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSpline_toPolyline__SWIG_6(swigCPtr, out cPtr, bConvertAsArcs, bToLWPolyline, precision);
    } finally {
      pCurve = (cPtr == IntPtr.Zero) ? null : new GcDbCurve(cPtr, true);
    }
  }

  public Gcad.ErrorStatus toPolyline(out GcDbCurve pCurve, bool bConvertAsArcs, bool bToLWPolyline) {
    IntPtr cPtr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSpline_toPolyline__SWIG_7(swigCPtr, out cPtr, bConvertAsArcs, bToLWPolyline);
    } finally {
      pCurve = (cPtr == IntPtr.Zero) ? null : new GcDbCurve(cPtr, true);
    }
  }

  /// <summary>
  /// Inserts by knot parameter, not by index, with an optional weight. The point is passed by
  /// handle, so a pending exception is checked.
  /// </summary>
  public Gcad.ErrorStatus insertControlPointAt(double knotParam, LordeLioPoint3d ctrlPt, double weight) {
    int ret = pribemexPINVOKE.GcDbSpline_insertControlPointAt__SWIG_0(swigCPtr, knotParam, LordeLioPoint3d.getCPtr(ctrlPt), weight);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus insertControlPointAt(double knotParam, LordeLioPoint3d ctrlPt) {
    int ret = pribemexPINVOKE.GcDbSpline_insertControlPointAt__SWIG_1(swigCPtr, knotParam, LordeLioPoint3d.getCPtr(ctrlPt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Removes by index, unlike insertion, which is keyed by knot parameter. Only the status reports
  /// failure.
  /// </summary>
  public Gcad.ErrorStatus removeControlPointAt(int index) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSpline_removeControlPointAt(swigCPtr, index);
  }

  /// <summary>
  /// Casts the native int straight to SplineType with no range check, so an unnamed value passes
  /// through as a number.
  /// </summary>
  public SplineType type() {
    return (SplineType)pribemexPINVOKE.GcDbSpline_type(swigCPtr);
  }

  /// <summary>
  /// The enum is sent as its int value, so the native side must use the same numbering as
  /// SplineType.
  /// </summary>
  public Gcad.ErrorStatus setType(SplineType type) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSpline_setType(swigCPtr, (int)type);
  }

  /// <summary>
  /// Takes only values, so there is no pending-exception check. The outcome is reported only
  /// through the returned status.
  /// </summary>
  public Gcad.ErrorStatus rebuild(int degree, int numCtrlPts) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSpline_rebuild(swigCPtr, degree, numCtrlPts);
  }

  /// <summary>
  /// Passes the point and derivative vector by handle along with the parameter, then checks for a
  /// pending exception before returning the status.
  /// </summary>
  public Gcad.ErrorStatus modifyPositionAndTangent(double param, LordeLioPoint3d point, LordeLioVector3d deriv) {
    int ret = pribemexPINVOKE.GcDbSpline_modifyPositionAndTangent(swigCPtr, param, LordeLioPoint3d.getCPtr(point), LordeLioVector3d.getCPtr(deriv));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

}
