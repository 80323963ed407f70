/*
 * Wraps a native 2D curve object behind a managed class so callers can query and change it through
 * calls into pribemexPINVOKE. Each wrapper holds a handle to its native curve and a flag saying
 * whether it owns that memory; Dispose deletes the native object only when the flag is set. Most
 * methods pass swigCPtr, plus the handles of their argument wrappers, to one native entry point,
 * then rethrow any error the native side left pending. Results come back as new wrappers that
 * either own their native object (points, bound blocks, split pieces) or only view it
 * (reverseParam, setInterval, assign), and that choice decides who must free the memory.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Overloads of one operation differ only by which trailing arguments are passed, and each overload
/// calls its own numbered native entry point, so adding a parameter means picking the matching
/// entry point rather than forwarding to another overload.
/// </summary>
public class LordeLioCurve2d : LordeLioEntity2d {
  /// <summary>
  /// Handle to the native curve as this class sees it, kept apart from the upcast handle given to
  /// the base; it becomes a zero handle once the object is disposed.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer run through LordeLioCurve2d_SWIGUpcast, while this class stores
  /// the raw cPtr; cMemoryOwn true makes this wrapper responsible for deleting the native curve.
  /// </summary>
  public LordeLioCurve2d(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.LordeLioCurve2d_SWIGUpcast(cPtr), cMemoryOwn) {
    // Pairing the handle with this wrapper keeps the managed object reachable while a native call
    // that received the handle is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null as a curve argument reaches the native
  /// side as a null pointer instead of throwing here.
  /// </summary>
  public static HandleRef getCPtr(LordeLioCurve2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native curve to the caller: the returned handle still points at live
  /// native memory, but this wrapper is disposed and will no longer delete it.
  /// </summary>
  public static HandleRef swigRelease(LordeLioCurve2d obj) {
    if (obj != null) {
      // Only an owning wrapper can give ownership away; a non-owning view, such as the result of
      // reverseParam, throws here.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied before Dispose, because Dispose replaces swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the following Dispose skip the native delete, which is what
      // leaves the returned pointer valid.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Teardown is idempotent: after the first run swigCPtr is zero, so a second call, whether from
  /// user code or the finalizer path, skips the delete and goes straight to the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the wrapper serializes concurrent Dispose calls so the native delete cannot run
    // twice for the same object.
    lock(this) {
      // A zero handle means the wrapper is already disposed or never had a native object, so there
      // is nothing to delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so even if that call fails, no later
          // Dispose tries the delete again.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioCurve2d(swigCPtr);
        }
        // The handle is zeroed whether or not the memory was owned, so a non-owning view also
        // stops pointing at the native object after Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // swigCMemOwn is inherited and is already false here, so the base runs its own cleanup with
      // the flag showing the memory as not owned.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Declared with new, so this hides the base member instead of overriding it; a call through a
  /// LordeLioEntity2d reference does not reach this method.
  /// </summary>
  new public void getInterval(LordeLioInterval intrvl) {
    // The native side fills the caller's LordeLioInterval wrapper in place; nothing is returned.
    pribemexPINVOKE.LordeLioCurve2d_getInterval__SWIG_0(swigCPtr, LordeLioInterval.getCPtr(intrvl));
    // After the native call, any error recorded on the native side is taken from
    // SWIGPendingException and thrown here as a managed exception.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native call writes the interval and the start and end points into the three wrappers the
  /// caller passes in.
  /// </summary>
  new public void getInterval(LordeLioInterval intrvl, LordeLioPoint2d start, LordeLioPoint2d end) {
    pribemexPINVOKE.LordeLioCurve2d_getInterval__SWIG_1(swigCPtr, LordeLioInterval.getCPtr(intrvl), LordeLioPoint2d.getCPtr(start), LordeLioPoint2d.getCPtr(end));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is created with cMemoryOwn false, so disposing it never deletes the native curve it
  /// refers to; whoever owns that native object stays responsible for it.
  /// </summary>
  public LordeLioCurve2d reverseParam() {
    return new LordeLioCurve2d(pribemexPINVOKE.LordeLioCurve2d_reverseParam(swigCPtr), false);
  }

  /// <summary>
  /// Returns a non-owning wrapper like reverseParam; the overload with an interval returns the
  /// native bool instead.
  /// </summary>
  public LordeLioCurve2d setInterval() {
    return new LordeLioCurve2d(pribemexPINVOKE.LordeLioCurve2d_setInterval__SWIG_0(swigCPtr), false);
  }

  /// <summary>
  /// No pending-exception check follows this call, so the native bool is returned as it is.
  /// </summary>
  public bool setInterval(LordeLioInterval intrvl) {
    return pribemexPINVOKE.LordeLioCurve2d_setInterval__SWIG_1(swigCPtr, LordeLioInterval.getCPtr(intrvl));
  }

  /// <summary>
  /// The tolerance overloads pass LordeLioTol by handle; a null tol becomes a zero handle through
  /// getCPtr.
  /// </summary>
  new public double distanceTo(LordeLioPoint2d pnt, LordeLioTol arg1) {
    double ret = pribemexPINVOKE.LordeLioCurve2d_distanceTo__SWIG_0(swigCPtr, LordeLioPoint2d.getCPtr(pnt), LordeLioTol.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public double distanceTo(LordeLioPoint2d pnt) {
    double ret = pribemexPINVOKE.LordeLioCurve2d_distanceTo__SWIG_1(swigCPtr, LordeLioPoint2d.getCPtr(pnt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passing a null curve sends a zero handle, and whatever error the native side records for it is
  /// rethrown by the pending check below.
  /// </summary>
  new public double distanceTo(LordeLioCurve2d arg0, LordeLioTol tol) {
    double ret = pribemexPINVOKE.LordeLioCurve2d_distanceTo__SWIG_2(swigCPtr, LordeLioCurve2d.getCPtr(arg0), LordeLioTol.getCPtr(tol));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public double distanceTo(LordeLioCurve2d arg0) {
    double ret = pribemexPINVOKE.LordeLioCurve2d_distanceTo__SWIG_3(swigCPtr, LordeLioCurve2d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned point is wrapped with ownership true, so the caller must dispose it to free the
  /// native point.
  /// </summary>
  public LordeLioPoint2d closestPointTo(LordeLioPoint2d pnt, LordeLioTol tol) {
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.LordeLioCurve2d_closestPointTo__SWIG_0(swigCPtr, LordeLioPoint2d.getCPtr(pnt), LordeLioTol.getCPtr(tol)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPoint2d closestPointTo(LordeLioPoint2d pnt) {
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.LordeLioCurve2d_closestPointTo__SWIG_1(swigCPtr, LordeLioPoint2d.getCPtr(pnt)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pntOnOtherCrv is passed by handle, so the native side can write the matching point on the
  /// other curve into it while the point on this curve is returned.
  /// </summary>
  public LordeLioPoint2d closestPointTo(LordeLioCurve2d curve2d, LordeLioPoint2d pntOnOtherCrv, LordeLioTol tol) {
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.LordeLioCurve2d_closestPointTo__SWIG_2(swigCPtr, LordeLioCurve2d.getCPtr(curve2d), LordeLioPoint2d.getCPtr(pntOnOtherCrv), LordeLioTol.getCPtr(tol)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPoint2d closestPointTo(LordeLioCurve2d curve2d, LordeLioPoint2d pntOnOtherCrv) {
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.LordeLioCurve2d_closestPointTo__SWIG_3(swigCPtr, LordeLioCurve2d.getCPtr(curve2d), LordeLioPoint2d.getCPtr(pntOnOtherCrv)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Instead of returning a point, this form writes the result into pntOnCrv, which the caller
  /// creates and keeps owning.
  /// </summary>
  public void getClosestPointTo(LordeLioPoint2d pnt, LordeLioPointOnCurve2d pntOnCrv, LordeLioTol tol) {
    pribemexPINVOKE.LordeLioCurve2d_getClosestPointTo__SWIG_0(swigCPtr, LordeLioPoint2d.getCPtr(pnt), LordeLioPointOnCurve2d.getCPtr(pntOnCrv), LordeLioTol.getCPtr(tol));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getClosestPointTo(LordeLioPoint2d pnt, LordeLioPointOnCurve2d pntOnCrv) {
    pribemexPINVOKE.LordeLioCurve2d_getClosestPointTo__SWIG_1(swigCPtr, LordeLioPoint2d.getCPtr(pnt), LordeLioPointOnCurve2d.getCPtr(pntOnCrv));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both LordeLioPointOnCurve2d arguments receive output, one for this curve and one for curve2d.
  /// </summary>
  public void getClosestPointTo(LordeLioCurve2d curve2d, LordeLioPointOnCurve2d pntOnThisCrv, LordeLioPointOnCurve2d pntOnOtherCrv, LordeLioTol tol) {
    pribemexPINVOKE.LordeLioCurve2d_getClosestPointTo__SWIG_2(swigCPtr, LordeLioCurve2d.getCPtr(curve2d), LordeLioPointOnCurve2d.getCPtr(pntOnThisCrv), LordeLioPointOnCurve2d.getCPtr(pntOnOtherCrv), LordeLioTol.getCPtr(tol));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getClosestPointTo(LordeLioCurve2d curve2d, LordeLioPointOnCurve2d pntOnThisCrv, LordeLioPointOnCurve2d pntOnOtherCrv) {
    pribemexPINVOKE.LordeLioCurve2d_getClosestPointTo__SWIG_3(swigCPtr, LordeLioCurve2d.getCPtr(curve2d), LordeLioPointOnCurve2d.getCPtr(pntOnThisCrv), LordeLioPointOnCurve2d.getCPtr(pntOnOtherCrv));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bool is the native result, and pntOnCrv is written by the native side; no
  /// pending-exception check follows in this overload.
  /// </summary>
  new public bool getNormalPoint(LordeLioPoint2d pnt, LordeLioPointOnCurve2d pntOnCrv, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioCurve2d_getNormalPoint__SWIG_0(swigCPtr, LordeLioPoint2d.getCPtr(pnt), LordeLioPointOnCurve2d.getCPtr(pntOnCrv), LordeLioTol.getCPtr(tol));
    return ret;
  }

  new public bool getNormalPoint(LordeLioPoint2d pnt, LordeLioPointOnCurve2d pntOnCrv) {
    bool ret = pribemexPINVOKE.LordeLioCurve2d_getNormalPoint__SWIG_1(swigCPtr, LordeLioPoint2d.getCPtr(pnt), LordeLioPointOnCurve2d.getCPtr(pntOnCrv));
    return ret;
  }

  /// <summary>
  /// The isOn overloads take either a point or a parameter, each with or without a tolerance, and
  /// each maps to its own native entry point.
  /// </summary>
  new public bool isOn(LordeLioPoint2d pnt, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioCurve2d_isOn__SWIG_0(swigCPtr, LordeLioPoint2d.getCPtr(pnt), LordeLioTol.getCPtr(tol));
    return ret;
  }

  new public bool isOn(LordeLioPoint2d pnt) {
    bool ret = pribemexPINVOKE.LordeLioCurve2d_isOn__SWIG_1(swigCPtr, LordeLioPoint2d.getCPtr(pnt));
    return ret;
  }

  /// <summary>
  /// param is an out value written by the native call, so C# gets whatever the native side stores
  /// there even when the method returns false.
  /// </summary>
  new public bool isOn(LordeLioPoint2d pnt, out double param, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioCurve2d_isOn__SWIG_2(swigCPtr, LordeLioPoint2d.getCPtr(pnt), out param, LordeLioTol.getCPtr(tol));
    return ret;
  }

  new public bool isOn(LordeLioPoint2d pnt, out double param) {
    bool ret = pribemexPINVOKE.LordeLioCurve2d_isOn__SWIG_3(swigCPtr, LordeLioPoint2d.getCPtr(pnt), out param);
    return ret;
  }

  /// <summary>
  /// Tests a parameter value rather than a point against the curve.
  /// </summary>
  new public bool isOn(double param, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioCurve2d_isOn__SWIG_4(swigCPtr, param, LordeLioTol.getCPtr(tol));
    return ret;
  }

  new public bool isOn(double param) {
    bool ret = pribemexPINVOKE.LordeLioCurve2d_isOn__SWIG_5(swigCPtr, param);
    return ret;
  }

  /// <summary>
  /// Unlike isOn, paramOf checks for a pending native error, so a failure surfaces as an exception
  /// rather than a return value.
  /// </summary>
  public double paramOf(LordeLioPoint2d pnt, LordeLioTol tol) {
    double ret = pribemexPINVOKE.LordeLioCurve2d_paramOf__SWIG_0(swigCPtr, LordeLioPoint2d.getCPtr(pnt), LordeLioTol.getCPtr(tol));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double paramOf(LordeLioPoint2d pnt) {
    double ret = pribemexPINVOKE.LordeLioCurve2d_paramOf__SWIG_1(swigCPtr, LordeLioPoint2d.getCPtr(pnt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is passed as its int value; offsetCurveList is filled by the native side and holds
  /// raw pointers that this class does not wrap.
  /// </summary>
  public void getTrimmedOffset(double distance, LordeLioVoidPtrArray offsetCurveList, LordeLio.OffsetCrvExtType extensionType, LordeLioTol arg3) {
    pribemexPINVOKE.LordeLioCurve2d_getTrimmedOffset__SWIG_0(swigCPtr, distance, LordeLioVoidPtrArray.getCPtr(offsetCurveList), (int)extensionType, LordeLioTol.getCPtr(arg3));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getTrimmedOffset(double distance, LordeLioVoidPtrArray offsetCurveList, LordeLio.OffsetCrvExtType extensionType) {
    pribemexPINVOKE.LordeLioCurve2d_getTrimmedOffset__SWIG_1(swigCPtr, distance, LordeLioVoidPtrArray.getCPtr(offsetCurveList), (int)extensionType);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The shortest overload leaves both the extension type and the tolerance to the native side.
  /// </summary>
  public void getTrimmedOffset(double distance, LordeLioVoidPtrArray offsetCurveList) {
    pribemexPINVOKE.LordeLioCurve2d_getTrimmedOffset__SWIG_2(swigCPtr, distance, LordeLioVoidPtrArray.getCPtr(offsetCurveList));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The isClosed, isPeriodic and isLinear overloads return the native bool directly with no
  /// pending-exception check.
  /// </summary>
  new public bool isClosed(LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioCurve2d_isClosed__SWIG_0(swigCPtr, LordeLioTol.getCPtr(tol));
    return ret;
  }

  new public bool isClosed() {
    bool ret = pribemexPINVOKE.LordeLioCurve2d_isClosed__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// period is written by the native call through the out parameter.
  /// </summary>
  new public bool isPeriodic(out double period) {
    bool ret = pribemexPINVOKE.LordeLioCurve2d_isPeriodic(swigCPtr, out period);
    return ret;
  }

  /// <summary>
  /// The native side may write into the supplied LordeLioLine2d wrapper; it is passed by handle,
  /// not copied.
  /// </summary>
  new public bool isLinear(LordeLioLine2d line, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioCurve2d_isLinear__SWIG_0(swigCPtr, LordeLioLine2d.getCPtr(line), LordeLioTol.getCPtr(tol));
    return ret;
  }

  new public bool isLinear(LordeLioLine2d line) {
    bool ret = pribemexPINVOKE.LordeLioCurve2d_isLinear__SWIG_1(swigCPtr, LordeLioLine2d.getCPtr(line));
    return ret;
  }

  /// <summary>
  /// Length is taken between the two parameter values; no pending-exception check follows.
  /// </summary>
  public double length(double fromParam, double toParam) {
    double ret = pribemexPINVOKE.LordeLioCurve2d_length(swigCPtr, fromParam, toParam);
    return ret;
  }

  /// <summary>
  /// posParamDir selects the direction along the curve from datumParam; the shorter overload leaves
  /// that choice to the native side.
  /// </summary>
  public double paramAtLength(double datumParam, double length, bool posParamDir) {
    double ret = pribemexPINVOKE.LordeLioCurve2d_paramAtLength__SWIG_0(swigCPtr, datumParam, length, posParamDir);
    return ret;
  }

  public double paramAtLength(double datumParam, double length) {
    double ret = pribemexPINVOKE.LordeLioCurve2d_paramAtLength__SWIG_1(swigCPtr, datumParam, length);
    return ret;
  }

  /// <summary>
  /// The area result comes back through value, and the bool is the native call's own result.
  /// </summary>
  new public bool area(double startParam, double endParam, out double value, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioCurve2d_area__SWIG_0(swigCPtr, startParam, endParam, out value, LordeLioTol.getCPtr(tol));
    return ret;
  }

  new public bool area(double startParam, double endParam, out double value) {
    bool ret = pribemexPINVOKE.LordeLioCurve2d_area__SWIG_1(swigCPtr, startParam, endParam, out value);
    return ret;
  }

  /// <summary>
  /// The enum travels as an int because the native call writes an integer.
  /// </summary>
  public bool isDegenerate(out LordeLio.EntityId degenerateType, LordeLioTol tol) {
    // Starting at 0 means that if the native call leaves the value unchanged, degenerateType
    // becomes (LordeLio.EntityId)0.
    int out_degenerateType = 0;
    try {
      return pribemexPINVOKE.LordeLioCurve2d_isDegenerate__SWIG_0(swigCPtr, out out_degenerateType, LordeLioTol.getCPtr(tol));
    } finally {
      // Assigning in finally guarantees the out parameter is set on every exit, including when the
      // native call throws.
      degenerateType = (LordeLio.EntityId)out_degenerateType;
    }
  }

  public bool isDegenerate(out LordeLio.EntityId degenerateType) {
    int out_degenerateType = 0;
    try {
      return pribemexPINVOKE.LordeLioCurve2d_isDegenerate__SWIG_1(swigCPtr, out out_degenerateType);
    } finally {
      degenerateType = (LordeLio.EntityId)out_degenerateType;
    }
  }

  /// <summary>
  /// This form reports the degenerate shape as a new entity rather than as a type code.
  /// </summary>
  public bool isDegenerate(out LordeLioEntity2d pConvertedEntity, LordeLioTol tol) {
    IntPtr out_pConvertedEntity = IntPtr.Zero;
    try {
      return pribemexPINVOKE.LordeLioCurve2d_isDegenerate__SWIG_2(swigCPtr, out out_pConvertedEntity, LordeLioTol.getCPtr(tol));
    } finally {
      // A zero pointer yields null; otherwise the caller gets an owning wrapper of runtime type
      // LordeLioEntity2d, so casting it to a derived wrapper class fails even if the native entity
      // is more specific.
      pConvertedEntity = (out_pConvertedEntity == IntPtr.Zero) ? null : new LordeLioEntity2d(out_pConvertedEntity, true);
    }
  }

  public bool isDegenerate(out LordeLioEntity2d pConvertedEntity) {
    IntPtr out_pConvertedEntity = IntPtr.Zero;
    try {
      return pribemexPINVOKE.LordeLioCurve2d_isDegenerate__SWIG_3(swigCPtr, out out_pConvertedEntity);
    } finally {
      pConvertedEntity = (out_pConvertedEntity == IntPtr.Zero) ? null : new LordeLioEntity2d(out_pConvertedEntity, true);
    }
  }

  /// <summary>
  /// Both out pointers start at zero, so a piece the native call does not produce stays null on the
  /// managed side.
  /// </summary>
  new public void getSplitCurves(double param, out LordeLioCurve2d piece1, out LordeLioCurve2d piece2) {
    IntPtr out_piece1 = IntPtr.Zero;
    IntPtr out_piece2 = IntPtr.Zero;
    try {
      pribemexPINVOKE.LordeLioCurve2d_getSplitCurves(swigCPtr, param, out out_piece1, out out_piece2);
    } finally {
      // Each non-null piece is an owning wrapper, so the caller must dispose both pieces to free
      // their native curves.
      piece1 = (out_piece1 == IntPtr.Zero) ? null : new LordeLioCurve2d(out_piece1, true);
      piece2 = (out_piece2 == IntPtr.Zero) ? null : new LordeLioCurve2d(out_piece2, true);
    }
  }

  /// <summary>
  /// explodedCurves collects raw curve pointers and newExplodedCurve receives ints, both filled by
  /// the native side; the bool is returned unchecked.
  /// </summary>
  public bool explode(LordeLioVoidPtrArray explodedCurves, LordeLioIntArray newExplodedCurve, LordeLioInterval intrvl) {
    bool ret = pribemexPINVOKE.LordeLioCurve2d_explode__SWIG_0(swigCPtr, LordeLioVoidPtrArray.getCPtr(explodedCurves), LordeLioIntArray.getCPtr(newExplodedCurve), LordeLioInterval.getCPtr(intrvl));
    return ret;
  }

  public bool explode(LordeLioVoidPtrArray explodedCurves, LordeLioIntArray newExplodedCurve) {
    bool ret = pribemexPINVOKE.LordeLioCurve2d_explode__SWIG_1(swigCPtr, LordeLioVoidPtrArray.getCPtr(explodedCurves), LordeLioIntArray.getCPtr(newExplodedCurve));
    return ret;
  }

  /// <summary>
  /// approxPnt is passed by handle and nbhd limits the search; the overloads drop trailing
  /// arguments one at a time.
  /// </summary>
  public void getLocalClosestPoints(LordeLioPoint2d point, LordeLioPointOnCurve2d approxPnt, LordeLioInterval nbhd, LordeLioTol arg3) {
    pribemexPINVOKE.LordeLioCurve2d_getLocalClosestPoints__SWIG_0(swigCPtr, LordeLioPoint2d.getCPtr(point), LordeLioPointOnCurve2d.getCPtr(approxPnt), LordeLioInterval.getCPtr(nbhd), LordeLioTol.getCPtr(arg3));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getLocalClosestPoints(LordeLioPoint2d point, LordeLioPointOnCurve2d approxPnt, LordeLioInterval nbhd) {
    pribemexPINVOKE.LordeLioCurve2d_getLocalClosestPoints__SWIG_1(swigCPtr, LordeLioPoint2d.getCPtr(point), LordeLioPointOnCurve2d.getCPtr(approxPnt), LordeLioInterval.getCPtr(nbhd));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getLocalClosestPoints(LordeLioPoint2d point, LordeLioPointOnCurve2d approxPnt) {
    pribemexPINVOKE.LordeLioCurve2d_getLocalClosestPoints__SWIG_2(swigCPtr, LordeLioPoint2d.getCPtr(point), LordeLioPointOnCurve2d.getCPtr(approxPnt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two-curve forms take one approximate point and one optional neighbourhood per curve, in
  /// this-curve then other-curve order.
  /// </summary>
  public void getLocalClosestPoints(LordeLioCurve2d otherCurve, LordeLioPointOnCurve2d approxPntOnThisCrv, LordeLioPointOnCurve2d approxPntOnOtherCrv, LordeLioInterval nbhd1, LordeLioInterval nbhd2, LordeLioTol tol) {
    pribemexPINVOKE.LordeLioCurve2d_getLocalClosestPoints__SWIG_3(swigCPtr, LordeLioCurve2d.getCPtr(otherCurve), LordeLioPointOnCurve2d.getCPtr(approxPntOnThisCrv), LordeLioPointOnCurve2d.getCPtr(approxPntOnOtherCrv), LordeLioInterval.getCPtr(nbhd1), LordeLioInterval.getCPtr(nbhd2), LordeLioTol.getCPtr(tol));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getLocalClosestPoints(LordeLioCurve2d otherCurve, LordeLioPointOnCurve2d approxPntOnThisCrv, LordeLioPointOnCurve2d approxPntOnOtherCrv, LordeLioInterval nbhd1, LordeLioInterval nbhd2) {
    pribemexPINVOKE.LordeLioCurve2d_getLocalClosestPoints__SWIG_4(swigCPtr, LordeLioCurve2d.getCPtr(otherCurve), LordeLioPointOnCurve2d.getCPtr(approxPntOnThisCrv), LordeLioPointOnCurve2d.getCPtr(approxPntOnOtherCrv), LordeLioInterval.getCPtr(nbhd1), LordeLioInterval.getCPtr(nbhd2));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getLocalClosestPoints(LordeLioCurve2d otherCurve, LordeLioPointOnCurve2d approxPntOnThisCrv, LordeLioPointOnCurve2d approxPntOnOtherCrv, LordeLioInterval nbhd1) {
    pribemexPINVOKE.LordeLioCurve2d_getLocalClosestPoints__SWIG_5(swigCPtr, LordeLioCurve2d.getCPtr(otherCurve), LordeLioPointOnCurve2d.getCPtr(approxPntOnThisCrv), LordeLioPointOnCurve2d.getCPtr(approxPntOnOtherCrv), LordeLioInterval.getCPtr(nbhd1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getLocalClosestPoints(LordeLioCurve2d otherCurve, LordeLioPointOnCurve2d approxPntOnThisCrv, LordeLioPointOnCurve2d approxPntOnOtherCrv) {
    pribemexPINVOKE.LordeLioCurve2d_getLocalClosestPoints__SWIG_6(swigCPtr, LordeLioCurve2d.getCPtr(otherCurve), LordeLioPointOnCurve2d.getCPtr(approxPntOnThisCrv), LordeLioPointOnCurve2d.getCPtr(approxPntOnOtherCrv));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each bound block comes back as an owning wrapper; only the overloads that take a range check
  /// for a pending native error.
  /// </summary>
  public LordeLioBoundBlock2d boundBlock() {
    LordeLioBoundBlock2d ret = new LordeLioBoundBlock2d(pribemexPINVOKE.LordeLioCurve2d_boundBlock__SWIG_0(swigCPtr), true);
    return ret;
  }

  public LordeLioBoundBlock2d boundBlock(LordeLioInterval range) {
    LordeLioBoundBlock2d ret = new LordeLioBoundBlock2d(pribemexPINVOKE.LordeLioCurve2d_boundBlock__SWIG_1(swigCPtr, LordeLioInterval.getCPtr(range)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioBoundBlock2d orthoBoundBlock() {
    LordeLioBoundBlock2d ret = new LordeLioBoundBlock2d(pribemexPINVOKE.LordeLioCurve2d_orthoBoundBlock__SWIG_0(swigCPtr), true);
    return ret;
  }

  public LordeLioBoundBlock2d orthoBoundBlock(LordeLioInterval range) {
    LordeLioBoundBlock2d ret = new LordeLioBoundBlock2d(pribemexPINVOKE.LordeLioCurve2d_orthoBoundBlock__SWIG_1(swigCPtr, LordeLioInterval.getCPtr(range)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native call may write into startPoint; the bool is returned as it is.
  /// </summary>
  public bool hasStartPoint(LordeLioPoint2d startPoint) {
    bool ret = pribemexPINVOKE.LordeLioCurve2d_hasStartPoint(swigCPtr, LordeLioPoint2d.getCPtr(startPoint));
    return ret;
  }

  public bool hasEndPoint(LordeLioPoint2d endPoint) {
    bool ret = pribemexPINVOKE.LordeLioCurve2d_hasEndPoint(swigCPtr, LordeLioPoint2d.getCPtr(endPoint));
    return ret;
  }

  /// <summary>
  /// Evaluates the curve at param and returns a new owning point wrapper.
  /// </summary>
  public LordeLioPoint2d evalPoint(double param) {
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.LordeLioCurve2d_evalPoint__SWIG_0(swigCPtr, param), true);
    return ret;
  }

  /// <summary>
  /// numDeriv and derivArray are forwarded together, so derivArray is the buffer the native side
  /// can fill with derivative vectors.
  /// </summary>
  public LordeLioPoint2d evalPoint(double param, int numDeriv, LordeLioVector2dArray derivArray) {
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.LordeLioCurve2d_evalPoint__SWIG_1(swigCPtr, param, numDeriv, LordeLioVector2dArray.getCPtr(derivArray)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sampling between fromParam and toParam fills pointArray and paramArray in place; approxEps is
  /// forwarded unchanged.
  /// </summary>
  public void getSamplePoints(double fromParam, double toParam, double approxEps, LordeLioPoint2dArray pointArray, LordeLioDoubleArray paramArray) {
    pribemexPINVOKE.LordeLioCurve2d_getSamplePoints__SWIG_0(swigCPtr, fromParam, toParam, approxEps, LordeLioPoint2dArray.getCPtr(pointArray), LordeLioDoubleArray.getCPtr(paramArray));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This form takes a sample count instead of a parameter range and fills only the point array.
  /// </summary>
  public void getSamplePoints(int numSample, LordeLioPoint2dArray arg1) {
    pribemexPINVOKE.LordeLioCurve2d_getSamplePoints__SWIG_1(swigCPtr, numSample, LordeLioPoint2dArray.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base assign; the native call copies from curve into this curve's native object.
  /// </summary>
  new public LordeLioCurve2d assign(LordeLioCurve2d curve) {
    // The returned wrapper does not own its native object, so disposing it leaves that object
    // alive; this instance keeps its own ownership unchanged.
    LordeLioCurve2d ret = new LordeLioCurve2d(pribemexPINVOKE.LordeLioCurve2d_assign(swigCPtr, LordeLioCurve2d.getCPtr(curve)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
