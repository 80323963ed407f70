/*
 * Wraps a native bounded plane using the same handle and ownership scheme as the other wrappers.
 * Constructors create and own a native object, and Dispose deletes it only while ownership is
 * held. The intersectWith overloads pass the other entity, an output object and an optional
 * LordeLioTol to separate native entry points. They return the native boolean without checking
 * SWIGPendingException. The set and assign methods do check for a queued native error, then return
 * a non-owning wrapper around the pointer the call gives back.
 */
using System;
using System.Runtime.InteropServices;

public class LordeLioBoundedPlane : LordeLioPlanarEnt {
  /// <summary>
  /// Native pointer for this plane, held in a HandleRef so the wrapper stays alive during native
  /// calls. Dispose zeroes it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class LordeLioPlanarEnt receives the pointer converted by
  /// LordeLioBoundedPlane_SWIGUpcast. This class keeps the original pointer for its own entry
  /// points.
  /// </summary>
  public LordeLioBoundedPlane(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.LordeLioBoundedPlane_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so native code sees a null pointer rather than this method
  /// throwing.
  /// </summary>
  public static HandleRef getCPtr(LordeLioBoundedPlane obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared before Dispose, so Dispose only zeroes the handle and leaves the native
  /// object alive. The pointer is returned to the new owner. A non-owning wrapper throws instead.
  /// </summary>
  public static HandleRef swigRelease(LordeLioBoundedPlane obj) {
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
  /// Deletes the native plane only while owned, and only once. After the first call the handle is
  /// zero, so later calls go straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioBoundedPlane(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public LordeLioBoundedPlane() : this(pribemexPINVOKE.new_LordeLioBoundedPlane__SWIG_0(), true) {
  }

  /// <summary>
  /// The native copy runs first through the chained constructor, and a queued native error is
  /// thrown afterwards in the body.
  /// </summary>
  public LordeLioBoundedPlane(LordeLioBoundedPlane plane) : this(pribemexPINVOKE.new_LordeLioBoundedPlane__SWIG_1(LordeLioBoundedPlane.getCPtr(plane)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioBoundedPlane(LordeLioPoint3d origin, LordeLioVector3d uVec, LordeLioVector3d vVec) : this(pribemexPINVOKE.new_LordeLioBoundedPlane__SWIG_2(LordeLioPoint3d.getCPtr(origin), LordeLioVector3d.getCPtr(uVec), LordeLioVector3d.getCPtr(vVec)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The points are passed in the order p1, origin, p2, so origin is the middle argument and not
  /// the first.
  /// </summary>
  public LordeLioBoundedPlane(LordeLioPoint3d p1, LordeLioPoint3d origin, LordeLioPoint3d p2) : this(pribemexPINVOKE.new_LordeLioBoundedPlane__SWIG_3(LordeLioPoint3d.getCPtr(p1), LordeLioPoint3d.getCPtr(origin), LordeLioPoint3d.getCPtr(p2)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns only a boolean, so the intersection point can come back only through the passed point
  /// object. A null tol becomes a zero handle passed to the with-tolerance entry point; it does not
  /// fall back to the overload without tol.
  /// </summary>
  public bool intersectWith(LordeLioLinearEnt3d linEnt, LordeLioPoint3d point, LordeLioTol tol) {
    return pribemexPINVOKE.LordeLioBoundedPlane_intersectWith__SWIG_0(swigCPtr, LordeLioLinearEnt3d.getCPtr(linEnt), LordeLioPoint3d.getCPtr(point), LordeLioTol.getCPtr(tol));
  }

  /// <summary>
  /// This overload without tol calls its own native entry point; no LordeLioTol is built here.
  /// </summary>
  public bool intersectWith(LordeLioLinearEnt3d linEnt, LordeLioPoint3d point) {
    return pribemexPINVOKE.LordeLioBoundedPlane_intersectWith__SWIG_1(swigCPtr, LordeLioLinearEnt3d.getCPtr(linEnt), LordeLioPoint3d.getCPtr(point));
  }

  /// <summary>
  /// The intersection segment can only come back through results, since the method returns just a
  /// boolean.
  /// </summary>
  public bool intersectWith(LordeLioPlane plane, LordeLioLineSeg3d results, LordeLioTol tol) {
    return pribemexPINVOKE.LordeLioBoundedPlane_intersectWith__SWIG_2(swigCPtr, LordeLioPlane.getCPtr(plane), LordeLioLineSeg3d.getCPtr(results), LordeLioTol.getCPtr(tol));
  }

  public bool intersectWith(LordeLioPlane plane, LordeLioLineSeg3d results) {
    return pribemexPINVOKE.LordeLioBoundedPlane_intersectWith__SWIG_3(swigCPtr, LordeLioPlane.getCPtr(plane), LordeLioLineSeg3d.getCPtr(results));
  }

  /// <summary>
  /// Same as the LordeLioPlane overload but calls its own native entry point for a bounded plane
  /// argument.
  /// </summary>
  public bool intersectWith(LordeLioBoundedPlane plane, LordeLioLineSeg3d result, LordeLioTol tol) {
    return pribemexPINVOKE.LordeLioBoundedPlane_intersectWith__SWIG_4(swigCPtr, LordeLioBoundedPlane.getCPtr(plane), LordeLioLineSeg3d.getCPtr(result), LordeLioTol.getCPtr(tol));
  }

  public bool intersectWith(LordeLioBoundedPlane plane, LordeLioLineSeg3d result) {
    return pribemexPINVOKE.LordeLioBoundedPlane_intersectWith__SWIG_5(swigCPtr, LordeLioBoundedPlane.getCPtr(plane), LordeLioLineSeg3d.getCPtr(result));
  }

  /// <summary>
  /// Wraps the returned pointer with ownership false, so disposing the result never deletes the
  /// native object behind it.
  /// </summary>
  public LordeLioBoundedPlane set(LordeLioPoint3d origin, LordeLioVector3d uVec, LordeLioVector3d vVec) {
    LordeLioBoundedPlane ret = new LordeLioBoundedPlane(pribemexPINVOKE.LordeLioBoundedPlane_set__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(origin), LordeLioVector3d.getCPtr(uVec), LordeLioVector3d.getCPtr(vVec)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioBoundedPlane set(LordeLioPoint3d p1, LordeLioPoint3d origin, LordeLioPoint3d p2) {
    LordeLioBoundedPlane ret = new LordeLioBoundedPlane(pribemexPINVOKE.LordeLioBoundedPlane_set__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(p1), LordeLioPoint3d.getCPtr(origin), LordeLioPoint3d.getCPtr(p2)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks for a queued native error, then returns a non-owning wrapper like set does.
  /// </summary>
  public LordeLioBoundedPlane assign(LordeLioBoundedPlane bplane) {
    LordeLioBoundedPlane ret = new LordeLioBoundedPlane(pribemexPINVOKE.LordeLioBoundedPlane_assign(swigCPtr, LordeLioBoundedPlane.getCPtr(bplane)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


}
