/*
 * Wraps a native 2D curve-curve intersection object that is built from two curves, optionally with
 * parameter ranges and a tolerance, and then queried by intersection or overlap number. The
 * constructor gives LordeLioEntity2d an upcast pointer while this class keeps its own typed
 * handle, and disposal runs the derived delete before the base step. Getters differ in ownership:
 * tolerance() and intPoint() return owning wrappers, while curve1(), curve2(), orderWrt1(),
 * orderWrt2(), set and assign return non-owning ones. Calls that take wrapper arguments rethrow
 * any exception the native side left pending.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native 2D curve-curve intersection. swigCMemOwn is inherited from LordeLioEntity2d and is
/// shared by both levels.
/// </summary>
public class LordeLioCurveCurveInt2d : LordeLioEntity2d {
  /// <summary>
  /// Kept separate from the base's handle because the base receives the upcast pointer instead of
  /// this one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before the base constructor sees it, and swigCPtr is set only after base
  /// construction, so both handles exist before any method can run.
  /// </summary>
  public LordeLioCurveCurveInt2d(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.LordeLioCurveCurveInt2d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LordeLioCurveCurveInt2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing the shared ownership flag first turns Dispose into a handle reset with no delete, and
  /// the returned handle still points at the live object. A wrapper that does not own the object
  /// throws instead.
  /// </summary>
  public static HandleRef swigRelease(LordeLioCurveCurveInt2d obj) {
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
  /// Deletes through the derived delete call and clears ownership before base.Dispose runs; because
  /// the flag is shared, the base level then sees it as false. Both steps run inside lock(this). A
  /// second call finds a zero swigCPtr and only forwards to the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioCurveCurveInt2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Every constructor passes true, so this wrapper owns the native intersection and deletes it on
  /// disposal.
  /// </summary>
  public LordeLioCurveCurveInt2d() : this(pribemexPINVOKE.new_LordeLioCurveCurveInt2d__SWIG_0(), true) {
  }

  /// <summary>
  /// A null curve or tolerance reaches native code as a zero handle through getCPtr. A pending
  /// native exception is thrown only after the wrapper exists.
  /// </summary>
  public LordeLioCurveCurveInt2d(LordeLioCurve2d curve1, LordeLioCurve2d curve2, LordeLioTol tol) : this(pribemexPINVOKE.new_LordeLioCurveCurveInt2d__SWIG_1(LordeLioCurve2d.getCPtr(curve1), LordeLioCurve2d.getCPtr(curve2), LordeLioTol.getCPtr(tol)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioCurveCurveInt2d(LordeLioCurve2d curve1, LordeLioCurve2d curve2) : this(pribemexPINVOKE.new_LordeLioCurveCurveInt2d__SWIG_2(LordeLioCurve2d.getCPtr(curve1), LordeLioCurve2d.getCPtr(curve2)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioCurveCurveInt2d(LordeLioCurve2d curve1, LordeLioCurve2d curve2, LordeLioInterval range1, LordeLioInterval range2, LordeLioTol tol) : this(pribemexPINVOKE.new_LordeLioCurveCurveInt2d__SWIG_3(LordeLioCurve2d.getCPtr(curve1), LordeLioCurve2d.getCPtr(curve2), LordeLioInterval.getCPtr(range1), LordeLioInterval.getCPtr(range2), LordeLioTol.getCPtr(tol)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioCurveCurveInt2d(LordeLioCurve2d curve1, LordeLioCurve2d curve2, LordeLioInterval range1, LordeLioInterval range2) : this(pribemexPINVOKE.new_LordeLioCurveCurveInt2d__SWIG_4(LordeLioCurve2d.getCPtr(curve1), LordeLioCurve2d.getCPtr(curve2), LordeLioInterval.getCPtr(range1), LordeLioInterval.getCPtr(range2)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioCurveCurveInt2d(LordeLioCurveCurveInt2d src) : this(pribemexPINVOKE.new_LordeLioCurveCurveInt2d__SWIG_5(LordeLioCurveCurveInt2d.getCPtr(src)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper, or null for a zero pointer, so disposing the result leaves the
  /// curve itself alone.
  /// </summary>
  public LordeLioCurve2d curve1() {
    IntPtr cPtr = pribemexPINVOKE.LordeLioCurveCurveInt2d_curve1(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new LordeLioCurve2d(cPtr, false);
  }

  public LordeLioCurve2d curve2() {
    IntPtr cPtr = pribemexPINVOKE.LordeLioCurveCurveInt2d_curve2(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new LordeLioCurve2d(cPtr, false);
  }

  /// <summary>
  /// Takes caller-created intervals and passes their handles. A null interval is sent as a zero
  /// handle, and any resulting pending exception is thrown here.
  /// </summary>
  public void getIntRanges(LordeLioInterval range1, LordeLioInterval range2) {
    pribemexPINVOKE.LordeLioCurveCurveInt2d_getIntRanges(swigCPtr, LordeLioInterval.getCPtr(range1), LordeLioInterval.getCPtr(range2));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioTol tolerance() {
    // Created with ownership true, so each call yields a new wrapper that deletes its native
    // tolerance when disposed; each result needs its own disposal.
    LordeLioTol tmp = new LordeLioTol(pribemexPINVOKE.LordeLioCurveCurveInt2d_tolerance(swigCPtr), true);
    return tmp;
  }

  public int numIntPoints() {
    return pribemexPINVOKE.LordeLioCurveCurveInt2d_numIntPoints(swigCPtr);
  }

  /// <summary>
  /// Owning wrapper per call, as with tolerance(). intNum is forwarded here without any range
  /// check.
  /// </summary>
  public LordeLioPoint2d intPoint(int intNum) {
    LordeLioPoint2d tmp = new LordeLioPoint2d(pribemexPINVOKE.LordeLioCurveCurveInt2d_intPoint(swigCPtr, intNum), true);
    return tmp;
  }

  /// <summary>
  /// No pending exception is read here, unlike the calls that fill LordeLioInterval or
  /// LordeLioPointOnCurve2d arguments.
  /// </summary>
  public void getIntParams(int intNum, out double param1, out double param2) {
    pribemexPINVOKE.LordeLioCurveCurveInt2d_getIntParams(swigCPtr, intNum, out param1, out param2);
  }

  public void getPointOnCurve1(int intNum, LordeLioPointOnCurve2d arg1) {
    pribemexPINVOKE.LordeLioCurveCurveInt2d_getPointOnCurve1(swigCPtr, intNum, LordeLioPointOnCurve2d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getPointOnCurve2(int intNum, LordeLioPointOnCurve2d arg1) {
    pribemexPINVOKE.LordeLioCurveCurveInt2d_getPointOnCurve2(swigCPtr, intNum, LordeLioPointOnCurve2d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both outputs start at 0 and are cast inside finally, so the out parameters are assigned even
  /// if the native call throws. The cast does no validation: an int with no matching
  /// LordeLioXConfig member passes through as an unnamed enum value.
  /// </summary>
  public void getIntConfigs(int intNum, out LordeLio.LordeLioXConfig config1wrt2, out LordeLio.LordeLioXConfig config2wrt1) {
    int _config1wrt2 = 0;
    int _config2wrt1 = 0;
    try {
      pribemexPINVOKE.LordeLioCurveCurveInt2d_getIntConfigs(swigCPtr, intNum, out _config1wrt2, out _config2wrt1);
    } finally {
      config1wrt2 = (LordeLio.LordeLioXConfig)_config1wrt2;
      config2wrt1 = (LordeLio.LordeLioXConfig)_config2wrt1;
    }
  }

  public bool isTangential(int intNum) {
    return pribemexPINVOKE.LordeLioCurveCurveInt2d_isTangential(swigCPtr, intNum);
  }

  public bool isTransversal(int intNum) {
    return pribemexPINVOKE.LordeLioCurveCurveInt2d_isTransversal(swigCPtr, intNum);
  }

  public double intPointTol(int intNum) {
    return pribemexPINVOKE.LordeLioCurveCurveInt2d_intPointTol(swigCPtr, intNum);
  }

  public int overlapCount() {
    return pribemexPINVOKE.LordeLioCurveCurveInt2d_overlapCount(swigCPtr);
  }

  public bool overlapDirection() {
    return pribemexPINVOKE.LordeLioCurveCurveInt2d_overlapDirection(swigCPtr);
  }

  public void getOverlapRanges(int overlapNum, LordeLioInterval range1, LordeLioInterval range2) {
    pribemexPINVOKE.LordeLioCurveCurveInt2d_getOverlapRanges(swigCPtr, overlapNum, LordeLioInterval.getCPtr(range1), LordeLioInterval.getCPtr(range2));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes the native object in place and returns nothing. Wrappers already returned by curve1()
  /// or curve2() keep the pointers they were given.
  /// </summary>
  public void changeCurveOrder() {
    pribemexPINVOKE.LordeLioCurveCurveInt2d_changeCurveOrder(swigCPtr);
  }

  /// <summary>
  /// Wraps the returned pointer with ownership false and no null check, so the result never deletes
  /// anything and may hold a zero handle.
  /// </summary>
  public LordeLioCurveCurveInt2d orderWrt1() {
    LordeLioCurveCurveInt2d ret = new LordeLioCurveCurveInt2d(pribemexPINVOKE.LordeLioCurveCurveInt2d_orderWrt1(swigCPtr), false);
    return ret;
  }

  public LordeLioCurveCurveInt2d orderWrt2() {
    LordeLioCurveCurveInt2d ret = new LordeLioCurveCurveInt2d(pribemexPINVOKE.LordeLioCurveCurveInt2d_orderWrt2(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Each set overload wraps the pointer native code returns with ownership false, so disposing the
  /// result never frees the intersection. The pending-exception check runs after that wrapper is
  /// built, so a throw simply discards it.
  /// </summary>
  public LordeLioCurveCurveInt2d set(LordeLioCurve2d curve1, LordeLioCurve2d curve2, LordeLioTol tol) {
    LordeLioCurveCurveInt2d ret = new LordeLioCurveCurveInt2d(pribemexPINVOKE.LordeLioCurveCurveInt2d_set__SWIG_0(swigCPtr, LordeLioCurve2d.getCPtr(curve1), LordeLioCurve2d.getCPtr(curve2), LordeLioTol.getCPtr(tol)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioCurveCurveInt2d set(LordeLioCurve2d curve1, LordeLioCurve2d curve2) {
    LordeLioCurveCurveInt2d ret = new LordeLioCurveCurveInt2d(pribemexPINVOKE.LordeLioCurveCurveInt2d_set__SWIG_1(swigCPtr, LordeLioCurve2d.getCPtr(curve1), LordeLioCurve2d.getCPtr(curve2)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioCurveCurveInt2d set(LordeLioCurve2d curve1, LordeLioCurve2d curve2, LordeLioInterval range1, LordeLioInterval range2, LordeLioTol tol) {
    LordeLioCurveCurveInt2d ret = new LordeLioCurveCurveInt2d(pribemexPINVOKE.LordeLioCurveCurveInt2d_set__SWIG_2(swigCPtr, LordeLioCurve2d.getCPtr(curve1), LordeLioCurve2d.getCPtr(curve2), LordeLioInterval.getCPtr(range1), LordeLioInterval.getCPtr(range2), LordeLioTol.getCPtr(tol)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioCurveCurveInt2d set(LordeLioCurve2d curve1, LordeLioCurve2d curve2, LordeLioInterval range1, LordeLioInterval range2) {
    LordeLioCurveCurveInt2d ret = new LordeLioCurveCurveInt2d(pribemexPINVOKE.LordeLioCurveCurveInt2d_set__SWIG_3(swigCPtr, LordeLioCurve2d.getCPtr(curve1), LordeLioCurve2d.getCPtr(curve2), LordeLioInterval.getCPtr(range1), LordeLioInterval.getCPtr(range2)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with set, the result is non-owning. src is passed by handle, and a null src becomes a zero
  /// handle.
  /// </summary>
  public LordeLioCurveCurveInt2d assign(LordeLioCurveCurveInt2d src) {
    LordeLioCurveCurveInt2d ret = new LordeLioCurveCurveInt2d(pribemexPINVOKE.LordeLioCurveCurveInt2d_assign(swigCPtr, LordeLioCurveCurveInt2d.getCPtr(src)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
