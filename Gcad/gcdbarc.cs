/*
 * Presents a native object to .NET through a handle and forwards each method to a matching
 * pribemexPINVOKE function. Each instance holds the native address in swigCPtr. Whether it owns
 * that memory is set at construction, and Dispose deletes the native object only while the
 * instance still owns it. Methods that pass other wrappers by handle check for an exception
 * recorded during the native call and throw it afterwards. Native objects that come back by
 * pointer are wrapped either as owning (new results) or as borrowing (class descriptors and
 * casts), and that choice decides who frees them.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Inherits the curve interface from GcDbCurve and overrides its queries and edits, so an instance
/// can be used wherever a GcDbCurve is expected.
/// </summary>
public class GcDbArc : GcDbCurve {
  /// <summary>
  /// Unconverted native address used for every call in this class. HandleRef ties it to this
  /// wrapper, so the wrapper stays alive for the length of each P/Invoke call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer as converted by GcDbArc_SWIGUpcast, while this class keeps the
  /// raw cPtr. cMemoryOwn is passed to the base and decides whether Dispose later deletes the
  /// native object.
  /// </summary>
  public GcDbArc(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbArc_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Converts a possibly null wrapper into a handle for native calls; a null wrapper becomes a zero
  /// handle.
  /// </summary>
  public static HandleRef getCPtr(GcDbArc obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller and leaves this wrapper empty. It throws if the wrapper
  /// never owned the memory, and returns a zero handle for null input.
  /// </summary>
  public static HandleRef swigRelease(GcDbArc obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // HandleRef is a struct, so this local copy keeps the address after Dispose clears the
      // field.
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose so that Dispose skips delete_GcDbArc and the returned
      // pointer stays valid for its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Deletes the native object only if it is owned. It then zeroes the handle, so a second call
  /// does nothing for this class.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // The lock serialises concurrent Dispose calls, so delete_GcDbArc cannot run twice for one
    // pointer.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbArc(swigCPtr);
        }
        // Zeroed whether or not the memory was owned, so that no later call uses a pointer that
        // belongs to someone else.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the base releases its own state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns.
  /// </summary>
  public GcDbArc() : this(pribemexPINVOKE.new_GcDbArc__SWIG_0(), true) {
  }

  public GcDbArc(LordeLioPoint3d center, double radius, double startAngle, double endAngle) : this(pribemexPINVOKE.new_GcDbArc__SWIG_1(LordeLioPoint3d.getCPtr(center), radius, startAngle, endAngle), true) {
    // Checked after the owning wrapper is built from the native result, so an exception raised by
    // the native constructor surfaces here.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the overload above, with a normal vector passed by handle as well.
  /// </summary>
  public GcDbArc(LordeLioPoint3d center, LordeLioVector3d normal, double radius, double startAngle, double endAngle) : this(pribemexPINVOKE.new_GcDbArc__SWIG_2(LordeLioPoint3d.getCPtr(center), LordeLioVector3d.getCPtr(normal), radius, startAngle, endAngle), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned descriptor is wrapped without ownership, so disposing it does not delete the
  /// native descriptor. A zero pointer gives null.
  /// </summary>
  public override GcRxClass isA() {
    IntPtr tmp = pribemexPINVOKE.GcDbArc_isA(swigCPtr);
    return (tmp == IntPtr.Zero) ? null : new GcRxClass(tmp, false);
  }

  /// <summary>
  /// Declared new because it is static and hides GcDbCurve's desc rather than overriding it.
  /// </summary>
  new public static GcRxClass desc() {
    IntPtr tmp = pribemexPINVOKE.GcDbArc_desc();
    return (tmp == IntPtr.Zero) ? null : new GcRxClass(tmp, false);
  }

  /// <summary>
  /// Returns null when the native cast yields a zero pointer. Otherwise the result wraps the same
  /// native object as inPtr without owning it, so inPtr's owner still frees it and the result must
  /// not be used afterwards.
  /// </summary>
  public static GcDbArc cast(GcRxObject inPtr) {
    IntPtr tmp = pribemexPINVOKE.GcDbArc_cast(GcRxObject.getCPtr(inPtr));
    return (tmp == IntPtr.Zero) ? null : new GcDbArc(tmp, false);
  }

  new public static void rxInit() {
    pribemexPINVOKE.GcDbArc_rxInit();
  }

  public override bool isClosed() {
    return pribemexPINVOKE.GcDbArc_isClosed(swigCPtr);
  }

  public override bool isPeriodic() {
    return pribemexPINVOKE.GcDbArc_isPeriodic(swigCPtr);
  }

  public override bool isPlanar() {
    return pribemexPINVOKE.GcDbArc_isPlanar(swigCPtr);
  }

  /// <summary>
  /// The native side writes the planarity as an int, which is then cast to GcDb.Planarity. The
  /// plane result goes into arg0, which the caller supplies.
  /// </summary>
  public override Gcad.ErrorStatus getPlane(LordeLioPlane arg0, out GcDb.Planarity arg1) {
    int tempEnum2;
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArc_getPlane(swigCPtr, LordeLioPlane.getCPtr(arg0), out tempEnum2);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    arg1 = (GcDb.Planarity)tempEnum2;
    return ret;
  }

  /// <summary>
  /// Methods that pass only values and out doubles skip the pending-exception check. The check
  /// appears only after calls that pass a wrapper through getCPtr.
  /// </summary>
  public override Gcad.ErrorStatus getStartParam(out double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArc_getStartParam(swigCPtr, out arg0);
  }

  public override Gcad.ErrorStatus getEndParam(out double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArc_getEndParam(swigCPtr, out arg0);
  }

  /// <summary>
  /// The point is passed in by handle rather than returned, so the caller must supply an existing
  /// point object to receive the result.
  /// </summary>
  public override Gcad.ErrorStatus getStartPoint(LordeLioPoint3d arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArc_getStartPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus getEndPoint(LordeLioPoint3d arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArc_getEndPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Maps a curve parameter to a point; getParamAtPoint below maps the other way, returning the
  /// parameter through an out double.
  /// </summary>
  public override Gcad.ErrorStatus getPointAtParam(double arg0, LordeLioPoint3d arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArc_getPointAtParam(swigCPtr, arg0, LordeLioPoint3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus getParamAtPoint(LordeLioPoint3d arg0, out double arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArc_getParamAtPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0), out arg1);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Distance and parameter conversions return their result through the out double next to the
  /// ErrorStatus.
  /// </summary>
  public override Gcad.ErrorStatus getDistAtParam(double arg0, out double arg1) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArc_getDistAtParam(swigCPtr, arg0, out arg1);
  }

  public override Gcad.ErrorStatus getParamAtDist(double arg0, out double arg1) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArc_getParamAtDist(swigCPtr, arg0, out arg1);
  }

  public override Gcad.ErrorStatus getDistAtPoint(LordeLioPoint3d arg0, out double arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArc_getDistAtPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0), out arg1);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus getPointAtDist(double arg0, LordeLioPoint3d arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArc_getPointAtDist(swigCPtr, arg0, LordeLioPoint3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus getFirstDeriv(double arg0, LordeLioVector3d arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArc_getFirstDeriv__SWIG_0(swigCPtr, arg0, LordeLioVector3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overloads choose the native entry by argument type: a double parameter calls __SWIG_0 and a
  /// point calls __SWIG_1.
  /// </summary>
  public override Gcad.ErrorStatus getFirstDeriv(LordeLioPoint3d arg0, LordeLioVector3d arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArc_getFirstDeriv__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioVector3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus getSecondDeriv(double arg0, LordeLioVector3d arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArc_getSecondDeriv__SWIG_0(swigCPtr, arg0, LordeLioVector3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus getSecondDeriv(LordeLioPoint3d arg0, LordeLioVector3d arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArc_getSecondDeriv__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioVector3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four overloads map to native entries __SWIG_0 to __SWIG_3. The ones taking a vector add a
  /// direction argument, and the bool is passed through unchanged.
  /// </summary>
  public override Gcad.ErrorStatus getClosestPointTo(LordeLioPoint3d arg0, LordeLioPoint3d arg1, bool arg2) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArc_getClosestPointTo__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioPoint3d.getCPtr(arg1), arg2);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus getClosestPointTo(LordeLioPoint3d arg0, LordeLioPoint3d arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArc_getClosestPointTo__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioPoint3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus getClosestPointTo(LordeLioPoint3d arg0, LordeLioVector3d arg1, LordeLioPoint3d arg2, bool arg3) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArc_getClosestPointTo__SWIG_2(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioVector3d.getCPtr(arg1), LordeLioPoint3d.getCPtr(arg2), arg3);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus getClosestPointTo(LordeLioPoint3d arg0, LordeLioVector3d arg1, LordeLioPoint3d arg2) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArc_getClosestPointTo__SWIG_3(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioVector3d.getCPtr(arg1), LordeLioPoint3d.getCPtr(arg2));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The try/finally ensures the out curve is assigned even when a pending exception is thrown
  /// after the native call returned a curve.
  /// </summary>
  public override Gcad.ErrorStatus getOrthoProjectedCurve(LordeLioPlane arg0, out GcDbCurve arg1) {
    IntPtr tempArg = IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArc_getOrthoProjectedCurve(swigCPtr, LordeLioPlane.getCPtr(arg0), out tempArg);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // The new curve is wrapped as owning, so disposing it frees the native result. A zero
      // pointer yields null.
      arg1 = (tempArg == IntPtr.Zero) ? null : new GcDbCurve(tempArg, true);
    }
  }

  public override Gcad.ErrorStatus getProjectedCurve(LordeLioPlane arg0, LordeLioVector3d arg1, out GcDbCurve arg2) {
    IntPtr tempArg = IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArc_getProjectedCurve(swigCPtr, LordeLioPlane.getCPtr(arg0), LordeLioVector3d.getCPtr(arg1), out tempArg);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      arg2 = (tempArg == IntPtr.Zero) ? null : new GcDbCurve(tempArg, true);
    }
  }

  /// <summary>
  /// Results are placed in the caller's LordeLioVoidPtrArray. They are not wrapped here, so this
  /// class does not manage their lifetime.
  /// </summary>
  public override Gcad.ErrorStatus getOffsetCurves(double arg0, LordeLioVoidPtrArray arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArc_getOffsetCurves(swigCPtr, arg0, LordeLioVoidPtrArray.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No try/finally is needed because no pending check can throw between the call and the
  /// assignment. The spline is wrapped as owning.
  /// </summary>
  public override Gcad.ErrorStatus getSpline(out GcDbSpline arg0) {
    IntPtr tempArg;
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArc_getSpline(swigCPtr, out tempArg);
    arg0 = (tempArg == IntPtr.Zero) ? null : new GcDbSpline(tempArg, true);
    return ret;
  }

  /// <summary>
  /// Splits either at parameters or at points. The segments go into curveSegments as raw pointers
  /// that this class does not wrap.
  /// </summary>
  public override Gcad.ErrorStatus getSplitCurves(LordeLioDoubleArray arg0, LordeLioVoidPtrArray curveSegments) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArc_getSplitCurves__SWIG_0(swigCPtr, LordeLioDoubleArray.getCPtr(arg0), LordeLioVoidPtrArray.getCPtr(curveSegments));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus getSplitCurves(LordeLioPoint3dArray arg0, LordeLioVoidPtrArray arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArc_getSplitCurves__SWIG_1(swigCPtr, LordeLioPoint3dArray.getCPtr(arg0), LordeLioVoidPtrArray.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The double overload extends by a value and needs no exception check. The bool and point
  /// overload passes a handle and does check.
  /// </summary>
  public override Gcad.ErrorStatus extend(double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArc_extend__SWIG_0(swigCPtr, arg0);
  }

  public override Gcad.ErrorStatus extend(bool arg0, LordeLioPoint3d arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArc_extend__SWIG_1(swigCPtr, arg0, LordeLioPoint3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus getArea(out double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArc_getArea(swigCPtr, out arg0);
  }

  public override Gcad.ErrorStatus reverseCurve() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArc_reverseCurve(swigCPtr);
  }

  /// <summary>
  /// As with the projected curves, the finally block assigns the owning LordeLioCurve3d even if the
  /// pending check throws.
  /// </summary>
  public override Gcad.ErrorStatus getLordeLioCurve(out LordeLioCurve3d pGeCurve, LordeLioTol tol) {
    IntPtr tempPGeCurve = IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArc_getLordeLioCurve__SWIG_0(swigCPtr, out tempPGeCurve, LordeLioTol.getCPtr(tol));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      pGeCurve = (tempPGeCurve == IntPtr.Zero) ? null : new LordeLioCurve3d(tempPGeCurve, true);
    }
  }

  /// <summary>
  /// Overload without a tolerance; there is no pending check, so a plain assignment follows the
  /// call.
  /// </summary>
  public override Gcad.ErrorStatus getLordeLioCurve(out LordeLioCurve3d pGeCurve) {
    IntPtr tempPGeCurve;
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArc_getLordeLioCurve__SWIG_1(swigCPtr, out tempPGeCurve);
    pGeCurve = (tempPGeCurve == IntPtr.Zero) ? null : new LordeLioCurve3d(tempPGeCurve, true);
    return ret;
  }

  /// <summary>
  /// The three overloads differ only in whether a normal and a tolerance are passed, mapping to
  /// __SWIG_0, __SWIG_1 and __SWIG_2.
  /// </summary>
  public override Gcad.ErrorStatus setFromLordeLioCurve(LordeLioCurve3d geCurve, LordeLioVector3d normal, LordeLioTol tol) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArc_setFromLordeLioCurve__SWIG_0(swigCPtr, LordeLioCurve3d.getCPtr(geCurve), LordeLioVector3d.getCPtr(normal), LordeLioTol.getCPtr(tol));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus setFromLordeLioCurve(LordeLioCurve3d geCurve, LordeLioVector3d normal) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArc_setFromLordeLioCurve__SWIG_1(swigCPtr, LordeLioCurve3d.getCPtr(geCurve), LordeLioVector3d.getCPtr(normal));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus setFromLordeLioCurve(LordeLioCurve3d geCurve) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArc_setFromLordeLioCurve__SWIG_2(swigCPtr, LordeLioCurve3d.getCPtr(geCurve));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned point is wrapped as owning, so disposing it deletes the native point this call
  /// returned.
  /// </summary>
  public LordeLioPoint3d center() {
    return new LordeLioPoint3d(pribemexPINVOKE.GcDbArc_center(swigCPtr), true);
  }

  /// <summary>
  /// The setters return the native ErrorStatus. Only setCenter and setNormal pass a wrapper and so
  /// check for a pending exception.
  /// </summary>
  public Gcad.ErrorStatus setCenter(LordeLioPoint3d arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArc_setCenter(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double radius() {
    return pribemexPINVOKE.GcDbArc_radius(swigCPtr);
  }

  public Gcad.ErrorStatus setRadius(double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArc_setRadius(swigCPtr, arg0);
  }

  public double startAngle() {
    return pribemexPINVOKE.GcDbArc_startAngle(swigCPtr);
  }

  public Gcad.ErrorStatus setStartAngle(double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArc_setStartAngle(swigCPtr, arg0);
  }

  public double endAngle() {
    return pribemexPINVOKE.GcDbArc_endAngle(swigCPtr);
  }

  public Gcad.ErrorStatus setEndAngle(double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArc_setEndAngle(swigCPtr, arg0);
  }

  /// <summary>
  /// totalAngle and length are read-only; no setter exists for either in this class.
  /// </summary>
  public double totalAngle() {
    return pribemexPINVOKE.GcDbArc_totalAngle(swigCPtr);
  }

  public double length() {
    return pribemexPINVOKE.GcDbArc_length(swigCPtr);
  }

  public double thickness() {
    return pribemexPINVOKE.GcDbArc_thickness(swigCPtr);
  }

  public Gcad.ErrorStatus setThickness(double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArc_setThickness(swigCPtr, arg0);
  }

  /// <summary>
  /// Like center, the returned vector is wrapped as owning, so the caller is responsible for
  /// disposing it.
  /// </summary>
  public LordeLioVector3d normal() {
    return new LordeLioVector3d(pribemexPINVOKE.GcDbArc_normal(swigCPtr), true);
  }

  public Gcad.ErrorStatus setNormal(LordeLioVector3d arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbArc_setNormal(swigCPtr, LordeLioVector3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
