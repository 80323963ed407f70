/// <summary>
/// Wraps a native scale object behind a HandleRef and forwards its operations through
/// pribemexPINVOKE calls. Each wrapper carries an ownership flag: wrappers built with true delete
/// the native object when disposed or finalized, while wrappers built with false only point at
/// memory owned elsewhere. The constructors, times and inverse return owning wrappers.
/// timesAndEqual, preMultBy, postMultBy, setToProduct, invert, set, extractScale and removeScale
/// return non-owning ones, which the caller must not treat as freeing anything. After most native
/// calls that take another wrapped object, a pending native error is rethrown as a managed
/// exception.
/// </summary>
public class LordeLioScale3d : global::System.IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call it is passed to, so
  /// the finalizer cannot delete the native object in the middle of a call. A zero handle marks a
  /// disposed wrapper.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True means this wrapper must delete the native object. Dispose clears it before deleting, so
  /// the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Returns the raw pointer and transfers no ownership. After Dispose this is IntPtr.Zero.
  /// </summary>
  public global::System.IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
}

public bool getIsCMemOwn() {
    return swigCMemOwn;
}

/// <summary>
/// Changing the flag changes who frees the native object. Setting it false on an owning wrapper
/// leaves the object alive after Dispose. Setting it true on a view makes Dispose delete memory
/// that came from elsewhere.
/// </summary>
public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
}

  /// <summary>
  /// Adopts an existing native pointer. Pass true only when nothing else will delete that pointer.
  /// </summary>
  public LordeLioScale3d(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
}

  /// <summary>
  /// A null argument reaches native code as a zero pointer instead of throwing
  /// NullReferenceException here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(LordeLioScale3d obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object over to the caller. The flag is cleared before Dispose, so Dispose
  /// only zeroes the handle and the returned HandleRef still points at live memory. A non-owning
  /// wrapper throws, and null yields a zero handle.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(LordeLioScale3d obj) {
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
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~LordeLioScale3d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops two concurrent calls from both seeing a nonzero handle. A second call finds
  /// Handle zero and does nothing. The disposing argument is not read, so the finalizer path
  /// deletes the native object in the same way.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioScale3d(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

    /// <summary>
    /// Each constructor allocates a new native object and takes ownership of it.
    /// </summary>
    public LordeLioScale3d() : this(pribemexPINVOKE.new_LordeLioScale3d__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies src on the native side. A null src arrives as a zero pointer, and any error the native
  /// copy raises is rethrown here.
  /// </summary>
  public LordeLioScale3d(LordeLioScale3d src) : this(pribemexPINVOKE.new_LordeLioScale3d__SWIG_1(LordeLioScale3d.getCPtr(src)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioScale3d(double factor) : this(pribemexPINVOKE.new_LordeLioScale3d__SWIG_2(factor), true) {
  }

  public LordeLioScale3d(double xFact, double yFact, double zFact) : this(pribemexPINVOKE.new_LordeLioScale3d__SWIG_3(xFact, yFact, zFact), true) {
  }

  /// <summary>
  /// Each read builds a new non-owning wrapper around the same native value, so disposing one never
  /// deletes that value. A zero pointer comes back as null.
  /// </summary>
  public static LordeLioScale3d kIdentity {
    get {
      global::System.IntPtr cPtr = pribemexPINVOKE.LordeLioScale3d_kIdentity_get();
      return (cPtr == global::System.IntPtr.Zero) ? null : new LordeLioScale3d(cPtr, false);
    }
  }

  /// <summary>
  /// The result owns its native value, so the caller should dispose it.
  /// </summary>
  public LordeLioScale3d times(LordeLioScale3d sclVec) {
    LordeLioScale3d ret = new LordeLioScale3d(pribemexPINVOKE.LordeLioScale3d_times__SWIG_0(swigCPtr, LordeLioScale3d.getCPtr(sclVec)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result wrapper does not own its pointer, so disposing it frees nothing. Its memory belongs
  /// to whatever owns the native object it refers to.
  /// </summary>
  public LordeLioScale3d timesAndEqual(LordeLioScale3d scl) {
    LordeLioScale3d ret = new LordeLioScale3d(pribemexPINVOKE.LordeLioScale3d_timesAndEqual__SWIG_0(swigCPtr, LordeLioScale3d.getCPtr(scl)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioScale3d preMultBy(LordeLioScale3d leftSide) {
    LordeLioScale3d ret = new LordeLioScale3d(pribemexPINVOKE.LordeLioScale3d_preMultBy(swigCPtr, LordeLioScale3d.getCPtr(leftSide)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioScale3d postMultBy(LordeLioScale3d rightSide) {
    LordeLioScale3d ret = new LordeLioScale3d(pribemexPINVOKE.LordeLioScale3d_postMultBy(swigCPtr, LordeLioScale3d.getCPtr(rightSide)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioScale3d setToProduct(LordeLioScale3d sclVec1, LordeLioScale3d sclVec2) {
    LordeLioScale3d ret = new LordeLioScale3d(pribemexPINVOKE.LordeLioScale3d_setToProduct__SWIG_0(swigCPtr, LordeLioScale3d.getCPtr(sclVec1), LordeLioScale3d.getCPtr(sclVec2)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the overloads that take wrapped objects, this call is not followed by a
  /// pending-exception check.
  /// </summary>
  public LordeLioScale3d times(double s) {
    return new LordeLioScale3d(pribemexPINVOKE.LordeLioScale3d_times__SWIG_1(swigCPtr, s), true);
  }

  public LordeLioScale3d timesAndEqual(double s) {
    return new LordeLioScale3d(pribemexPINVOKE.LordeLioScale3d_timesAndEqual__SWIG_1(swigCPtr, s), false);
  }

  public LordeLioScale3d setToProduct(LordeLioScale3d sclVec, double s) {
    LordeLioScale3d ret = new LordeLioScale3d(pribemexPINVOKE.LordeLioScale3d_setToProduct__SWIG_1(swigCPtr, LordeLioScale3d.getCPtr(sclVec), s), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is owning, unlike invert, whose wrapper is non-owning.
  /// </summary>
  public LordeLioScale3d inverse() {
    return new LordeLioScale3d(pribemexPINVOKE.LordeLioScale3d_inverse(swigCPtr), true);
  }

  public LordeLioScale3d invert() {
    return new LordeLioScale3d(pribemexPINVOKE.LordeLioScale3d_invert(swigCPtr), false);
  }

  /// <summary>
  /// tol is passed by handle, so a null tol becomes a zero pointer.
  /// </summary>
  public bool isProportional(LordeLioTol tol) {
    return pribemexPINVOKE.LordeLioScale3d_isProportional__SWIG_0(swigCPtr, LordeLioTol.getCPtr(tol));
  }

  public bool isProportional() {
    return pribemexPINVOKE.LordeLioScale3d_isProportional__SWIG_1(swigCPtr);
  }

  public bool equal(LordeLioScale3d sclVec) {
    bool ret = pribemexPINVOKE.LordeLioScale3d_equal(swigCPtr, LordeLioScale3d.getCPtr(sclVec));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool notEqual(LordeLioScale3d sclVec) {
    bool ret = pribemexPINVOKE.LordeLioScale3d_notEqual(swigCPtr, LordeLioScale3d.getCPtr(sclVec));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEqualTo(LordeLioScale3d scaleVec, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioScale3d_isEqualTo__SWIG_0(swigCPtr, LordeLioScale3d.getCPtr(scaleVec), LordeLioTol.getCPtr(tol));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEqualTo(LordeLioScale3d scaleVec) {
    bool ret = pribemexPINVOKE.LordeLioScale3d_isEqualTo__SWIG_1(swigCPtr, LordeLioScale3d.getCPtr(scaleVec));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioScale3d set(double sc0, double sc1, double sc2) {
    return new LordeLioScale3d(pribemexPINVOKE.LordeLioScale3d_set(swigCPtr, sc0, sc1, sc2), false);
  }

  /// <summary>
  /// Writes into mat through its native pointer. No managed value is returned.
  /// </summary>
  public void getMatrix(LordeLioMatrix3d mat) {
    pribemexPINVOKE.LordeLioScale3d_getMatrix(swigCPtr, LordeLioMatrix3d.getCPtr(mat));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is non-owning, as with removeScale.
  /// </summary>
  public LordeLioScale3d extractScale(LordeLioMatrix3d mat) {
    LordeLioScale3d ret = new LordeLioScale3d(pribemexPINVOKE.LordeLioScale3d_extractScale(swigCPtr, LordeLioMatrix3d.getCPtr(mat)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioScale3d removeScale(LordeLioMatrix3d mat) {
    LordeLioScale3d ret = new LordeLioScale3d(pribemexPINVOKE.LordeLioScale3d_removeScale(swigCPtr, LordeLioMatrix3d.getCPtr(mat)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each read and write goes straight to native memory, so there is no managed copy to keep in
  /// sync.
  /// </summary>
  public double sx {
    set {
      pribemexPINVOKE.LordeLioScale3d_sx_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.LordeLioScale3d_sx_get(swigCPtr);
    } 
  }

  public double sy {
    set {
      pribemexPINVOKE.LordeLioScale3d_sy_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.LordeLioScale3d_sy_get(swigCPtr);
    } 
  }

  public double sz {
    set {
      pribemexPINVOKE.LordeLioScale3d_sz_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.LordeLioScale3d_sz_get(swigCPtr);
    } 
  }

}
