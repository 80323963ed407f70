/*
 * Wraps a native point-on-2D-curve object in a managed class, sending every query and setter
 * through pribemexPINVOKE with the stored handle. Each instance pairs a handle with an ownership
 * flag kept in the base class. Constructors that create native objects take ownership, while
 * assign, setCurve, setParameter and curve return wrappers that do not own their pointer. Dispose
 * deletes native memory only when the wrapper owns it, and swigRelease lets a caller take that
 * ownership away. Calls that pass wrapped objects mostly check the pending-exception slot right
 * after the native call and rethrow any stored error in managed code.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;

public class LordeLioPointOnCurve2d : LordeLioPointEnt2d {
  /// <summary>
  /// Native address seen as this derived type. The base class holds the upcast address separately.
  /// HandleRef keeps this wrapper reachable for the length of each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose will later delete it. The
  /// base gets the upcast address, and this class keeps the original one for its own calls.
  /// </summary>
  public LordeLioPointOnCurve2d(IntPtr cPtr, bool cMemoryOwn) : base (pribemexPINVOKE.LordeLioPointOnCurve2d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native code receives a null pointer and nothing is
  /// dereferenced on the managed side.
  /// </summary>
  public static HandleRef getCPtr(LordeLioPointOnCurve2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers native ownership to the caller. The flag is cleared before Dispose, so Dispose only
  /// empties the managed wrapper and the native object survives. Throws if this wrapper never owned
  /// the memory; a null argument yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(LordeLioPointOnCurve2d obj) {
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
  /// Runs under a lock on the instance. Clearing the flag before the delete and zeroing the handle
  /// afterwards make any later Dispose skip the delete, so the native object is freed at most once.
  /// The base Dispose runs on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioPointOnCurve2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public LordeLioPointOnCurve2d() : this(pribemexPINVOKE.new_LordeLioPointOnCurve2d__SWIG_0(), true) {
  }

  /// <summary>
  /// Any error stored by native code is rethrown only after the owning wrapper already exists for
  /// the returned pointer.
  /// </summary>
  public LordeLioPointOnCurve2d(LordeLioCurve2d crv) : this(pribemexPINVOKE.new_LordeLioPointOnCurve2d__SWIG_1(LordeLioCurve2d.getCPtr(crv)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioPointOnCurve2d(LordeLioCurve2d crv, double param) : this(pribemexPINVOKE.new_LordeLioPointOnCurve2d__SWIG_2(LordeLioCurve2d.getCPtr(crv), param), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioPointOnCurve2d(LordeLioPointOnCurve2d src) : this(pribemexPINVOKE.new_LordeLioPointOnCurve2d__SWIG_3(LordeLioPointOnCurve2d.getCPtr(src)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native result is wrapped without ownership, so disposing the returned object never deletes
  /// native memory.
  /// </summary>
  public LordeLioPointOnCurve2d assign(LordeLioPointOnCurve2d src) {
    LordeLioPointOnCurve2d ret = new LordeLioPointOnCurve2d(pribemexPINVOKE.LordeLioPointOnCurve2d_assign(swigCPtr, LordeLioPointOnCurve2d.getCPtr(src)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer is returned as null. Any other pointer is wrapped without ownership, so
  /// disposing the result leaves the native curve in place.
  /// </summary>
  public LordeLioCurve2d curve() {
    IntPtr cPtr = pribemexPINVOKE.LordeLioPointOnCurve2d_curve(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new LordeLioCurve2d(cPtr, false);
  }

  public double parameter() {
    return pribemexPINVOKE.LordeLioPointOnCurve2d_parameter(swigCPtr);
  }

  /// <summary>
  /// The returned point is an owning wrapper: its own native point is deleted when that wrapper is
  /// disposed.
  /// </summary>
  public LordeLioPoint2d point() {
    return new LordeLioPoint2d(pribemexPINVOKE.LordeLioPointOnCurve2d_point__SWIG_0(swigCPtr), true);
  }

  public LordeLioPoint2d point(double param) {
    return new LordeLioPoint2d(pribemexPINVOKE.LordeLioPointOnCurve2d_point__SWIG_1(swigCPtr, param), true);
  }

  public LordeLioPoint2d point(LordeLioCurve2d crv, double param) {
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.LordeLioPointOnCurve2d_point__SWIG_2(swigCPtr, LordeLioCurve2d.getCPtr(crv), param), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three deriv overloads pass order alone, order with param, or order with a curve and param.
  /// Each returns an owning vector wrapper.
  /// </summary>
  public LordeLioVector2d deriv(int order) {
    return new LordeLioVector2d(pribemexPINVOKE.LordeLioPointOnCurve2d_deriv__SWIG_0(swigCPtr, order), true);
  }

  public LordeLioVector2d deriv(int order, double param) {
    return new LordeLioVector2d(pribemexPINVOKE.LordeLioPointOnCurve2d_deriv__SWIG_1(swigCPtr, order, param), true);
  }

  public LordeLioVector2d deriv(int order, LordeLioCurve2d crv, double param) {
    LordeLioVector2d ret = new LordeLioVector2d(pribemexPINVOKE.LordeLioPointOnCurve2d_deriv__SWIG_2(swigCPtr, order, LordeLioCurve2d.getCPtr(crv), param), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isSingular(LordeLioTol tol) {
    return pribemexPINVOKE.LordeLioPointOnCurve2d_isSingular__SWIG_0(swigCPtr, LordeLioTol.getCPtr(tol));
  }

  public bool isSingular() {
    return pribemexPINVOKE.LordeLioPointOnCurve2d_isSingular__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The bool comes straight from native code. The curvature value is written through res.
  /// </summary>
  public bool curvature(out double res) {
    return pribemexPINVOKE.LordeLioPointOnCurve2d_curvature__SWIG_0(swigCPtr, out res);
  }

  public bool curvature(double param, out double res) {
    return pribemexPINVOKE.LordeLioPointOnCurve2d_curvature__SWIG_1(swigCPtr, param, out res);
  }

  /// <summary>
  /// The result does not own its pointer, so disposing it or chaining further calls on it never
  /// frees native memory.
  /// </summary>
  public LordeLioPointOnCurve2d setCurve(LordeLioCurve2d crv) {
    LordeLioPointOnCurve2d ret = new LordeLioPointOnCurve2d(pribemexPINVOKE.LordeLioPointOnCurve2d_setCurve(swigCPtr, LordeLioCurve2d.getCPtr(crv)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPointOnCurve2d setParameter(double param) {
    return new LordeLioPointOnCurve2d(pribemexPINVOKE.LordeLioPointOnCurve2d_setParameter(swigCPtr, param), false);
  }

}
