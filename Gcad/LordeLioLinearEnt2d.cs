/*
 * Wraps the native 2D linear-entity type that sits between the segment classes and
 * LordeLioCurve2d, exposing intersection, overlap and parallel, perpendicular and colinear tests.
 * Most tests come in pairs, one taking a LordeLioTol and one calling a separate native entry point
 * without it. Query results are either plain bools, new owning wrappers, or values written into
 * caller-supplied objects passed by handle. Handle keeping, ownership release and Dispose follow
 * the same pattern as the derived segment classes, ending in LordeLioCurve2d's Dispose.
 */
using System;
using System.Runtime.InteropServices;

public class LordeLioLinearEnt2d : LordeLioCurve2d {
  /// <summary>
  /// This level's view of the native pointer; derived classes pass their upcast pointer here, and
  /// Dispose zeroes it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Passes its own upcast pointer further up to LordeLioCurve2d, so every level of the chain holds
  /// a handle of its own type.
  /// </summary>
  public LordeLioLinearEnt2d(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.LordeLioLinearEnt2d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LordeLioLinearEnt2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless the wrapper owns its object; otherwise it clears ownership, disposes, and
  /// returns the still-valid pointer for the caller to manage.
  /// </summary>
  public static HandleRef swigRelease(LordeLioLinearEnt2d obj) {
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
  /// Deletes through this level's native delete function only while owning, clearing the flag first
  /// so the base levels do not delete the same object again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioLinearEnt2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The bool result comes back unchanged; intPnt goes to native code by handle, and no
  /// pending-exception check follows.
  /// </summary>
  public bool intersectWith(LordeLioLinearEnt2d line, LordeLioPoint2d intPnt, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioLinearEnt2d_intersectWith__SWIG_0(swigCPtr, LordeLioLinearEnt2d.getCPtr(line), LordeLioPoint2d.getCPtr(intPnt), LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool intersectWith(LordeLioLinearEnt2d line, LordeLioPoint2d intPnt) {
    bool ret = pribemexPINVOKE.LordeLioLinearEnt2d_intersectWith__SWIG_1(swigCPtr, LordeLioLinearEnt2d.getCPtr(line), LordeLioPoint2d.getCPtr(intPnt));
    return ret;
  }

  /// <summary>
  /// The native call fills cPtr; the finally block assigns overlap on every exit path, as an out
  /// parameter requires. For example, if cPtr is still IntPtr.Zero, overlap is null; any other
  /// pointer becomes an owning wrapper the caller must dispose.
  /// </summary>
  public bool overlap(LordeLioLinearEnt2d line, out LordeLioLinearEnt2d overlap, LordeLioTol tol) {
    IntPtr cPtr = IntPtr.Zero;
    try {
      bool ret = pribemexPINVOKE.LordeLioLinearEnt2d_overlap__SWIG_0(swigCPtr, LordeLioLinearEnt2d.getCPtr(line), out cPtr, LordeLioTol.getCPtr(tol));
      return ret;
    } finally {
      overlap = (cPtr == IntPtr.Zero) ? null : new LordeLioLinearEnt2d(cPtr, true);
    }
  }

  /// <summary>
  /// Same out handling as the tolerance overload, through the native entry point that takes no
  /// tolerance.
  /// </summary>
  public bool overlap(LordeLioLinearEnt2d line, out LordeLioLinearEnt2d overlap) {
    IntPtr cPtr = IntPtr.Zero;
    try {
      bool ret = pribemexPINVOKE.LordeLioLinearEnt2d_overlap__SWIG_1(swigCPtr, LordeLioLinearEnt2d.getCPtr(line), out cPtr);
      return ret;
    } finally {
      overlap = (cPtr == IntPtr.Zero) ? null : new LordeLioLinearEnt2d(cPtr, true);
    }
  }

  /// <summary>
  /// Tolerance overload; the bool from native code is returned as is.
  /// </summary>
  public bool isParallelTo(LordeLioLinearEnt2d line, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioLinearEnt2d_isParallelTo__SWIG_0(swigCPtr, LordeLioLinearEnt2d.getCPtr(line), LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool isParallelTo(LordeLioLinearEnt2d line) {
    bool ret = pribemexPINVOKE.LordeLioLinearEnt2d_isParallelTo__SWIG_1(swigCPtr, LordeLioLinearEnt2d.getCPtr(line));
    return ret;
  }

  /// <summary>
  /// The perpendicular and colinear tests below follow the same tolerance and no-tolerance pairing.
  /// </summary>
  public bool isPerpendicularTo(LordeLioLinearEnt2d line, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioLinearEnt2d_isPerpendicularTo__SWIG_0(swigCPtr, LordeLioLinearEnt2d.getCPtr(line), LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool isPerpendicularTo(LordeLioLinearEnt2d line) {
    bool ret = pribemexPINVOKE.LordeLioLinearEnt2d_isPerpendicularTo__SWIG_1(swigCPtr, LordeLioLinearEnt2d.getCPtr(line));
    return ret;
  }

  public bool isColinearTo(LordeLioLinearEnt2d line, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioLinearEnt2d_isColinearTo__SWIG_0(swigCPtr, LordeLioLinearEnt2d.getCPtr(line), LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool isColinearTo(LordeLioLinearEnt2d line) {
    bool ret = pribemexPINVOKE.LordeLioLinearEnt2d_isColinearTo__SWIG_1(swigCPtr, LordeLioLinearEnt2d.getCPtr(line));
    return ret;
  }

  /// <summary>
  /// Takes both pnt and perpLine by handle and returns nothing; a pending native exception is
  /// rethrown afterwards.
  /// </summary>
  public void getPerpLine(LordeLioPoint2d pnt, LordeLioLine2d perpLine) {
    pribemexPINVOKE.LordeLioLinearEnt2d_getPerpLine(swigCPtr, LordeLioPoint2d.getCPtr(pnt), LordeLioLine2d.getCPtr(perpLine));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning point wrapper on each call.
  /// </summary>
  public LordeLioPoint2d pointOnLine() {
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.LordeLioLinearEnt2d_pointOnLine(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The direction comes back as a fresh owning vector wrapper.
  /// </summary>
  public LordeLioVector2d direction() {
    LordeLioVector2d ret = new LordeLioVector2d(pribemexPINVOKE.LordeLioLinearEnt2d_direction(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Passes the caller's line by handle to the native call; nothing is returned.
  /// </summary>
  public void getLine(LordeLioLine2d line) {
    pribemexPINVOKE.LordeLioLinearEnt2d_getLine(swigCPtr, LordeLioLine2d.getCPtr(line));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper does not own its pointer, so disposing it leaves the native object in
  /// place.
  /// </summary>
  public LordeLioLinearEnt2d assign(LordeLioLinearEnt2d line) {
    LordeLioLinearEnt2d ret = new LordeLioLinearEnt2d(pribemexPINVOKE.LordeLioLinearEnt2d_assign(swigCPtr, LordeLioLinearEnt2d.getCPtr(line)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
