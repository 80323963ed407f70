/*
 * Wraps a native point-on-3D-curve object, passing the held handle to a matching pribemexPINVOKE
 * function for every query and setter. Ownership follows one rule: constructors that build native
 * objects own them, while assign, setCurve, setParameter and curve hand back wrappers that do not.
 * Dispose frees native memory only for owning wrappers, and swigRelease moves that ownership out
 * to the caller. Calls that take wrapped arguments mostly check for a pending native exception
 * straight after the call and rethrow it.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;

public class LordeLioPointOnCurve3d : LordeLioPointEnt3d {
  /// <summary>
  /// Address of the native object as this derived type, separate from the upcast address held by
  /// the base. HandleRef keeps the wrapper alive for the length of each native call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Adopts a native pointer. cMemoryOwn says whether Dispose will delete it. The base is built
  /// from the upcast address.
  /// </summary>
  public LordeLioPointOnCurve3d(IntPtr cPtr, bool cMemoryOwn) : base (pribemexPINVOKE.LordeLioPointOnCurve3d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument maps to a zero handle, which native code receives as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(LordeLioPointOnCurve3d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives the native pointer to the caller. Throws unless this wrapper owns it. The flag is reset
  /// before Dispose, so only the managed side is emptied.
  /// </summary>
  public static HandleRef swigRelease(LordeLioPointOnCurve3d obj) {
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
  /// Under a lock on the instance, delete runs only for a non-zero, owned handle. The handle is
  /// then zeroed, so repeated calls do nothing beyond the base Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioPointOnCurve3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public LordeLioPointOnCurve3d() : this(pribemexPINVOKE.new_LordeLioPointOnCurve3d__SWIG_0(), true) {
  }

  /// <summary>
  /// A native error stored during construction is rethrown here, after this owning wrapper has been
  /// created.
  /// </summary>
  public LordeLioPointOnCurve3d(LordeLioCurve3d crv) : this(pribemexPINVOKE.new_LordeLioPointOnCurve3d__SWIG_1(LordeLioCurve3d.getCPtr(crv)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioPointOnCurve3d(LordeLioCurve3d crv, double param) : this(pribemexPINVOKE.new_LordeLioPointOnCurve3d__SWIG_2(LordeLioCurve3d.getCPtr(crv), param), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioPointOnCurve3d(LordeLioPointOnCurve3d src) : this(pribemexPINVOKE.new_LordeLioPointOnCurve3d__SWIG_3(LordeLioPointOnCurve3d.getCPtr(src)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native result without ownership; disposing it never deletes native memory.
  /// </summary>
  public LordeLioPointOnCurve3d assign(LordeLioPointOnCurve3d src) {
    LordeLioPointOnCurve3d ret = new LordeLioPointOnCurve3d(pribemexPINVOKE.LordeLioPointOnCurve3d_assign(swigCPtr, LordeLioPointOnCurve3d.getCPtr(src)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null for a zero pointer. Any other pointer is wrapped without ownership, so the native
  /// curve outlives the returned wrapper.
  /// </summary>
  public LordeLioCurve3d curve() {
    IntPtr cPtr = pribemexPINVOKE.LordeLioPointOnCurve3d_curve(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new LordeLioCurve3d(cPtr, false);
  }

  public double parameter() {
    return pribemexPINVOKE.LordeLioPointOnCurve3d_parameter(swigCPtr);
  }

  /// <summary>
  /// Each point overload returns an owning wrapper whose native point is deleted on Dispose.
  /// </summary>
  public LordeLioPoint3d point() {
    return new LordeLioPoint3d(pribemexPINVOKE.LordeLioPointOnCurve3d_point__SWIG_0(swigCPtr), true);
  }

  public LordeLioPoint3d point(double param) {
    return new LordeLioPoint3d(pribemexPINVOKE.LordeLioPointOnCurve3d_point__SWIG_1(swigCPtr, param), true);
  }

  public LordeLioPoint3d point(LordeLioCurve3d crv, double param) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioPointOnCurve3d_point__SWIG_2(swigCPtr, LordeLioCurve3d.getCPtr(crv), param), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// order is passed unchanged to native code. The overloads add either a param or a curve with a
  /// param, and each result is an owning vector.
  /// </summary>
  public LordeLioVector3d deriv(int order) {
    return new LordeLioVector3d(pribemexPINVOKE.LordeLioPointOnCurve3d_deriv__SWIG_0(swigCPtr, order), true);
  }

  public LordeLioVector3d deriv(int order, double param) {
    return new LordeLioVector3d(pribemexPINVOKE.LordeLioPointOnCurve3d_deriv__SWIG_1(swigCPtr, order, param), true);
  }

  public LordeLioVector3d deriv(int order, LordeLioCurve3d crv, double param) {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioPointOnCurve3d_deriv__SWIG_2(swigCPtr, order, LordeLioCurve3d.getCPtr(crv), param), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isSingular(LordeLioTol tol) {
    return pribemexPINVOKE.LordeLioPointOnCurve3d_isSingular__SWIG_0(swigCPtr, LordeLioTol.getCPtr(tol));
  }

  public bool isSingular() {
    return pribemexPINVOKE.LordeLioPointOnCurve3d_isSingular__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Returns the native flag; the curvature value arrives through res.
  /// </summary>
  public bool curvature(out double res) {
    return pribemexPINVOKE.LordeLioPointOnCurve3d_curvature__SWIG_0(swigCPtr, out res);
  }

  public bool curvature(double param, out double res) {
    return pribemexPINVOKE.LordeLioPointOnCurve3d_curvature__SWIG_1(swigCPtr, param, out res);
  }

  /// <summary>
  /// The returned wrapper does not own its pointer, so disposing it leaves native memory untouched.
  /// </summary>
  public LordeLioPointOnCurve3d setCurve(LordeLioCurve3d crv) {
    LordeLioPointOnCurve3d ret = new LordeLioPointOnCurve3d(pribemexPINVOKE.LordeLioPointOnCurve3d_setCurve(swigCPtr, LordeLioCurve3d.getCPtr(crv)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPointOnCurve3d setParameter(double param) {
    return new LordeLioPointOnCurve3d(pribemexPINVOKE.LordeLioPointOnCurve3d_setParameter(swigCPtr, param), false);
  }

}
