/// <summary>
/// Wraps a native 3D external curve as a subclass of the managed LordeLioCurve3d wrapper.
/// Construction gives the base an upcast pointer and keeps the original pointer here for calls
/// specific to this class. Ownership lives in the inherited flag, which Dispose clears before
/// handing control to the base. Most members are boolean queries about the curve's shape.
/// isNativeCurve can also hand back a newly owned LordeLioCurve3d through an out parameter.
/// </summary>
public class LordeLioExternalCurve3d : LordeLioCurve3d {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer serves inherited LordeLioCurve3d calls, while swigCPtr keeps the original
  /// address for LordeLioExternalCurve3d entry points.
  /// </summary>
  public LordeLioExternalCurve3d(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.LordeLioExternalCurve3d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static new global::System.Runtime.InteropServices.HandleRef getCPtr(LordeLioExternalCurve3d obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hides the base swigRelease. It returns this class's own handle, not the upcast one, after
  /// clearing the shared flag and disposing.
  /// </summary>
  public static new global::System.Runtime.InteropServices.HandleRef swigRelease(LordeLioExternalCurve3d obj) {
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
  /// The flag is cleared before the derived native delete. The nested base.Dispose therefore runs
  /// with the flag already false, and the same object is not deleted again through the base
  /// pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioExternalCurve3d(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public LordeLioExternalCurve3d() : this(pribemexPINVOKE.new_LordeLioExternalCurve3d__SWIG_0(), true) {
  }

  public LordeLioExternalCurve3d(LordeLioExternalCurve3d src) : this(pribemexPINVOKE.new_LordeLioExternalCurve3d__SWIG_1(LordeLioExternalCurve3d.getCPtr(src)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isLine() {
    bool ret = pribemexPINVOKE.LordeLioExternalCurve3d_isLine(swigCPtr);
    return ret;
  }

  public bool isRay() {
    bool ret = pribemexPINVOKE.LordeLioExternalCurve3d_isRay(swigCPtr);
    return ret;
  }

  public bool isLineSeg() {
    bool ret = pribemexPINVOKE.LordeLioExternalCurve3d_isLineSeg(swigCPtr);
    return ret;
  }

  public bool isCircArc() {
    bool ret = pribemexPINVOKE.LordeLioExternalCurve3d_isCircArc(swigCPtr);
    return ret;
  }

  public bool isEllipArc() {
    bool ret = pribemexPINVOKE.LordeLioExternalCurve3d_isEllipArc(swigCPtr);
    return ret;
  }

  public bool isNurbCurve() {
    bool ret = pribemexPINVOKE.LordeLioExternalCurve3d_isNurbCurve(swigCPtr);
    return ret;
  }

  public bool isDefined() {
    bool ret = pribemexPINVOKE.LordeLioExternalCurve3d_isDefined(swigCPtr);
    return ret;
  }

  public bool isNativeCurve(out LordeLioCurve3d nativeCurve) {
    // The temporary starts at zero, so if the native call writes nothing, nativeCurve ends up
    // null.
    global::System.IntPtr tempnativeCurve = global::System.IntPtr.Zero;
    try {
      bool ret = pribemexPINVOKE.LordeLioExternalCurve3d_isNativeCurve(swigCPtr, out tempnativeCurve);
      return ret;
    } finally {
      // Runs in finally, so nativeCurve is assigned even when the native call throws. A non-zero
      // result is wrapped as an owning base-type LordeLioCurve3d, which the caller must dispose.
      nativeCurve = (tempnativeCurve == global::System.IntPtr.Zero) ? null : new LordeLioCurve3d(tempnativeCurve, true);
    }
  }

  public LordeLio.ExternalEntityKind externalCurveKind() {
    LordeLio.ExternalEntityKind ret = (LordeLio.ExternalEntityKind)pribemexPINVOKE.LordeLioExternalCurve3d_externalCurveKind(swigCPtr);
    return ret;
  }

  public LordeLioExternalCurve3d assign(LordeLioExternalCurve3d src) {
    LordeLioExternalCurve3d ret = new LordeLioExternalCurve3d(pribemexPINVOKE.LordeLioExternalCurve3d_assign(swigCPtr, LordeLioExternalCurve3d.getCPtr(src)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isOwnerOfCurve() {
    bool ret = pribemexPINVOKE.LordeLioExternalCurve3d_isOwnerOfCurve(swigCPtr);
    return ret;
  }

  public LordeLioExternalCurve3d setToOwnCurve() {
    // The returned pointer is wrapped without ownership, so disposing this result leaves the
    // native curve alive.
    LordeLioExternalCurve3d ret = new LordeLioExternalCurve3d(pribemexPINVOKE.LordeLioExternalCurve3d_setToOwnCurve(swigCPtr), false);
    return ret;
  }

}
