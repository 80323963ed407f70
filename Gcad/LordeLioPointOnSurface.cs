/*
 * Wraps a native point-on-surface object. Its queries take a 2D parameter and return 3D points,
 * normals, partial derivatives, and tangent vectors in both directions between parameter space and
 * model space. Every method passes the held handle to a matching pribemexPINVOKE function. Most
 * overloads come in three forms: stored state only, an explicit 2D parameter, or an explicit
 * surface with a parameter. Value results (points, vectors, the parameter) come back as owning
 * wrappers. assign, setSurface, setParameter and surface return non-owning ones. Calls with
 * wrapped arguments check for a pending native exception right after the call and rethrow it in
 * managed code.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;

public class LordeLioPointOnSurface : LordeLioPointEnt3d {
  /// <summary>
  /// Native address as this derived type. The base class keeps the upcast address. HandleRef keeps
  /// this wrapper reachable while a native call uses it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing pointer. cMemoryOwn decides whether Dispose deletes the native object. The
  /// base receives the address converted by the upcast function.
  /// </summary>
  public LordeLioPointOnSurface(IntPtr cPtr, bool cMemoryOwn) : base (pribemexPINVOKE.LordeLioPointOnSurface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native code gets a null pointer.
  /// </summary>
  public static HandleRef getCPtr(LordeLioPointOnSurface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves native ownership out to the caller. Throws when this wrapper does not own the memory.
  /// The flag is cleared before Dispose, so Dispose only zeroes the handle and the native object is
  /// not deleted.
  /// </summary>
  public static HandleRef swigRelease(LordeLioPointOnSurface obj) {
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
  /// Under a lock on the instance, the native delete happens only when the handle is non-zero and
  /// owned. The flag is cleared first and the handle zeroed afterwards, so a second Dispose cannot
  /// delete again. The base Dispose always runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioPointOnSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public LordeLioPointOnSurface() : this(pribemexPINVOKE.new_LordeLioPointOnSurface__SWIG_0(), true) {
  }

  /// <summary>
  /// The wrapper owns the new pointer before the pending-exception check runs, so a rethrown native
  /// error leaves an owning but unreturned object.
  /// </summary>
  public LordeLioPointOnSurface(LordeLioSurface surf) : this(pribemexPINVOKE.new_LordeLioPointOnSurface__SWIG_1(LordeLioSurface.getCPtr(surf)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// param is a 2D point carrying the surface parameter pair. Like every wrapped argument it is
  /// passed by handle, and a null one reaches native code as a null pointer.
  /// </summary>
  public LordeLioPointOnSurface(LordeLioSurface surf, LordeLioPoint2d param) : this(pribemexPINVOKE.new_LordeLioPointOnSurface__SWIG_2(LordeLioSurface.getCPtr(surf), LordeLioPoint2d.getCPtr(param)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioPointOnSurface(LordeLioPointOnSurface src) : this(pribemexPINVOKE.new_LordeLioPointOnSurface__SWIG_3(LordeLioPointOnSurface.getCPtr(src)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result wraps the native return value without ownership; disposing it never frees native
  /// memory.
  /// </summary>
  public LordeLioPointOnSurface assign(LordeLioPointOnSurface src) {
    LordeLioPointOnSurface ret = new LordeLioPointOnSurface(pribemexPINVOKE.LordeLioPointOnSurface_assign(swigCPtr, LordeLioPointOnSurface.getCPtr(src)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer is returned as null. Otherwise the surface is wrapped without ownership, so
  /// disposing it leaves the native surface alive.
  /// </summary>
  public LordeLioSurface surface() {
    IntPtr cPtr = pribemexPINVOKE.LordeLioPointOnSurface_surface(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new LordeLioSurface(cPtr, false);
  }

  /// <summary>
  /// Unlike the curve classes, the parameter here is a 2D point, returned as an owning wrapper with
  /// its own native memory.
  /// </summary>
  public LordeLioPoint2d parameter() {
    return new LordeLioPoint2d(pribemexPINVOKE.LordeLioPointOnSurface_parameter(swigCPtr), true);
  }

  /// <summary>
  /// Returns an owning 3D point. The param and surface overloads below also check for a pending
  /// native exception, while this one does not.
  /// </summary>
  public LordeLioPoint3d point() {
    return new LordeLioPoint3d(pribemexPINVOKE.LordeLioPointOnSurface_point__SWIG_0(swigCPtr), true);
  }

  public LordeLioPoint3d point(LordeLioPoint2d param) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioPointOnSurface_point__SWIG_1(swigCPtr, LordeLioPoint2d.getCPtr(param)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPoint3d point(LordeLioSurface surf, LordeLioPoint2d param) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioPointOnSurface_point__SWIG_2(swigCPtr, LordeLioSurface.getCPtr(surf), LordeLioPoint2d.getCPtr(param)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each normal overload returns an owning vector wrapper. The forms differ only in whether a
  /// param or a surface with a param is supplied.
  /// </summary>
  public LordeLioVector3d normal() {
    return new LordeLioVector3d(pribemexPINVOKE.LordeLioPointOnSurface_normal__SWIG_0(swigCPtr), true);
  }

  public LordeLioVector3d normal(LordeLioPoint2d param) {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioPointOnSurface_normal__SWIG_1(swigCPtr, LordeLioPoint2d.getCPtr(param)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioVector3d normal(LordeLioSurface surf, LordeLioPoint2d param) {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioPointOnSurface_normal__SWIG_2(swigCPtr, LordeLioSurface.getCPtr(surf), LordeLioPoint2d.getCPtr(param)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// order is passed unchanged to native code. The three uDeriv overloads follow the same stored,
  /// param, and surface-with-param pattern as normal.
  /// </summary>
  public LordeLioVector3d uDeriv(int order) {
    return new LordeLioVector3d(pribemexPINVOKE.LordeLioPointOnSurface_uDeriv__SWIG_0(swigCPtr, order), true);
  }

  public LordeLioVector3d uDeriv(int order, LordeLioPoint2d param) {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioPointOnSurface_uDeriv__SWIG_1(swigCPtr, order, LordeLioPoint2d.getCPtr(param)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioVector3d uDeriv(int order, LordeLioSurface surf, LordeLioPoint2d param) {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioPointOnSurface_uDeriv__SWIG_2(swigCPtr, order, LordeLioSurface.getCPtr(surf), LordeLioPoint2d.getCPtr(param)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as uDeriv, using the native vDeriv functions.
  /// </summary>
  public LordeLioVector3d vDeriv(int order) {
    return new LordeLioVector3d(pribemexPINVOKE.LordeLioPointOnSurface_vDeriv__SWIG_0(swigCPtr, order), true);
  }

  public LordeLioVector3d vDeriv(int order, LordeLioPoint2d param) {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioPointOnSurface_vDeriv__SWIG_1(swigCPtr, order, LordeLioPoint2d.getCPtr(param)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioVector3d vDeriv(int order, LordeLioSurface surf, LordeLioPoint2d param) {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioPointOnSurface_vDeriv__SWIG_2(swigCPtr, order, LordeLioSurface.getCPtr(surf), LordeLioPoint2d.getCPtr(param)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no order argument, unlike uDeriv and vDeriv. It offers the same three overloads and
  /// returns an owning vector.
  /// </summary>
  public LordeLioVector3d mixedPartial() {
    return new LordeLioVector3d(pribemexPINVOKE.LordeLioPointOnSurface_mixedPartial__SWIG_0(swigCPtr), true);
  }

  public LordeLioVector3d mixedPartial(LordeLioPoint2d param) {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioPointOnSurface_mixedPartial__SWIG_1(swigCPtr, LordeLioPoint2d.getCPtr(param)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioVector3d mixedPartial(LordeLioSurface surf, LordeLioPoint2d param) {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioPointOnSurface_mixedPartial__SWIG_2(swigCPtr, LordeLioSurface.getCPtr(surf), LordeLioPoint2d.getCPtr(param)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Maps the 2D vector vec to a 3D vector. The overloads add a param, or a surface (vecSurf) with
  /// a param, and each result is owning.
  /// </summary>
  public LordeLioVector3d tangentVector(LordeLioVector2d vec) {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioPointOnSurface_tangentVector__SWIG_0(swigCPtr, LordeLioVector2d.getCPtr(vec)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioVector3d tangentVector(LordeLioVector2d vec, LordeLioPoint2d param) {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioPointOnSurface_tangentVector__SWIG_1(swigCPtr, LordeLioVector2d.getCPtr(vec), LordeLioPoint2d.getCPtr(param)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioVector3d tangentVector(LordeLioVector2d vec, LordeLioSurface vecSurf, LordeLioPoint2d param) {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioPointOnSurface_tangentVector__SWIG_2(swigCPtr, LordeLioVector2d.getCPtr(vec), LordeLioSurface.getCPtr(vecSurf), LordeLioPoint2d.getCPtr(param)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Maps the 3D vector vec back to a 2D vector, the inverse direction of tangentVector, with the
  /// same three overload forms. The 2D result is owning.
  /// </summary>
  public LordeLioVector2d inverseTangentVector(LordeLioVector3d vec) {
    LordeLioVector2d ret = new LordeLioVector2d(pribemexPINVOKE.LordeLioPointOnSurface_inverseTangentVector__SWIG_0(swigCPtr, LordeLioVector3d.getCPtr(vec)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioVector2d inverseTangentVector(LordeLioVector3d vec, LordeLioPoint2d param) {
    LordeLioVector2d ret = new LordeLioVector2d(pribemexPINVOKE.LordeLioPointOnSurface_inverseTangentVector__SWIG_1(swigCPtr, LordeLioVector3d.getCPtr(vec), LordeLioPoint2d.getCPtr(param)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioVector2d inverseTangentVector(LordeLioVector3d vec, LordeLioSurface surf, LordeLioPoint2d param) {
    LordeLioVector2d ret = new LordeLioVector2d(pribemexPINVOKE.LordeLioPointOnSurface_inverseTangentVector__SWIG_2(swigCPtr, LordeLioVector3d.getCPtr(vec), LordeLioSurface.getCPtr(surf), LordeLioPoint2d.getCPtr(param)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper, so disposing it or chaining calls on it never frees native
  /// memory.
  /// </summary>
  public LordeLioPointOnSurface setSurface(LordeLioSurface surf) {
    LordeLioPointOnSurface ret = new LordeLioPointOnSurface(pribemexPINVOKE.LordeLioPointOnSurface_setSurface(swigCPtr, LordeLioSurface.getCPtr(surf)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pending-exception check covers a native error raised for the passed parameter point. The
  /// returned wrapper does not own its pointer.
  /// </summary>
  public LordeLioPointOnSurface setParameter(LordeLioPoint2d param) {
    LordeLioPointOnSurface ret = new LordeLioPointOnSurface(pribemexPINVOKE.LordeLioPointOnSurface_setParameter(swigCPtr, LordeLioPoint2d.getCPtr(param)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
