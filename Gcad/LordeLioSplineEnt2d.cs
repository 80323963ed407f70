/// <summary>
/// Wraps a native spline, whose points come back as LordeLioPoint2d, as a subclass of the 2d curve
/// wrapper, and forwards each query through pribemexPINVOKE. The constructor keeps two handles: the
/// base receives an upcast pointer, and this class keeps the original pointer for its own calls.
/// Both are governed by the swigCMemOwn flag inherited from the base. startPoint, endPoint and
/// controlPointAt return owning point wrappers, while knots, setKnotAt, setControlPointAt and
/// assign return non-owning views.
/// </summary>
public class LordeLioSplineEnt2d : LordeLioCurve2d {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base wrapper holds the upcast pointer, and this class keeps cPtr, so each level calls
  /// native code with its own handle.
  /// </summary>
  public LordeLioSplineEnt2d(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.LordeLioSplineEnt2d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null spline reaches native code as a zero pointer.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(LordeLioSplineEnt2d obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The flag is cleared first, so the Dispose(bool) override sees it false and skips the delete.
  /// The caller gets a HandleRef that still points at the live spline. Wrappers that do not own
  /// their object throw instead.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(LordeLioSplineEnt2d obj) {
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
  /// The flag is cleared before base.Dispose runs, so the base class sees swigCMemOwn false. This
  /// class zeroes only its own handle and leaves the base handle to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioSplineEnt2d(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public bool isRational() {
    return pribemexPINVOKE.LordeLioSplineEnt2d_isRational(swigCPtr);
  }

  public int degree() {
    return pribemexPINVOKE.LordeLioSplineEnt2d_degree(swigCPtr);
  }

  public int order() {
    return pribemexPINVOKE.LordeLioSplineEnt2d_order(swigCPtr);
  }

  public int numKnots() {
    return pribemexPINVOKE.LordeLioSplineEnt2d_numKnots(swigCPtr);
  }

  /// <summary>
  /// The returned knot vector does not own its memory, so disposing it deletes nothing. It should
  /// not outlive the native object it came from.
  /// </summary>
  public LordeLioKnotVector knots() {
    return new LordeLioKnotVector(pribemexPINVOKE.LordeLioSplineEnt2d_knots(swigCPtr), false);
  }

  public int numControlPoints() {
    return pribemexPINVOKE.LordeLioSplineEnt2d_numControlPoints(swigCPtr);
  }

  /// <summary>
  /// Only this tolerance overload checks for a pending native error, since it passes a wrapped tol.
  /// </summary>
  public int continuityAtKnot(int idx, LordeLioTol tol) {
    int ret = pribemexPINVOKE.LordeLioSplineEnt2d_continuityAtKnot__SWIG_0(swigCPtr, idx, LordeLioTol.getCPtr(tol));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int continuityAtKnot(int idx) {
    return pribemexPINVOKE.LordeLioSplineEnt2d_continuityAtKnot__SWIG_1(swigCPtr, idx);
  }

  public double startParam() {
    return pribemexPINVOKE.LordeLioSplineEnt2d_startParam(swigCPtr);
  }

  public double endParam() {
    return pribemexPINVOKE.LordeLioSplineEnt2d_endParam(swigCPtr);
  }

  /// <summary>
  /// Returns an owning point, so each call yields a separate native value for the caller to
  /// dispose.
  /// </summary>
  public LordeLioPoint2d startPoint() {
    return new LordeLioPoint2d(pribemexPINVOKE.LordeLioSplineEnt2d_startPoint(swigCPtr), true);
  }

  public LordeLioPoint2d endPoint() {
    return new LordeLioPoint2d(pribemexPINVOKE.LordeLioSplineEnt2d_endPoint(swigCPtr), true);
  }

  public bool hasFitData() {
    return pribemexPINVOKE.LordeLioSplineEnt2d_hasFitData(swigCPtr);
  }

  public double knotAt(int idx) {
    return pribemexPINVOKE.LordeLioSplineEnt2d_knotAt(swigCPtr, idx);
  }

  /// <summary>
  /// The returned wrapper is non-owning, so disposing it frees nothing.
  /// </summary>
  public LordeLioSplineEnt2d setKnotAt(int idx, double val) {
    return new LordeLioSplineEnt2d(pribemexPINVOKE.LordeLioSplineEnt2d_setKnotAt(swigCPtr, idx, val), false);
  }

  public LordeLioPoint2d controlPointAt(int idx) {
    return new LordeLioPoint2d(pribemexPINVOKE.LordeLioSplineEnt2d_controlPointAt(swigCPtr, idx), true);
  }

  public LordeLioSplineEnt2d setControlPointAt(int idx, LordeLioPoint2d pnt) {
    LordeLioSplineEnt2d ret = new LordeLioSplineEnt2d(pribemexPINVOKE.LordeLioSplineEnt2d_setControlPointAt(swigCPtr, idx, LordeLioPoint2d.getCPtr(pnt)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A native error raised by the assignment, for example from a null spline passed as a zero
  /// pointer, is rethrown before the non-owning result is returned.
  /// </summary>
  public LordeLioSplineEnt2d assign(LordeLioSplineEnt2d spline) {
    LordeLioSplineEnt2d ret = new LordeLioSplineEnt2d(pribemexPINVOKE.LordeLioSplineEnt2d_assign(swigCPtr, LordeLioSplineEnt2d.getCPtr(spline)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
