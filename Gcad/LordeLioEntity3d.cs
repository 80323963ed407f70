/// <summary>
/// Wraps a native 3D geometric entity and routes type checks, comparisons, rigid transforms,
/// scaling and point tests to pribemexPINVOKE. Ownership follows a single flag. An owning wrapper
/// deletes the native object when it is disposed or finalized. swigRelease clears the flag and
/// passes the raw handle to the caller. copy returns an owning wrapper, while assign and every
/// transform wrap their native return value as borrowed. Most calls that pass extra handles check
/// the pending-exception slot afterwards and rethrow it.
/// </summary>
public class LordeLioEntity3d : global::System.IDisposable {
  /// <summary>
  /// Holding the pointer in a HandleRef ties the wrapper's lifetime to each native call that uses
  /// it, so garbage collection cannot finalize it mid-call.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Decides whether disposal deletes the native object; a wrapper built with false never frees
  /// anything.
  /// </summary>
  protected bool swigCMemOwn;

  public global::System.IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  public void setIsCMemOwn(bool isCMemOwn) {
    this.swigCMemOwn = isCMemOwn;
  }

  public LordeLioEntity3d(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null becomes a zero handle, which lets optional arguments such as a missing tolerance or point
  /// reach native code as a null pointer.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(LordeLioEntity3d obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws ApplicationException when the wrapper does not own its object. Otherwise it marks the
  /// wrapper non-owning before disposing it, so the native object survives, and returns the old
  /// handle for the new owner.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(LordeLioEntity3d obj) {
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

  ~LordeLioEntity3d() {
    // Finalizer path, reached only when Dispose was skipped.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Dispose(true) has already released the native object, so finalization is suppressed to avoid
    // a second pass.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Disposal is serialized on this object, and the handle is zeroed afterwards, so later calls
    // see a zero handle and do nothing.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioEntity3d(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public bool isKindOf(LordeLio.EntityId entType) {
    // The enum is passed to native code as its underlying int value.
    bool ret = pribemexPINVOKE.LordeLioEntity3d_isKindOf(swigCPtr, (int)entType);
    return ret;
  }

  public LordeLio.EntityId type() {
    LordeLio.EntityId ret = (LordeLio.EntityId)pribemexPINVOKE.LordeLioEntity3d_type(swigCPtr);
    return ret;
  }

  public LordeLioEntity3d copy() {
    global::System.IntPtr cPtr = pribemexPINVOKE.LordeLioEntity3d_copy(swigCPtr);
    // Owning wrapper around the native copy. A zero pointer yields null.
    LordeLioEntity3d ret = (cPtr == global::System.IntPtr.Zero) ? null : new LordeLioEntity3d(cPtr, true);
    return ret;
  }

  public LordeLioEntity3d assign(LordeLioEntity3d entity) {
    // The result borrows the returned native pointer (ownership false). A native error raised
    // during assignment is thrown only after that wrapper exists.
    LordeLioEntity3d ret = new LordeLioEntity3d(pribemexPINVOKE.LordeLioEntity3d_assign(swigCPtr, LordeLioEntity3d.getCPtr(entity)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool equal(LordeLioEntity3d entity) {
    bool ret = pribemexPINVOKE.LordeLioEntity3d_equal(swigCPtr, LordeLioEntity3d.getCPtr(entity));
    return ret;
  }

  public bool notEqual(LordeLioEntity3d entity) {
    bool ret = pribemexPINVOKE.LordeLioEntity3d_notEqual(swigCPtr, LordeLioEntity3d.getCPtr(entity));
    return ret;
  }

  public bool isEqualTo(LordeLioEntity3d ent, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioEntity3d_isEqualTo__SWIG_0(swigCPtr, LordeLioEntity3d.getCPtr(ent), LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool isEqualTo(LordeLioEntity3d ent) {
    bool ret = pribemexPINVOKE.LordeLioEntity3d_isEqualTo__SWIG_1(swigCPtr, LordeLioEntity3d.getCPtr(ent));
    return ret;
  }

  public LordeLioEntity3d transformBy(LordeLioMatrix3d xfm) {
    LordeLioEntity3d ret = new LordeLioEntity3d(pribemexPINVOKE.LordeLioEntity3d_transformBy(swigCPtr, LordeLioMatrix3d.getCPtr(xfm)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioEntity3d translateBy(LordeLioVector3d translateVec) {
    LordeLioEntity3d ret = new LordeLioEntity3d(pribemexPINVOKE.LordeLioEntity3d_translateBy(swigCPtr, LordeLioVector3d.getCPtr(translateVec)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioEntity3d rotateBy(double angle, LordeLioVector3d vec, LordeLioPoint3d wrtPoint) {
    // Angle, axis vector and point handles are forwarded unchanged. A null vec or wrtPoint is
    // passed as a zero handle, and any recorded native error is rethrown here.
    LordeLioEntity3d ret = new LordeLioEntity3d(pribemexPINVOKE.LordeLioEntity3d_rotateBy__SWIG_0(swigCPtr, angle, LordeLioVector3d.getCPtr(vec), LordeLioPoint3d.getCPtr(wrtPoint)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioEntity3d rotateBy(double angle, LordeLioVector3d vec) {
    LordeLioEntity3d ret = new LordeLioEntity3d(pribemexPINVOKE.LordeLioEntity3d_rotateBy__SWIG_1(swigCPtr, angle, LordeLioVector3d.getCPtr(vec)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioEntity3d mirror(LordeLioPlane plane) {
    // The plane is passed as a handle. The returned entity is wrapped as non-owning, so callers
    // must not expect disposing it to free anything.
    LordeLioEntity3d ret = new LordeLioEntity3d(pribemexPINVOKE.LordeLioEntity3d_mirror(swigCPtr, LordeLioPlane.getCPtr(plane)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioEntity3d scaleBy(double scaleFactor, LordeLioPoint3d wrtPoint) {
    LordeLioEntity3d ret = new LordeLioEntity3d(pribemexPINVOKE.LordeLioEntity3d_scaleBy__SWIG_0(swigCPtr, scaleFactor, LordeLioPoint3d.getCPtr(wrtPoint)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioEntity3d scaleBy(double scaleFactor) {
    // Only the scale factor is forwarded. Unlike the overload with a point, no pending-exception
    // check follows.
    LordeLioEntity3d ret = new LordeLioEntity3d(pribemexPINVOKE.LordeLioEntity3d_scaleBy__SWIG_1(swigCPtr, scaleFactor), false);
    return ret;
  }

  public bool isOn(LordeLioPoint3d pnt, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioEntity3d_isOn__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(pnt), LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool isOn(LordeLioPoint3d pnt) {
    bool ret = pribemexPINVOKE.LordeLioEntity3d_isOn__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(pnt));
    return ret;
  }

}
