/*
 * Wraps a native cone surface: the managed object carries the native pointer, and an ownership
 * flag inherited from the surface base decides whether Dispose deletes it. Each method forwards
 * its arguments to pribemexPINVOKE. Queries that return points and vectors give back new wrappers
 * that own their native result. The setters, set and assign return wrappers that do not own, so
 * disposing them leaves the native object alone. Points, vectors, intervals and tolerances travel
 * as handles from their own getCPtr, with null becoming a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

public class LordeLioCone : LordeLioSurface {
  /// <summary>
  /// HandleRef ties this wrapper to the pointer, so the wrapper cannot be collected while a native
  /// call using the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the address after LordeLioCone_SWIGUpcast, while swigCPtr keeps the address
  /// as given; cMemoryOwn goes to the base, which holds the ownership flag.
  /// </summary>
  public LordeLioCone(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.LordeLioCone_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LordeLioCone obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public new static HandleRef swigRelease(LordeLioCone obj) {
    if (obj != null) {
      // Releasing a wrapper that never owned its object throws, because it has no ownership to
      // hand over.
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
    // lock(this) serialises concurrent Dispose calls on one wrapper, so only one of them reaches
    // the delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioCone(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class's Dispose runs on every path, including repeat calls where the handle is
      // already zero.
      base.Dispose(disposing);
    }
  }

  public LordeLioCone() : this(pribemexPINVOKE.new_LordeLioCone__SWIG_0(), true) {
  }

  /// <summary>
  /// The half angle is passed as a separate cosine and sine rather than as one angle. The check
  /// below throws only after this wrapper already exists.
  /// </summary>
  public LordeLioCone(double cosineAngle, double sineAngle, LordeLioPoint3d baseOrigin, double baseRadius, LordeLioVector3d axisOfSymmetry) : this(pribemexPINVOKE.new_LordeLioCone__SWIG_1(cosineAngle, sineAngle, LordeLioPoint3d.getCPtr(baseOrigin), baseRadius, LordeLioVector3d.getCPtr(axisOfSymmetry)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioCone(double cosineAngle, double sineAngle, LordeLioPoint3d baseOrigin, double baseRadius, LordeLioVector3d axisOfSymmetry, LordeLioVector3d refAxis, LordeLioInterval height, double startAngle, double endAngle) : this(pribemexPINVOKE.new_LordeLioCone__SWIG_2(cosineAngle, sineAngle, LordeLioPoint3d.getCPtr(baseOrigin), baseRadius, LordeLioVector3d.getCPtr(axisOfSymmetry), LordeLioVector3d.getCPtr(refAxis), LordeLioInterval.getCPtr(height), startAngle, endAngle), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioCone(LordeLioCone cone) : this(pribemexPINVOKE.new_LordeLioCone__SWIG_3(LordeLioCone.getCPtr(cone)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public double baseRadius() {
    double ret = pribemexPINVOKE.LordeLioCone_baseRadius(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The new keyword hides the base class's baseCenter, so a call through a LordeLioSurface
  /// reference gets the base version instead.
  /// </summary>
  public new LordeLioPoint3d baseCenter() {
    // With true, the caller owns the returned point and should dispose it.
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioCone_baseCenter(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Both angles come back through out parameters from a single native call.
  /// </summary>
  public void getAngles(out double start, out double end) {
    pribemexPINVOKE.LordeLioCone_getAngles(swigCPtr, out start, out end);
  }

  public double halfAngle() {
    double ret = pribemexPINVOKE.LordeLioCone_halfAngle(swigCPtr);
    return ret;
  }

  public void getHalfAngle(out double cosineAngle, out double sineAngle) {
    pribemexPINVOKE.LordeLioCone_getHalfAngle(swigCPtr, out cosineAngle, out sineAngle);
  }

  public void getHeight(LordeLioInterval range) {
    pribemexPINVOKE.LordeLioCone_getHeight(swigCPtr, LordeLioInterval.getCPtr(range));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public double heightAt(double u) {
    double ret = pribemexPINVOKE.LordeLioCone_heightAt(swigCPtr, u);
    return ret;
  }

  public LordeLioVector3d axisOfSymmetry() {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioCone_axisOfSymmetry(swigCPtr), true);
    return ret;
  }

  public LordeLioVector3d refAxis() {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioCone_refAxis(swigCPtr), true);
    return ret;
  }

  public LordeLioPoint3d apex() {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioCone_apex(swigCPtr), true);
    return ret;
  }

  public bool isClosed(LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioCone_isClosed__SWIG_0(swigCPtr, LordeLioTol.getCPtr(tol));
    return ret;
  }

  /// <summary>
  /// This also hides the inherited isClosed(); it passes no tolerance, while the overload above
  /// passes the handle of tol.
  /// </summary>
  public new bool isClosed() {
    bool ret = pribemexPINVOKE.LordeLioCone_isClosed__SWIG_1(swigCPtr);
    return ret;
  }

  public bool isOuterNormal() {
    bool ret = pribemexPINVOKE.LordeLioCone_isOuterNormal(swigCPtr);
    return ret;
  }

  public LordeLioCone setBaseRadius(double radius) {
    // No pending-exception check follows this native call, unlike setHeight and both set
    // overloads.
    LordeLioCone ret = new LordeLioCone(pribemexPINVOKE.LordeLioCone_setBaseRadius(swigCPtr, radius), false);
    return ret;
  }

  public LordeLioCone setAngles(double startAngle, double endAngle) {
    LordeLioCone ret = new LordeLioCone(pribemexPINVOKE.LordeLioCone_setAngles(swigCPtr, startAngle, endAngle), false);
    return ret;
  }

  public LordeLioCone setHeight(LordeLioInterval height) {
    LordeLioCone ret = new LordeLioCone(pribemexPINVOKE.LordeLioCone_setHeight(swigCPtr, LordeLioInterval.getCPtr(height)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioCone set(double cosineAngle, double sineAngle, LordeLioPoint3d baseCenter, double baseRadius, LordeLioVector3d axisOfSymmetry) {
    LordeLioCone ret = new LordeLioCone(pribemexPINVOKE.LordeLioCone_set__SWIG_0(swigCPtr, cosineAngle, sineAngle, LordeLioPoint3d.getCPtr(baseCenter), baseRadius, LordeLioVector3d.getCPtr(axisOfSymmetry)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioCone set(double cosineAngle, double sineAngle, LordeLioPoint3d baseCenter, double baseRadius, LordeLioVector3d axisOfSymmetry, LordeLioVector3d refAxis, LordeLioInterval height, double startAngle, double endAngle) {
    LordeLioCone ret = new LordeLioCone(pribemexPINVOKE.LordeLioCone_set__SWIG_1(swigCPtr, cosineAngle, sineAngle, LordeLioPoint3d.getCPtr(baseCenter), baseRadius, LordeLioVector3d.getCPtr(axisOfSymmetry), LordeLioVector3d.getCPtr(refAxis), LordeLioInterval.getCPtr(height), startAngle, endAngle), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioCone assign(LordeLioCone cone) {
    LordeLioCone ret = new LordeLioCone(pribemexPINVOKE.LordeLioCone_assign(swigCPtr, LordeLioCone.getCPtr(cone)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// intn is an out value written by the native call, and p1 and p2 are handed over as handles.
  /// Neither overload checks for a pending exception, and the one below differs only in leaving out
  /// tol.
  /// </summary>
  public bool intersectWith(LordeLioLinearEnt3d linEnt, out int intn, LordeLioPoint3d p1, LordeLioPoint3d p2, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioCone_intersectWith__SWIG_0(swigCPtr, LordeLioLinearEnt3d.getCPtr(linEnt), out intn, LordeLioPoint3d.getCPtr(p1), LordeLioPoint3d.getCPtr(p2), LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool intersectWith(LordeLioLinearEnt3d linEnt, out int intn, LordeLioPoint3d p1, LordeLioPoint3d p2) {
    bool ret = pribemexPINVOKE.LordeLioCone_intersectWith__SWIG_1(swigCPtr, LordeLioLinearEnt3d.getCPtr(linEnt), out intn, LordeLioPoint3d.getCPtr(p1), LordeLioPoint3d.getCPtr(p2));
    return ret;
  }

}
