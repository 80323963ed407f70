/*
 * Wraps a native 2D polyline object in a managed class, and almost every method forwards to a
 * pribemexPINVOKE entry point with the stored handle. Constructors either create a new native
 * object, which the wrapper then owns, or adopt a pointer a caller supplies with an ownership
 * flag; the base class receives the upcast form of the same pointer. Native integer results are
 * cast to ErrorStatus, Planarity or Poly2dType. Calls that take wrapped object arguments check for
 * an exception the native side left pending and rethrow it here, while calls taking only plain
 * values skip that check. Disposal frees native memory only when this wrapper owns it, then clears
 * the handle so later calls pass a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Curve subclass for a polyline; it overrides the curve queries and edits and adds
/// polyline-specific members such as type, widths, elevation, fitting and vertex access.
/// </summary>
public class GcDb2dPolyline : GcDbCurve {
  /// <summary>
  /// Holds the pointer as this class's native type, while GcDbCurve keeps its own upcast copy.
  /// HandleRef keeps this wrapper reachable for the whole native call, so the garbage collector
  /// cannot finalize it and free the memory mid-call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// With cMemoryOwn true, disposing this wrapper deletes the native object; with false, the object
  /// belongs elsewhere and only the handle is dropped. The pointer is upcast before it reaches the
  /// base, because in C++ a base-class pointer can differ from the derived one.
  /// </summary>
  public GcDb2dPolyline(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDb2dPolyline_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer rather than the
  /// managed side throwing NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(GcDb2dPolyline obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to the caller, who then becomes responsible for it. The pointer is
  /// saved before Dispose resets the field, and the ownership flag is cleared first so Dispose
  /// zeroes the handle without deleting the object. A null argument yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(GcDb2dPolyline obj) {
    if (obj != null) {
      // Only an owning wrapper can give ownership away; a borrowed pointer, such as one from cast
      // or isA, throws here.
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
  /// lock(this) serializes concurrent Dispose calls on the same wrapper. Because the handle is
  /// zeroed on the first pass, a second Dispose skips the native delete, while base.Dispose still
  /// runs on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so if this block is reached again the object
          // cannot be deleted twice.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDb2dPolyline(swigCPtr);
        }
        // The handle is reset even when the object was not owned, so the wrapper never keeps a
        // pointer it no longer vouches for.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a fresh native polyline and takes ownership of it.
  /// </summary>
  public GcDb2dPolyline() : this(pribemexPINVOKE.new_GcDb2dPolyline__SWIG_0(), true) {
  }

  /// <summary>
  /// Wraps the returned class descriptor without ownership (false), so disposing the result leaves
  /// the native descriptor alone. A zero pointer becomes null.
  /// </summary>
  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDb2dPolyline_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Static lookup that hides the base class's desc with new rather than overriding it. The result
  /// is likewise non-owning.
  /// </summary>
  public new static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDb2dPolyline_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Returns null when the native cast yields a zero pointer. Otherwise the result shares the same
  /// native object as inPtr without owning it, so disposing the cast result does not delete
  /// anything.
  /// </summary>
  public new static GcDb2dPolyline cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDb2dPolyline_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDb2dPolyline(cPtr, false);
  }

  public new static void rxInit() {
    pribemexPINVOKE.GcDb2dPolyline_rxInit();
  }

  /// <summary>
  /// Each shorter overload below calls its own numbered native constructor with fewer trailing
  /// arguments. The enum is passed as int. The pending-exception check runs only after the chained
  /// constructor has stored the pointer with ownership set to true.
  /// </summary>
  public GcDb2dPolyline(GcDb.Poly2dType type, LordeLioPoint3dArray vertices, double elevation, bool closed, double defStartWidth, double defEndWidth, LordeLioDoubleArray bulges, LordeLioIntArray vertexIdentifiers) : this(pribemexPINVOKE.new_GcDb2dPolyline__SWIG_2((int)type, LordeLioPoint3dArray.getCPtr(vertices), elevation, closed, defStartWidth, defEndWidth, LordeLioDoubleArray.getCPtr(bulges), LordeLioIntArray.getCPtr(vertexIdentifiers)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDb2dPolyline(GcDb.Poly2dType type, LordeLioPoint3dArray vertices, double elevation, bool closed, double defStartWidth, double defEndWidth, LordeLioDoubleArray bulges) : this(pribemexPINVOKE.new_GcDb2dPolyline__SWIG_3((int)type, LordeLioPoint3dArray.getCPtr(vertices), elevation, closed, defStartWidth, defEndWidth, LordeLioDoubleArray.getCPtr(bulges)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDb2dPolyline(GcDb.Poly2dType type, LordeLioPoint3dArray vertices, double elevation, bool closed, double defStartWidth, double defEndWidth) : this(pribemexPINVOKE.new_GcDb2dPolyline__SWIG_4((int)type, LordeLioPoint3dArray.getCPtr(vertices), elevation, closed, defStartWidth, defEndWidth), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDb2dPolyline(GcDb.Poly2dType type, LordeLioPoint3dArray vertices, double elevation, bool closed, double defStartWidth) : this(pribemexPINVOKE.new_GcDb2dPolyline__SWIG_5((int)type, LordeLioPoint3dArray.getCPtr(vertices), elevation, closed, defStartWidth), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDb2dPolyline(GcDb.Poly2dType type, LordeLioPoint3dArray vertices, double elevation, bool closed) : this(pribemexPINVOKE.new_GcDb2dPolyline__SWIG_6((int)type, LordeLioPoint3dArray.getCPtr(vertices), elevation, closed), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDb2dPolyline(GcDb.Poly2dType type, LordeLioPoint3dArray vertices, double elevation) : this(pribemexPINVOKE.new_GcDb2dPolyline__SWIG_7((int)type, LordeLioPoint3dArray.getCPtr(vertices), elevation), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDb2dPolyline(GcDb.Poly2dType type, LordeLioPoint3dArray vertices) : this(pribemexPINVOKE.new_GcDb2dPolyline__SWIG_8((int)type, LordeLioPoint3dArray.getCPtr(vertices)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These yes/no queries pass only the handle, so they do no pending-exception check.
  /// </summary>
  public override bool isClosed() {
    return pribemexPINVOKE.GcDb2dPolyline_isClosed(swigCPtr);
  }

  public override bool isPeriodic() {
    return pribemexPINVOKE.GcDb2dPolyline_isPeriodic(swigCPtr);
  }

  public override bool isPlanar() {
    return pribemexPINVOKE.GcDb2dPolyline_isPlanar(swigCPtr);
  }

  /// <summary>
  /// resultTemp starts at 0 and is copied to arg1 in finally. That way the out parameter is
  /// assigned both on a normal return and when a pending exception is rethrown, which C# requires.
  /// If the native call never writes it, arg1 is the Planarity value 0.
  /// </summary>
  public override Gcad.ErrorStatus getPlane(LordeLioPlane arg0, out GcDb.Planarity arg1) {
    int resultTemp = 0;
    try {
      int ret = pribemexPINVOKE.GcDb2dPolyline_getPlane(swigCPtr, LordeLioPlane.getCPtr(arg0), out resultTemp);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    } finally {
      arg1 = (GcDb.Planarity)resultTemp;
    }
  }

  /// <summary>
  /// The status integer is cast straight to ErrorStatus. Like getEndParam, it takes only the handle
  /// and an out double, so there is no pending check.
  /// </summary>
  public override Gcad.ErrorStatus getStartParam(out double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2dPolyline_getStartParam(swigCPtr, out arg0);
  }

  public override Gcad.ErrorStatus getEndParam(out double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2dPolyline_getEndParam(swigCPtr, out arg0);
  }

  /// <summary>
  /// The result point is passed in by handle rather than returned, so the caller supplies the
  /// instance the native call works on.
  /// </summary>
  public override Gcad.ErrorStatus getStartPoint(LordeLioPoint3d arg0) {
    int ret = pribemexPINVOKE.GcDb2dPolyline_getStartPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public override Gcad.ErrorStatus getEndPoint(LordeLioPoint3d arg0) {
    int ret = pribemexPINVOKE.GcDb2dPolyline_getEndPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Converts in both directions between a curve parameter and a point; getParamAtPoint below is
  /// the inverse and reports through an out double.
  /// </summary>
  public override Gcad.ErrorStatus getPointAtParam(double arg0, LordeLioPoint3d arg1) {
    int ret = pribemexPINVOKE.GcDb2dPolyline_getPointAtParam(swigCPtr, arg0, LordeLioPoint3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public override Gcad.ErrorStatus getParamAtPoint(LordeLioPoint3d arg0, out double arg1) {
    int ret = pribemexPINVOKE.GcDb2dPolyline_getParamAtPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0), out arg1);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// The distance and parameter conversions that take only doubles skip the pending check. The
  /// point-based pair below does check, because it passes a wrapped point.
  /// </summary>
  public override Gcad.ErrorStatus getDistAtParam(double arg0, out double arg1) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2dPolyline_getDistAtParam(swigCPtr, arg0, out arg1);
  }

  public override Gcad.ErrorStatus getParamAtDist(double arg0, out double arg1) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2dPolyline_getParamAtDist(swigCPtr, arg0, out arg1);
  }

  public override Gcad.ErrorStatus getDistAtPoint(LordeLioPoint3d arg0, out double arg1) {
    int ret = pribemexPINVOKE.GcDb2dPolyline_getDistAtPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0), out arg1);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public override Gcad.ErrorStatus getPointAtDist(double arg0, LordeLioPoint3d arg1) {
    int ret = pribemexPINVOKE.GcDb2dPolyline_getPointAtDist(swigCPtr, arg0, LordeLioPoint3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// The parameter and point overloads of getFirstDeriv and getSecondDeriv each route to a
  /// different numbered native entry point. The vector argument is passed by handle.
  /// </summary>
  public override Gcad.ErrorStatus getFirstDeriv(double arg0, LordeLioVector3d arg1) {
    int ret = pribemexPINVOKE.GcDb2dPolyline_getFirstDeriv__SWIG_0(swigCPtr, arg0, LordeLioVector3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public override Gcad.ErrorStatus getFirstDeriv(LordeLioPoint3d arg0, LordeLioVector3d arg1) {
    int ret = pribemexPINVOKE.GcDb2dPolyline_getFirstDeriv__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioVector3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public override Gcad.ErrorStatus getSecondDeriv(double arg0, LordeLioVector3d arg1) {
    int ret = pribemexPINVOKE.GcDb2dPolyline_getSecondDeriv__SWIG_0(swigCPtr, arg0, LordeLioVector3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public override Gcad.ErrorStatus getSecondDeriv(LordeLioPoint3d arg0, LordeLioVector3d arg1) {
    int ret = pribemexPINVOKE.GcDb2dPolyline_getSecondDeriv__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioVector3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// The four getClosestPointTo overloads differ in whether a direction vector is given and whether
  /// the trailing bool is supplied. Each calls its own numbered native function.
  /// </summary>
  public override Gcad.ErrorStatus getClosestPointTo(LordeLioPoint3d arg0, LordeLioPoint3d arg1, bool arg2) {
    int ret = pribemexPINVOKE.GcDb2dPolyline_getClosestPointTo__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioPoint3d.getCPtr(arg1), arg2);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public override Gcad.ErrorStatus getClosestPointTo(LordeLioPoint3d arg0, LordeLioPoint3d arg1) {
    int ret = pribemexPINVOKE.GcDb2dPolyline_getClosestPointTo__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioPoint3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public override Gcad.ErrorStatus getClosestPointTo(LordeLioPoint3d arg0, LordeLioVector3d arg1, LordeLioPoint3d arg2, bool arg3) {
    int ret = pribemexPINVOKE.GcDb2dPolyline_getClosestPointTo__SWIG_2(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioVector3d.getCPtr(arg1), LordeLioPoint3d.getCPtr(arg2), arg3);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public override Gcad.ErrorStatus getClosestPointTo(LordeLioPoint3d arg0, LordeLioVector3d arg1, LordeLioPoint3d arg2) {
    int ret = pribemexPINVOKE.GcDb2dPolyline_getClosestPointTo__SWIG_3(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioVector3d.getCPtr(arg1), LordeLioPoint3d.getCPtr(arg2));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// The projected curve comes back as a raw pointer in cPtrTemp.
  /// </summary>
  public override Gcad.ErrorStatus getOrthoProjectedCurve(LordeLioPlane arg0, out GcDbCurve arg1) {
    IntPtr cPtrTemp = IntPtr.Zero;
    try {
      int ret = pribemexPINVOKE.GcDb2dPolyline_getOrthoProjectedCurve(swigCPtr, LordeLioPlane.getCPtr(arg0), out cPtrTemp);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    } finally {
      // The pointer is wrapped with ownership true, so the caller must dispose the returned curve.
      // Because this runs in finally, a curve the native side produced is still wrapped even when
      // a pending exception is being rethrown. A zero pointer gives null.
      arg1 = (cPtrTemp == IntPtr.Zero) ? null : new GcDbCurve(cPtrTemp, true);
    }
  }

  /// <summary>
  /// Same pattern as getOrthoProjectedCurve, with an extra direction vector. The resulting curve is
  /// owned by the caller.
  /// </summary>
  public override Gcad.ErrorStatus getProjectedCurve(LordeLioPlane arg0, LordeLioVector3d arg1, out GcDbCurve arg2) {
    IntPtr cPtrTemp = IntPtr.Zero;
    try {
      int ret = pribemexPINVOKE.GcDb2dPolyline_getProjectedCurve(swigCPtr, LordeLioPlane.getCPtr(arg0), LordeLioVector3d.getCPtr(arg1), out cPtrTemp);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    } finally {
      arg2 = (cPtrTemp == IntPtr.Zero) ? null : new GcDbCurve(cPtrTemp, true);
    }
  }

  /// <summary>
  /// Results are placed into arg1, an array of untyped pointers, so no managed wrappers are created
  /// and no ownership is recorded for the offset curves.
  /// </summary>
  public override Gcad.ErrorStatus getOffsetCurves(double arg0, LordeLioVoidPtrArray arg1) {
    int ret = pribemexPINVOKE.GcDb2dPolyline_getOffsetCurves(swigCPtr, arg0, LordeLioVoidPtrArray.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Unlike the projection methods, this makes no pending check. The returned spline is still
  /// wrapped with ownership in finally.
  /// </summary>
  public override Gcad.ErrorStatus getSpline(out GcDbSpline arg0) {
    IntPtr cPtrTemp = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2dPolyline_getSpline(swigCPtr, out cPtrTemp);
    } finally {
      arg0 = (cPtrTemp == IntPtr.Zero) ? null : new GcDbSpline(cPtrTemp, true);
    }
  }

  /// <summary>
  /// Splits either at the parameters in a double array or at points in a point array. Each overload
  /// fills curveSegments with untyped pointers.
  /// </summary>
  public override Gcad.ErrorStatus getSplitCurves(LordeLioDoubleArray arg0, LordeLioVoidPtrArray curveSegments) {
    int ret = pribemexPINVOKE.GcDb2dPolyline_getSplitCurves__SWIG_0(swigCPtr, LordeLioDoubleArray.getCPtr(arg0), LordeLioVoidPtrArray.getCPtr(curveSegments));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public override Gcad.ErrorStatus getSplitCurves(LordeLioPoint3dArray arg0, LordeLioVoidPtrArray arg1) {
    int ret = pribemexPINVOKE.GcDb2dPolyline_getSplitCurves__SWIG_1(swigCPtr, LordeLioPoint3dArray.getCPtr(arg0), LordeLioVoidPtrArray.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Extends by a parameter value. This overload passes only a double, so it skips the pending
  /// check that the bool-and-point overload below performs.
  /// </summary>
  public override Gcad.ErrorStatus extend(double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2dPolyline_extend__SWIG_0(swigCPtr, arg0);
  }

  public override Gcad.ErrorStatus extend(bool arg0, LordeLioPoint3d arg1) {
    int ret = pribemexPINVOKE.GcDb2dPolyline_extend__SWIG_1(swigCPtr, arg0, LordeLioPoint3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// getArea and reverseCurve forward with only the handle and return the native status.
  /// </summary>
  public override Gcad.ErrorStatus getArea(out double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2dPolyline_getArea(swigCPtr, out arg0);
  }

  public override Gcad.ErrorStatus reverseCurve() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2dPolyline_reverseCurve(swigCPtr);
  }

  /// <summary>
  /// Returns the geometry curve through an out parameter that finally assigns as an owned wrapper,
  /// or as null when the native side returns a zero pointer. The overload without tol makes no
  /// pending check.
  /// </summary>
  public override Gcad.ErrorStatus getLordeLioCurve(out LordeLioCurve3d pGeCurve, LordeLioTol tol) {
    IntPtr cPtrTemp = IntPtr.Zero;
    try {
      int ret = pribemexPINVOKE.GcDb2dPolyline_getLordeLioCurve__SWIG_0(swigCPtr, out cPtrTemp, LordeLioTol.getCPtr(tol));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    } finally {
      pGeCurve = (cPtrTemp == IntPtr.Zero) ? null : new LordeLioCurve3d(cPtrTemp, true);
    }
  }

  public override Gcad.ErrorStatus getLordeLioCurve(out LordeLioCurve3d pGeCurve) {
    IntPtr cPtrTemp = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2dPolyline_getLordeLioCurve__SWIG_1(swigCPtr, out cPtrTemp);
    } finally {
      pGeCurve = (cPtrTemp == IntPtr.Zero) ? null : new LordeLioCurve3d(cPtrTemp, true);
    }
  }

  /// <summary>
  /// The three setFromLordeLioCurve overloads optionally add a normal and a tolerance. Each maps to
  /// its own numbered native function, and each checks for a pending exception because it passes a
  /// wrapped curve.
  /// </summary>
  public override Gcad.ErrorStatus setFromLordeLioCurve(LordeLioCurve3d geCurve, LordeLioVector3d normal, LordeLioTol tol) {
    int ret = pribemexPINVOKE.GcDb2dPolyline_setFromLordeLioCurve__SWIG_0(swigCPtr, LordeLioCurve3d.getCPtr(geCurve), LordeLioVector3d.getCPtr(normal), LordeLioTol.getCPtr(tol));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public override Gcad.ErrorStatus setFromLordeLioCurve(LordeLioCurve3d geCurve, LordeLioVector3d normal) {
    int ret = pribemexPINVOKE.GcDb2dPolyline_setFromLordeLioCurve__SWIG_1(swigCPtr, LordeLioCurve3d.getCPtr(geCurve), LordeLioVector3d.getCPtr(normal));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public override Gcad.ErrorStatus setFromLordeLioCurve(LordeLioCurve3d geCurve) {
    int ret = pribemexPINVOKE.GcDb2dPolyline_setFromLordeLioCurve__SWIG_2(swigCPtr, LordeLioCurve3d.getCPtr(geCurve));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// The native int is cast to Poly2dType. A C# enum cast does not validate, so a value outside the
  /// enum's named members passes through unchanged.
  /// </summary>
  public GcDb.Poly2dType polyType() {
    return (GcDb.Poly2dType)pribemexPINVOKE.GcDb2dPolyline_polyType(swigCPtr);
  }

  /// <summary>
  /// setPolyType and convertToPolyType take the same enum, but each calls a separate native
  /// function.
  /// </summary>
  public Gcad.ErrorStatus setPolyType(GcDb.Poly2dType arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2dPolyline_setPolyType(swigCPtr, (int)arg0);
  }

  public Gcad.ErrorStatus convertToPolyType(GcDb.Poly2dType newVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2dPolyline_convertToPolyType(swigCPtr, (int)newVal);
  }

  /// <summary>
  /// makeClosed, makeOpen and setClosed(bool) each have their own native entry point and return its
  /// status.
  /// </summary>
  public Gcad.ErrorStatus makeClosed() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2dPolyline_makeClosed(swigCPtr);
  }

  public Gcad.ErrorStatus makeOpen() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2dPolyline_makeOpen(swigCPtr);
  }

  public Gcad.ErrorStatus setClosed(bool arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2dPolyline_setClosed(swigCPtr, arg0);
  }

  /// <summary>
  /// The width comes back in the out parameter, and the returned status says whether it is
  /// meaningful.
  /// </summary>
  public Gcad.ErrorStatus constantWidth(out double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2dPolyline_constantWidth(swigCPtr, out arg0);
  }

  public Gcad.ErrorStatus setConstantWidth(double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2dPolyline_setConstantWidth(swigCPtr, arg0);
  }

  public Gcad.ErrorStatus length(out double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2dPolyline_length(swigCPtr, out arg0);
  }

  /// <summary>
  /// The default widths, thickness and elevation getters return the double directly, with no status
  /// code. Their setters return ErrorStatus.
  /// </summary>
  public double defaultStartWidth() {
    return pribemexPINVOKE.GcDb2dPolyline_defaultStartWidth(swigCPtr);
  }

  public Gcad.ErrorStatus setDefaultStartWidth(double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2dPolyline_setDefaultStartWidth(swigCPtr, arg0);
  }

  public double defaultEndWidth() {
    return pribemexPINVOKE.GcDb2dPolyline_defaultEndWidth(swigCPtr);
  }

  public Gcad.ErrorStatus setDefaultEndWidth(double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2dPolyline_setDefaultEndWidth(swigCPtr, arg0);
  }

  public double thickness() {
    return pribemexPINVOKE.GcDb2dPolyline_thickness(swigCPtr);
  }

  public Gcad.ErrorStatus setThickness(double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2dPolyline_setThickness(swigCPtr, arg0);
  }

  /// <summary>
  /// Each call wraps a new native vector with ownership, so every result is a separate object the
  /// caller should dispose.
  /// </summary>
  public LordeLioVector3d normal() {
    return new LordeLioVector3d(pribemexPINVOKE.GcDb2dPolyline_normal(swigCPtr), true);
  }

  /// <summary>
  /// Passes the vector by handle; a pending exception from the native side is rethrown before the
  /// status is returned.
  /// </summary>
  public Gcad.ErrorStatus setNormal(LordeLioVector3d arg0) {
    int ret = pribemexPINVOKE.GcDb2dPolyline_setNormal(swigCPtr, LordeLioVector3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public double elevation() {
    return pribemexPINVOKE.GcDb2dPolyline_elevation(swigCPtr);
  }

  public Gcad.ErrorStatus setElevation(double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2dPolyline_setElevation(swigCPtr, arg0);
  }

  /// <summary>
  /// Reads the linetype-generation flag; the three setters below change it.
  /// </summary>
  public bool isLinetypeGenerationOn() {
    return pribemexPINVOKE.GcDb2dPolyline_isLinetypeGenerationOn(swigCPtr);
  }

  public Gcad.ErrorStatus setLinetypeGenerationOn() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2dPolyline_setLinetypeGenerationOn__SWIG_0(swigCPtr);
  }

  public Gcad.ErrorStatus setLinetypeGenerationOff() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2dPolyline_setLinetypeGenerationOff(swigCPtr);
  }

  /// <summary>
  /// The bool form calls a separate native function from the parameterless setLinetypeGenerationOn
  /// and from setLinetypeGenerationOff.
  /// </summary>
  public Gcad.ErrorStatus setLinetypeGenerationOn(bool bOn) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2dPolyline_setLinetypeGenerationOn__SWIG_1(swigCPtr, bOn);
  }

  /// <summary>
  /// straighten, splineFit and curveFit each forward with only the handle, apart from the splineFit
  /// overload below.
  /// </summary>
  public Gcad.ErrorStatus straighten() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2dPolyline_straighten(swigCPtr);
  }

  public Gcad.ErrorStatus splineFit() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2dPolyline_splineFit__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// The enum is passed as int and splineSegs as a 16-bit short.
  /// </summary>
  public Gcad.ErrorStatus splineFit(GcDb.Poly2dType splineType, short splineSegs) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2dPolyline_splineFit__SWIG_1(swigCPtr, (int)splineType, splineSegs);
  }

  public Gcad.ErrorStatus curveFit() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2dPolyline_curveFit(swigCPtr);
  }

  /// <summary>
  /// This overload passes only the vertex and skips the pending check. The overload with objId
  /// passes an id wrapper as well and does check.
  /// </summary>
  public Gcad.ErrorStatus appendVertex(GcDb2dVertex arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2dPolyline_appendVertex__SWIG_0(swigCPtr, GcDb2dVertex.getCPtr(arg0));
  }

  public Gcad.ErrorStatus appendVertex(GcDbObjectId objId, GcDb2dVertex arg1) {
    int ret = pribemexPINVOKE.GcDb2dPolyline_appendVertex__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(objId), GcDb2dVertex.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// The first overload takes an existing vertex object as the index position. The second takes
  /// object ids for both the new vertex and the index vertex, and it checks for a pending
  /// exception.
  /// </summary>
  public Gcad.ErrorStatus insertVertexAt(GcDb2dVertex pIndexVert, GcDb2dVertex pNewVertex) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2dPolyline_insertVertexAt__SWIG_0(swigCPtr, GcDb2dVertex.getCPtr(pIndexVert), GcDb2dVertex.getCPtr(pNewVertex));
  }

  public Gcad.ErrorStatus insertVertexAt(GcDbObjectId newVertId, GcDbObjectId indexVertId, GcDb2dVertex pNewVertex) {
    int ret = pribemexPINVOKE.GcDb2dPolyline_insertVertexAt__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(newVertId), GcDbObjectId.getCPtr(indexVertId), GcDb2dVertex.getCPtr(pNewVertex));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// The opened vertex comes back as an owned wrapper, assigned in finally so the out parameter is
  /// set on every path. A zero pointer gives null. The mode enum is passed as int, and
  /// openErasedOne is forwarded only by this overload.
  /// </summary>
  public Gcad.ErrorStatus openVertex(out GcDb2dVertex arg0, GcDbObjectId vertId, GcDb.OpenMode arg2, bool openErasedOne) {
    IntPtr cPtrTemp = IntPtr.Zero;
    try {
      int ret = pribemexPINVOKE.GcDb2dPolyline_openVertex__SWIG_0(swigCPtr, out cPtrTemp, GcDbObjectId.getCPtr(vertId), (int)arg2, openErasedOne);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    } finally {
      arg0 = (cPtrTemp == IntPtr.Zero) ? null : new GcDb2dVertex(cPtrTemp, true);
    }
  }

  public Gcad.ErrorStatus openVertex(out GcDb2dVertex arg0, GcDbObjectId vertId, GcDb.OpenMode arg2) {
    IntPtr cPtrTemp = IntPtr.Zero;
    try {
      int ret = pribemexPINVOKE.GcDb2dPolyline_openVertex__SWIG_1(swigCPtr, out cPtrTemp, GcDbObjectId.getCPtr(vertId), (int)arg2);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    } finally {
      arg0 = (cPtrTemp == IntPtr.Zero) ? null : new GcDb2dVertex(cPtrTemp, true);
    }
  }

  /// <summary>
  /// Same out-wrapping as openVertex, but with no pending check after the call.
  /// </summary>
  public Gcad.ErrorStatus openSequenceEnd(out GcDbSequenceEnd arg0, GcDb.OpenMode arg1) {
    IntPtr cPtrTemp = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2dPolyline_openSequenceEnd(swigCPtr, out cPtrTemp, (int)arg1);
    } finally {
      arg0 = (cPtrTemp == IntPtr.Zero) ? null : new GcDbSequenceEnd(cPtrTemp, true);
    }
  }

  /// <summary>
  /// Wraps the iterator without ownership (false), so disposing it does not delete the native
  /// iterator. A zero pointer gives null.
  /// </summary>
  public GcDbObjectIterator vertexIterator() {
    IntPtr cPtr = pribemexPINVOKE.GcDb2dPolyline_vertexIterator(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcDbObjectIterator(cPtr, false);
  }

  /// <summary>
  /// The returned point is wrapped with ownership before the pending check runs, and the caller
  /// receives it only when no exception is pending.
  /// </summary>
  public LordeLioPoint3d vertexPosition(GcDb2dVertex vert) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.GcDb2dPolyline_vertexPosition(swigCPtr, GcDb2dVertex.getCPtr(vert)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards distTol unchanged; any comparison against it happens natively.
  /// </summary>
  public Gcad.ErrorStatus makeClosedIfStartAndEndVertexCoincide(double distTol) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDb2dPolyline_makeClosedIfStartAndEndVertexCoincide(swigCPtr, distTol);
  }
}
