/*
 * Wraps a native 3D polyline in a managed class that reaches it only through pribemexPINVOKE calls
 * on a stored handle. Each constructor creates a new native object and takes ownership of it.
 * assign and setFitPointAt wrap their native result without ownership. Dispose deletes the native
 * object at most once per wrapper, and swigRelease passes ownership to the caller so this wrapper
 * no longer frees it.
 */
using System;
using System.Runtime.InteropServices;

public class LordeLioPolyline3d : LordeLioSplineEnt3d {
  /// <summary>
  /// Kept apart from the upcast pointer given to the base class, because the polyline-specific
  /// native calls here need the pointer of this exact type.
  /// </summary>
  private HandleRef swigCPtr;

  public LordeLioPolyline3d(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.LordeLioPolyline3d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LordeLioPolyline3d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if the wrapper does not own its native object. Otherwise it clears ownership before
  /// Dispose, so the native object survives, and returns the earlier handle for the caller to own.
  /// A null argument yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(LordeLioPolyline3d obj) {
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

  protected override void Dispose(bool disposing) {
    // Under the lock, a second Dispose finds a zero handle and does nothing, so delete runs once
    // even when two disposals race.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioPolyline3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public LordeLioPolyline3d() : this(pribemexPINVOKE.new_LordeLioPolyline3d__SWIG_0(), true) {
  }

  public LordeLioPolyline3d(LordeLioPolyline3d src) : this(pribemexPINVOKE.new_LordeLioPolyline3d__SWIG_1(LordeLioPolyline3d.getCPtr(src)), true) {
    // The native side records a failure instead of throwing across the boundary; this line
    // rethrows it as a managed exception.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioPolyline3d(LordeLioPoint3dArray points) : this(pribemexPINVOKE.new_LordeLioPolyline3d__SWIG_2(LordeLioPoint3dArray.getCPtr(points)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioPolyline3d(LordeLioKnotVector knots, LordeLioPoint3dArray cntrlPnts) : this(pribemexPINVOKE.new_LordeLioPolyline3d__SWIG_3(LordeLioKnotVector.getCPtr(knots), LordeLioPoint3dArray.getCPtr(cntrlPnts)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioPolyline3d(LordeLioCurve3d crv, double apprEps) : this(pribemexPINVOKE.new_LordeLioPolyline3d__SWIG_4(LordeLioCurve3d.getCPtr(crv), apprEps), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public int numFitPoints() {
    return pribemexPINVOKE.LordeLioPolyline3d_numFitPoints(swigCPtr);
  }

  public LordeLioPoint3d fitPointAt(int idx) {
    return new LordeLioPoint3d(pribemexPINVOKE.LordeLioPolyline3d_fitPointAt(swigCPtr, idx), true);
  }

  public LordeLioSplineEnt3d setFitPointAt(int idx, LordeLioPoint3d point) {
    // The returned base-type wrapper is built with ownership false, so disposing it does not call
    // delete_LordeLioPolyline3d.
    LordeLioSplineEnt3d ret = new LordeLioSplineEnt3d(pribemexPINVOKE.LordeLioPolyline3d_setFitPointAt(swigCPtr, idx, LordeLioPoint3d.getCPtr(point)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPolyline3d assign(LordeLioPolyline3d pline) {
    LordeLioPolyline3d ret = new LordeLioPolyline3d(pribemexPINVOKE.LordeLioPolyline3d_assign(swigCPtr, LordeLioPolyline3d.getCPtr(pline)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
