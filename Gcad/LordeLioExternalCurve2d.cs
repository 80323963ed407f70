/// <summary>
/// Wraps a native 2D external curve as a subclass of the managed LordeLioCurve2d wrapper.
/// Construction hands the base class an upcast pointer while this class keeps its own handle to the
/// original pointer, and both levels share the inherited ownership flag. Instances are created
/// empty, as a copy, or around a caller-supplied IntPtr tagged with an ExternalEntityKind. Queries,
/// assign and setToOwnCurve then forward to pribemexPINVOKE.
/// </summary>
public class LordeLioExternalCurve2d : LordeLioCurve2d {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the upcast entry point, while this class stores the
  /// unconverted one for its own native calls.
  /// </summary>
  public LordeLioExternalCurve2d(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.LordeLioExternalCurve2d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static new global::System.Runtime.InteropServices.HandleRef getCPtr(LordeLioExternalCurve2d obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static new global::System.Runtime.InteropServices.HandleRef swigRelease(LordeLioExternalCurve2d obj) {
    if (obj != null) {
      // swigCMemOwn here is the inherited flag, so releasing through this type also leaves the
      // base wrapper non-owning.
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
  /// Deletes through the derived native delete when owned, then always calls base.Dispose. By then
  /// the shared flag is false, so the base no longer sees itself as owning.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioExternalCurve2d(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public LordeLioExternalCurve2d() : this(pribemexPINVOKE.new_LordeLioExternalCurve2d__SWIG_0(), true) {
  }

  /// <summary>
  /// The copy constructor owns the new native object; a native error raised while copying is
  /// rethrown once construction has finished.
  /// </summary>
  public LordeLioExternalCurve2d(LordeLioExternalCurve2d arg0) : this(pribemexPINVOKE.new_LordeLioExternalCurve2d__SWIG_1(LordeLioExternalCurve2d.getCPtr(arg0)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// curveDef is passed as a raw pointer, and makeCopy is forwarded untouched. The wrapper owns the
  /// created external-curve object, whichever way makeCopy is set.
  /// </summary>
  public LordeLioExternalCurve2d(global::System.IntPtr curveDef, LordeLio.ExternalEntityKind curveKind, bool makeCopy) : this(pribemexPINVOKE.new_LordeLioExternalCurve2d__SWIG_2(curveDef, (int)curveKind, makeCopy), true) {
  }

  public LordeLioExternalCurve2d(global::System.IntPtr curveDef, LordeLio.ExternalEntityKind curveKind) : this(pribemexPINVOKE.new_LordeLioExternalCurve2d__SWIG_3(curveDef, (int)curveKind), true) {
  }

  public bool isNurbCurve() {
    bool ret = pribemexPINVOKE.LordeLioExternalCurve2d_isNurbCurve__SWIG_0(swigCPtr);
    return ret;
  }

  public bool isNurbCurve(LordeLioNurbCurve2d nurbCurve) {
    bool ret = pribemexPINVOKE.LordeLioExternalCurve2d_isNurbCurve__SWIG_1(swigCPtr, LordeLioNurbCurve2d.getCPtr(nurbCurve));
    return ret;
  }

  public bool isDefined() {
    bool ret = pribemexPINVOKE.LordeLioExternalCurve2d_isDefined(swigCPtr);
    return ret;
  }

  public LordeLio.ExternalEntityKind externalCurveKind() {
    LordeLio.ExternalEntityKind ret = (LordeLio.ExternalEntityKind)pribemexPINVOKE.LordeLioExternalCurve2d_externalCurveKind(swigCPtr);
    return ret;
  }

  public LordeLioExternalCurve2d assign(LordeLioExternalCurve2d src) {
    LordeLioExternalCurve2d ret = new LordeLioExternalCurve2d(pribemexPINVOKE.LordeLioExternalCurve2d_assign(swigCPtr, LordeLioExternalCurve2d.getCPtr(src)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isOwnerOfCurve() {
    bool ret = pribemexPINVOKE.LordeLioExternalCurve2d_isOwnerOfCurve(swigCPtr);
    return ret;
  }

  public LordeLioExternalCurve2d setToOwnCurve() {
    // Wraps the returned pointer as non-owning, so the result is a borrowed view and disposing it
    // deletes nothing.
    LordeLioExternalCurve2d ret = new LordeLioExternalCurve2d(pribemexPINVOKE.LordeLioExternalCurve2d_setToOwnCurve(swigCPtr), false);
    return ret;
  }

}
