/*
 * Wraps a native 2D circular arc. It follows the same pattern as the other wrappers: swigCPtr
 * holds the pointer, constructors create and own a native object, and Dispose deletes it only
 * while owned. Each constructor and set overload matches one numbered native entry point chosen by
 * argument list. Those taking class-typed arguments check SWIGPendingException after the call.
 * Query methods return doubles or booleans directly. center, refVec, startPoint and endPoint
 * return new wrappers that own their native objects. Setters return non-owning wrappers around
 * whatever pointer the native call gives back. The tangent and set overloads with an
 * ErrorCondition convert an int out-parameter in a finally block.
 */
using System;
using System.Runtime.InteropServices;

public class LordeLioCircArc2d : LordeLioCurve2d {
  /// <summary>
  /// Native pointer for this arc, wrapped in a HandleRef so the wrapper is not collected mid-call.
  /// Dispose zeroes it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class LordeLioCurve2d gets the pointer converted by LordeLioCircArc2d_SWIGUpcast, and
  /// this class keeps the original one. cMemoryOwn true means Dispose deletes the native arc.
  /// </summary>
  public LordeLioCircArc2d(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.LordeLioCircArc2d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, which every native call receives as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(LordeLioCircArc2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared before Dispose, so only the handle is zeroed and the native arc survives
  /// for the caller that takes the returned pointer. A non-owning wrapper throws
  /// ApplicationException.
  /// </summary>
  public static HandleRef swigRelease(LordeLioCircArc2d obj) {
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
  /// The lock and the zero check together make the delete run at most once. A second Dispose only
  /// reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioCircArc2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Takes no arguments, so no pending-exception check is needed after the native call.
  /// </summary>
  public LordeLioCircArc2d() : this(pribemexPINVOKE.new_LordeLioCircArc2d__SWIG_0(), true) {
  }

  /// <summary>
  /// The native copy runs first, and a queued error is thrown afterwards.
  /// </summary>
  public LordeLioCircArc2d(LordeLioCircArc2d arc) : this(pribemexPINVOKE.new_LordeLioCircArc2d__SWIG_1(LordeLioCircArc2d.getCPtr(arc)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null cent reaches native code as a zero handle. Any error it queues is rethrown here.
  /// </summary>
  public LordeLioCircArc2d(LordeLioPoint2d cent, double radius) : this(pribemexPINVOKE.new_LordeLioCircArc2d__SWIG_2(LordeLioPoint2d.getCPtr(cent), radius), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Six arguments select entry point SWIG_3. The shorter overloads below drop isClockWise, then
  /// refVec. Each calls its own entry point, so any default values are chosen natively, not in this
  /// wrapper.
  /// </summary>
  public LordeLioCircArc2d(LordeLioPoint2d cent, double radius, double startAngle, double endAngle, LordeLioVector2d refVec, bool isClockWise) : this(pribemexPINVOKE.new_LordeLioCircArc2d__SWIG_3(LordeLioPoint2d.getCPtr(cent), radius, startAngle, endAngle, LordeLioVector2d.getCPtr(refVec), isClockWise), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioCircArc2d(LordeLioPoint2d cent, double radius, double startAngle, double endAngle, LordeLioVector2d refVec) : this(pribemexPINVOKE.new_LordeLioCircArc2d__SWIG_4(LordeLioPoint2d.getCPtr(cent), radius, startAngle, endAngle, LordeLioVector2d.getCPtr(refVec)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioCircArc2d(LordeLioPoint2d cent, double radius, double startAngle, double endAngle) : this(pribemexPINVOKE.new_LordeLioCircArc2d__SWIG_5(LordeLioPoint2d.getCPtr(cent), radius, startAngle, endAngle), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three points in the order start, a point on the arc, end. Compare the bulge overloads below,
  /// which take two points and a double.
  /// </summary>
  public LordeLioCircArc2d(LordeLioPoint2d startPoint, LordeLioPoint2d point, LordeLioPoint2d endPoint) : this(pribemexPINVOKE.new_LordeLioCircArc2d__SWIG_6(LordeLioPoint2d.getCPtr(startPoint), LordeLioPoint2d.getCPtr(point), LordeLioPoint2d.getCPtr(endPoint)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// bulgeFlag selects a separate native entry point from the overload without it. The wrapper
  /// passes bulge through unchanged.
  /// </summary>
  public LordeLioCircArc2d(LordeLioPoint2d startPoint, LordeLioPoint2d endPoint, double bulge, bool bulgeFlag) : this(pribemexPINVOKE.new_LordeLioCircArc2d__SWIG_7(LordeLioPoint2d.getCPtr(startPoint), LordeLioPoint2d.getCPtr(endPoint), bulge, bulgeFlag), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioCircArc2d(LordeLioPoint2d startPoint, LordeLioPoint2d endPoint, double bulge) : this(pribemexPINVOKE.new_LordeLioCircArc2d__SWIG_8(LordeLioPoint2d.getCPtr(startPoint), LordeLioPoint2d.getCPtr(endPoint), bulge), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// intn is written by native code as a plain int. p1 and p2 are caller-supplied point objects,
  /// since the return value is only a boolean.
  /// </summary>
  public bool intersectWith(LordeLioLinearEnt2d line, out int intn, LordeLioPoint2d p1, LordeLioPoint2d p2, LordeLioTol tol) {
    return pribemexPINVOKE.LordeLioCircArc2d_intersectWith__SWIG_0(swigCPtr, LordeLioLinearEnt2d.getCPtr(line), out intn, LordeLioPoint2d.getCPtr(p1), LordeLioPoint2d.getCPtr(p2), LordeLioTol.getCPtr(tol));
  }

  public bool intersectWith(LordeLioLinearEnt2d line, out int intn, LordeLioPoint2d p1, LordeLioPoint2d p2) {
    return pribemexPINVOKE.LordeLioCircArc2d_intersectWith__SWIG_1(swigCPtr, LordeLioLinearEnt2d.getCPtr(line), out intn, LordeLioPoint2d.getCPtr(p1), LordeLioPoint2d.getCPtr(p2));
  }

  /// <summary>
  /// Same shape as the line overloads, but the other curve is an arc and each overload calls its
  /// own entry point.
  /// </summary>
  public bool intersectWith(LordeLioCircArc2d arc, out int intn, LordeLioPoint2d p1, LordeLioPoint2d p2, LordeLioTol tol) {
    return pribemexPINVOKE.LordeLioCircArc2d_intersectWith__SWIG_2(swigCPtr, LordeLioCircArc2d.getCPtr(arc), out intn, LordeLioPoint2d.getCPtr(p1), LordeLioPoint2d.getCPtr(p2), LordeLioTol.getCPtr(tol));
  }

  public bool intersectWith(LordeLioCircArc2d arc, out int intn, LordeLioPoint2d p1, LordeLioPoint2d p2) {
    return pribemexPINVOKE.LordeLioCircArc2d_intersectWith__SWIG_3(swigCPtr, LordeLioCircArc2d.getCPtr(arc), out intn, LordeLioPoint2d.getCPtr(p1), LordeLioPoint2d.getCPtr(p2));
  }

  /// <summary>
  /// The tangent line can only come back through the passed line object. The boolean is the native
  /// result, with no pending-exception check.
  /// </summary>
  public bool tangent(LordeLioPoint2d pnt, LordeLioLine2d line, LordeLioTol tol) {
    return pribemexPINVOKE.LordeLioCircArc2d_tangent__SWIG_0(swigCPtr, LordeLioPoint2d.getCPtr(pnt), LordeLioLine2d.getCPtr(line), LordeLioTol.getCPtr(tol));
  }

  public bool tangent(LordeLioPoint2d pnt, LordeLioLine2d line) {
    return pribemexPINVOKE.LordeLioCircArc2d_tangent__SWIG_1(swigCPtr, LordeLioPoint2d.getCPtr(pnt), LordeLioLine2d.getCPtr(line));
  }

  /// <summary>
  /// _out_param starts at 0. Because error is assigned in finally, it is set whether the native
  /// call returns or throws. The cast to LordeLio.ErrorCondition uses whatever int the native side
  /// wrote, or 0 if nothing was written.
  /// </summary>
  public bool tangent(LordeLioPoint2d pnt, LordeLioLine2d line, LordeLioTol tol, out LordeLio.ErrorCondition error) {
    int _out_param = 0;
    try {
      bool ret = pribemexPINVOKE.LordeLioCircArc2d_tangent__SWIG_2(swigCPtr, LordeLioPoint2d.getCPtr(pnt), LordeLioLine2d.getCPtr(line), LordeLioTol.getCPtr(tol), out _out_param);
      return ret;
    } finally {
      error = (LordeLio.ErrorCondition)_out_param;
    }
  }

  /// <summary>
  /// The optional tol selects between two native entry points, and a null tol becomes a zero handle
  /// rather than selecting the other overload.
  /// </summary>
  public bool isInside(LordeLioPoint2d pnt, LordeLioTol tol) {
    return pribemexPINVOKE.LordeLioCircArc2d_isInside__SWIG_0(swigCPtr, LordeLioPoint2d.getCPtr(pnt), LordeLioTol.getCPtr(tol));
  }

  public bool isInside(LordeLioPoint2d pnt) {
    return pribemexPINVOKE.LordeLioCircArc2d_isInside__SWIG_1(swigCPtr, LordeLioPoint2d.getCPtr(pnt));
  }

  /// <summary>
  /// Unlike the setters, the result is wrapped with ownership true. Each call yields a separate
  /// wrapper that deletes its native point when disposed. refVec, startPoint and endPoint work the
  /// same way.
  /// </summary>
  public LordeLioPoint2d center() {
    return new LordeLioPoint2d(pribemexPINVOKE.LordeLioCircArc2d_center(swigCPtr), true);
  }

  /// <summary>
  /// Returns the double straight from native code, and startAng and endAng do the same.
  /// </summary>
  public double radius() {
    return pribemexPINVOKE.LordeLioCircArc2d_radius(swigCPtr);
  }

  public double startAng() {
    return pribemexPINVOKE.LordeLioCircArc2d_startAng(swigCPtr);
  }

  public double endAng() {
    return pribemexPINVOKE.LordeLioCircArc2d_endAng(swigCPtr);
  }

  public bool isClockWise() {
    return pribemexPINVOKE.LordeLioCircArc2d_isClockWise(swigCPtr);
  }

  public LordeLioVector2d refVec() {
    return new LordeLioVector2d(pribemexPINVOKE.LordeLioCircArc2d_refVec(swigCPtr), true);
  }

  public LordeLioPoint2d startPoint() {
    return new LordeLioPoint2d(pribemexPINVOKE.LordeLioCircArc2d_startPoint(swigCPtr), true);
  }

  public LordeLioPoint2d endPoint() {
    return new LordeLioPoint2d(pribemexPINVOKE.LordeLioCircArc2d_endPoint(swigCPtr), true);
  }

  /// <summary>
  /// Returns a non-owning wrapper around the pointer the native call gives back, after checking for
  /// a queued error. Disposing it never deletes that native object.
  /// </summary>
  public LordeLioCircArc2d setCenter(LordeLioPoint2d cent) {
    LordeLioCircArc2d ret = new LordeLioCircArc2d(pribemexPINVOKE.LordeLioCircArc2d_setCenter(swigCPtr, LordeLioPoint2d.getCPtr(cent)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes only a double, so no pending-exception check follows, and the result is non-owning like
  /// setCenter's.
  /// </summary>
  public LordeLioCircArc2d setRadius(double radius) {
    LordeLioCircArc2d ret = new LordeLioCircArc2d(pribemexPINVOKE.LordeLioCircArc2d_setRadius(swigCPtr, radius), false);
    return ret;
  }

  public LordeLioCircArc2d setAngles(double startAng, double endAng) {
    LordeLioCircArc2d ret = new LordeLioCircArc2d(pribemexPINVOKE.LordeLioCircArc2d_setAngles(swigCPtr, startAng, endAng), false);
    return ret;
  }

  /// <summary>
  /// Takes no arguments and returns a non-owning wrapper without a pending-exception check.
  /// </summary>
  public LordeLioCircArc2d setToComplement() {
    LordeLioCircArc2d ret = new LordeLioCircArc2d(pribemexPINVOKE.LordeLioCircArc2d_setToComplement(swigCPtr), false);
    return ret;
  }

  public LordeLioCircArc2d setRefVec(LordeLioVector2d vec) {
    LordeLioCircArc2d ret = new LordeLioCircArc2d(pribemexPINVOKE.LordeLioCircArc2d_setRefVec(swigCPtr, LordeLioVector2d.getCPtr(vec)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioCircArc2d set(LordeLioPoint2d cent, double radius) {
    LordeLioCircArc2d ret = new LordeLioCircArc2d(pribemexPINVOKE.LordeLioCircArc2d_set__SWIG_0(swigCPtr, LordeLioPoint2d.getCPtr(cent), radius), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same argument order as the six-argument constructor but named ang1 and ang2. The shorter set
  /// overloads below drop isClockWise, then refVec, each through its own entry point.
  /// </summary>
  public LordeLioCircArc2d set(LordeLioPoint2d cent, double radius, double ang1, double ang2, LordeLioVector2d refVec, bool isClockWise) {
    LordeLioCircArc2d ret = new LordeLioCircArc2d(pribemexPINVOKE.LordeLioCircArc2d_set__SWIG_1(swigCPtr, LordeLioPoint2d.getCPtr(cent), radius, ang1, ang2, LordeLioVector2d.getCPtr(refVec), isClockWise), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioCircArc2d set(LordeLioPoint2d cent, double radius, double ang1, double ang2, LordeLioVector2d refVec) {
    LordeLioCircArc2d ret = new LordeLioCircArc2d(pribemexPINVOKE.LordeLioCircArc2d_set__SWIG_2(swigCPtr, LordeLioPoint2d.getCPtr(cent), radius, ang1, ang2, LordeLioVector2d.getCPtr(refVec)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioCircArc2d set(LordeLioPoint2d cent, double radius, double ang1, double ang2) {
    LordeLioCircArc2d ret = new LordeLioCircArc2d(pribemexPINVOKE.LordeLioCircArc2d_set__SWIG_3(swigCPtr, LordeLioPoint2d.getCPtr(cent), radius, ang1, ang2), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioCircArc2d set(LordeLioPoint2d startPoint, LordeLioPoint2d pnt, LordeLioPoint2d endPoint) {
    LordeLioCircArc2d ret = new LordeLioCircArc2d(pribemexPINVOKE.LordeLioCircArc2d_set__SWIG_4(swigCPtr, LordeLioPoint2d.getCPtr(startPoint), LordeLioPoint2d.getCPtr(pnt), LordeLioPoint2d.getCPtr(endPoint)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pending-exception check sits inside the try, so even when it throws, the finally block
  /// still assigns error from _out_param.
  /// </summary>
  public LordeLioCircArc2d set(LordeLioPoint2d startPoint, LordeLioPoint2d pnt, LordeLioPoint2d endPoint, out LordeLio.ErrorCondition error) {
    int _out_param = 0;
    try {
      LordeLioCircArc2d ret = new LordeLioCircArc2d(pribemexPINVOKE.LordeLioCircArc2d_set__SWIG_5(swigCPtr, LordeLioPoint2d.getCPtr(startPoint), LordeLioPoint2d.getCPtr(pnt), LordeLioPoint2d.getCPtr(endPoint), out _out_param), false);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      error = (LordeLio.ErrorCondition)_out_param;
    }
  }

  public LordeLioCircArc2d set(LordeLioPoint2d startPoint, LordeLioPoint2d endPoint, double bulge, bool bulgeFlag) {
    LordeLioCircArc2d ret = new LordeLioCircArc2d(pribemexPINVOKE.LordeLioCircArc2d_set__SWIG_6(swigCPtr, LordeLioPoint2d.getCPtr(startPoint), LordeLioPoint2d.getCPtr(endPoint), bulge, bulgeFlag), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioCircArc2d set(LordeLioPoint2d startPoint, LordeLioPoint2d endPoint, double bulge) {
    LordeLioCircArc2d ret = new LordeLioCircArc2d(pribemexPINVOKE.LordeLioCircArc2d_set__SWIG_7(swigCPtr, LordeLioPoint2d.getCPtr(startPoint), LordeLioPoint2d.getCPtr(endPoint), bulge), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// param1, param2 and success are filled by native code through the out arguments. The returned
  /// wrapper is built whatever success holds, so callers must check success themselves.
  /// </summary>
  public LordeLioCircArc2d set(LordeLioCurve2d curve1, LordeLioCurve2d curve2, double radius, out double param1, out double param2, out bool success) {
    LordeLioCircArc2d ret = new LordeLioCircArc2d(pribemexPINVOKE.LordeLioCircArc2d_set__SWIG_8(swigCPtr, LordeLioCurve2d.getCPtr(curve1), LordeLioCurve2d.getCPtr(curve2), radius, out param1, out param2, out success), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes three curves in place of a radius. It returns one param per curve plus success, all
  /// written by native code.
  /// </summary>
  public LordeLioCircArc2d set(LordeLioCurve2d curve1, LordeLioCurve2d curve2, LordeLioCurve2d curve3, out double param1, out double param2, out double param3, out bool success) {
    LordeLioCircArc2d ret = new LordeLioCircArc2d(pribemexPINVOKE.LordeLioCircArc2d_set__SWIG_9(swigCPtr, LordeLioCurve2d.getCPtr(curve1), LordeLioCurve2d.getCPtr(curve2), LordeLioCurve2d.getCPtr(curve3), out param1, out param2, out param3, out success), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies from arc natively, checks for a queued error, and returns a non-owning wrapper like the
  /// setters do.
  /// </summary>
  public LordeLioCircArc2d assign(LordeLioCircArc2d arc) {
    LordeLioCircArc2d ret = new LordeLioCircArc2d(pribemexPINVOKE.LordeLioCircArc2d_assign(swigCPtr, LordeLioCircArc2d.getCPtr(arc)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
