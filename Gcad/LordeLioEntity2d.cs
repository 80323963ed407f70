/// <summary>
/// Wraps a native 2D geometric entity in a managed object and forwards each query and transform to
/// a native entry point on pribemexPINVOKE. Each wrapper holds the native pointer and an ownership
/// flag, and Dispose, the finalizer and swigRelease all read that flag to decide whether the native
/// object is deleted. Only copy wraps its result as owning; assign and the transforms wrap the
/// pointer the native call returns as non-owning, so disposing those results never deletes native
/// memory. Calls that can record a native error check the pending-exception slot afterwards and
/// rethrow it in managed code.
/// </summary>
public class LordeLioEntity2d : global::System.IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the whole of each native call it is passed to, so
  /// the finalizer cannot delete the object in the middle of a call.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// While true, Dispose deletes the native object; while false the wrapper only borrows it.
  /// </summary>
  protected bool swigCMemOwn;

  public global::System.IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  /// <summary>
  /// Changing the flag changes only what a later Dispose or swigRelease does; nothing is freed or
  /// copied here.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) {
    this.swigCMemOwn = isCMemOwn;
  }

  public LordeLioEntity2d(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(LordeLioEntity2d obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer rather than
    // a NullReferenceException being thrown here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. The flag is cleared before Dispose, so
  /// Dispose only zeroes the handle and does not delete anything. The saved handle is then
  /// returned. Afterwards the wrapper is empty, and calling this on a borrowed wrapper throws
  /// instead.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(LordeLioEntity2d obj) {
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

  ~LordeLioEntity2d() {
    // Runs only if Dispose was never called, because Dispose suppresses finalization.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the reset to a zero handle make repeated Dispose calls harmless: a second call
    // finds the handle zero and does nothing.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so no later path deletes the same
          // pointer a second time.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioEntity2d(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public bool isKindOf(LordeLio.EntityId entType) {
    bool ret = pribemexPINVOKE.LordeLioEntity2d_isKindOf(swigCPtr, (int)entType);
    return ret;
  }

  public LordeLio.EntityId type() {
    // The native int is cast with no range check, so a value outside LordeLio.EntityId still comes
    // back typed as that enum.
    LordeLio.EntityId ret = (LordeLio.EntityId)pribemexPINVOKE.LordeLioEntity2d_type(swigCPtr);
    return ret;
  }

  public LordeLioEntity2d copy() {
    global::System.IntPtr cPtr = pribemexPINVOKE.LordeLioEntity2d_copy(swigCPtr);
    // Owning wrapper around the native copy. A zero pointer yields null.
    LordeLioEntity2d ret = (cPtr == global::System.IntPtr.Zero) ? null : new LordeLioEntity2d(cPtr, true);
    return ret;
  }

  public LordeLioEntity2d assign(LordeLioEntity2d entity) {
    // Any native error recorded during the call is rethrown only after the non-owning wrapper has
    // been built, and that wrapper is then dropped.
    LordeLioEntity2d ret = new LordeLioEntity2d(pribemexPINVOKE.LordeLioEntity2d_assign(swigCPtr, LordeLioEntity2d.getCPtr(entity)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool equal(LordeLioEntity2d entity) {
    bool ret = pribemexPINVOKE.LordeLioEntity2d_equal(swigCPtr, LordeLioEntity2d.getCPtr(entity));
    return ret;
  }

  public bool notEqual(LordeLioEntity2d entity) {
    bool ret = pribemexPINVOKE.LordeLioEntity2d_notEqual(swigCPtr, LordeLioEntity2d.getCPtr(entity));
    return ret;
  }

  public bool isEqualTo(LordeLioEntity2d entity, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioEntity2d_isEqualTo__SWIG_0(swigCPtr, LordeLioEntity2d.getCPtr(entity), LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool isEqualTo(LordeLioEntity2d entity) {
    bool ret = pribemexPINVOKE.LordeLioEntity2d_isEqualTo__SWIG_1(swigCPtr, LordeLioEntity2d.getCPtr(entity));
    return ret;
  }

  public LordeLioEntity2d transformBy(LordeLioMatrix2d xfm) {
    // A null xfm reaches the native side as a zero handle through getCPtr, and a native error
    // raised there is rethrown on the next line.
    LordeLioEntity2d ret = new LordeLioEntity2d(pribemexPINVOKE.LordeLioEntity2d_transformBy(swigCPtr, LordeLioMatrix2d.getCPtr(xfm)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioEntity2d translateBy(LordeLioVector2d translateVec) {
    LordeLioEntity2d ret = new LordeLioEntity2d(pribemexPINVOKE.LordeLioEntity2d_translateBy(swigCPtr, LordeLioVector2d.getCPtr(translateVec)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioEntity2d rotateBy(double angle, LordeLioPoint2d wrtPoint) {
    LordeLioEntity2d ret = new LordeLioEntity2d(pribemexPINVOKE.LordeLioEntity2d_rotateBy__SWIG_0(swigCPtr, angle, LordeLioPoint2d.getCPtr(wrtPoint)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioEntity2d rotateBy(double angle) {
    LordeLioEntity2d ret = new LordeLioEntity2d(pribemexPINVOKE.LordeLioEntity2d_rotateBy__SWIG_1(swigCPtr, angle), false);
    return ret;
  }

  public LordeLioEntity2d mirror(LordeLioLine2d line) {
    LordeLioEntity2d ret = new LordeLioEntity2d(pribemexPINVOKE.LordeLioEntity2d_mirror(swigCPtr, LordeLioLine2d.getCPtr(line)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioEntity2d scaleBy(double scaleFactor, LordeLioPoint2d wrtPoint) {
    LordeLioEntity2d ret = new LordeLioEntity2d(pribemexPINVOKE.LordeLioEntity2d_scaleBy__SWIG_0(swigCPtr, scaleFactor, LordeLioPoint2d.getCPtr(wrtPoint)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioEntity2d scaleBy(double scaleFactor) {
    LordeLioEntity2d ret = new LordeLioEntity2d(pribemexPINVOKE.LordeLioEntity2d_scaleBy__SWIG_1(swigCPtr, scaleFactor), false);
    return ret;
  }

  public bool isOn(LordeLioPoint2d pnt, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioEntity2d_isOn__SWIG_0(swigCPtr, LordeLioPoint2d.getCPtr(pnt), LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool isOn(LordeLioPoint2d pnt) {
    bool ret = pribemexPINVOKE.LordeLioEntity2d_isOn__SWIG_1(swigCPtr, LordeLioPoint2d.getCPtr(pnt));
    return ret;
  }

}
