/// <summary>
/// Wraps a native spline, whose points come back as LordeLioPoint3d, as a subclass of the 3d curve
/// wrapper. It forwards degree, knot, control-point and parameter-range queries through
/// pribemexPINVOKE. The base class receives an upcast pointer, while this class keeps the original
/// pointer for its own calls. The inherited swigCMemOwn flag decides whether disposal deletes the
/// native spline. Point results are owning wrappers, while knots and the set and assign results are
/// non-owning views.
/// </summary>
public class LordeLioSplineEnt3d : LordeLioCurve3d {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Each level keeps its own handle. The base class uses the upcast pointer, and this class calls
  /// native code with cPtr.
  /// </summary>
  public LordeLioSplineEnt3d(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.LordeLioSplineEnt3d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so native code receives a zero pointer rather than the managed
  /// side throwing.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(LordeLioSplineEnt3d obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is dropped before Dispose, so the override only zeroes the handle and the caller
  /// takes over deleting the native spline. A non-owning wrapper cannot be released and throws.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(LordeLioSplineEnt3d obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// The delete happens here through the 3d delete call, and the flag is cleared first.
  /// base.Dispose therefore runs with swigCMemOwn false and this class's handle already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioSplineEnt3d(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public bool isRational() {
    return pribemexPINVOKE.LordeLioSplineEnt3d_isRational(swigCPtr);
  }

  public int degree() {
    return pribemexPINVOKE.LordeLioSplineEnt3d_degree(swigCPtr);
  }

  public int order() {
    return pribemexPINVOKE.LordeLioSplineEnt3d_order(swigCPtr);
  }

  public int numKnots() {
    return pribemexPINVOKE.LordeLioSplineEnt3d_numKnots(swigCPtr);
  }

  /// <summary>
  /// This is a view into native memory that the wrapper does not own. Disposing it frees nothing,
  /// and it depends on the spline staying alive.
  /// </summary>
  public LordeLioKnotVector knots() {
    return new LordeLioKnotVector(pribemexPINVOKE.LordeLioSplineEnt3d_knots(swigCPtr), false);
  }

  public int numControlPoints() {
    return pribemexPINVOKE.LordeLioSplineEnt3d_numControlPoints(swigCPtr);
  }

  /// <summary>
  /// The tolerance overload rethrows any pending native error. The overload without a tolerance
  /// does not check.
  /// </summary>
  public int continuityAtKnot(int idx, LordeLioTol tol) {
    int ret = pribemexPINVOKE.LordeLioSplineEnt3d_continuityAtKnot__SWIG_0(swigCPtr, idx, LordeLioTol.getCPtr(tol));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int continuityAtKnot(int idx) {
    return pribemexPINVOKE.LordeLioSplineEnt3d_continuityAtKnot__SWIG_1(swigCPtr, idx);
  }

  public double startParam() {
    return pribemexPINVOKE.LordeLioSplineEnt3d_startParam(swigCPtr);
  }

  public double endParam() {
    return pribemexPINVOKE.LordeLioSplineEnt3d_endParam(swigCPtr);
  }

  /// <summary>
  /// An owning wrapper over a point returned by value, which the caller is responsible for
  /// disposing.
  /// </summary>
  public LordeLioPoint3d startPoint() {
    return new LordeLioPoint3d(pribemexPINVOKE.LordeLioSplineEnt3d_startPoint(swigCPtr), true);
  }

  public LordeLioPoint3d endPoint() {
    return new LordeLioPoint3d(pribemexPINVOKE.LordeLioSplineEnt3d_endPoint(swigCPtr), true);
  }

  public bool hasFitData() {
    return pribemexPINVOKE.LordeLioSplineEnt3d_hasFitData(swigCPtr);
  }

  public double knotAt(int idx) {
    return pribemexPINVOKE.LordeLioSplineEnt3d_knotAt(swigCPtr, idx);
  }

  /// <summary>
  /// Non-owning result, so disposing it leaves every native object in place.
  /// </summary>
  public LordeLioSplineEnt3d setKnotAt(int idx, double val) {
    return new LordeLioSplineEnt3d(pribemexPINVOKE.LordeLioSplineEnt3d_setKnotAt(swigCPtr, idx, val), false);
  }

  public LordeLioPoint3d controlPointAt(int idx) {
    return new LordeLioPoint3d(pribemexPINVOKE.LordeLioSplineEnt3d_controlPointAt(swigCPtr, idx), true);
  }

  /// <summary>
  /// pnt is passed by handle, and a pending native error from the update is rethrown before the
  /// non-owning result is returned.
  /// </summary>
  public LordeLioSplineEnt3d setControlPointAt(int idx, LordeLioPoint3d pnt) {
    LordeLioSplineEnt3d ret = new LordeLioSplineEnt3d(pribemexPINVOKE.LordeLioSplineEnt3d_setControlPointAt(swigCPtr, idx, LordeLioPoint3d.getCPtr(pnt)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result does not own its pointer. Disposing it deletes nothing, and any native error from
  /// the assignment is rethrown first.
  /// </summary>
  public LordeLioSplineEnt3d assign(LordeLioSplineEnt3d spline) {
    LordeLioSplineEnt3d ret = new LordeLioSplineEnt3d(pribemexPINVOKE.LordeLioSplineEnt3d_assign(swigCPtr, LordeLioSplineEnt3d.getCPtr(spline)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
