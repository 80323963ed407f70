/*
 * Wraps a native line entity so managed code can use it as a curve. Each method forwards to a
 * matching pribemexPINVOKE entry point, passing swigCPtr as the target and turning wrapper
 * arguments into raw handles with their getCPtr methods. Ownership of native memory follows the
 * swigCMemOwn flag it shares with the base class. Both public constructors take ownership, cast
 * and the class lookups return non-owning wrappers, and swigRelease hands ownership to the caller.
 * Most calls that pass wrapper arguments then check SWIGPendingException and rethrow any error the
 * native side recorded.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbLine : GcDbCurve {
  /// <summary>
  /// Native pointer to the line as this class addresses it; the base class is given a separately
  /// upcast pointer. HandleRef keeps this wrapper reachable for the garbage collector while a
  /// native call that uses the handle is running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast on the native side before it reaches the base constructor, because the
  /// base-typed address can differ from the line's own address. This class keeps the un-cast
  /// pointer for its own calls.
  /// </summary>
  public GcDbLine(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbLine_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native function receives a null pointer instead
  /// of the managed call throwing.
  /// </summary>
  public static HandleRef getCPtr(GcDbLine obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership of the native line from the wrapper to the caller and returns the raw
  /// handle. The wrapper is disposed afterwards and can no longer be used.
  /// </summary>
  public static HandleRef swigRelease(GcDbLine obj) {
    if (obj != null) {
      // A wrapper that does not own its native object, such as one returned by cast, has nothing
      // to hand over, so this throws.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before Dispose stops Dispose from deleting the native line. The handle
      // copied just above still holds the pointer after Dispose zeroes swigCPtr.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock makes concurrent Dispose calls on one wrapper run one after another, so only one of
    // them can reach the native delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so that a repeated Dispose can never free the
          // same native object twice.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbLine(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip this block. Later method calls then
        // pass a null pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose runs on every call, even when this level had nothing left to free, so the
      // base class always gets its own cleanup.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native line and takes ownership of it, so disposing this wrapper deletes it.
  /// </summary>
  public GcDbLine() : this(pribemexPINVOKE.new_GcDbLine__SWIG_0(), true) {
  }

  /// <summary>
  /// The this(...) call finishes before the body runs. If the native constructor recorded an error,
  /// the wrapper already owns the new native object when the exception is rethrown here.
  /// </summary>
  public GcDbLine(LordeLioPoint3d start, LordeLioPoint3d end) : this(pribemexPINVOKE.new_GcDbLine__SWIG_1(LordeLioPoint3d.getCPtr(start), LordeLioPoint3d.getCPtr(end)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper around the native class descriptor, so disposing the result never
  /// deletes the descriptor. A zero pointer becomes null.
  /// </summary>
  public override GcRxClass isA() {
    IntPtr tmp = pribemexPINVOKE.GcDbLine_isA(swigCPtr);
    return (tmp == IntPtr.Zero) ? null : new GcRxClass(tmp, false);
  }

  /// <summary>
  /// Static counterpart of isA that needs no instance. It follows the same non-owning and
  /// zero-to-null rules.
  /// </summary>
  public static GcRxClass desc() {
    IntPtr tmp = pribemexPINVOKE.GcDbLine_desc();
    return (tmp == IntPtr.Zero) ? null : new GcRxClass(tmp, false);
  }

  /// <summary>
  /// Returns a second, non-owning wrapper over the same native object. It is null when the native
  /// cast yields a zero pointer. Disposing the result leaves the object alone, and the result is
  /// only usable while the native object still exists.
  /// </summary>
  public static GcDbLine cast(GcRxObject inPtr) {
    IntPtr tmp = pribemexPINVOKE.GcDbLine_cast(GcRxObject.getCPtr(inPtr));
    return (tmp == IntPtr.Zero) ? null : new GcDbLine(tmp, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbLine_rxInit();
  }

  public override bool isClosed() {
    bool ret = pribemexPINVOKE.GcDbLine_isClosed(swigCPtr);
    return ret;
  }

  public override bool isPeriodic() {
    bool ret = pribemexPINVOKE.GcDbLine_isPeriodic(swigCPtr);
    return ret;
  }

  public override bool isPlanar() {
    bool ret = pribemexPINVOKE.GcDbLine_isPlanar(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Native code reports the planarity as an int through an out parameter. It is cast to
  /// GcDb.Planarity only after the pending-exception check, so when an exception is thrown arg1 is
  /// never assigned.
  /// </summary>
  public override Gcad.ErrorStatus getPlane(LordeLioPlane arg0, out GcDb.Planarity arg1) {
    int arg1p;
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLine_getPlane(swigCPtr, LordeLioPlane.getCPtr(arg0), out arg1p);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    arg1 = (GcDb.Planarity)arg1p;
    return ret;
  }

  /// <summary>
  /// Calls whose arguments are all plain values, such as this one, skip the pending-exception check
  /// and return only the native status.
  /// </summary>
  public override Gcad.ErrorStatus getStartParam(out double arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLine_getStartParam(swigCPtr, out arg0);
    return ret;
  }

  public override Gcad.ErrorStatus getEndParam(out double arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLine_getEndParam(swigCPtr, out arg0);
    return ret;
  }

  /// <summary>
  /// The status is the only return value. The point result travels through arg0, which is passed by
  /// its native handle, so the caller supplies the point object.
  /// </summary>
  public override Gcad.ErrorStatus getStartPoint(LordeLioPoint3d arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLine_getStartPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus getEndPoint(LordeLioPoint3d arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLine_getEndPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pairs with getParamAtPoint: this one takes a parameter and fills a point, while that one takes
  /// a point and fills a double.
  /// </summary>
  public override Gcad.ErrorStatus getPointAtParam(double arg0, LordeLioPoint3d arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLine_getPointAtParam(swigCPtr, arg0, LordeLioPoint3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus getParamAtPoint(LordeLioPoint3d arg0, out double arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLine_getParamAtPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0), out arg1);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The distance, parameter and point conversions below come in pairs that run in opposite
  /// directions. Only the ones that take a point wrapper check for a pending exception.
  /// </summary>
  public override Gcad.ErrorStatus getDistAtParam(double arg0, out double arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLine_getDistAtParam(swigCPtr, arg0, out arg1);
    return ret;
  }

  public override Gcad.ErrorStatus getParamAtDist(double arg0, out double arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLine_getParamAtDist(swigCPtr, arg0, out arg1);
    return ret;
  }

  public override Gcad.ErrorStatus getDistAtPoint(LordeLioPoint3d arg0, out double arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLine_getDistAtPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0), out arg1);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus getPointAtDist(double arg0, LordeLioPoint3d arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLine_getPointAtDist(swigCPtr, arg0, LordeLioPoint3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passing a parameter value or a point selects a different native overload (__SWIG_0 or
  /// __SWIG_1). The derivative vector is returned through arg1.
  /// </summary>
  public override Gcad.ErrorStatus getFirstDeriv(double arg0, LordeLioVector3d arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLine_getFirstDeriv__SWIG_0(swigCPtr, arg0, LordeLioVector3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus getFirstDeriv(LordeLioPoint3d arg0, LordeLioVector3d arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLine_getFirstDeriv__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioVector3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus getSecondDeriv(double arg0, LordeLioVector3d arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLine_getSecondDeriv__SWIG_0(swigCPtr, arg0, LordeLioVector3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus getSecondDeriv(LordeLioPoint3d arg0, LordeLioVector3d arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLine_getSecondDeriv__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioVector3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each overload without the trailing bool calls its own native entry point and does not pass a
  /// default from here. Any default for that flag is therefore applied on the native side.
  /// </summary>
  public override Gcad.ErrorStatus getClosestPointTo(LordeLioPoint3d arg0, LordeLioPoint3d arg1, bool arg2) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLine_getClosestPointTo__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioPoint3d.getCPtr(arg1), arg2);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus getClosestPointTo(LordeLioPoint3d arg0, LordeLioPoint3d arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLine_getClosestPointTo__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioPoint3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This variant adds a direction vector, arg1, and the closest point is returned through arg2.
  /// </summary>
  public override Gcad.ErrorStatus getClosestPointTo(LordeLioPoint3d arg0, LordeLioVector3d arg1, LordeLioPoint3d arg2, bool arg3) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLine_getClosestPointTo__SWIG_2(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioVector3d.getCPtr(arg1), LordeLioPoint3d.getCPtr(arg2), arg3);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus getClosestPointTo(LordeLioPoint3d arg0, LordeLioVector3d arg1, LordeLioPoint3d arg2) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLine_getClosestPointTo__SWIG_3(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioVector3d.getCPtr(arg1), LordeLioPoint3d.getCPtr(arg2));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The try/finally makes sure the out parameter is assigned even when a pending native exception
  /// is rethrown. That way a curve the native side already produced is still wrapped.
  /// </summary>
  public override Gcad.ErrorStatus getOrthoProjectedCurve(LordeLioPlane arg0, out GcDbCurve arg1) {
    IntPtr arg1p = IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLine_getOrthoProjectedCurve(swigCPtr, LordeLioPlane.getCPtr(arg0), out arg1p);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // The wrapper is typed as the base GcDbCurve and owns the new native curve, so the caller
      // must dispose it to free that memory.
      arg1 = (arg1p == IntPtr.Zero) ? null : new GcDbCurve(arg1p, true);
    }
  }

  /// <summary>
  /// Same pattern as getOrthoProjectedCurve, with a projection direction added. The result wrapper
  /// owns the native curve.
  /// </summary>
  public override Gcad.ErrorStatus getProjectedCurve(LordeLioPlane arg0, LordeLioVector3d arg1, out GcDbCurve arg2) {
    IntPtr arg2p = IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLine_getProjectedCurve(swigCPtr, LordeLioPlane.getCPtr(arg0), LordeLioVector3d.getCPtr(arg1), out arg2p);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      arg2 = (arg2p == IntPtr.Zero) ? null : new GcDbCurve(arg2p, true);
    }
  }

  /// <summary>
  /// The resulting curves are placed in the caller's LordeLioVoidPtrArray as raw pointers. No
  /// wrappers are created for them here, so nothing in this class frees them.
  /// </summary>
  public override Gcad.ErrorStatus getOffsetCurves(double arg0, LordeLioVoidPtrArray arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLine_getOffsetCurves(swigCPtr, arg0, LordeLioVoidPtrArray.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There is no pending-exception check here, so no try/finally is needed. The out wrapper is
  /// built directly and owns any spline returned.
  /// </summary>
  public override Gcad.ErrorStatus getSpline(out GcDbSpline arg0) {
    IntPtr arg0p = IntPtr.Zero;
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLine_getSpline(swigCPtr, out arg0p);
    arg0 = (arg0p == IntPtr.Zero) ? null : new GcDbSpline(arg0p, true);
    return ret;
  }

  /// <summary>
  /// Splits the line at parameter values, or at points in the other overload. The pieces go into
  /// curveSegments as raw pointers, the same as the offset curves.
  /// </summary>
  public override Gcad.ErrorStatus getSplitCurves(LordeLioDoubleArray arg0, LordeLioVoidPtrArray curveSegments) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLine_getSplitCurves__SWIG_0(swigCPtr, LordeLioDoubleArray.getCPtr(arg0), LordeLioVoidPtrArray.getCPtr(curveSegments));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus getSplitCurves(LordeLioPoint3dArray arg0, LordeLioVoidPtrArray arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLine_getSplitCurves__SWIG_1(swigCPtr, LordeLioPoint3dArray.getCPtr(arg0), LordeLioVoidPtrArray.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a parameter value. The other overload takes a bool and a point, and only that one checks
  /// for a pending exception.
  /// </summary>
  public override Gcad.ErrorStatus extend(double arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLine_extend__SWIG_0(swigCPtr, arg0);
    return ret;
  }

  public override Gcad.ErrorStatus extend(bool arg0, LordeLioPoint3d arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLine_extend__SWIG_1(swigCPtr, arg0, LordeLioPoint3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus getArea(out double arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLine_getArea(swigCPtr, out arg0);
    return ret;
  }

  public override Gcad.ErrorStatus reverseCurve() {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLine_reverseCurve(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The overload with a tolerance uses try/finally so pGeCurve is assigned even if an exception is
  /// rethrown. The overload without one has no exception check and assigns pGeCurve directly.
  /// </summary>
  public override Gcad.ErrorStatus getLordeLioCurve(out LordeLioCurve3d pGeCurve, LordeLioTol tol) {
    IntPtr pGeCurvep = IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLine_getLordeLioCurve__SWIG_0(swigCPtr, out pGeCurvep, LordeLioTol.getCPtr(tol));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // The LordeLioCurve3d wrapper owns the native curve, so disposing it frees that curve.
      pGeCurve = (pGeCurvep == IntPtr.Zero) ? null : new LordeLioCurve3d(pGeCurvep, true);
    }
  }

  public override Gcad.ErrorStatus getLordeLioCurve(out LordeLioCurve3d pGeCurve) {
    IntPtr pGeCurvep = IntPtr.Zero;
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLine_getLordeLioCurve__SWIG_1(swigCPtr, out pGeCurvep);
    pGeCurve = (pGeCurvep == IntPtr.Zero) ? null : new LordeLioCurve3d(pGeCurvep, true);
    return ret;
  }

  /// <summary>
  /// The overloads with fewer arguments call separate native entry points, so any default normal or
  /// tolerance is applied natively.
  /// </summary>
  public override Gcad.ErrorStatus setFromLordeLioCurve(LordeLioCurve3d geCurve, LordeLioVector3d normal, LordeLioTol tol) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLine_setFromLordeLioCurve__SWIG_0(swigCPtr, LordeLioCurve3d.getCPtr(geCurve), LordeLioVector3d.getCPtr(normal), LordeLioTol.getCPtr(tol));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus setFromLordeLioCurve(LordeLioCurve3d geCurve, LordeLioVector3d normal) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLine_setFromLordeLioCurve__SWIG_1(swigCPtr, LordeLioCurve3d.getCPtr(geCurve), LordeLioVector3d.getCPtr(normal));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus setFromLordeLioCurve(LordeLioCurve3d geCurve) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLine_setFromLordeLioCurve__SWIG_2(swigCPtr, LordeLioCurve3d.getCPtr(geCurve));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like getOffsetCurves, except the caller supplies the plane normal. The results arrive as raw
  /// pointers in offsetCurves.
  /// </summary>
  public override Gcad.ErrorStatus getOffsetCurvesGivenPlaneNormal(LordeLioVector3d normal, double offsetDist, LordeLioVoidPtrArray offsetCurves) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLine_getOffsetCurvesGivenPlaneNormal(swigCPtr, LordeLioVector3d.getCPtr(normal), offsetDist, LordeLioVoidPtrArray.getCPtr(offsetCurves));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call wraps the returned native point in a new owning wrapper, which the caller should
  /// dispose. To move the line's start, pass a point to setStartPoint.
  /// </summary>
  public LordeLioPoint3d startPoint() {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.GcDbLine_startPoint(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setStartPoint(LordeLioPoint3d arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLine_setStartPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPoint3d endPoint() {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.GcDbLine_endPoint(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setEndPoint(LordeLioPoint3d arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLine_setEndPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Plain double in both directions, so neither thickness nor setThickness checks for a pending
  /// exception.
  /// </summary>
  public double thickness() {
    double ret = pribemexPINVOKE.GcDbLine_thickness(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setThickness(double arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLine_setThickness(swigCPtr, arg0);
    return ret;
  }

  /// <summary>
  /// Like startPoint, each call returns a new owning wrapper that the caller disposes. setNormal is
  /// the way to change the line.
  /// </summary>
  public LordeLioVector3d normal() {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.GcDbLine_normal(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setNormal(LordeLioVector3d arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLine_setNormal(swigCPtr, LordeLioVector3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
