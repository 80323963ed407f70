/*
 * Wraps a native 2D cubic spline. Constructors build it from another spline, from fit points with
 * optional end derivatives and tolerance, from an existing curve with epsilon, or from knots, fit
 * points and first derivatives, and each new wrapper owns its native object. Indexed getters
 * return wrappers that own their result, so the caller disposes them. The indexed setters and
 * assign return wrappers that do not own what they wrap. Every constructor except the default one,
 * plus both setters and assign, checks for a pending native exception.
 */
using System;
using System.Runtime.InteropServices;

public class LordeLioCubicSplineCurve2d : LordeLioSplineEnt2d {
  /// <summary>
  /// This field holds the unconverted native address for this class's own calls; the base class
  /// received the upcast one.
  /// </summary>
  private HandleRef swigCPtr;

  public LordeLioCubicSplineCurve2d(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.LordeLioCubicSplineCurve2d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LordeLioCubicSplineCurve2d obj) {
    // Null maps to a zero handle, so a null argument reaches native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public new static HandleRef swigRelease(LordeLioCubicSplineCurve2d obj) {
    if (obj != null) {
      // An ApplicationException is thrown when the memory is not owned, because only an owning
      // wrapper can pass ownership on.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The order matters: ownership is dropped first so the Dispose on the next line resets the
      // handle without deleting, and the saved ptr stays valid for the new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A handle that is already zero skips the delete, so disposing twice does nothing more, and
      // resetting to a zero handle marks this wrapper as finished.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioCubicSplineCurve2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// This is the only constructor with no pending-exception check after the native call.
  /// </summary>
  public LordeLioCubicSplineCurve2d() : this(pribemexPINVOKE.new_LordeLioCubicSplineCurve2d__SWIG_0(), true) {
  }

  public LordeLioCubicSplineCurve2d(LordeLioCubicSplineCurve2d spline) : this(pribemexPINVOKE.new_LordeLioCubicSplineCurve2d__SWIG_1(LordeLioCubicSplineCurve2d.getCPtr(spline)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload and the one below differ only in whether a tolerance handle is passed.
  /// </summary>
  public LordeLioCubicSplineCurve2d(LordeLioPoint2dArray fitPnts, LordeLioTol tol) : this(pribemexPINVOKE.new_LordeLioCubicSplineCurve2d__SWIG_2(LordeLioPoint2dArray.getCPtr(fitPnts), LordeLioTol.getCPtr(tol)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioCubicSplineCurve2d(LordeLioPoint2dArray fitPnts) : this(pribemexPINVOKE.new_LordeLioCubicSplineCurve2d__SWIG_3(LordeLioPoint2dArray.getCPtr(fitPnts)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioCubicSplineCurve2d(LordeLioPoint2dArray fitPnts, LordeLioVector2d startDeriv, LordeLioVector2d endDeriv, LordeLioTol tol) : this(pribemexPINVOKE.new_LordeLioCubicSplineCurve2d__SWIG_4(LordeLioPoint2dArray.getCPtr(fitPnts), LordeLioVector2d.getCPtr(startDeriv), LordeLioVector2d.getCPtr(endDeriv), LordeLioTol.getCPtr(tol)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioCubicSplineCurve2d(LordeLioPoint2dArray fitPnts, LordeLioVector2d startDeriv, LordeLioVector2d endDeriv) : this(pribemexPINVOKE.new_LordeLioCubicSplineCurve2d__SWIG_5(LordeLioPoint2dArray.getCPtr(fitPnts), LordeLioVector2d.getCPtr(startDeriv), LordeLioVector2d.getCPtr(endDeriv)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds from another curve's handle and epsilon; a null curve reaches native code as a zero
  /// pointer.
  /// </summary>
  public LordeLioCubicSplineCurve2d(LordeLioCurve2d curve, double epsilon) : this(pribemexPINVOKE.new_LordeLioCubicSplineCurve2d__SWIG_6(LordeLioCurve2d.getCPtr(curve), epsilon), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isPeriodic is the only difference from the overload below.
  /// </summary>
  public LordeLioCubicSplineCurve2d(LordeLioKnotVector knots, LordeLioPoint2dArray fitPnts, LordeLioVector2dArray firstDerivs, bool isPeriodic) : this(pribemexPINVOKE.new_LordeLioCubicSplineCurve2d__SWIG_7(LordeLioKnotVector.getCPtr(knots), LordeLioPoint2dArray.getCPtr(fitPnts), LordeLioVector2dArray.getCPtr(firstDerivs), isPeriodic), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioCubicSplineCurve2d(LordeLioKnotVector knots, LordeLioPoint2dArray fitPnts, LordeLioVector2dArray firstDerivs) : this(pribemexPINVOKE.new_LordeLioCubicSplineCurve2d__SWIG_8(LordeLioKnotVector.getCPtr(knots), LordeLioPoint2dArray.getCPtr(fitPnts), LordeLioVector2dArray.getCPtr(firstDerivs)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// There is no pending-exception check here; the native count is returned as is.
  /// </summary>
  public int numFitPoints() {
    int ret = pribemexPINVOKE.LordeLioCubicSplineCurve2d_numFitPoints(swigCPtr);
    return ret;
  }

  public LordeLioPoint2d fitPointAt(int idx) {
    // idx is not range-checked on the managed side, and the returned point wrapper owns its native
    // object.
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.LordeLioCubicSplineCurve2d_fitPointAt(swigCPtr, idx), true);
    return ret;
  }

  public LordeLioCubicSplineCurve2d setFitPointAt(int idx, LordeLioPoint2d point) {
    // The result does not own its pointer, so disposing it does not delete the native object.
    LordeLioCubicSplineCurve2d ret = new LordeLioCubicSplineCurve2d(pribemexPINVOKE.LordeLioCubicSplineCurve2d_setFitPointAt(swigCPtr, idx, LordeLioPoint2d.getCPtr(point)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioVector2d firstDerivAt(int idx) {
    LordeLioVector2d ret = new LordeLioVector2d(pribemexPINVOKE.LordeLioCubicSplineCurve2d_firstDerivAt(swigCPtr, idx), true);
    return ret;
  }

  public LordeLioCubicSplineCurve2d setFirstDerivAt(int idx, LordeLioVector2d deriv) {
    // The same pattern applies: deriv goes over as a handle, and the wrapper that comes back does
    // not own its pointer.
    LordeLioCubicSplineCurve2d ret = new LordeLioCubicSplineCurve2d(pribemexPINVOKE.LordeLioCubicSplineCurve2d_setFirstDerivAt(swigCPtr, idx, LordeLioVector2d.getCPtr(deriv)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioCubicSplineCurve2d assign(LordeLioCubicSplineCurve2d spline) {
    LordeLioCubicSplineCurve2d ret = new LordeLioCubicSplineCurve2d(pribemexPINVOKE.LordeLioCubicSplineCurve2d_assign(swigCPtr, LordeLioCubicSplineCurve2d.getCPtr(spline)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
