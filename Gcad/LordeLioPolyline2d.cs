/*
 * Wraps a native 2D polyline object. It can be built empty, as a copy, from a 2D point array, from
 * a knot vector with points, or by approximating a curve within apprEps. Fit points can then be
 * counted, read and replaced through pribemexPINVOKE. The handle and ownership rules match the
 * other wrappers: constructed objects own their native memory, and setFitPointAt and assign return
 * non-owning wrappers.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;

public class LordeLioPolyline2d : LordeLioSplineEnt2d {
  /// <summary>
  /// Native address as this derived type. The base class holds the upcast address.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Adopts a native pointer; cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  public LordeLioPolyline2d(IntPtr cPtr, bool cMemoryOwn) : base (pribemexPINVOKE.LordeLioPolyline2d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle.
  /// </summary>
  public static HandleRef getCPtr(LordeLioPolyline2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. Throws if this wrapper does not own the memory. The flag is
  /// cleared before Dispose, so the native polyline survives.
  /// </summary>
  public static HandleRef swigRelease(LordeLioPolyline2d obj) {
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
  /// Under a lock, the native object is deleted only when the handle is non-zero and owned. Zeroing
  /// the handle afterwards makes a second Dispose skip the delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioPolyline2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public LordeLioPolyline2d() : this(pribemexPINVOKE.new_LordeLioPolyline2d__SWIG_0(), true) {
  }

  public LordeLioPolyline2d(LordeLioPolyline2d src) : this(pribemexPINVOKE.new_LordeLioPolyline2d__SWIG_1(LordeLioPolyline2d.getCPtr(src)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The point array is passed by handle, so a null array reaches native code as a null pointer.
  /// Any native error it raises is rethrown after this owning wrapper exists.
  /// </summary>
  public LordeLioPolyline2d(LordeLioPoint2dArray arg0) : this(pribemexPINVOKE.new_LordeLioPolyline2d__SWIG_2(LordeLioPoint2dArray.getCPtr(arg0)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioPolyline2d(LordeLioKnotVector knots, LordeLioPoint2dArray points) : this(pribemexPINVOKE.new_LordeLioPolyline2d__SWIG_3(LordeLioKnotVector.getCPtr(knots), LordeLioPoint2dArray.getCPtr(points)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// apprEps is passed unchanged to native code along with the source curve.
  /// </summary>
  public LordeLioPolyline2d(LordeLioCurve2d crv, double apprEps) : this(pribemexPINVOKE.new_LordeLioPolyline2d__SWIG_4(LordeLioCurve2d.getCPtr(crv), apprEps), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public int numFitPoints() {
    return pribemexPINVOKE.LordeLioPolyline2d_numFitPoints(swigCPtr);
  }

  /// <summary>
  /// Returns an owning copy-wrapper of the point at idx. Any range check on idx happens in native
  /// code, since none is done here.
  /// </summary>
  public LordeLioPoint2d fitPointAt(int idx) {
    return new LordeLioPoint2d(pribemexPINVOKE.LordeLioPolyline2d_fitPointAt(swigCPtr, idx), true);
  }

  /// <summary>
  /// The result is typed as the spline base class and does not own its pointer, so disposing it
  /// leaves the native polyline alive.
  /// </summary>
  public LordeLioSplineEnt2d setFitPointAt(int idx, LordeLioPoint2d point) {
    LordeLioSplineEnt2d ret = new LordeLioSplineEnt2d(pribemexPINVOKE.LordeLioPolyline2d_setFitPointAt(swigCPtr, idx, LordeLioPoint2d.getCPtr(point)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native assignment result without ownership.
  /// </summary>
  public LordeLioPolyline2d assign(LordeLioPolyline2d pline) {
    LordeLioPolyline2d ret = new LordeLioPolyline2d(pribemexPINVOKE.LordeLioPolyline2d_assign(swigCPtr, LordeLioPolyline2d.getCPtr(pline)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
