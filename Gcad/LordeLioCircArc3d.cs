/*
 * Wraps a native circular-arc object in a managed class and forwards every query and edit to
 * pribemexPINVOKE through the handle in swigCPtr. Constructors that create a native arc make the
 * wrapper its owner, so Dispose deletes that arc. Wrappers built from pointers returned by the set
 * methods and by assign do not own their native object. After many native calls, an exception the
 * native side recorded is retrieved and rethrown, so C# callers see it as an ordinary exception.
 * Point and vector results come back as new owning wrappers, while out parameters carry counts,
 * parameters, success flags and error codes.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Keeps its own handle alongside the base class's because the base receives the pointer converted
/// by LordeLioCircArc3d_SWIGUpcast, while the calls in this class pass the arc pointer itself.
/// </summary>
public class LordeLioCircArc3d : LordeLioCurve3d {
  /// <summary>
  /// Handle to the native arc, returned by getCPtr when this arc is passed to native calls; Dispose
  /// resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn sets swigCMemOwn, which decides whether Dispose deletes the native arc; the base
  /// receives the upcast pointer to the same native object.
  /// </summary>
  public LordeLioCircArc3d(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.LordeLioCircArc3d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native entry points receive a null pointer and no
  /// NullReferenceException is raised here.
  /// </summary>
  public static HandleRef getCPtr(LordeLioCircArc3d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native arc to the caller. The flag is cleared before Dispose, so
  /// Dispose only zeroes the handle and skips delete_LordeLioCircArc3d. HandleRef is a struct, so
  /// ptr still holds the old pointer after Dispose resets the field. Null input yields a zero
  /// handle, and a non-owning wrapper throws because it has nothing to give away.
  /// </summary>
  public static HandleRef swigRelease(LordeLioCircArc3d obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The lock stops two threads from both seeing a non-zero handle and deleting twice, and the zero
  /// check makes repeated calls do nothing. Delete runs only while this wrapper owns the arc. The
  /// flag is cleared first, and the handle is zeroed before base.Dispose releases the base part.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioCircArc3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public LordeLioCircArc3d() : this(pribemexPINVOKE.new_LordeLioCircArc3d__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies arc into a new native arc that this wrapper owns; any exception recorded by the native
  /// constructor is rethrown after this(...) has stored the handle.
  /// </summary>
  public LordeLioCircArc3d(LordeLioCircArc3d arc) : this(pribemexPINVOKE.new_LordeLioCircArc3d__SWIG_1(LordeLioCircArc3d.getCPtr(arc)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the arc from center, normal and radius only, with no reference vector or angles passed.
  /// </summary>
  public LordeLioCircArc3d(LordeLioPoint3d cent, LordeLioVector3d nrm, double radius) : this(pribemexPINVOKE.new_LordeLioCircArc3d__SWIG_2(LordeLioPoint3d.getCPtr(cent), LordeLioVector3d.getCPtr(nrm), radius), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds a reference vector and start and end angles to the center, normal and radius.
  /// </summary>
  public LordeLioCircArc3d(LordeLioPoint3d cent, LordeLioVector3d nrm, LordeLioVector3d refVec, double radius, double startAngle, double endAngle) : this(pribemexPINVOKE.new_LordeLioCircArc3d__SWIG_3(LordeLioPoint3d.getCPtr(cent), LordeLioVector3d.getCPtr(nrm), LordeLioVector3d.getCPtr(refVec), radius, startAngle, endAngle), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes three points in the order start, pnt, end; each is passed by handle, so a null point
  /// reaches native code as a null pointer.
  /// </summary>
  public LordeLioCircArc3d(LordeLioPoint3d startPoint, LordeLioPoint3d pnt, LordeLioPoint3d endPoint) : this(pribemexPINVOKE.new_LordeLioCircArc3d__SWIG_4(LordeLioPoint3d.getCPtr(startPoint), LordeLioPoint3d.getCPtr(pnt), LordeLioPoint3d.getCPtr(endPoint)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning point wrapper that the caller disposes separately from this arc;
  /// pointOnPlane is passed by handle, so anything the native side writes into it shows up in the
  /// caller's object.
  /// </summary>
  public LordeLioPoint3d closestPointToPlane(LordeLioPlanarEnt plane, LordeLioPoint3d pointOnPlane, LordeLioTol tol) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioCircArc3d_closestPointToPlane__SWIG_0(swigCPtr, LordeLioPlanarEnt.getCPtr(plane), LordeLioPoint3d.getCPtr(pointOnPlane), LordeLioTol.getCPtr(tol)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same query without a tolerance argument, routed to the separate native entry point
  /// LordeLioCircArc3d_closestPointToPlane__SWIG_1.
  /// </summary>
  public LordeLioPoint3d closestPointToPlane(LordeLioPlanarEnt plane, LordeLioPoint3d pointOnPlane) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioCircArc3d_closestPointToPlane__SWIG_1(swigCPtr, LordeLioPlanarEnt.getCPtr(plane), LordeLioPoint3d.getCPtr(pointOnPlane)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// intn comes from the native out parameter, and p1 and p2 are caller-supplied points passed by
  /// handle. No pending-exception check follows, so the bool result and intn are the only status
  /// returned.
  /// </summary>
  public bool intersectWith(LordeLioLinearEnt3d line, out int intn, LordeLioPoint3d p1, LordeLioPoint3d p2, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioCircArc3d_intersectWith__SWIG_0(swigCPtr, LordeLioLinearEnt3d.getCPtr(line), out intn, LordeLioPoint3d.getCPtr(p1), LordeLioPoint3d.getCPtr(p2), LordeLioTol.getCPtr(tol));
    return ret;
  }

  /// <summary>
  /// Line intersection without a tolerance, sent to its own native overload.
  /// </summary>
  public bool intersectWith(LordeLioLinearEnt3d line, out int intn, LordeLioPoint3d p1, LordeLioPoint3d p2) {
    bool ret = pribemexPINVOKE.LordeLioCircArc3d_intersectWith__SWIG_1(swigCPtr, LordeLioLinearEnt3d.getCPtr(line), out intn, LordeLioPoint3d.getCPtr(p1), LordeLioPoint3d.getCPtr(p2));
    return ret;
  }

  /// <summary>
  /// Arc-to-arc intersection with the same out count and two point slots as the line form.
  /// </summary>
  public bool intersectWith(LordeLioCircArc3d arc, out int intn, LordeLioPoint3d p1, LordeLioPoint3d p2, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioCircArc3d_intersectWith__SWIG_2(swigCPtr, LordeLioCircArc3d.getCPtr(arc), out intn, LordeLioPoint3d.getCPtr(p1), LordeLioPoint3d.getCPtr(p2), LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool intersectWith(LordeLioCircArc3d arc, out int intn, LordeLioPoint3d p1, LordeLioPoint3d p2) {
    bool ret = pribemexPINVOKE.LordeLioCircArc3d_intersectWith__SWIG_3(swigCPtr, LordeLioCircArc3d.getCPtr(arc), out intn, LordeLioPoint3d.getCPtr(p1), LordeLioPoint3d.getCPtr(p2));
    return ret;
  }

  /// <summary>
  /// Plane intersection; numOfIntersect plays the same role that intn plays in the other
  /// intersectWith overloads.
  /// </summary>
  public bool intersectWith(LordeLioPlanarEnt plane, out int numOfIntersect, LordeLioPoint3d p1, LordeLioPoint3d p2, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioCircArc3d_intersectWith__SWIG_4(swigCPtr, LordeLioPlanarEnt.getCPtr(plane), out numOfIntersect, LordeLioPoint3d.getCPtr(p1), LordeLioPoint3d.getCPtr(p2), LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool intersectWith(LordeLioPlanarEnt plane, out int numOfIntersect, LordeLioPoint3d p1, LordeLioPoint3d p2) {
    bool ret = pribemexPINVOKE.LordeLioCircArc3d_intersectWith__SWIG_5(swigCPtr, LordeLioPlanarEnt.getCPtr(plane), out numOfIntersect, LordeLioPoint3d.getCPtr(p1), LordeLioPoint3d.getCPtr(p2));
    return ret;
  }

  /// <summary>
  /// Intersection with line after projection along projDir. numInt is the out count, and the four
  /// points are passed by handle: two named for the arc and two for the line.
  /// </summary>
  public bool projIntersectWith(LordeLioLinearEnt3d line, LordeLioVector3d projDir, out int numInt, LordeLioPoint3d pntOnArc1, LordeLioPoint3d pntOnArc2, LordeLioPoint3d pntOnLine1, LordeLioPoint3d pntOnLine2, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioCircArc3d_projIntersectWith__SWIG_0(swigCPtr, LordeLioLinearEnt3d.getCPtr(line), LordeLioVector3d.getCPtr(projDir), out numInt, LordeLioPoint3d.getCPtr(pntOnArc1), LordeLioPoint3d.getCPtr(pntOnArc2), LordeLioPoint3d.getCPtr(pntOnLine1), LordeLioPoint3d.getCPtr(pntOnLine2), LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool projIntersectWith(LordeLioLinearEnt3d line, LordeLioVector3d projDir, out int numInt, LordeLioPoint3d pntOnArc1, LordeLioPoint3d pntOnArc2, LordeLioPoint3d pntOnLine1, LordeLioPoint3d pntOnLine2) {
    bool ret = pribemexPINVOKE.LordeLioCircArc3d_projIntersectWith__SWIG_1(swigCPtr, LordeLioLinearEnt3d.getCPtr(line), LordeLioVector3d.getCPtr(projDir), out numInt, LordeLioPoint3d.getCPtr(pntOnArc1), LordeLioPoint3d.getCPtr(pntOnArc2), LordeLioPoint3d.getCPtr(pntOnLine1), LordeLioPoint3d.getCPtr(pntOnLine2));
    return ret;
  }

  /// <summary>
  /// Tangency at pnt, with line passed by handle to the native side; only the bool result reports
  /// the outcome.
  /// </summary>
  public bool tangent(LordeLioPoint3d pnt, LordeLioLine3d line, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioCircArc3d_tangent__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(pnt), LordeLioLine3d.getCPtr(line), LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool tangent(LordeLioPoint3d pnt, LordeLioLine3d line) {
    bool ret = pribemexPINVOKE.LordeLioCircArc3d_tangent__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(pnt), LordeLioLine3d.getCPtr(line));
    return ret;
  }

  /// <summary>
  /// error_out starts at 0 and is cast in the finally block, which meets C#'s rule that out
  /// parameters are assigned on every path. If the native side writes 2, error becomes
  /// (LordeLio.ErrorCondition)2.
  /// </summary>
  public bool tangent(LordeLioPoint3d pnt, LordeLioLine3d line, LordeLioTol tol, out LordeLio.ErrorCondition error) {
    int error_out = 0;
    try {
      bool ret = pribemexPINVOKE.LordeLioCircArc3d_tangent__SWIG_2(swigCPtr, LordeLioPoint3d.getCPtr(pnt), LordeLioLine3d.getCPtr(line), LordeLioTol.getCPtr(tol), out error_out);
      return ret;
    } finally {
      error = (LordeLio.ErrorCondition)error_out;
    }
  }

  /// <summary>
  /// Passes the caller's plane object by handle; the method returns nothing itself.
  /// </summary>
  public void getPlane(LordeLioPlane plane) {
    pribemexPINVOKE.LordeLioCircArc3d_getPlane(swigCPtr, LordeLioPlane.getCPtr(plane));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tolerance form of the inside test; the result is the native bool, with no exception check.
  /// </summary>
  public bool isInside(LordeLioPoint3d pnt, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioCircArc3d_isInside__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(pnt), LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool isInside(LordeLioPoint3d pnt) {
    bool ret = pribemexPINVOKE.LordeLioCircArc3d_isInside__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(pnt));
    return ret;
  }

  /// <summary>
  /// The accessors from here to endPoint each return either a new owning wrapper or a plain double,
  /// so repeated calls create separate managed objects.
  /// </summary>
  public LordeLioPoint3d center() {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioCircArc3d_center(swigCPtr), true);
    return ret;
  }

  public LordeLioVector3d normal() {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioCircArc3d_normal(swigCPtr), true);
    return ret;
  }

  public LordeLioVector3d refVec() {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioCircArc3d_refVec(swigCPtr), true);
    return ret;
  }

  public double radius() {
    double ret = pribemexPINVOKE.LordeLioCircArc3d_radius(swigCPtr);
    return ret;
  }

  /// <summary>
  /// startAng and endAng pass the native value through unchanged, with no unit conversion here.
  /// </summary>
  public double startAng() {
    double ret = pribemexPINVOKE.LordeLioCircArc3d_startAng(swigCPtr);
    return ret;
  }

  public double endAng() {
    double ret = pribemexPINVOKE.LordeLioCircArc3d_endAng(swigCPtr);
    return ret;
  }

  public LordeLioPoint3d startPoint() {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioCircArc3d_startPoint(swigCPtr), true);
    return ret;
  }

  public LordeLioPoint3d endPoint() {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioCircArc3d_endPoint(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The result is built with cMemoryOwn false, so disposing it never deletes the native arc it
  /// refers to; every set method and assign follows this pattern.
  /// </summary>
  public LordeLioCircArc3d setCenter(LordeLioPoint3d arg0) {
    LordeLioCircArc3d ret = new LordeLioCircArc3d(pribemexPINVOKE.LordeLioCircArc3d_setCenter(swigCPtr, LordeLioPoint3d.getCPtr(arg0)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioCircArc3d setAxes(LordeLioVector3d normal, LordeLioVector3d refVec) {
    LordeLioCircArc3d ret = new LordeLioCircArc3d(pribemexPINVOKE.LordeLioCircArc3d_setAxes(swigCPtr, LordeLioVector3d.getCPtr(normal), LordeLioVector3d.getCPtr(refVec)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// setRadius and setAngles pass only doubles and, unlike the other setters, have no
  /// pending-exception check.
  /// </summary>
  public LordeLioCircArc3d setRadius(double arg0) {
    LordeLioCircArc3d ret = new LordeLioCircArc3d(pribemexPINVOKE.LordeLioCircArc3d_setRadius(swigCPtr, arg0), false);
    return ret;
  }

  public LordeLioCircArc3d setAngles(double startAngle, double endAngle) {
    LordeLioCircArc3d ret = new LordeLioCircArc3d(pribemexPINVOKE.LordeLioCircArc3d_setAngles(swigCPtr, startAngle, endAngle), false);
    return ret;
  }

  /// <summary>
  /// The set overloads mirror the constructor argument lists but call through swigCPtr on this
  /// existing arc.
  /// </summary>
  public LordeLioCircArc3d set(LordeLioPoint3d cent, LordeLioVector3d nrm, double radius) {
    LordeLioCircArc3d ret = new LordeLioCircArc3d(pribemexPINVOKE.LordeLioCircArc3d_set__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(cent), LordeLioVector3d.getCPtr(nrm), radius), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioCircArc3d set(LordeLioPoint3d cent, LordeLioVector3d nrm, LordeLioVector3d refVec, double radius, double startAngle, double endAngle) {
    LordeLioCircArc3d ret = new LordeLioCircArc3d(pribemexPINVOKE.LordeLioCircArc3d_set__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(cent), LordeLioVector3d.getCPtr(nrm), LordeLioVector3d.getCPtr(refVec), radius, startAngle, endAngle), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioCircArc3d set(LordeLioPoint3d startPoint, LordeLioPoint3d pnt, LordeLioPoint3d endPoint) {
    LordeLioCircArc3d ret = new LordeLioCircArc3d(pribemexPINVOKE.LordeLioCircArc3d_set__SWIG_2(swigCPtr, LordeLioPoint3d.getCPtr(startPoint), LordeLioPoint3d.getCPtr(pnt), LordeLioPoint3d.getCPtr(endPoint)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three-point form that also reports an error code. The cast in finally assigns error on both
  /// the normal and the exception path, and a pending exception is rethrown after ret is built.
  /// </summary>
  public LordeLioCircArc3d set(LordeLioPoint3d startPoint, LordeLioPoint3d pnt, LordeLioPoint3d endPoint, out LordeLio.ErrorCondition error) {
    int error_out = 0;
    try {
      LordeLioCircArc3d ret = new LordeLioCircArc3d(pribemexPINVOKE.LordeLioCircArc3d_set__SWIG_3(swigCPtr, LordeLioPoint3d.getCPtr(startPoint), LordeLioPoint3d.getCPtr(pnt), LordeLioPoint3d.getCPtr(endPoint), out error_out), false);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      error = (LordeLio.ErrorCondition)error_out;
    }
  }

  /// <summary>
  /// Takes two curves and a radius. param1, param2 and success come back as plain out values, so
  /// check success before relying on the result.
  /// </summary>
  public LordeLioCircArc3d set(LordeLioCurve3d curve1, LordeLioCurve3d curve2, double radius, out double param1, out double param2, out bool success) {
    LordeLioCircArc3d ret = new LordeLioCircArc3d(pribemexPINVOKE.LordeLioCircArc3d_set__SWIG_4(swigCPtr, LordeLioCurve3d.getCPtr(curve1), LordeLioCurve3d.getCPtr(curve2), radius, out param1, out param2, out success), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three-curve form with one out parameter per curve, plus success.
  /// </summary>
  public LordeLioCircArc3d set(LordeLioCurve3d curve1, LordeLioCurve3d curve2, LordeLioCurve3d curve3, out double param1, out double param2, out double param3, out bool success) {
    LordeLioCircArc3d ret = new LordeLioCircArc3d(pribemexPINVOKE.LordeLioCircArc3d_set__SWIG_5(swigCPtr, LordeLioCurve3d.getCPtr(curve1), LordeLioCurve3d.getCPtr(curve2), LordeLioCurve3d.getCPtr(curve3), out param1, out param2, out param3, out success), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes arc to the native assign on this arc and wraps the returned pointer without taking
  /// ownership.
  /// </summary>
  public LordeLioCircArc3d assign(LordeLioCircArc3d arc) {
    LordeLioCircArc3d ret = new LordeLioCircArc3d(pribemexPINVOKE.LordeLioCircArc3d_assign(swigCPtr, LordeLioCircArc3d.getCPtr(arc)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
