/*
 * Wraps a native three-dimensional elliptical arc, using the same handle and ownership scheme as
 * the 2D class. The IntPtr constructor keeps its own handle and gives the upcast pointer to
 * LordeLioCurve3d. Dispose deletes the native object only while the inherited ownership flag is
 * set. Beyond the 2D queries, it forwards the closest point to a plane, line and plane
 * intersection, projected intersection with a line, plane extraction and the normal to
 * pribemexPINVOKE. Getters return owning point and vector wrappers, and setters return arc
 * wrappers that own nothing. Calls that marshal object arguments rethrow any exception the native
 * side left pending.
 */
using System;
using System.Runtime.InteropServices;

public class LordeLioEllipArc3d : LordeLioCurve3d {
  /// <summary>
  /// Native handle for this type, separate from the upcast pointer held by the base; it becomes a
  /// zero handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose later deletes the native arc. Public constructors pass true
  /// and the setters pass false.
  /// </summary>
  public LordeLioEllipArc3d(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.LordeLioEllipArc3d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle, so null arguments arrive at native calls as null
  /// pointers.
  /// </summary>
  public static HandleRef getCPtr(LordeLioEllipArc3d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out. It throws when this wrapper does not own the memory. Otherwise it
  /// clears the flag so Dispose leaves the native object alive, and returns the old handle for the
  /// caller to manage. A null argument gives a zero handle.
  /// </summary>
  public static HandleRef swigRelease(LordeLioEllipArc3d obj) {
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
  /// Under a lock on this, it deletes the native arc at most once and only if owned, then zeroes
  /// the handle so later calls find nothing to free. The base Dispose is always called.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioEllipArc3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a default native arc owned by this wrapper.
  /// </summary>
  public LordeLioEllipArc3d() : this(pribemexPINVOKE.new_LordeLioEllipArc3d__SWIG_0(), true) {
  }

  /// <summary>
  /// The copy and conversion constructors build a new owned native arc from another 3D ellipse or
  /// from a circular arc. They then rethrow any exception the native side left pending.
  /// </summary>
  public LordeLioEllipArc3d(LordeLioEllipArc3d ell) : this(pribemexPINVOKE.new_LordeLioEllipArc3d__SWIG_1(LordeLioEllipArc3d.getCPtr(ell)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioEllipArc3d(LordeLioCircArc3d arc) : this(pribemexPINVOKE.new_LordeLioEllipArc3d__SWIG_2(LordeLioCircArc3d.getCPtr(arc)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioEllipArc3d(LordeLioPoint3d cent, LordeLioVector3d majorAxis, LordeLioVector3d minorAxis, double majorRadius, double minorRadius) : this(pribemexPINVOKE.new_LordeLioEllipArc3d__SWIG_3(LordeLioPoint3d.getCPtr(cent), LordeLioVector3d.getCPtr(majorAxis), LordeLioVector3d.getCPtr(minorAxis), majorRadius, minorRadius), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ang1 and ang2 take the positions where the set overload below takes startAngle and endAngle,
  /// after the center, axes and radii.
  /// </summary>
  public LordeLioEllipArc3d(LordeLioPoint3d cent, LordeLioVector3d majorAxis, LordeLioVector3d minorAxis, double majorRadius, double minorRadius, double ang1, double ang2) : this(pribemexPINVOKE.new_LordeLioEllipArc3d__SWIG_4(LordeLioPoint3d.getCPtr(cent), LordeLioVector3d.getCPtr(majorAxis), LordeLioVector3d.getCPtr(minorAxis), majorRadius, minorRadius, ang1, ang2), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning point wrapper. pointOnPlane is a caller-supplied object passed by handle,
  /// and arg2 is the tolerance. A pending native exception is thrown only after the returned point
  /// has been wrapped.
  /// </summary>
  public LordeLioPoint3d closestPointToPlane(LordeLioPlanarEnt plane, LordeLioPoint3d pointOnPlane, LordeLioTol arg2) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioEllipArc3d_closestPointToPlane__SWIG_0(swigCPtr, LordeLioPlanarEnt.getCPtr(plane), LordeLioPoint3d.getCPtr(pointOnPlane), LordeLioTol.getCPtr(arg2)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same call without a tolerance object, through a separate native entry point.
  /// </summary>
  public LordeLioPoint3d closestPointToPlane(LordeLioPlanarEnt plane, LordeLioPoint3d pointOnPlane) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioEllipArc3d_closestPointToPlane__SWIG_1(swigCPtr, LordeLioPlanarEnt.getCPtr(plane), LordeLioPoint3d.getCPtr(pointOnPlane)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Line intersection: the count comes back through intn, and the points go through handles to the
  /// caller's p1 and p2, not through out parameters.
  /// </summary>
  public bool intersectWith(LordeLioLinearEnt3d line, out int intn, LordeLioPoint3d p1, LordeLioPoint3d p2, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioEllipArc3d_intersectWith__SWIG_0(swigCPtr, LordeLioLinearEnt3d.getCPtr(line), out intn, LordeLioPoint3d.getCPtr(p1), LordeLioPoint3d.getCPtr(p2), LordeLioTol.getCPtr(tol));
    return ret;
  }

  /// <summary>
  /// Tolerance-free form of the line intersection; no pending-exception check follows either form.
  /// </summary>
  public bool intersectWith(LordeLioLinearEnt3d line, out int intn, LordeLioPoint3d p1, LordeLioPoint3d p2) {
    bool ret = pribemexPINVOKE.LordeLioEllipArc3d_intersectWith__SWIG_1(swigCPtr, LordeLioLinearEnt3d.getCPtr(line), out intn, LordeLioPoint3d.getCPtr(p1), LordeLioPoint3d.getCPtr(p2));
    return ret;
  }

  /// <summary>
  /// Plane intersection has the same shape, with the count returned in numOfIntersect.
  /// </summary>
  public bool intersectWith(LordeLioPlanarEnt plane, out int numOfIntersect, LordeLioPoint3d p1, LordeLioPoint3d p2, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioEllipArc3d_intersectWith__SWIG_2(swigCPtr, LordeLioPlanarEnt.getCPtr(plane), out numOfIntersect, LordeLioPoint3d.getCPtr(p1), LordeLioPoint3d.getCPtr(p2), LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool intersectWith(LordeLioPlanarEnt plane, out int numOfIntersect, LordeLioPoint3d p1, LordeLioPoint3d p2) {
    bool ret = pribemexPINVOKE.LordeLioEllipArc3d_intersectWith__SWIG_3(swigCPtr, LordeLioPlanarEnt.getCPtr(plane), out numOfIntersect, LordeLioPoint3d.getCPtr(p1), LordeLioPoint3d.getCPtr(p2));
    return ret;
  }

  /// <summary>
  /// Intersection along the direction projDir. The count comes back through numInt. The two points
  /// on the ellipse and the two on the line are caller-supplied objects passed by handle. The next
  /// overload leaves out the tolerance.
  /// </summary>
  public bool projIntersectWith(LordeLioLinearEnt3d line, LordeLioVector3d projDir, out int numInt, LordeLioPoint3d pntOnEllipse1, LordeLioPoint3d pntOnEllipse2, LordeLioPoint3d pntOnLine1, LordeLioPoint3d pntOnLine2, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioEllipArc3d_projIntersectWith__SWIG_0(swigCPtr, LordeLioLinearEnt3d.getCPtr(line), LordeLioVector3d.getCPtr(projDir), out numInt, LordeLioPoint3d.getCPtr(pntOnEllipse1), LordeLioPoint3d.getCPtr(pntOnEllipse2), LordeLioPoint3d.getCPtr(pntOnLine1), LordeLioPoint3d.getCPtr(pntOnLine2), LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool projIntersectWith(LordeLioLinearEnt3d line, LordeLioVector3d projDir, out int numInt, LordeLioPoint3d pntOnEllipse1, LordeLioPoint3d pntOnEllipse2, LordeLioPoint3d pntOnLine1, LordeLioPoint3d pntOnLine2) {
    bool ret = pribemexPINVOKE.LordeLioEllipArc3d_projIntersectWith__SWIG_1(swigCPtr, LordeLioLinearEnt3d.getCPtr(line), LordeLioVector3d.getCPtr(projDir), out numInt, LordeLioPoint3d.getCPtr(pntOnEllipse1), LordeLioPoint3d.getCPtr(pntOnEllipse2), LordeLioPoint3d.getCPtr(pntOnLine1), LordeLioPoint3d.getCPtr(pntOnLine2));
    return ret;
  }

  /// <summary>
  /// Returns nothing itself. The caller's plane object is passed by handle to the native call, and
  /// any pending native exception is rethrown afterwards.
  /// </summary>
  public void getPlane(LordeLioPlane plane) {
    pribemexPINVOKE.LordeLioEllipArc3d_getPlane(swigCPtr, LordeLioPlane.getCPtr(plane));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each tolerance variant of isCircular and isInside calls a separate native function from its
  /// tolerance-free form.
  /// </summary>
  public bool isCircular(LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioEllipArc3d_isCircular__SWIG_0(swigCPtr, LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool isCircular() {
    bool ret = pribemexPINVOKE.LordeLioEllipArc3d_isCircular__SWIG_1(swigCPtr);
    return ret;
  }

  public bool isInside(LordeLioPoint3d pnt, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioEllipArc3d_isInside__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(pnt), LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool isInside(LordeLioPoint3d pnt) {
    bool ret = pribemexPINVOKE.LordeLioEllipArc3d_isInside__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(pnt));
    return ret;
  }

  /// <summary>
  /// The returned point is a new owning wrapper, so disposing it deletes that native point; the
  /// axis, normal and endpoint getters behave the same way.
  /// </summary>
  public LordeLioPoint3d center() {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioEllipArc3d_center(swigCPtr), true);
    return ret;
  }

  public double minorRadius() {
    double ret = pribemexPINVOKE.LordeLioEllipArc3d_minorRadius(swigCPtr);
    return ret;
  }

  public double majorRadius() {
    double ret = pribemexPINVOKE.LordeLioEllipArc3d_majorRadius(swigCPtr);
    return ret;
  }

  public LordeLioVector3d minorAxis() {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioEllipArc3d_minorAxis(swigCPtr), true);
    return ret;
  }

  public LordeLioVector3d majorAxis() {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioEllipArc3d_majorAxis(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// normal has no 2D counterpart; like the axis getters, it returns a new owning vector wrapper.
  /// </summary>
  public LordeLioVector3d normal() {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioEllipArc3d_normal(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Start and end angles are returned as the native side reports them, with no conversion here.
  /// </summary>
  public double startAng() {
    double ret = pribemexPINVOKE.LordeLioEllipArc3d_startAng(swigCPtr);
    return ret;
  }

  public double endAng() {
    double ret = pribemexPINVOKE.LordeLioEllipArc3d_endAng(swigCPtr);
    return ret;
  }

  public LordeLioPoint3d startPoint() {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioEllipArc3d_startPoint(swigCPtr), true);
    return ret;
  }

  public LordeLioPoint3d endPoint() {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioEllipArc3d_endPoint(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The result is wrapped with ownership false, so disposing it never deletes a native arc; a
  /// pending native exception is rethrown first.
  /// </summary>
  public LordeLioEllipArc3d setCenter(LordeLioPoint3d cent) {
    LordeLioEllipArc3d ret = new LordeLioEllipArc3d(pribemexPINVOKE.LordeLioEllipArc3d_setCenter(swigCPtr, LordeLioPoint3d.getCPtr(cent)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only a double is marshalled, and no pending-exception check follows, unlike setCenter and
  /// setAxes.
  /// </summary>
  public LordeLioEllipArc3d setMinorRadius(double rad) {
    LordeLioEllipArc3d ret = new LordeLioEllipArc3d(pribemexPINVOKE.LordeLioEllipArc3d_setMinorRadius(swigCPtr, rad), false);
    return ret;
  }

  public LordeLioEllipArc3d setMajorRadius(double rad) {
    LordeLioEllipArc3d ret = new LordeLioEllipArc3d(pribemexPINVOKE.LordeLioEllipArc3d_setMajorRadius(swigCPtr, rad), false);
    return ret;
  }

  /// <summary>
  /// Both axis directions are passed in one native call; the returned wrapper owns nothing.
  /// </summary>
  public LordeLioEllipArc3d setAxes(LordeLioVector3d majorAxis, LordeLioVector3d minorAxis) {
    LordeLioEllipArc3d ret = new LordeLioEllipArc3d(pribemexPINVOKE.LordeLioEllipArc3d_setAxes(swigCPtr, LordeLioVector3d.getCPtr(majorAxis), LordeLioVector3d.getCPtr(minorAxis)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both angles are set together; as in the radius setters, only doubles cross the boundary and no
  /// exception check follows.
  /// </summary>
  public LordeLioEllipArc3d setAngles(double startAngle, double endAngle) {
    LordeLioEllipArc3d ret = new LordeLioEllipArc3d(pribemexPINVOKE.LordeLioEllipArc3d_setAngles(swigCPtr, startAngle, endAngle), false);
    return ret;
  }

  /// <summary>
  /// The set overloads mirror the constructors: center, axes and radii; those plus start and end
  /// angles; or a circular arc. Each returns a wrapper that owns nothing.
  /// </summary>
  public LordeLioEllipArc3d set(LordeLioPoint3d cent, LordeLioVector3d majorAxis, LordeLioVector3d minorAxis, double majorRadius, double minorRadius) {
    LordeLioEllipArc3d ret = new LordeLioEllipArc3d(pribemexPINVOKE.LordeLioEllipArc3d_set__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(cent), LordeLioVector3d.getCPtr(majorAxis), LordeLioVector3d.getCPtr(minorAxis), majorRadius, minorRadius), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioEllipArc3d set(LordeLioPoint3d cent, LordeLioVector3d majorAxis, LordeLioVector3d minorAxis, double majorRadius, double minorRadius, double startAngle, double endAngle) {
    LordeLioEllipArc3d ret = new LordeLioEllipArc3d(pribemexPINVOKE.LordeLioEllipArc3d_set__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(cent), LordeLioVector3d.getCPtr(majorAxis), LordeLioVector3d.getCPtr(minorAxis), majorRadius, minorRadius, startAngle, endAngle), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a circular arc, as the matching constructor does, and rethrows any pending native
  /// exception before returning the non-owning wrapper.
  /// </summary>
  public LordeLioEllipArc3d set(LordeLioCircArc3d arg0) {
    LordeLioEllipArc3d ret = new LordeLioEllipArc3d(pribemexPINVOKE.LordeLioEllipArc3d_set__SWIG_2(swigCPtr, LordeLioCircArc3d.getCPtr(arg0)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes ell's handle to the native assignment and returns a wrapper with ownership false,
  /// rethrowing any exception the native side left pending.
  /// </summary>
  public LordeLioEllipArc3d assign(LordeLioEllipArc3d ell) {
    LordeLioEllipArc3d ret = new LordeLioEllipArc3d(pribemexPINVOKE.LordeLioEllipArc3d_assign(swigCPtr, LordeLioEllipArc3d.getCPtr(ell)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
