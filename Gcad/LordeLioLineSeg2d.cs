/*
 * Wraps a native 2D line segment so managed code can use it: its methods pass the wrapper's native
 * handle, plus the handles of any argument wrappers, to a matching pribemexPINVOKE function and
 * convert what comes back. Each class in the inheritance chain keeps its own handle, and the
 * constructor hands the upcast pointer to LordeLioLinearEnt2d so the base levels see the same
 * native object through their own type. After calls that can fail natively, an exception recorded
 * by the native side is rethrown here as a managed exception. Dispose deletes the native object
 * only when this wrapper owns it, then continues up the base chain.
 */
using System;
using System.Runtime.InteropServices;

public class LordeLioLineSeg2d : LordeLioLinearEnt2d {
  /// <summary>
  /// Native pointer typed as this class, held in a HandleRef so the wrapper stays reachable while a
  /// native call that uses it is running; Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object: the public constructors pass
  /// true, while set and assign pass false for the pointers they get back.
  /// </summary>
  public LordeLioLineSeg2d(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.LordeLioLineSeg2d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a null argument reaches native code as a null pointer
  /// instead of failing here.
  /// </summary>
  public static HandleRef getCPtr(LordeLioLineSeg2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to the caller and gives up ownership: the flag is cleared before
  /// Dispose, so Dispose zeroes the handle without deleting the object. Throws if this wrapper does
  /// not own the object; a null wrapper yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(LordeLioLineSeg2d obj) {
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
  /// Runs under a lock on the wrapper. The flag is cleared before the delete call and the handle is
  /// zeroed afterwards, so a second Dispose finds a zero handle and deletes nothing. base.Dispose
  /// runs in every case so each base level drops its own handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioLineSeg2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a native segment with no arguments; this wrapper owns it and no pending-exception
  /// check follows.
  /// </summary>
  public LordeLioLineSeg2d() : this(pribemexPINVOKE.new_LordeLioLineSeg2d__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new owned native segment from line's handle; a null line reaches native code as a
  /// null pointer, and any native error is rethrown by the check that follows.
  /// </summary>
  public LordeLioLineSeg2d(LordeLioLineSeg2d line) : this(pribemexPINVOKE.new_LordeLioLineSeg2d__SWIG_1(LordeLioLineSeg2d.getCPtr(line)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioLineSeg2d(LordeLioPoint2d pnt1, LordeLioPoint2d pnt2) : this(pribemexPINVOKE.new_LordeLioLineSeg2d__SWIG_2(LordeLioPoint2d.getCPtr(pnt1), LordeLioPoint2d.getCPtr(pnt2)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioLineSeg2d(LordeLioPoint2d pnt, LordeLioVector2d vec) : this(pribemexPINVOKE.new_LordeLioLineSeg2d__SWIG_3(LordeLioPoint2d.getCPtr(pnt), LordeLioVector2d.getCPtr(vec)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes this segment natively and wraps the returned pointer without ownership, so disposing
  /// the returned object never deletes native memory.
  /// </summary>
  public LordeLioLineSeg2d set(LordeLioPoint2d pnt, LordeLioVector2d vec) {
    LordeLioLineSeg2d ret = new LordeLioLineSeg2d(pribemexPINVOKE.LordeLioLineSeg2d_set__SWIG_0(swigCPtr, LordeLioPoint2d.getCPtr(pnt), LordeLioVector2d.getCPtr(vec)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioLineSeg2d set(LordeLioPoint2d pnt1, LordeLioPoint2d pnt2) {
    LordeLioLineSeg2d ret = new LordeLioLineSeg2d(pribemexPINVOKE.LordeLioLineSeg2d_set__SWIG_1(swigCPtr, LordeLioPoint2d.getCPtr(pnt1), LordeLioPoint2d.getCPtr(pnt2)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The out values are written by the native call and passed back unchecked; the returned wrapper
  /// is non-owning like the other set overloads.
  /// </summary>
  public LordeLioLineSeg2d set(LordeLioCurve2d curve1, LordeLioCurve2d curve2, out double param1, out double param2, out bool success) {
    LordeLioLineSeg2d ret = new LordeLioLineSeg2d(pribemexPINVOKE.LordeLioLineSeg2d_set__SWIG_2(swigCPtr, LordeLioCurve2d.getCPtr(curve1), LordeLioCurve2d.getCPtr(curve2), out param1, out param2, out success), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioLineSeg2d set(LordeLioCurve2d curve, LordeLioPoint2d point, out double param, out bool success) {
    LordeLioLineSeg2d ret = new LordeLioLineSeg2d(pribemexPINVOKE.LordeLioLineSeg2d_set__SWIG_3(swigCPtr, LordeLioCurve2d.getCPtr(curve), LordeLioPoint2d.getCPtr(point), out param, out success), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing: the caller's own line object goes to native code by handle rather than a copy
  /// made here.
  /// </summary>
  public void getBisector(LordeLioLine2d line) {
    pribemexPINVOKE.LordeLioLineSeg2d_getBisector(swigCPtr, LordeLioLine2d.getCPtr(line));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning point wrapper that the caller must dispose; unlike the constructors, no
  /// pending-exception check follows.
  /// </summary>
  public LordeLioPoint2d baryComb(double blendCoeff) {
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.LordeLioLineSeg2d_baryComb(swigCPtr, blendCoeff), true);
    return ret;
  }

  /// <summary>
  /// startPoint, midPoint and endPoint each build a fresh owning wrapper per call, so two calls
  /// give two separate objects to dispose.
  /// </summary>
  public LordeLioPoint2d startPoint() {
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.LordeLioLineSeg2d_startPoint(swigCPtr), true);
    return ret;
  }

  public LordeLioPoint2d midPoint() {
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.LordeLioLineSeg2d_midPoint(swigCPtr), true);
    return ret;
  }

  public LordeLioPoint2d endPoint() {
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.LordeLioLineSeg2d_endPoint(swigCPtr), true);
    return ret;
  }

  public double length() {
    double ret = pribemexPINVOKE.LordeLioLineSeg2d_length__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Length between two parameter values, computed natively; fromParam and toParam pass through
  /// without any range check here.
  /// </summary>
  public double length(double fromParam, double toParam) {
    double ret = pribemexPINVOKE.LordeLioLineSeg2d_length__SWIG_1(swigCPtr, fromParam, toParam);
    return ret;
  }

  /// <summary>
  /// Copies line into this segment natively and, like set, wraps the returned pointer without
  /// ownership.
  /// </summary>
  public LordeLioLineSeg2d assign(LordeLioLineSeg2d line) {
    LordeLioLineSeg2d ret = new LordeLioLineSeg2d(pribemexPINVOKE.LordeLioLineSeg2d_assign(swigCPtr, LordeLioLineSeg2d.getCPtr(line)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
