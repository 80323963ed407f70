/// <summary>
/// Wraps a native planar entity and forwards each geometric query to a native entry point, passing
/// this object's original pointer plus the handles of its arguments. Most queries come in overloads
/// with and without a LordeLioTol, and each overload maps to its own numbered native function.
/// Point and vector results come back as new owning wrappers and flags as plain bools. The get and
/// getCoordSystem overloads return nothing and pass the caller's objects to native code instead.
/// Disposal takes a lock, deletes only when owned, zeroes the handle and then calls
/// LordeLioSurface.Dispose.
/// </summary>
public class LordeLioPlanarEnt : LordeLioSurface {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer. This class keeps the original pointer for
  /// LordeLioPlanarEnt native calls.
  /// </summary>
  public LordeLioPlanarEnt(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.LordeLioPlanarEnt_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(LordeLioPlanarEnt obj) {
    // A null object maps to a zero handle, so native code receives a null pointer and no managed
    // exception is raised here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static global::System.Runtime.InteropServices.HandleRef swigRelease(LordeLioPlanarEnt obj) {
    if (obj != null) {
      // Ownership can only be given up by a wrapper that holds it. Clearing the flag before
      // Dispose leaves the native object alive.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      // HandleRef is a struct, so this copy keeps the address after Dispose replaces swigCPtr. The
      // caller then takes over the native object.
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock makes the test, delete and reset one step. The zero test turns repeated Dispose
    // calls into calls to base.Dispose alone.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so later passes through this chain find nothing
          // to delete.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioPlanarEnt(swigCPtr);
        }
        // The handle is zeroed even for a non-owning wrapper, which ends all access to the native
        // object.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public bool intersectWith(LordeLioLinearEnt3d linEnt, LordeLioPoint3d pnt, LordeLioTol tol) {
    // No pending-exception check follows, unlike closestPointToLinearEnt, and the native bool is
    // returned as given. pnt travels as a handle, so a null pnt reaches native code as a zero
    // pointer.
    bool ret = pribemexPINVOKE.LordeLioPlanarEnt_intersectWith__SWIG_0(swigCPtr, LordeLioLinearEnt3d.getCPtr(linEnt), LordeLioPoint3d.getCPtr(pnt), LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool intersectWith(LordeLioLinearEnt3d linEnt, LordeLioPoint3d pnt) {
    // The overload without a tolerance calls a separate native entry point rather than passing a
    // null tol.
    bool ret = pribemexPINVOKE.LordeLioPlanarEnt_intersectWith__SWIG_1(swigCPtr, LordeLioLinearEnt3d.getCPtr(linEnt), LordeLioPoint3d.getCPtr(pnt));
    return ret;
  }

  public LordeLioPoint3d closestPointToLinearEnt(LordeLioLinearEnt3d line, LordeLioPoint3d pointOnLine, LordeLioTol tol) {
    // The native call returns a new point, and the returned wrapper owns it. Any pending native
    // error is rethrown before the point is returned.
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioPlanarEnt_closestPointToLinearEnt__SWIG_0(swigCPtr, LordeLioLinearEnt3d.getCPtr(line), LordeLioPoint3d.getCPtr(pointOnLine), LordeLioTol.getCPtr(tol)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPoint3d closestPointToLinearEnt(LordeLioLinearEnt3d line, LordeLioPoint3d pointOnLine) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioPlanarEnt_closestPointToLinearEnt__SWIG_1(swigCPtr, LordeLioLinearEnt3d.getCPtr(line), LordeLioPoint3d.getCPtr(pointOnLine)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPoint3d closestPointToPlanarEnt(LordeLioPlanarEnt otherPln, LordeLioPoint3d pointOnOtherPln, LordeLioTol tol) {
    // Same pattern as closestPointToLinearEnt, but the other argument is a planar entity. The
    // point comes back owned, and a pending error is rethrown.
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioPlanarEnt_closestPointToPlanarEnt__SWIG_0(swigCPtr, LordeLioPlanarEnt.getCPtr(otherPln), LordeLioPoint3d.getCPtr(pointOnOtherPln), LordeLioTol.getCPtr(tol)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPoint3d closestPointToPlanarEnt(LordeLioPlanarEnt otherPln, LordeLioPoint3d pointOnOtherPln) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioPlanarEnt_closestPointToPlanarEnt__SWIG_1(swigCPtr, LordeLioPlanarEnt.getCPtr(otherPln), LordeLioPoint3d.getCPtr(pointOnOtherPln)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isParallelTo(LordeLioLinearEnt3d linEnt, LordeLioTol tol) {
    // Four overloads are split by argument type, linear or planar entity, and by whether a
    // tolerance is given. The compiler picks one from the static argument types, and each binds to
    // its own numbered native function.
    bool ret = pribemexPINVOKE.LordeLioPlanarEnt_isParallelTo__SWIG_0(swigCPtr, LordeLioLinearEnt3d.getCPtr(linEnt), LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool isParallelTo(LordeLioLinearEnt3d linEnt) {
    bool ret = pribemexPINVOKE.LordeLioPlanarEnt_isParallelTo__SWIG_1(swigCPtr, LordeLioLinearEnt3d.getCPtr(linEnt));
    return ret;
  }

  public bool isParallelTo(LordeLioPlanarEnt otherPlnEnt, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioPlanarEnt_isParallelTo__SWIG_2(swigCPtr, LordeLioPlanarEnt.getCPtr(otherPlnEnt), LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool isParallelTo(LordeLioPlanarEnt otherPlnEnt) {
    bool ret = pribemexPINVOKE.LordeLioPlanarEnt_isParallelTo__SWIG_3(swigCPtr, LordeLioPlanarEnt.getCPtr(otherPlnEnt));
    return ret;
  }

  public bool isPerpendicularTo(LordeLioLinearEnt3d linEnt, LordeLioTol tol) {
    // These overloads follow the same four-way split as isParallelTo, and none of them checks for
    // a pending exception.
    bool ret = pribemexPINVOKE.LordeLioPlanarEnt_isPerpendicularTo__SWIG_0(swigCPtr, LordeLioLinearEnt3d.getCPtr(linEnt), LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool isPerpendicularTo(LordeLioLinearEnt3d linEnt) {
    bool ret = pribemexPINVOKE.LordeLioPlanarEnt_isPerpendicularTo__SWIG_1(swigCPtr, LordeLioLinearEnt3d.getCPtr(linEnt));
    return ret;
  }

  public bool isPerpendicularTo(LordeLioPlanarEnt linEnt, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioPlanarEnt_isPerpendicularTo__SWIG_2(swigCPtr, LordeLioPlanarEnt.getCPtr(linEnt), LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool isPerpendicularTo(LordeLioPlanarEnt linEnt) {
    bool ret = pribemexPINVOKE.LordeLioPlanarEnt_isPerpendicularTo__SWIG_3(swigCPtr, LordeLioPlanarEnt.getCPtr(linEnt));
    return ret;
  }

  public bool isCoplanarTo(LordeLioPlanarEnt otherPlnEnt, LordeLioTol tol) {
    // Coplanarity compares against another planar entity, with or without a tolerance, and returns
    // the native bool unchanged.
    bool ret = pribemexPINVOKE.LordeLioPlanarEnt_isCoplanarTo__SWIG_0(swigCPtr, LordeLioPlanarEnt.getCPtr(otherPlnEnt), LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool isCoplanarTo(LordeLioPlanarEnt otherPlnEnt) {
    bool ret = pribemexPINVOKE.LordeLioPlanarEnt_isCoplanarTo__SWIG_1(swigCPtr, LordeLioPlanarEnt.getCPtr(otherPlnEnt));
    return ret;
  }

  public void get(LordeLioPoint3d arg0, LordeLioVector3d uVec, LordeLioVector3d vVec) {
    // The two get overloads differ only in whether the last two arguments are vectors or points,
    // and those static types choose the native function. Neither returns a value, and both rethrow
    // any pending native error.
    pribemexPINVOKE.LordeLioPlanarEnt_get__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioVector3d.getCPtr(uVec), LordeLioVector3d.getCPtr(vVec));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void get(LordeLioPoint3d arg0, LordeLioPoint3d origin, LordeLioPoint3d arg2) {
    pribemexPINVOKE.LordeLioPlanarEnt_get__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioPoint3d.getCPtr(origin), LordeLioPoint3d.getCPtr(arg2));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioPoint3d pointOnPlane() {
    // Each call yields a new owning point wrapper.
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioPlanarEnt_pointOnPlane(swigCPtr), true);
    return ret;
  }

  public LordeLioVector3d normal() {
    // Each call yields a new owning vector wrapper.
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioPlanarEnt_normal(swigCPtr), true);
    return ret;
  }

  public void getCoefficients(out double a, out double b, out double c, out double d) {
    // The four values come straight back through out parameters of the native call, so no wrapper
    // objects are created and no pending exception is checked.
    pribemexPINVOKE.LordeLioPlanarEnt_getCoefficients(swigCPtr, out a, out b, out c, out d);
  }

  public void getCoordSystem(LordeLioPoint3d origin, LordeLioVector3d axis1, LordeLioVector3d axis2) {
    // origin, axis1 and axis2 go to native code by handle, and any pending native error is
    // rethrown afterwards.
    pribemexPINVOKE.LordeLioPlanarEnt_getCoordSystem(swigCPtr, LordeLioPoint3d.getCPtr(origin), LordeLioVector3d.getCPtr(axis1), LordeLioVector3d.getCPtr(axis2));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioPlanarEnt assign(LordeLioPlanarEnt src) {
    // Copies src into this native object. The returned wrapper has ownership false, so disposing
    // it never runs delete_LordeLioPlanarEnt.
    LordeLioPlanarEnt ret = new LordeLioPlanarEnt(pribemexPINVOKE.LordeLioPlanarEnt_assign(swigCPtr, LordeLioPlanarEnt.getCPtr(src)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
