/*
 * Wraps a native 3D curve object for .NET callers: each member forwards to a static entry point in
 * pribemexPINVOKE, passing this curve's native handle first and the handles of argument objects
 * obtained through their getCPtr helpers. The class keeps its own HandleRef to the curve-level
 * pointer, while the base LordeLioEntity3d receives the upcast pointer, and the inherited
 * swigCMemOwn flag decides whether Dispose deletes the native object. Results come back as plain
 * values, as out parameters, as new wrapper objects whose ownership flag differs from method to
 * method, or by being written into caller-supplied objects such as LordeLioPointOnCurve3d
 * instances and arrays. Many calls then check SWIGPendingException and rethrow any error the
 * native side recorded, but the bool-returning queries and several others return the native result
 * with no such check.
 */
using System.Runtime.InteropServices;

public class LordeLioCurve3d : LordeLioEntity3d {
  /// <summary>
  /// Native address of this curve. The HandleRef keeps the managed wrapper reachable while a native
  /// call is running. Every method passes it as the first native argument, and it becomes a zero
  /// handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cPtr goes through LordeLioCurve3d_SWIGUpcast before it reaches the base class, so the base
  /// holds the entity-level address while this class keeps the curve-level one. cMemoryOwn set to
  /// true makes this wrapper responsible for deleting the native curve in Dispose; false leaves
  /// deletion to whoever else holds it.
  /// </summary>
  public LordeLioCurve3d(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.LordeLioCurve3d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers hand a curve to native code. A null curve maps to a zero handle rather
  /// than throwing, so the native side receives a zero pointer for that argument.
  /// </summary>
  public static HandleRef getCPtr(LordeLioCurve3d obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native curve to the caller. The ownership flag is cleared before Dispose, so Dispose
  /// only zeroes the handle and skips delete_LordeLioCurve3d, and the returned HandleRef still
  /// addresses the live native object. The wrapper can't be used afterwards. A wrapper that never
  /// owned its memory throws ApplicationException, and a null argument yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(LordeLioCurve3d obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs under a lock on the wrapper. The native delete happens only when the handle is nonzero
  /// and this wrapper owns it. For example, a wrapper built with cMemoryOwn=false is disposed
  /// without any delete, and a second Dispose on an owning wrapper finds the zero handle and
  /// deletes nothing. base.Dispose runs in every case so the entity layer can release its own part.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioCurve3d(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the memory, so later calls through this wrapper
        // pass a zero handle instead of the old address.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns nothing. The native call receives the caller's LordeLioInterval by handle, so any
  /// result lands in that object. A pending native error is rethrown after the call.
  /// </summary>
  public void getInterval(LordeLioInterval intrvl) {
    pribemexPINVOKE.LordeLioCurve3d_getInterval__SWIG_0(swigCPtr, LordeLioInterval.getCPtr(intrvl));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes start and end by handle next to the interval, so the native call can write into all
  /// three caller-owned objects.
  /// </summary>
  public void getInterval(LordeLioInterval intrvl, LordeLioPoint3d start, LordeLioPoint3d end) {
    pribemexPINVOKE.LordeLioCurve3d_getInterval__SWIG_1(swigCPtr, LordeLioInterval.getCPtr(intrvl), LordeLioPoint3d.getCPtr(start), LordeLioPoint3d.getCPtr(end));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper is built with ownership false, so disposing it never deletes the native
  /// object behind it. No pending-exception check follows this call.
  /// </summary>
  public LordeLioCurve3d reverseParam() {
    return new LordeLioCurve3d(pribemexPINVOKE.LordeLioCurve3d_reverseParam(swigCPtr), false);
  }

  /// <summary>
  /// Wraps the native result as a non-owning LordeLioCurve3d, exactly as reverseParam does, with no
  /// pending-exception check.
  /// </summary>
  public LordeLioCurve3d setInterval() {
    return new LordeLioCurve3d(pribemexPINVOKE.LordeLioCurve3d_setInterval__SWIG_0(swigCPtr), false);
  }

  /// <summary>
  /// Returns the native bool directly. Without a SWIGPendingException check here, that bool is the
  /// caller's only signal of success from this wrapper.
  /// </summary>
  public bool setInterval(LordeLioInterval intrvl) {
    return pribemexPINVOKE.LordeLioCurve3d_setInterval__SWIG_1(swigCPtr, LordeLioInterval.getCPtr(intrvl));
  }

  /// <summary>
  /// The four distanceTo overloads differ only in the target (a point or a curve) and in whether a
  /// LordeLioTol is passed. Each one calls its own native entry point and checks for a pending
  /// exception before returning the double.
  /// </summary>
  public double distanceTo(LordeLioPoint3d pnt, LordeLioTol tol) {
    double ret = pribemexPINVOKE.LordeLioCurve3d_distanceTo__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(pnt), LordeLioTol.getCPtr(tol));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double distanceTo(LordeLioPoint3d pnt) {
    double ret = pribemexPINVOKE.LordeLioCurve3d_distanceTo__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(pnt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null curve reaches the native side as a zero handle through getCPtr instead of raising a
  /// managed exception here.
  /// </summary>
  public double distanceTo(LordeLioCurve3d curve, LordeLioTol tol) {
    double ret = pribemexPINVOKE.LordeLioCurve3d_distanceTo__SWIG_2(swigCPtr, LordeLioCurve3d.getCPtr(curve), LordeLioTol.getCPtr(tol));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double distanceTo(LordeLioCurve3d curve) {
    double ret = pribemexPINVOKE.LordeLioCurve3d_distanceTo__SWIG_3(swigCPtr, LordeLioCurve3d.getCPtr(curve));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned point is wrapped with ownership true, so disposing the caller's LordeLioPoint3d
  /// frees its native copy. The wrapper already exists when the pending-exception check runs, so
  /// that check can throw after the wrapper has been created.
  /// </summary>
  public LordeLioPoint3d closestPointTo(LordeLioPoint3d pnt, LordeLioTol tol) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioCurve3d_closestPointTo__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(pnt), LordeLioTol.getCPtr(tol)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPoint3d closestPointTo(LordeLioPoint3d pnt) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioCurve3d_closestPointTo__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(pnt)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pntOnOtherCrv is passed by handle next to the returned point, so the native call can write
  /// into that caller object in place. The returned point is an owning wrapper, as in the point
  /// overloads.
  /// </summary>
  public LordeLioPoint3d closestPointTo(LordeLioCurve3d curve3d, LordeLioPoint3d pntOnOtherCrv, LordeLioTol tol) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioCurve3d_closestPointTo__SWIG_2(swigCPtr, LordeLioCurve3d.getCPtr(curve3d), LordeLioPoint3d.getCPtr(pntOnOtherCrv), LordeLioTol.getCPtr(tol)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPoint3d closestPointTo(LordeLioCurve3d curve3d, LordeLioPoint3d pntOnOtherCrv) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioCurve3d_closestPointTo__SWIG_3(swigCPtr, LordeLioCurve3d.getCPtr(curve3d), LordeLioPoint3d.getCPtr(pntOnOtherCrv)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is written into the caller's LordeLioPointOnCurve3d instead of being returned, so
  /// no new native object is handed to the caller to own.
  /// </summary>
  public void getClosestPointTo(LordeLioPoint3d pnt, LordeLioPointOnCurve3d pntOnCrv, LordeLioTol tol) {
    pribemexPINVOKE.LordeLioCurve3d_getClosestPointTo__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(pnt), LordeLioPointOnCurve3d.getCPtr(pntOnCrv), LordeLioTol.getCPtr(tol));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getClosestPointTo(LordeLioPoint3d pnt, LordeLioPointOnCurve3d pntOnCrv) {
    pribemexPINVOKE.LordeLioCurve3d_getClosestPointTo__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(pnt), LordeLioPointOnCurve3d.getCPtr(pntOnCrv));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two output objects are passed by handle here, one for this curve and one for curve3d. Both are
  /// caller-owned and are updated in place by the native call.
  /// </summary>
  public void getClosestPointTo(LordeLioCurve3d curve3d, LordeLioPointOnCurve3d pntOnThisCrv, LordeLioPointOnCurve3d pntOnOtherCrv, LordeLioTol tol) {
    pribemexPINVOKE.LordeLioCurve3d_getClosestPointTo__SWIG_2(swigCPtr, LordeLioCurve3d.getCPtr(curve3d), LordeLioPointOnCurve3d.getCPtr(pntOnThisCrv), LordeLioPointOnCurve3d.getCPtr(pntOnOtherCrv), LordeLioTol.getCPtr(tol));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getClosestPointTo(LordeLioCurve3d curve3d, LordeLioPointOnCurve3d pntOnThisCrv, LordeLioPointOnCurve3d pntOnOtherCrv) {
    pribemexPINVOKE.LordeLioCurve3d_getClosestPointTo__SWIG_3(swigCPtr, LordeLioCurve3d.getCPtr(curve3d), LordeLioPointOnCurve3d.getCPtr(pntOnThisCrv), LordeLioPointOnCurve3d.getCPtr(pntOnOtherCrv));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds a projectDirection vector to the closest-point query. As with closestPointTo, the
  /// returned point is an owning wrapper and pending errors are rethrown.
  /// </summary>
  public LordeLioPoint3d projClosestPointTo(LordeLioPoint3d pnt, LordeLioVector3d projectDirection, LordeLioTol tol) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioCurve3d_projClosestPointTo__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(pnt), LordeLioVector3d.getCPtr(projectDirection), LordeLioTol.getCPtr(tol)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPoint3d projClosestPointTo(LordeLioPoint3d pnt, LordeLioVector3d projectDirection) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioCurve3d_projClosestPointTo__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(pnt), LordeLioVector3d.getCPtr(projectDirection)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Curve-to-curve form with a direction. pntOnOtherCrv is an in-place output object, and the
  /// returned owning point is the method's own result.
  /// </summary>
  public LordeLioPoint3d projClosestPointTo(LordeLioCurve3d curve3d, LordeLioVector3d projectDirection, LordeLioPoint3d pntOnOtherCrv, LordeLioTol tol) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioCurve3d_projClosestPointTo__SWIG_2(swigCPtr, LordeLioCurve3d.getCPtr(curve3d), LordeLioVector3d.getCPtr(projectDirection), LordeLioPoint3d.getCPtr(pntOnOtherCrv), LordeLioTol.getCPtr(tol)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPoint3d projClosestPointTo(LordeLioCurve3d curve3d, LordeLioVector3d projectDirection, LordeLioPoint3d pntOnOtherCrv) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioCurve3d_projClosestPointTo__SWIG_3(swigCPtr, LordeLioCurve3d.getCPtr(curve3d), LordeLioVector3d.getCPtr(projectDirection), LordeLioPoint3d.getCPtr(pntOnOtherCrv)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes into the caller's pntOnCrv instead of allocating a result. The tol-less overload below
  /// calls a separate native entry point.
  /// </summary>
  public void getProjClosestPointTo(LordeLioPoint3d pnt, LordeLioVector3d projectDirection, LordeLioPointOnCurve3d pntOnCrv, LordeLioTol tol) {
    pribemexPINVOKE.LordeLioCurve3d_getProjClosestPointTo__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(pnt), LordeLioVector3d.getCPtr(projectDirection), LordeLioPointOnCurve3d.getCPtr(pntOnCrv), LordeLioTol.getCPtr(tol));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getProjClosestPointTo(LordeLioPoint3d pnt, LordeLioVector3d projectDirection, LordeLioPointOnCurve3d pntOnCrv) {
    pribemexPINVOKE.LordeLioCurve3d_getProjClosestPointTo__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(pnt), LordeLioVector3d.getCPtr(projectDirection), LordeLioPointOnCurve3d.getCPtr(pntOnCrv));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills two caller-owned LordeLioPointOnCurve3d objects in place, one per curve, and rethrows
  /// any pending native error.
  /// </summary>
  public void getProjClosestPointTo(LordeLioCurve3d curve3d, LordeLioVector3d projectDirection, LordeLioPointOnCurve3d pntOnThisCrv, LordeLioPointOnCurve3d pntOnOtherCrv, LordeLioTol tol) {
    pribemexPINVOKE.LordeLioCurve3d_getProjClosestPointTo__SWIG_2(swigCPtr, LordeLioCurve3d.getCPtr(curve3d), LordeLioVector3d.getCPtr(projectDirection), LordeLioPointOnCurve3d.getCPtr(pntOnThisCrv), LordeLioPointOnCurve3d.getCPtr(pntOnOtherCrv), LordeLioTol.getCPtr(tol));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getProjClosestPointTo(LordeLioCurve3d curve3d, LordeLioVector3d projectDirection, LordeLioPointOnCurve3d pntOnThisCrv, LordeLioPointOnCurve3d pntOnOtherCrv) {
    pribemexPINVOKE.LordeLioCurve3d_getProjClosestPointTo__SWIG_3(swigCPtr, LordeLioCurve3d.getCPtr(curve3d), LordeLioVector3d.getCPtr(projectDirection), LordeLioPointOnCurve3d.getCPtr(pntOnThisCrv), LordeLioPointOnCurve3d.getCPtr(pntOnOtherCrv));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pntOnCrv is passed by handle, so the native call can update it. The bool comes straight back
  /// with no pending-exception check.
  /// </summary>
  public bool getNormalPoint(LordeLioPoint3d pnt, LordeLioPointOnCurve3d pntOnCrv, LordeLioTol tol) {
    return pribemexPINVOKE.LordeLioCurve3d_getNormalPoint__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(pnt), LordeLioPointOnCurve3d.getCPtr(pntOnCrv), LordeLioTol.getCPtr(tol));
  }

  public bool getNormalPoint(LordeLioPoint3d pnt, LordeLioPointOnCurve3d pntOnCrv) {
    return pribemexPINVOKE.LordeLioCurve3d_getNormalPoint__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(pnt), LordeLioPointOnCurve3d.getCPtr(pntOnCrv));
  }

  /// <summary>
  /// Returns an owning wrapper. This overload skips the pending-exception check that the interval
  /// overload performs.
  /// </summary>
  public LordeLioBoundBlock3d boundBlock() {
    return new LordeLioBoundBlock3d(pribemexPINVOKE.LordeLioCurve3d_boundBlock__SWIG_0(swigCPtr), true);
  }

  /// <summary>
  /// range limits the query to the given interval. The owning result is built before any pending
  /// native error is rethrown.
  /// </summary>
  public LordeLioBoundBlock3d boundBlock(LordeLioInterval range) {
    LordeLioBoundBlock3d ret = new LordeLioBoundBlock3d(pribemexPINVOKE.LordeLioCurve3d_boundBlock__SWIG_1(swigCPtr, LordeLioInterval.getCPtr(range)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership and checking pattern as boundBlock: no check without a range, and a check with
  /// one.
  /// </summary>
  public LordeLioBoundBlock3d orthoBoundBlock() {
    return new LordeLioBoundBlock3d(pribemexPINVOKE.LordeLioCurve3d_orthoBoundBlock__SWIG_0(swigCPtr), true);
  }

  public LordeLioBoundBlock3d orthoBoundBlock(LordeLioInterval range) {
    LordeLioBoundBlock3d ret = new LordeLioBoundBlock3d(pribemexPINVOKE.LordeLioCurve3d_orthoBoundBlock__SWIG_1(swigCPtr, LordeLioInterval.getCPtr(range)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer from the native call becomes null, so callers have to handle a null result. A
  /// nonzero pointer is wrapped as a base LordeLioEntity3d with ownership false, so disposing it
  /// leaves the native entity alone, and the wrapper is not a LordeLioCurve3d even when the result
  /// is a curve.
  /// </summary>
  public LordeLioEntity3d project(LordeLioPlane projectionPlane, LordeLioVector3d projectDirection, LordeLioTol tol) {
    global::System.IntPtr cPtr = pribemexPINVOKE.LordeLioCurve3d_project__SWIG_0(swigCPtr, LordeLioPlane.getCPtr(projectionPlane), LordeLioVector3d.getCPtr(projectDirection), LordeLioTol.getCPtr(tol));
    LordeLioEntity3d ret = (cPtr == global::System.IntPtr.Zero) ? null : new LordeLioEntity3d(cPtr, false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioEntity3d project(LordeLioPlane projectionPlane, LordeLioVector3d projectDirection) {
    global::System.IntPtr cPtr = pribemexPINVOKE.LordeLioCurve3d_project__SWIG_1(swigCPtr, LordeLioPlane.getCPtr(projectionPlane), LordeLioVector3d.getCPtr(projectDirection));
    LordeLioEntity3d ret = (cPtr == global::System.IntPtr.Zero) ? null : new LordeLioEntity3d(cPtr, false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same null and non-owning handling as project, without a direction argument.
  /// </summary>
  public LordeLioEntity3d orthoProject(LordeLioPlane projectionPlane, LordeLioTol tol) {
    global::System.IntPtr cPtr = pribemexPINVOKE.LordeLioCurve3d_orthoProject__SWIG_0(swigCPtr, LordeLioPlane.getCPtr(projectionPlane), LordeLioTol.getCPtr(tol));
    LordeLioEntity3d ret = (cPtr == global::System.IntPtr.Zero) ? null : new LordeLioEntity3d(cPtr, false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioEntity3d orthoProject(LordeLioPlane projectionPlane) {
    global::System.IntPtr cPtr = pribemexPINVOKE.LordeLioCurve3d_orthoProject__SWIG_1(swigCPtr, LordeLioPlane.getCPtr(projectionPlane));
    LordeLioEntity3d ret = (cPtr == global::System.IntPtr.Zero) ? null : new LordeLioEntity3d(cPtr, false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Six isOn overloads map one-to-one onto native entry points _SWIG_0 to _SWIG_5. The point forms
  /// can also report a parameter through an out double, and the double forms test a parameter value
  /// instead of a point. None of them consult SWIGPendingException.
  /// </summary>
  public bool isOn(LordeLioPoint3d pnt, LordeLioTol tol) {
    return pribemexPINVOKE.LordeLioCurve3d_isOn__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(pnt), LordeLioTol.getCPtr(tol));
  }

  public bool isOn(LordeLioPoint3d pnt) {
    return pribemexPINVOKE.LordeLioCurve3d_isOn__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(pnt));
  }

  /// <summary>
  /// param is an out double that the P/Invoke marshaller fills directly from the native call.
  /// </summary>
  public bool isOn(LordeLioPoint3d pnt, out double param, LordeLioTol tol) {
    return pribemexPINVOKE.LordeLioCurve3d_isOn__SWIG_2(swigCPtr, LordeLioPoint3d.getCPtr(pnt), out param, LordeLioTol.getCPtr(tol));
  }

  public bool isOn(LordeLioPoint3d pnt, out double param) {
    return pribemexPINVOKE.LordeLioCurve3d_isOn__SWIG_3(swigCPtr, LordeLioPoint3d.getCPtr(pnt), out param);
  }

  public bool isOn(double param, LordeLioTol tol) {
    return pribemexPINVOKE.LordeLioCurve3d_isOn__SWIG_4(swigCPtr, param, LordeLioTol.getCPtr(tol));
  }

  public bool isOn(double param) {
    return pribemexPINVOKE.LordeLioCurve3d_isOn__SWIG_5(swigCPtr, param);
  }

  /// <summary>
  /// Returns the native double after checking for a pending exception. Both overloads follow the
  /// same pattern.
  /// </summary>
  public double paramOf(LordeLioPoint3d pnt, LordeLioTol tol) {
    double ret = pribemexPINVOKE.LordeLioCurve3d_paramOf__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(pnt), LordeLioTol.getCPtr(tol));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double paramOf(LordeLioPoint3d pnt) {
    double ret = pribemexPINVOKE.LordeLioCurve3d_paramOf__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(pnt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// offsetCurveList is a caller-supplied LordeLioVoidPtrArray passed by handle for the native call
  /// to fill. extensionType crosses as its int value, so the managed enum values have to line up
  /// with what the native side expects.
  /// </summary>
  public void getTrimmedOffset(double distance, LordeLioVector3d planeNormal, LordeLioVoidPtrArray offsetCurveList, LordeLio.OffsetCrvExtType extensionType, LordeLioTol tol) {
    pribemexPINVOKE.LordeLioCurve3d_getTrimmedOffset__SWIG_0(swigCPtr, distance, LordeLioVector3d.getCPtr(planeNormal), LordeLioVoidPtrArray.getCPtr(offsetCurveList), (int)extensionType, LordeLioTol.getCPtr(tol));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getTrimmedOffset(double distance, LordeLioVector3d planeNormal, LordeLioVoidPtrArray offsetCurveList, LordeLio.OffsetCrvExtType extensionType) {
    pribemexPINVOKE.LordeLioCurve3d_getTrimmedOffset__SWIG_1(swigCPtr, distance, LordeLioVector3d.getCPtr(planeNormal), LordeLioVoidPtrArray.getCPtr(offsetCurveList), (int)extensionType);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The shortest overload omits both extensionType and tol and calls its own entry point, _SWIG_2.
  /// </summary>
  public void getTrimmedOffset(double distance, LordeLioVector3d planeNormal, LordeLioVoidPtrArray offsetCurveList) {
    pribemexPINVOKE.LordeLioCurve3d_getTrimmedOffset__SWIG_2(swigCPtr, distance, LordeLioVector3d.getCPtr(planeNormal), LordeLioVoidPtrArray.getCPtr(offsetCurveList));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Bool query with no pending-exception check. The tol-less overload uses a separate native entry
  /// point.
  /// </summary>
  public bool isClosed(LordeLioTol tol) {
    return pribemexPINVOKE.LordeLioCurve3d_isClosed__SWIG_0(swigCPtr, LordeLioTol.getCPtr(tol));
  }

  public bool isClosed() {
    return pribemexPINVOKE.LordeLioCurve3d_isClosed__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// isPlanar, isLinear and isCoplanarWith pass the caller's LordeLioPlane or LordeLioLine3d by
  /// handle and return the native bool with no pending-exception check.
  /// </summary>
  public bool isPlanar(LordeLioPlane plane, LordeLioTol tol) {
    return pribemexPINVOKE.LordeLioCurve3d_isPlanar__SWIG_0(swigCPtr, LordeLioPlane.getCPtr(plane), LordeLioTol.getCPtr(tol));
  }

  public bool isPlanar(LordeLioPlane plane) {
    return pribemexPINVOKE.LordeLioCurve3d_isPlanar__SWIG_1(swigCPtr, LordeLioPlane.getCPtr(plane));
  }

  public bool isLinear(LordeLioLine3d line, LordeLioTol tol) {
    return pribemexPINVOKE.LordeLioCurve3d_isLinear__SWIG_0(swigCPtr, LordeLioLine3d.getCPtr(line), LordeLioTol.getCPtr(tol));
  }

  public bool isLinear(LordeLioLine3d line) {
    return pribemexPINVOKE.LordeLioCurve3d_isLinear__SWIG_1(swigCPtr, LordeLioLine3d.getCPtr(line));
  }

  public bool isCoplanarWith(LordeLioCurve3d curve3d, LordeLioPlane plane, LordeLioTol tol) {
    return pribemexPINVOKE.LordeLioCurve3d_isCoplanarWith__SWIG_0(swigCPtr, LordeLioCurve3d.getCPtr(curve3d), LordeLioPlane.getCPtr(plane), LordeLioTol.getCPtr(tol));
  }

  public bool isCoplanarWith(LordeLioCurve3d curve3d, LordeLioPlane plane) {
    return pribemexPINVOKE.LordeLioCurve3d_isCoplanarWith__SWIG_1(swigCPtr, LordeLioCurve3d.getCPtr(curve3d), LordeLioPlane.getCPtr(plane));
  }

  /// <summary>
  /// Both the bool and the out period come straight from the native call.
  /// </summary>
  public bool isPeriodic(out double period) {
    return pribemexPINVOKE.LordeLioCurve3d_isPeriodic(swigCPtr, out period);
  }

  /// <summary>
  /// Takes two parameter values and returns the native double with no exception check.
  /// </summary>
  public double length(double fromParam, double toParam) {
    return pribemexPINVOKE.LordeLioCurve3d_length(swigCPtr, fromParam, toParam);
  }

  /// <summary>
  /// datumParam, length and posParamDir are passed by value. The two-argument overload calls a
  /// separate entry point without posParamDir.
  /// </summary>
  public double paramAtLength(double datumParam, double length, bool posParamDir) {
    return pribemexPINVOKE.LordeLioCurve3d_paramAtLength__SWIG_0(swigCPtr, datumParam, length, posParamDir);
  }

  public double paramAtLength(double datumParam, double length) {
    return pribemexPINVOKE.LordeLioCurve3d_paramAtLength__SWIG_1(swigCPtr, datumParam, length);
  }

  /// <summary>
  /// value is an out double filled by the native call. The bool result is returned directly, with
  /// no pending-exception check.
  /// </summary>
  public bool area(double startParam, double endParam, out double value, LordeLioTol tol) {
    return pribemexPINVOKE.LordeLioCurve3d_area__SWIG_0(swigCPtr, startParam, endParam, out value, LordeLioTol.getCPtr(tol));
  }

  public bool area(double startParam, double endParam, out double value) {
    return pribemexPINVOKE.LordeLioCurve3d_area__SWIG_1(swigCPtr, startParam, endParam, out value);
  }

  /// <summary>
  /// The native call writes an int that the finally block casts to LordeLio.EntityId. Doing the
  /// cast in finally means the out parameter is assigned on every exit path, as C# requires. tmp
  /// starts at 0, so the cast always has a defined input.
  /// </summary>
  public bool isDegenerate(out LordeLio.EntityId degenerateType, LordeLioTol tol) {
    int tmp_degenerateType = 0;
    try {
      return pribemexPINVOKE.LordeLioCurve3d_isDegenerate__SWIG_0(swigCPtr, out tmp_degenerateType, LordeLioTol.getCPtr(tol));
    } finally {
      degenerateType = (LordeLio.EntityId)tmp_degenerateType;
    }
  }

  public bool isDegenerate(out LordeLio.EntityId degenerateType) {
    int tmp_degenerateType = 0;
    try {
      return pribemexPINVOKE.LordeLioCurve3d_isDegenerate__SWIG_1(swigCPtr, out tmp_degenerateType);
    } finally {
      degenerateType = (LordeLio.EntityId)tmp_degenerateType;
    }
  }

  /// <summary>
  /// A zero pointer yields null. Any other pointer becomes an owning LordeLioEntity3d, so disposing
  /// it deletes the native entity, which is the opposite of project's non-owning results. The
  /// finally block assigns the out parameter even if the native call throws.
  /// </summary>
  public bool isDegenerate(out LordeLioEntity3d pConvertedEntity, LordeLioTol tol) {
    global::System.IntPtr cPtr = global::System.IntPtr.Zero;
    try {
      return pribemexPINVOKE.LordeLioCurve3d_isDegenerate__SWIG_2(swigCPtr, out cPtr, LordeLioTol.getCPtr(tol));
    } finally {
      pConvertedEntity = (cPtr == global::System.IntPtr.Zero) ? null : new LordeLioEntity3d(cPtr, true);
    }
  }

  public bool isDegenerate(out LordeLioEntity3d pConvertedEntity) {
    global::System.IntPtr cPtr = global::System.IntPtr.Zero;
    try {
      return pribemexPINVOKE.LordeLioCurve3d_isDegenerate__SWIG_3(swigCPtr, out cPtr);
    } finally {
      pConvertedEntity = (cPtr == global::System.IntPtr.Zero) ? null : new LordeLioEntity3d(cPtr, true);
    }
  }

  /// <summary>
  /// Each output is null when its native pointer is zero and an owning LordeLioCurve3d otherwise.
  /// For example, cPtr1 nonzero with cPtr2 zero gives an owning piece1 and a null piece2. Both are
  /// assigned in finally so the out parameters are always set. No pending-exception check follows.
  /// </summary>
  public void getSplitCurves(double param, out LordeLioCurve3d piece1, out LordeLioCurve3d piece2) {
    global::System.IntPtr cPtr1 = global::System.IntPtr.Zero, cPtr2 = global::System.IntPtr.Zero;
    try {
      pribemexPINVOKE.LordeLioCurve3d_getSplitCurves(swigCPtr, param, out cPtr1, out cPtr2);
    } finally {
      piece1 = (cPtr1 == global::System.IntPtr.Zero) ? null : new LordeLioCurve3d(cPtr1, true);
      piece2 = (cPtr2 == global::System.IntPtr.Zero) ? null : new LordeLioCurve3d(cPtr2, true);
    }
  }

  /// <summary>
  /// explodedCurves receives raw pointers and newExplodedCurves receives ints in caller-supplied
  /// arrays. This wrapper neither wraps those pointers nor takes ownership of them.
  /// </summary>
  public bool explode(LordeLioVoidPtrArray explodedCurves, LordeLioIntArray newExplodedCurves, LordeLioInterval intrvl) {
    return pribemexPINVOKE.LordeLioCurve3d_explode__SWIG_0(swigCPtr, LordeLioVoidPtrArray.getCPtr(explodedCurves), LordeLioIntArray.getCPtr(newExplodedCurves), LordeLioInterval.getCPtr(intrvl));
  }

  public bool explode(LordeLioVoidPtrArray explodedCurves, LordeLioIntArray newExplodedCurves) {
    return pribemexPINVOKE.LordeLioCurve3d_explode__SWIG_1(swigCPtr, LordeLioVoidPtrArray.getCPtr(explodedCurves), LordeLioIntArray.getCPtr(newExplodedCurves));
  }

  /// <summary>
  /// approxPnt and nbhd are passed by handle, so the native call can read and update them. The
  /// overloads drop tol, then nbhd, each with its own entry point.
  /// </summary>
  public void getLocalClosestPoints(LordeLioPoint3d point, LordeLioPointOnCurve3d approxPnt, LordeLioInterval nbhd, LordeLioTol tol) {
    pribemexPINVOKE.LordeLioCurve3d_getLocalClosestPoints__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(point), LordeLioPointOnCurve3d.getCPtr(approxPnt), LordeLioInterval.getCPtr(nbhd), LordeLioTol.getCPtr(tol));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getLocalClosestPoints(LordeLioPoint3d point, LordeLioPointOnCurve3d approxPnt, LordeLioInterval nbhd) {
    pribemexPINVOKE.LordeLioCurve3d_getLocalClosestPoints__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(point), LordeLioPointOnCurve3d.getCPtr(approxPnt), LordeLioInterval.getCPtr(nbhd));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getLocalClosestPoints(LordeLioPoint3d point, LordeLioPointOnCurve3d approxPnt) {
    pribemexPINVOKE.LordeLioCurve3d_getLocalClosestPoints__SWIG_2(swigCPtr, LordeLioPoint3d.getCPtr(point), LordeLioPointOnCurve3d.getCPtr(approxPnt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two-curve forms take one neighbourhood interval per curve. Dropping tol, then nbhd2, then
  /// nbhd1 selects _SWIG_4, _SWIG_5 and _SWIG_6 in turn.
  /// </summary>
  public void getLocalClosestPoints(LordeLioCurve3d otherCurve, LordeLioPointOnCurve3d approxPntOnThisCrv, LordeLioPointOnCurve3d approxPntOnOtherCrv, LordeLioInterval nbhd1, LordeLioInterval nbhd2, LordeLioTol tol) {
    pribemexPINVOKE.LordeLioCurve3d_getLocalClosestPoints__SWIG_3(swigCPtr, LordeLioCurve3d.getCPtr(otherCurve), LordeLioPointOnCurve3d.getCPtr(approxPntOnThisCrv), LordeLioPointOnCurve3d.getCPtr(approxPntOnOtherCrv), LordeLioInterval.getCPtr(nbhd1), LordeLioInterval.getCPtr(nbhd2), LordeLioTol.getCPtr(tol));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getLocalClosestPoints(LordeLioCurve3d otherCurve, LordeLioPointOnCurve3d approxPntOnThisCrv, LordeLioPointOnCurve3d approxPntOnOtherCrv, LordeLioInterval nbhd1, LordeLioInterval nbhd2) {
    pribemexPINVOKE.LordeLioCurve3d_getLocalClosestPoints__SWIG_4(swigCPtr, LordeLioCurve3d.getCPtr(otherCurve), LordeLioPointOnCurve3d.getCPtr(approxPntOnThisCrv), LordeLioPointOnCurve3d.getCPtr(approxPntOnOtherCrv), LordeLioInterval.getCPtr(nbhd1), LordeLioInterval.getCPtr(nbhd2));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getLocalClosestPoints(LordeLioCurve3d otherCurve, LordeLioPointOnCurve3d approxPntOnThisCrv, LordeLioPointOnCurve3d approxPntOnOtherCrv, LordeLioInterval nbhd1) {
    pribemexPINVOKE.LordeLioCurve3d_getLocalClosestPoints__SWIG_5(swigCPtr, LordeLioCurve3d.getCPtr(otherCurve), LordeLioPointOnCurve3d.getCPtr(approxPntOnThisCrv), LordeLioPointOnCurve3d.getCPtr(approxPntOnOtherCrv), LordeLioInterval.getCPtr(nbhd1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getLocalClosestPoints(LordeLioCurve3d otherCurve, LordeLioPointOnCurve3d approxPntOnThisCrv, LordeLioPointOnCurve3d approxPntOnOtherCrv) {
    pribemexPINVOKE.LordeLioCurve3d_getLocalClosestPoints__SWIG_6(swigCPtr, LordeLioCurve3d.getCPtr(otherCurve), LordeLioPointOnCurve3d.getCPtr(approxPntOnThisCrv), LordeLioPointOnCurve3d.getCPtr(approxPntOnOtherCrv));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// startPnt is passed by handle, and the bool comes straight from native code with no
  /// pending-exception check.
  /// </summary>
  public bool hasStartPoint(LordeLioPoint3d startPnt) {
    return pribemexPINVOKE.LordeLioCurve3d_hasStartPoint(swigCPtr, LordeLioPoint3d.getCPtr(startPnt));
  }

  public bool hasEndPoint(LordeLioPoint3d endPnt) {
    return pribemexPINVOKE.LordeLioCurve3d_hasEndPoint(swigCPtr, LordeLioPoint3d.getCPtr(endPnt));
  }

  /// <summary>
  /// Returns an owning point wrapper. This single-argument form has no pending-exception check,
  /// while the derivative form below has one.
  /// </summary>
  public LordeLioPoint3d evalPoint(double param) {
    return new LordeLioPoint3d(pribemexPINVOKE.LordeLioCurve3d_evalPoint__SWIG_0(swigCPtr, param), true);
  }

  /// <summary>
  /// derivArray is a caller-supplied array passed by handle along with numDeriv, so the native call
  /// can write into it. The returned point is owning.
  /// </summary>
  public LordeLioPoint3d evalPoint(double param, int numDeriv, LordeLioVector3dArray derivArray) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioCurve3d_evalPoint__SWIG_1(swigCPtr, param, numDeriv, LordeLioVector3dArray.getCPtr(derivArray)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Range-based sampling between fromParam and toParam with approxEps. The native call can fill
  /// both caller arrays, and forceResampling is passed only in this six-argument form.
  /// </summary>
  public void getSamplePoints(double fromParam, double toParam, double approxEps, LordeLioPoint3dArray pointArray, LordeLioDoubleArray paramArray, bool forceResampling) {
    pribemexPINVOKE.LordeLioCurve3d_getSamplePoints__SWIG_0(swigCPtr, fromParam, toParam, approxEps, LordeLioPoint3dArray.getCPtr(pointArray), LordeLioDoubleArray.getCPtr(paramArray), forceResampling);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getSamplePoints(double fromParam, double toParam, double approxEps, LordeLioPoint3dArray pointArray, LordeLioDoubleArray paramArray) {
    pribemexPINVOKE.LordeLioCurve3d_getSamplePoints__SWIG_1(swigCPtr, fromParam, toParam, approxEps, LordeLioPoint3dArray.getCPtr(pointArray), LordeLioDoubleArray.getCPtr(paramArray));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Count-based forms pass numSample as an int. The paramArray overload calls a separate entry
  /// point that also receives the parameter array.
  /// </summary>
  public void getSamplePoints(int numSample, LordeLioPoint3dArray pointArray) {
    pribemexPINVOKE.LordeLioCurve3d_getSamplePoints__SWIG_2(swigCPtr, numSample, LordeLioPoint3dArray.getCPtr(pointArray));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getSamplePoints(int numSample, LordeLioPoint3dArray pointArray, LordeLioDoubleArray paramArray) {
    pribemexPINVOKE.LordeLioCurve3d_getSamplePoints__SWIG_3(swigCPtr, numSample, LordeLioPoint3dArray.getCPtr(pointArray), LordeLioDoubleArray.getCPtr(paramArray));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native assignment takes this curve's handle and curve's handle. The result is wrapped with
  /// ownership false, so disposing the returned wrapper leaves the native object alone. If it
  /// addresses the same object as this wrapper, the two share it, and only a wrapper that owns it
  /// deletes it.
  /// </summary>
  public LordeLioCurve3d assign(LordeLioCurve3d curve) {
    LordeLioCurve3d ret = new LordeLioCurve3d(pribemexPINVOKE.LordeLioCurve3d_assign(swigCPtr, LordeLioCurve3d.getCPtr(curve)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
