/*
 * Wraps a native 3D line segment in the same way the 2D segment class does, with three-dimensional
 * points, vectors and a plane in place of a line for the bisector. Each method passes this
 * wrapper's handle and its arguments' handles to a pribemexPINVOKE function, and results come back
 * as new wrappers whose ownership flag decides who frees the native memory. Construction hands the
 * upcast pointer to LordeLioLinearEnt3d, and Dispose frees this level before calling the base
 * Dispose.
 */
using System;
using System.Runtime.InteropServices;

public class LordeLioLineSeg3d : LordeLioLinearEnt3d {
  /// <summary>
  /// Handle to the native object typed as this class, separate from the base class's handle built
  /// from the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wrappers built with cMemoryOwn false, as set and assign build them, never delete the native
  /// object on Dispose.
  /// </summary>
  public LordeLioLineSeg3d(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.LordeLioLineSeg3d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null so native calls receive a null pointer.
  /// </summary>
  public static HandleRef getCPtr(LordeLioLineSeg3d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers the native pointer out: ownership is cleared first, so the Dispose call only zeroes
  /// the handle. Throws when the wrapper never owned the object.
  /// </summary>
  public static HandleRef swigRelease(LordeLioLineSeg3d obj) {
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
  /// Locked so concurrent Dispose calls on one wrapper cannot both reach the delete; the zeroed
  /// handle makes repeated calls skip deletion, while base.Dispose still runs each time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioLineSeg3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Owned empty native segment; no pending-exception check follows this call.
  /// </summary>
  public LordeLioLineSeg3d() : this(pribemexPINVOKE.new_LordeLioLineSeg3d__SWIG_0(), true) {
  }

  /// <summary>
  /// New owned segment built natively from line's handle; native errors are rethrown by the check
  /// after the call.
  /// </summary>
  public LordeLioLineSeg3d(LordeLioLineSeg3d line) : this(pribemexPINVOKE.new_LordeLioLineSeg3d__SWIG_1(LordeLioLineSeg3d.getCPtr(line)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The point-and-vector overload comes before the two-point one here, the reverse of the 2D
  /// class; both produce owning wrappers.
  /// </summary>
  public LordeLioLineSeg3d(LordeLioPoint3d pnt, LordeLioVector3d vec) : this(pribemexPINVOKE.new_LordeLioLineSeg3d__SWIG_2(LordeLioPoint3d.getCPtr(pnt), LordeLioVector3d.getCPtr(vec)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioLineSeg3d(LordeLioPoint3d pnt1, LordeLioPoint3d pnt2) : this(pribemexPINVOKE.new_LordeLioLineSeg3d__SWIG_3(LordeLioPoint3d.getCPtr(pnt1), LordeLioPoint3d.getCPtr(pnt2)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns nothing; plane is passed by handle, so the native call works on the caller's plane
  /// object.
  /// </summary>
  public void getBisector(LordeLioPlane plane) {
    pribemexPINVOKE.LordeLioLineSeg3d_getBisector(swigCPtr, LordeLioPlane.getCPtr(plane));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// blendCoeff goes to native code unchanged; the returned point is an owning wrapper for the
  /// caller to dispose.
  /// </summary>
  public LordeLioPoint3d baryComb(double blendCoeff) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioLineSeg3d_baryComb(swigCPtr, blendCoeff), true);
    return ret;
  }

  /// <summary>
  /// Each point accessor returns a new owning wrapper on every call.
  /// </summary>
  public LordeLioPoint3d startPoint() {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioLineSeg3d_startPoint(swigCPtr), true);
    return ret;
  }

  public LordeLioPoint3d midPoint() {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioLineSeg3d_midPoint(swigCPtr), true);
    return ret;
  }

  public LordeLioPoint3d endPoint() {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioLineSeg3d_endPoint(swigCPtr), true);
    return ret;
  }

  public double length() {
    double ret = pribemexPINVOKE.LordeLioLineSeg3d_length__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Parameter-range length, computed natively with no checks on fromParam or toParam.
  /// </summary>
  public double length(double fromParam, double toParam) {
    double ret = pribemexPINVOKE.LordeLioLineSeg3d_length__SWIG_1(swigCPtr, fromParam, toParam);
    return ret;
  }

  /// <summary>
  /// Updates this segment natively; the returned wrapper does not own its pointer, so disposing it
  /// frees nothing.
  /// </summary>
  public LordeLioLineSeg3d set(LordeLioPoint3d pnt, LordeLioVector3d vec) {
    LordeLioLineSeg3d ret = new LordeLioLineSeg3d(pribemexPINVOKE.LordeLioLineSeg3d_set__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(pnt), LordeLioVector3d.getCPtr(vec)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioLineSeg3d set(LordeLioPoint3d pnt1, LordeLioPoint3d pnt2) {
    LordeLioLineSeg3d ret = new LordeLioLineSeg3d(pribemexPINVOKE.LordeLioLineSeg3d_set__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(pnt1), LordeLioPoint3d.getCPtr(pnt2)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// param1, param2 and success come straight from the native call; the pending-exception check
  /// runs only after they are written.
  /// </summary>
  public LordeLioLineSeg3d set(LordeLioCurve3d curve1, LordeLioCurve3d curve2, out double param1, out double param2, out bool success) {
    LordeLioLineSeg3d ret = new LordeLioLineSeg3d(pribemexPINVOKE.LordeLioLineSeg3d_set__SWIG_2(swigCPtr, LordeLioCurve3d.getCPtr(curve1), LordeLioCurve3d.getCPtr(curve2), out param1, out param2, out success), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the two-curve overload, but with a single param out value; the returned wrapper is
  /// non-owning.
  /// </summary>
  public LordeLioLineSeg3d set(LordeLioCurve3d curve, LordeLioPoint3d point, out double param, out bool success) {
    LordeLioLineSeg3d ret = new LordeLioLineSeg3d(pribemexPINVOKE.LordeLioLineSeg3d_set__SWIG_3(swigCPtr, LordeLioCurve3d.getCPtr(curve), LordeLioPoint3d.getCPtr(point), out param, out success), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native assignment from line; the returned wrapper is non-owning, as with set.
  /// </summary>
  public LordeLioLineSeg3d assign(LordeLioLineSeg3d line) {
    LordeLioLineSeg3d ret = new LordeLioLineSeg3d(pribemexPINVOKE.LordeLioLineSeg3d_assign(swigCPtr, LordeLioLineSeg3d.getCPtr(line)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
