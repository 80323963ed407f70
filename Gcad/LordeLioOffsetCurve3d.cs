/// <summary>
/// Wraps a native three-dimensional offset curve that adds a plane normal to the base curve and
/// distance, and forwards every query and setter through its handle. The base class receives an
/// upcast pointer, while swigCPtr keeps the original one used for the offset-curve entry points.
/// Disposal takes a lock, deletes the native object only if this wrapper owns it, zeroes the handle
/// and then calls base.Dispose. curve and the setters return non-owning wrappers, while normal and
/// transformation return wrappers that own fresh native results. The constructors, setCurve,
/// setNormal and assign rethrow any pending native error after the call.
/// </summary>
public class LordeLioOffsetCurve3d : LordeLioCurve3d {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast address, and swigCPtr keeps cPtr as given. cMemoryOwn tells
  /// Dispose whether to delete it.
  /// </summary>
  public LordeLioOffsetCurve3d(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.LordeLioOffsetCurve3d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(LordeLioOffsetCurve3d obj) {
    // A null object becomes a zero handle, so native code receives a null pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static global::System.Runtime.InteropServices.HandleRef swigRelease(LordeLioOffsetCurve3d obj) {
    if (obj != null) {
      // Only an owner can give up the native object. The flag is cleared first, so the Dispose
      // below drops the handle without deleting.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      // ptr is a struct copy, so it still holds the address after Dispose zeroes swigCPtr. The
      // caller must now manage the native object.
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock covers the test, delete and reset as one step. A handle that is already zero skips
    // straight to base.Dispose.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete prevents a second delete of the same object on any
          // later call.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioOffsetCurve3d(swigCPtr);
        }
        // The handle is reset whether or not the object was owned, so the wrapper cannot reach the
        // native object again.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// All three arguments go to the native constructor as handles, and the resulting object is owned
  /// by this wrapper. A native error raised during construction is rethrown here.
  /// </summary>
  public LordeLioOffsetCurve3d(LordeLioCurve3d baseCurve, LordeLioVector3d planeNormal, double offsetDistance) : this(pribemexPINVOKE.new_LordeLioOffsetCurve3d__SWIG_0(LordeLioCurve3d.getCPtr(baseCurve), LordeLioVector3d.getCPtr(planeNormal), offsetDistance), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native copy construction produces an owned, separate native object.
  /// </summary>
  public LordeLioOffsetCurve3d(LordeLioOffsetCurve3d offsetCurve) : this(pribemexPINVOKE.new_LordeLioOffsetCurve3d__SWIG_1(LordeLioOffsetCurve3d.getCPtr(offsetCurve)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioCurve3d curve() {
    global::System.IntPtr cPtr = pribemexPINVOKE.LordeLioOffsetCurve3d_curve(swigCPtr);
    // The curve is not owned, so disposing the result does not delete it through
    // delete_LordeLioOffsetCurve3d. A zero pointer gives null.
    return (cPtr == global::System.IntPtr.Zero) ? null : new LordeLioCurve3d(cPtr, false);
  }

  public LordeLioVector3d normal() {
    // Each call wraps a new owning vector, so disposing it affects only that copy's wrapper.
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioOffsetCurve3d_normal(swigCPtr), true);
    return ret;
  }

  public double offsetDistance() {
    double ret = pribemexPINVOKE.LordeLioOffsetCurve3d_offsetDistance(swigCPtr);
    return ret;
  }

  public bool paramDirection() {
    bool ret = pribemexPINVOKE.LordeLioOffsetCurve3d_paramDirection(swigCPtr);
    return ret;
  }

  public LordeLioMatrix3d transformation() {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.LordeLioOffsetCurve3d_transformation(swigCPtr), true);
    return ret;
  }

  public LordeLioOffsetCurve3d setCurve(LordeLioCurve3d baseCurve) {
    LordeLioOffsetCurve3d ret = new LordeLioOffsetCurve3d(pribemexPINVOKE.LordeLioOffsetCurve3d_setCurve(swigCPtr, LordeLioCurve3d.getCPtr(baseCurve)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioOffsetCurve3d setNormal(LordeLioVector3d planeNormal) {
    // Returns a non-owning wrapper over the native setter's result, never this instance. A native
    // error is rethrown after the call.
    LordeLioOffsetCurve3d ret = new LordeLioOffsetCurve3d(pribemexPINVOKE.LordeLioOffsetCurve3d_setNormal(swigCPtr, LordeLioVector3d.getCPtr(planeNormal)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioOffsetCurve3d setOffsetDistance(double offsetDistance) {
    // This setter does not check for a pending exception, unlike the other setters in this class.
    LordeLioOffsetCurve3d ret = new LordeLioOffsetCurve3d(pribemexPINVOKE.LordeLioOffsetCurve3d_setOffsetDistance(swigCPtr, offsetDistance), false);
    return ret;
  }

  public LordeLioOffsetCurve3d assign(LordeLioOffsetCurve3d offsetCurve) {
    // Copies offsetCurve into this native object. The non-owning result never runs
    // delete_LordeLioOffsetCurve3d when disposed.
    LordeLioOffsetCurve3d ret = new LordeLioOffsetCurve3d(pribemexPINVOKE.LordeLioOffsetCurve3d_assign(swigCPtr, LordeLioOffsetCurve3d.getCPtr(offsetCurve)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
