/*
 * Wraps a native two-dimensional elliptical arc in a managed class and forwards its geometry calls
 * through pribemexPINVOKE using the handle held in swigCPtr. The IntPtr constructor keeps that
 * handle and gives the upcast pointer to the LordeLioCurve2d base. An inherited ownership flag
 * decides whether Dispose deletes the native object. Public constructors create native arcs the
 * wrapper owns, getters return new owning point and vector wrappers, and setters return arc
 * wrappers that own nothing. Calls that marshal object arguments check for an exception left
 * pending on the native side and rethrow it in managed code.
 */
using System;
using System.Runtime.InteropServices;

public class LordeLioEllipArc2d : LordeLioCurve2d {
  /// <summary>
  /// Handle to the native arc as this type addresses it, kept apart from the upcast pointer passed
  /// to the base; Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. With cMemoryOwn true this wrapper must delete the object;
  /// with false, as every setter below passes, deletion is left to some other owner.
  /// </summary>
  public LordeLioEllipArc2d(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.LordeLioEllipArc2d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to pass into native calls. A null wrapper maps to a zero handle, so a null
  /// argument reaches the native side as a null pointer instead of throwing here.
  /// </summary>
  public static HandleRef getCPtr(LordeLioEllipArc2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object over to the caller. The ownership flag is cleared before Dispose so
  /// the object is not deleted, and the former handle is returned. It throws if this wrapper does
  /// not own the memory; a null argument gives a zero handle.
  /// </summary>
  public static HandleRef swigRelease(LordeLioEllipArc2d obj) {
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
  /// Under a lock on this, it deletes the native arc only when owned, clearing the flag first. It
  /// then zeroes the handle, so a repeated Dispose skips straight to the base call and cannot
  /// delete twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioEllipArc2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not the handle was already cleared, so the base class can release its own
      // state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a default native arc owned by this wrapper.
  /// </summary>
  public LordeLioEllipArc2d() : this(pribemexPINVOKE.new_LordeLioEllipArc2d__SWIG_0(), true) {
  }

  /// <summary>
  /// The copy is made on the native side. If the native call sets a pending exception, it is thrown
  /// once the owning wrapper has been built.
  /// </summary>
  public LordeLioEllipArc2d(LordeLioEllipArc2d ell) : this(pribemexPINVOKE.new_LordeLioEllipArc2d__SWIG_1(LordeLioEllipArc2d.getCPtr(ell)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioEllipArc2d(LordeLioCircArc2d arc) : this(pribemexPINVOKE.new_LordeLioEllipArc2d__SWIG_2(LordeLioCircArc2d.getCPtr(arc)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the arc from a center point, two axis directions and two radii; the next overload adds
  /// start and end angles.
  /// </summary>
  public LordeLioEllipArc2d(LordeLioPoint2d cent, LordeLioVector2d majorAxis, LordeLioVector2d minorAxis, double majorRadius, double minorRadius) : this(pribemexPINVOKE.new_LordeLioEllipArc2d__SWIG_3(LordeLioPoint2d.getCPtr(cent), LordeLioVector2d.getCPtr(majorAxis), LordeLioVector2d.getCPtr(minorAxis), majorRadius, minorRadius), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioEllipArc2d(LordeLioPoint2d cent, LordeLioVector2d majorAxis, LordeLioVector2d minorAxis, double majorRadius, double minorRadius, double startAngle, double endAngle) : this(pribemexPINVOKE.new_LordeLioEllipArc2d__SWIG_4(LordeLioPoint2d.getCPtr(cent), LordeLioVector2d.getCPtr(majorAxis), LordeLioVector2d.getCPtr(minorAxis), majorRadius, minorRadius, startAngle, endAngle), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The intersection count comes back through intn. p1 and p2 are not out parameters: they are
  /// handles to point objects the caller creates.
  /// </summary>
  public bool intersectWith(LordeLioLinearEnt2d line, out int intn, LordeLioPoint2d p1, LordeLioPoint2d p2, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioEllipArc2d_intersectWith__SWIG_0(swigCPtr, LordeLioLinearEnt2d.getCPtr(line), out intn, LordeLioPoint2d.getCPtr(p1), LordeLioPoint2d.getCPtr(p2), LordeLioTol.getCPtr(tol));
    return ret;
  }

  /// <summary>
  /// Same query without a tolerance argument; the native entry point decides what tolerance
  /// applies.
  /// </summary>
  public bool intersectWith(LordeLioLinearEnt2d line, out int intn, LordeLioPoint2d p1, LordeLioPoint2d p2) {
    bool ret = pribemexPINVOKE.LordeLioEllipArc2d_intersectWith__SWIG_1(swigCPtr, LordeLioLinearEnt2d.getCPtr(line), out intn, LordeLioPoint2d.getCPtr(p1), LordeLioPoint2d.getCPtr(p2));
    return ret;
  }

  /// <summary>
  /// isCircular and isInside each come in two forms, with and without tol, and each form calls its
  /// own native function.
  /// </summary>
  public bool isCircular(LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioEllipArc2d_isCircular__SWIG_0(swigCPtr, LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool isCircular() {
    bool ret = pribemexPINVOKE.LordeLioEllipArc2d_isCircular__SWIG_1(swigCPtr);
    return ret;
  }

  public bool isInside(LordeLioPoint2d pnt, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioEllipArc2d_isInside__SWIG_0(swigCPtr, LordeLioPoint2d.getCPtr(pnt), LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool isInside(LordeLioPoint2d pnt) {
    bool ret = pribemexPINVOKE.LordeLioEllipArc2d_isInside__SWIG_1(swigCPtr, LordeLioPoint2d.getCPtr(pnt));
    return ret;
  }

  /// <summary>
  /// The returned point is a new wrapper marked as owning, so disposing it deletes that native
  /// point; the axis and endpoint getters below work the same way.
  /// </summary>
  public LordeLioPoint2d center() {
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.LordeLioEllipArc2d_center(swigCPtr), true);
    return ret;
  }

  public double minorRadius() {
    double ret = pribemexPINVOKE.LordeLioEllipArc2d_minorRadius(swigCPtr);
    return ret;
  }

  public double majorRadius() {
    double ret = pribemexPINVOKE.LordeLioEllipArc2d_majorRadius(swigCPtr);
    return ret;
  }

  public LordeLioVector2d minorAxis() {
    LordeLioVector2d ret = new LordeLioVector2d(pribemexPINVOKE.LordeLioEllipArc2d_minorAxis(swigCPtr), true);
    return ret;
  }

  public LordeLioVector2d majorAxis() {
    LordeLioVector2d ret = new LordeLioVector2d(pribemexPINVOKE.LordeLioEllipArc2d_majorAxis(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Angles are returned exactly as the native side reports them; this wrapper does no unit
  /// conversion.
  /// </summary>
  public double startAng() {
    double ret = pribemexPINVOKE.LordeLioEllipArc2d_startAng(swigCPtr);
    return ret;
  }

  public double endAng() {
    double ret = pribemexPINVOKE.LordeLioEllipArc2d_endAng(swigCPtr);
    return ret;
  }

  public LordeLioPoint2d startPoint() {
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.LordeLioEllipArc2d_startPoint(swigCPtr), true);
    return ret;
  }

  public LordeLioPoint2d endPoint() {
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.LordeLioEllipArc2d_endPoint(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The native answer is returned as is, with no check for a pending exception.
  /// </summary>
  public bool isClockWise() {
    bool ret = pribemexPINVOKE.LordeLioEllipArc2d_isClockWise(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The result is wrapped with ownership false, so disposing or finalizing it never deletes the
  /// native arc it refers to.
  /// </summary>
  public LordeLioEllipArc2d setCenter(LordeLioPoint2d cent) {
    LordeLioEllipArc2d ret = new LordeLioEllipArc2d(pribemexPINVOKE.LordeLioEllipArc2d_setCenter(swigCPtr, LordeLioPoint2d.getCPtr(cent)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only a double crosses the boundary here, and no pending-exception check follows the call,
  /// unlike setCenter.
  /// </summary>
  public LordeLioEllipArc2d setMinorRadius(double rad) {
    LordeLioEllipArc2d ret = new LordeLioEllipArc2d(pribemexPINVOKE.LordeLioEllipArc2d_setMinorRadius(swigCPtr, rad), false);
    return ret;
  }

  public LordeLioEllipArc2d setMajorRadius(double rad) {
    LordeLioEllipArc2d ret = new LordeLioEllipArc2d(pribemexPINVOKE.LordeLioEllipArc2d_setMajorRadius(swigCPtr, rad), false);
    return ret;
  }

  /// <summary>
  /// Sets both axis directions in one native call and returns a wrapper that owns nothing, like the
  /// other setters.
  /// </summary>
  public LordeLioEllipArc2d setAxes(LordeLioVector2d majorAxis, LordeLioVector2d minorAxis) {
    LordeLioEllipArc2d ret = new LordeLioEllipArc2d(pribemexPINVOKE.LordeLioEllipArc2d_setAxes(swigCPtr, LordeLioVector2d.getCPtr(majorAxis), LordeLioVector2d.getCPtr(minorAxis)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Start and end angles are set together; as in setMinorRadius, only doubles are marshalled and
  /// no exception check follows.
  /// </summary>
  public LordeLioEllipArc2d setAngles(double startAngle, double endAngle) {
    LordeLioEllipArc2d ret = new LordeLioEllipArc2d(pribemexPINVOKE.LordeLioEllipArc2d_setAngles(swigCPtr, startAngle, endAngle), false);
    return ret;
  }

  /// <summary>
  /// The three set overloads mirror the constructors: center, axes and radii; the same plus start
  /// and end angles; or a circular arc. Each returns a wrapper that owns nothing.
  /// </summary>
  public LordeLioEllipArc2d set(LordeLioPoint2d cent, LordeLioVector2d majorAxis, LordeLioVector2d minorAxis, double majorRadius, double minorRadius) {
    LordeLioEllipArc2d ret = new LordeLioEllipArc2d(pribemexPINVOKE.LordeLioEllipArc2d_set__SWIG_0(swigCPtr, LordeLioPoint2d.getCPtr(cent), LordeLioVector2d.getCPtr(majorAxis), LordeLioVector2d.getCPtr(minorAxis), majorRadius, minorRadius), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioEllipArc2d set(LordeLioPoint2d cent, LordeLioVector2d majorAxis, LordeLioVector2d minorAxis, double majorRadius, double minorRadius, double startAngle, double endAngle) {
    LordeLioEllipArc2d ret = new LordeLioEllipArc2d(pribemexPINVOKE.LordeLioEllipArc2d_set__SWIG_1(swigCPtr, LordeLioPoint2d.getCPtr(cent), LordeLioVector2d.getCPtr(majorAxis), LordeLioVector2d.getCPtr(minorAxis), majorRadius, minorRadius, startAngle, endAngle), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioEllipArc2d set(LordeLioCircArc2d arc) {
    LordeLioEllipArc2d ret = new LordeLioEllipArc2d(pribemexPINVOKE.LordeLioEllipArc2d_set__SWIG_2(swigCPtr, LordeLioCircArc2d.getCPtr(arc)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes ell's handle to the native assignment and returns a wrapper that owns nothing,
  /// rethrowing any exception the native side left pending.
  /// </summary>
  public LordeLioEllipArc2d assign(LordeLioEllipArc2d ell) {
    LordeLioEllipArc2d ret = new LordeLioEllipArc2d(pribemexPINVOKE.LordeLioEllipArc2d_assign(swigCPtr, LordeLioEllipArc2d.getCPtr(ell)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
