/// <summary>
/// Wraps a native two-dimensional offset curve behind a handle and forwards each query and setter
/// to a native entry point through that handle. The constructor gives the base class an upcast
/// pointer, while swigCPtr keeps the original pointer for this class's own calls. Dispose clears
/// this class's handle under a lock and then hands on to the base Dispose. The constructors and
/// transformation produce objects that their wrappers own, while curve and the setters return
/// wrappers with ownership false. The constructors, setCurve and assign rethrow any pending native
/// exception right after the native call.
/// </summary>
public class LordeLioOffsetCurve2d : LordeLioCurve2d {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose later deletes cPtr. The base receives the upcast address,
  /// and this class keeps cPtr unchanged for the offset-curve entry points.
  /// </summary>
  public LordeLioOffsetCurve2d(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.LordeLioOffsetCurve2d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(LordeLioOffsetCurve2d obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer and no
    // NullReferenceException is raised here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static global::System.Runtime.InteropServices.HandleRef swigRelease(LordeLioOffsetCurve2d obj) {
    if (obj != null) {
      // Only an owning wrapper can hand over its native object. The flag is cleared before
      // Dispose, so Dispose zeroes the handle without deleting the object.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      // HandleRef is a struct, so ptr keeps the address even after Dispose replaces swigCPtr with
      // a zero handle. The caller then holds the only live reference to the native object.
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock makes the test, delete and reset one step for this wrapper. The zero-handle test
    // makes a second Dispose skip the native delete.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so no later pass through this method deletes
          // the same object twice.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioOffsetCurve2d(swigCPtr);
        }
        // The handle is zeroed even when this wrapper does not own the object, so a disposed
        // wrapper never reaches the native object again.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // base.Dispose runs on every call, including when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new native object belongs to this wrapper. A native error is stored as a pending exception
  /// and rethrown once construction has finished.
  /// </summary>
  public LordeLioOffsetCurve2d(LordeLioCurve2d baseCurve, double offsetDistance) : this(pribemexPINVOKE.new_LordeLioOffsetCurve2d__SWIG_0(LordeLioCurve2d.getCPtr(baseCurve), offsetDistance), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioOffsetCurve2d(LordeLioOffsetCurve2d offsetCurve) : this(pribemexPINVOKE.new_LordeLioOffsetCurve2d__SWIG_1(LordeLioOffsetCurve2d.getCPtr(offsetCurve)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioCurve2d curve() {
    global::System.IntPtr cPtr = pribemexPINVOKE.LordeLioOffsetCurve2d_curve(swigCPtr);
    // The wrapper is built with ownership false, so disposing it does not call delete on the curve
    // held by this offset curve. A zero pointer yields null.
    return (cPtr == global::System.IntPtr.Zero) ? null : new LordeLioCurve2d(cPtr, false);
  }

  public double offsetDistance() {
    double ret = pribemexPINVOKE.LordeLioOffsetCurve2d_offsetDistance(swigCPtr);
    return ret;
  }

  public bool paramDirection() {
    bool ret = pribemexPINVOKE.LordeLioOffsetCurve2d_paramDirection(swigCPtr);
    return ret;
  }

  public LordeLioMatrix2d transformation() {
    // Ownership true means the returned matrix wrapper owns the native object that the call hands
    // back.
    LordeLioMatrix2d ret = new LordeLioMatrix2d(pribemexPINVOKE.LordeLioOffsetCurve2d_transformation(swigCPtr), true);
    return ret;
  }

  public LordeLioOffsetCurve2d setCurve(LordeLioCurve2d baseCurve) {
    // Wraps the native setter's return value without ownership. The result is always a new managed
    // object, so ret == this is false even when both refer to the same native curve.
    LordeLioOffsetCurve2d ret = new LordeLioOffsetCurve2d(pribemexPINVOKE.LordeLioOffsetCurve2d_setCurve(swigCPtr, LordeLioCurve2d.getCPtr(baseCurve)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioOffsetCurve2d setOffsetDistance(double distance) {
    // Unlike setCurve and assign, this setter does not check for a pending exception after the
    // call.
    LordeLioOffsetCurve2d ret = new LordeLioOffsetCurve2d(pribemexPINVOKE.LordeLioOffsetCurve2d_setOffsetDistance(swigCPtr, distance), false);
    return ret;
  }

  public LordeLioOffsetCurve2d assign(LordeLioOffsetCurve2d offsetCurve) {
    // Copies offsetCurve into this native object. The returned wrapper does not own its pointer,
    // so disposing it never runs delete_LordeLioOffsetCurve2d.
    LordeLioOffsetCurve2d ret = new LordeLioOffsetCurve2d(pribemexPINVOKE.LordeLioOffsetCurve2d_assign(swigCPtr, LordeLioOffsetCurve2d.getCPtr(offsetCurve)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
