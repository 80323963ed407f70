/*
 * Wraps the native 3D linear-entity type between the 3D segment classes and LordeLioCurve3d. It
 * adds plane-based queries to the 2D set: intersection with a line or a LordeLioPlanarEnt,
 * intersection after projection along a direction, overlap, point and parameter containment, and
 * parallel and perpendicular tests against lines or planes. Almost every query has a LordeLioTol
 * overload and one without, each calling its own native entry point, and most return the native
 * bool unchanged with no pending-exception check. Objects that receive results are passed in by
 * handle, except overlap, which returns a new owning wrapper through its out parameter.
 */
using System;
using System.Runtime.InteropServices;

public class LordeLioLinearEnt3d : LordeLioCurve3d {
  /// <summary>
  /// This level's native handle, built from the pointer the derived class upcast; zeroed by
  /// Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Passes the pointer up once more to LordeLioCurve3d so that level also keeps its own handle.
  /// </summary>
  public LordeLioLinearEnt3d(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.LordeLioLinearEnt3d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LordeLioLinearEnt3d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives the pointer away: ownership is cleared before Dispose so nothing is deleted, then the
  /// handle is returned. Throws for a wrapper that does not own its object.
  /// </summary>
  public static HandleRef swigRelease(LordeLioLinearEnt3d obj) {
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
  /// Only the owning wrapper calls the native delete, and the flag is cleared first so base levels
  /// skip deletion. The handle is zeroed and base.Dispose runs in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioLinearEnt3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Line-to-line intersection; intPt is passed by handle and the bool is returned without a
  /// pending-exception check.
  /// </summary>
  public bool intersectWith(LordeLioLinearEnt3d line, LordeLioPoint3d intPt, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioLinearEnt3d_intersectWith__SWIG_0(swigCPtr, LordeLioLinearEnt3d.getCPtr(line), LordeLioPoint3d.getCPtr(intPt), LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool intersectWith(LordeLioLinearEnt3d line, LordeLioPoint3d intPt) {
    bool ret = pribemexPINVOKE.LordeLioLinearEnt3d_intersectWith__SWIG_1(swigCPtr, LordeLioLinearEnt3d.getCPtr(line), LordeLioPoint3d.getCPtr(intPt));
    return ret;
  }

  /// <summary>
  /// Intersection with a planar entity instead of a line; same handle passing and bool result.
  /// </summary>
  public bool intersectWith(LordeLioPlanarEnt plane, LordeLioPoint3d intPnt, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioLinearEnt3d_intersectWith__SWIG_2(swigCPtr, LordeLioPlanarEnt.getCPtr(plane), LordeLioPoint3d.getCPtr(intPnt), LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool intersectWith(LordeLioPlanarEnt plane, LordeLioPoint3d intPnt) {
    bool ret = pribemexPINVOKE.LordeLioLinearEnt3d_intersectWith__SWIG_3(swigCPtr, LordeLioPlanarEnt.getCPtr(plane), LordeLioPoint3d.getCPtr(intPnt));
    return ret;
  }

  /// <summary>
  /// Takes a projection direction and two caller-supplied points, one for each line, all by handle;
  /// the bool comes back unchanged.
  /// </summary>
  public bool projIntersectWith(LordeLioLinearEnt3d line, LordeLioVector3d projDir, LordeLioPoint3d pntOnThisLine, LordeLioPoint3d pntOnOtherLine, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioLinearEnt3d_projIntersectWith__SWIG_0(swigCPtr, LordeLioLinearEnt3d.getCPtr(line), LordeLioVector3d.getCPtr(projDir), LordeLioPoint3d.getCPtr(pntOnThisLine), LordeLioPoint3d.getCPtr(pntOnOtherLine), LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool projIntersectWith(LordeLioLinearEnt3d line, LordeLioVector3d projDir, LordeLioPoint3d pntOnThisLine, LordeLioPoint3d pntOnOtherLine) {
    bool ret = pribemexPINVOKE.LordeLioLinearEnt3d_projIntersectWith__SWIG_1(swigCPtr, LordeLioLinearEnt3d.getCPtr(line), LordeLioVector3d.getCPtr(projDir), LordeLioPoint3d.getCPtr(pntOnThisLine), LordeLioPoint3d.getCPtr(pntOnOtherLine));
    return ret;
  }

  /// <summary>
  /// cPtr starts at IntPtr.Zero, and the finally block turns it into null or an owning wrapper on
  /// every exit path. For example, a native call that leaves cPtr at zero yields overlap == null,
  /// so callers must check for null before use.
  /// </summary>
  public bool overlap(LordeLioLinearEnt3d line, out LordeLioLinearEnt3d overlap, LordeLioTol tol) {
    IntPtr cPtr = IntPtr.Zero;
    try {
      bool ret = pribemexPINVOKE.LordeLioLinearEnt3d_overlap__SWIG_0(swigCPtr, LordeLioLinearEnt3d.getCPtr(line), out cPtr, LordeLioTol.getCPtr(tol));
      return ret;
    } finally {
      overlap = (cPtr == IntPtr.Zero) ? null : new LordeLioLinearEnt3d(cPtr, true);
    }
  }

  /// <summary>
  /// Same out handling without a tolerance argument.
  /// </summary>
  public bool overlap(LordeLioLinearEnt3d line, out LordeLioLinearEnt3d overlap) {
    IntPtr cPtr = IntPtr.Zero;
    try {
      bool ret = pribemexPINVOKE.LordeLioLinearEnt3d_overlap__SWIG_1(swigCPtr, LordeLioLinearEnt3d.getCPtr(line), out cPtr);
      return ret;
    } finally {
      overlap = (cPtr == IntPtr.Zero) ? null : new LordeLioLinearEnt3d(cPtr, true);
    }
  }

  /// <summary>
  /// Point containment test with a tolerance.
  /// </summary>
  public bool isOn(LordeLioPoint3d pnt, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioLinearEnt3d_isOn__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(pnt), LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool isOn(LordeLioPoint3d pnt) {
    bool ret = pribemexPINVOKE.LordeLioLinearEnt3d_isOn__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(pnt));
    return ret;
  }

  /// <summary>
  /// Also passes back the double the native call writes into param, alongside the bool result.
  /// </summary>
  public bool isOn(LordeLioPoint3d pnt, out double param, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioLinearEnt3d_isOn__SWIG_2(swigCPtr, LordeLioPoint3d.getCPtr(pnt), out param, LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool isOn(LordeLioPoint3d pnt, out double param) {
    bool ret = pribemexPINVOKE.LordeLioLinearEnt3d_isOn__SWIG_3(swigCPtr, LordeLioPoint3d.getCPtr(pnt), out param);
    return ret;
  }

  /// <summary>
  /// Takes a parameter value instead of a point; the double goes to native code unchanged.
  /// </summary>
  public bool isOn(double param, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioLinearEnt3d_isOn__SWIG_4(swigCPtr, param, LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool isOn(double param) {
    bool ret = pribemexPINVOKE.LordeLioLinearEnt3d_isOn__SWIG_5(swigCPtr, param);
    return ret;
  }

  /// <summary>
  /// Tests against a plane; these last two isOn overloads complete the set of eight.
  /// </summary>
  public bool isOn(LordeLioPlane plane, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioLinearEnt3d_isOn__SWIG_6(swigCPtr, LordeLioPlane.getCPtr(plane), LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool isOn(LordeLioPlane plane) {
    bool ret = pribemexPINVOKE.LordeLioLinearEnt3d_isOn__SWIG_7(swigCPtr, LordeLioPlane.getCPtr(plane));
    return ret;
  }

  /// <summary>
  /// Parallel test against another linear entity; the overloads after it take a LordeLioPlanarEnt
  /// instead.
  /// </summary>
  public bool isParallelTo(LordeLioLinearEnt3d line, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioLinearEnt3d_isParallelTo__SWIG_0(swigCPtr, LordeLioLinearEnt3d.getCPtr(line), LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool isParallelTo(LordeLioLinearEnt3d line) {
    bool ret = pribemexPINVOKE.LordeLioLinearEnt3d_isParallelTo__SWIG_1(swigCPtr, LordeLioLinearEnt3d.getCPtr(line));
    return ret;
  }

  /// <summary>
  /// Plane version of the parallel test, again with and without tolerance.
  /// </summary>
  public bool isParallelTo(LordeLioPlanarEnt plane, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioLinearEnt3d_isParallelTo__SWIG_2(swigCPtr, LordeLioPlanarEnt.getCPtr(plane), LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool isParallelTo(LordeLioPlanarEnt plane) {
    bool ret = pribemexPINVOKE.LordeLioLinearEnt3d_isParallelTo__SWIG_3(swigCPtr, LordeLioPlanarEnt.getCPtr(plane));
    return ret;
  }

  /// <summary>
  /// Perpendicular tests mirror the parallel ones: line or planar entity, with or without a
  /// tolerance.
  /// </summary>
  public bool isPerpendicularTo(LordeLioLinearEnt3d line, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioLinearEnt3d_isPerpendicularTo__SWIG_0(swigCPtr, LordeLioLinearEnt3d.getCPtr(line), LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool isPerpendicularTo(LordeLioLinearEnt3d line) {
    bool ret = pribemexPINVOKE.LordeLioLinearEnt3d_isPerpendicularTo__SWIG_1(swigCPtr, LordeLioLinearEnt3d.getCPtr(line));
    return ret;
  }

  public bool isPerpendicularTo(LordeLioPlanarEnt plane, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioLinearEnt3d_isPerpendicularTo__SWIG_2(swigCPtr, LordeLioPlanarEnt.getCPtr(plane), LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool isPerpendicularTo(LordeLioPlanarEnt plane) {
    bool ret = pribemexPINVOKE.LordeLioLinearEnt3d_isPerpendicularTo__SWIG_3(swigCPtr, LordeLioPlanarEnt.getCPtr(plane));
    return ret;
  }

  /// <summary>
  /// Colinear test for lines only; no plane overload exists for it.
  /// </summary>
  public bool isColinearTo(LordeLioLinearEnt3d line, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioLinearEnt3d_isColinearTo__SWIG_0(swigCPtr, LordeLioLinearEnt3d.getCPtr(line), LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool isColinearTo(LordeLioLinearEnt3d line) {
    bool ret = pribemexPINVOKE.LordeLioLinearEnt3d_isColinearTo__SWIG_1(swigCPtr, LordeLioLinearEnt3d.getCPtr(line));
    return ret;
  }

  /// <summary>
  /// Passes pnt and the caller's plane by handle and returns nothing; native errors are rethrown
  /// afterwards.
  /// </summary>
  public void getPerpPlane(LordeLioPoint3d pnt, LordeLioPlane plane) {
    pribemexPINVOKE.LordeLioLinearEnt3d_getPerpPlane(swigCPtr, LordeLioPoint3d.getCPtr(pnt), LordeLioPlane.getCPtr(plane));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new owning point wrapper.
  /// </summary>
  public LordeLioPoint3d pointOnLine() {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioLinearEnt3d_pointOnLine(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns a fresh owning vector wrapper.
  /// </summary>
  public LordeLioVector3d direction() {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioLinearEnt3d_direction(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// arg0 goes to native code by handle; nothing is returned, and a pending native exception is
  /// rethrown.
  /// </summary>
  public void getLine(LordeLioLine3d arg0) {
    pribemexPINVOKE.LordeLioLinearEnt3d_getLine(swigCPtr, LordeLioLine3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native assignment; the returned wrapper does not own its pointer, so disposing it deletes
  /// nothing.
  /// </summary>
  public LordeLioLinearEnt3d assign(LordeLioLinearEnt3d line) {
    LordeLioLinearEnt3d ret = new LordeLioLinearEnt3d(pribemexPINVOKE.LordeLioLinearEnt3d_assign(swigCPtr, LordeLioLinearEnt3d.getCPtr(line)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
