/*
 * Wraps a native 3D cubic spline behind a managed object whose inherited ownership flag controls
 * deletion on Dispose. Constructors take another spline, fit points with or without end
 * derivatives and tolerance, a curve with epsilon, or knots with fit points and first derivatives,
 * and each new wrapper owns its native object. Per-index reads return owning wrappers. Per-index
 * writes and assign return wrappers that do not own, and those writes and every constructor except
 * the default one rethrow a pending native exception.
 */
using System;
using System.Runtime.InteropServices;

public class LordeLioCubicSplineCurve3d : LordeLioSplineEnt3d {
  /// <summary>
  /// This field stores the address as passed in, separate from the upcast address held by the base.
  /// </summary>
  private HandleRef swigCPtr;

  public LordeLioCubicSplineCurve3d(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.LordeLioCubicSplineCurve3d_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef(this, cPtr) keeps this wrapper reachable during each native call that takes
    // swigCPtr.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LordeLioCubicSplineCurve3d obj) {
    // A missing wrapper yields a zero handle rather than an exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public new static HandleRef swigRelease(LordeLioCubicSplineCurve3d obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first means the Dispose below only resets the handle, and ptr, saved
      // beforehand, still refers to the native object now owned by the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // A handle that is already zero makes Dispose skip the delete, and the flag is cleared before
    // deleting so the object is deleted at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioCubicSplineCurve3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// No pending-exception check follows this native call.
  /// </summary>
  public LordeLioCubicSplineCurve3d() : this(pribemexPINVOKE.new_LordeLioCubicSplineCurve3d__SWIG_0(), true) {
  }

  public LordeLioCubicSplineCurve3d(LordeLioCubicSplineCurve3d spline) : this(pribemexPINVOKE.new_LordeLioCubicSplineCurve3d__SWIG_1(LordeLioCubicSplineCurve3d.getCPtr(spline)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overload below is the same call without the tolerance handle.
  /// </summary>
  public LordeLioCubicSplineCurve3d(LordeLioPoint3dArray fitPnts, LordeLioTol tol) : this(pribemexPINVOKE.new_LordeLioCubicSplineCurve3d__SWIG_2(LordeLioPoint3dArray.getCPtr(fitPnts), LordeLioTol.getCPtr(tol)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioCubicSplineCurve3d(LordeLioPoint3dArray fitPnts) : this(pribemexPINVOKE.new_LordeLioCubicSplineCurve3d__SWIG_3(LordeLioPoint3dArray.getCPtr(fitPnts)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioCubicSplineCurve3d(LordeLioPoint3dArray fitPnts, LordeLioVector3d startDeriv, LordeLioVector3d endDeriv, LordeLioTol tol) : this(pribemexPINVOKE.new_LordeLioCubicSplineCurve3d__SWIG_4(LordeLioPoint3dArray.getCPtr(fitPnts), LordeLioVector3d.getCPtr(startDeriv), LordeLioVector3d.getCPtr(endDeriv), LordeLioTol.getCPtr(tol)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioCubicSplineCurve3d(LordeLioPoint3dArray fitPnts, LordeLioVector3d startDeriv, LordeLioVector3d endDeriv) : this(pribemexPINVOKE.new_LordeLioCubicSplineCurve3d__SWIG_5(LordeLioPoint3dArray.getCPtr(fitPnts), LordeLioVector3d.getCPtr(startDeriv), LordeLioVector3d.getCPtr(endDeriv)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The source curve and epsilon are forwarded unchanged, and a null curve becomes a zero pointer.
  /// </summary>
  public LordeLioCubicSplineCurve3d(LordeLioCurve3d curve, double epsilon) : this(pribemexPINVOKE.new_LordeLioCubicSplineCurve3d__SWIG_6(LordeLioCurve3d.getCPtr(curve), epsilon), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioCubicSplineCurve3d(LordeLioKnotVector knots, LordeLioPoint3dArray fitPnts, LordeLioVector3dArray firstDerivs, bool isPeriodic) : this(pribemexPINVOKE.new_LordeLioCubicSplineCurve3d__SWIG_7(LordeLioKnotVector.getCPtr(knots), LordeLioPoint3dArray.getCPtr(fitPnts), LordeLioVector3dArray.getCPtr(firstDerivs), isPeriodic), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioCubicSplineCurve3d(LordeLioKnotVector knots, LordeLioPoint3dArray fitPnts, LordeLioVector3dArray firstDerivs) : this(pribemexPINVOKE.new_LordeLioCubicSplineCurve3d__SWIG_8(LordeLioKnotVector.getCPtr(knots), LordeLioPoint3dArray.getCPtr(fitPnts), LordeLioVector3dArray.getCPtr(firstDerivs)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public int numFitPoints() {
    int ret = pribemexPINVOKE.LordeLioCubicSplineCurve3d_numFitPoints(swigCPtr);
    return ret;
  }

  public LordeLioPoint3d fitPointAt(int idx) {
    // The managed side does no bounds check on idx, and the caller owns the returned point.
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioCubicSplineCurve3d_fitPointAt(swigCPtr, idx), true);
    return ret;
  }

  public LordeLioCubicSplineCurve3d setFitPointAt(int idx, LordeLioPoint3d point) {
    // Disposing the returned non-owning wrapper leaves the native object in place.
    LordeLioCubicSplineCurve3d ret = new LordeLioCubicSplineCurve3d(pribemexPINVOKE.LordeLioCubicSplineCurve3d_setFitPointAt(swigCPtr, idx, LordeLioPoint3d.getCPtr(point)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioVector3d firstDerivAt(int idx) {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioCubicSplineCurve3d_firstDerivAt(swigCPtr, idx), true);
    return ret;
  }

  public LordeLioCubicSplineCurve3d setFirstDerivAt(int idx, LordeLioVector3d deriv) {
    LordeLioCubicSplineCurve3d ret = new LordeLioCubicSplineCurve3d(pribemexPINVOKE.LordeLioCubicSplineCurve3d_setFirstDerivAt(swigCPtr, idx, LordeLioVector3d.getCPtr(deriv)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new keyword hides the base spline's assign, so a call through a LordeLioSplineEnt3d
  /// reference runs the base version.
  /// </summary>
  public new LordeLioCubicSplineCurve3d assign(LordeLioCubicSplineCurve3d spline) {
    LordeLioCubicSplineCurve3d ret = new LordeLioCubicSplineCurve3d(pribemexPINVOKE.LordeLioCubicSplineCurve3d_assign(swigCPtr, LordeLioCubicSplineCurve3d.getCPtr(spline)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
