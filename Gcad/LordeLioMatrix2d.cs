/// <summary>
/// Wraps a native 2D matrix object behind a managed handle and forwards every operation to native
/// entry points in pribemexPINVOKE. Each instance holds a native pointer plus an ownership flag,
/// and that flag decides whether Dispose or the finalizer deletes the native object. Methods
/// returning an owning wrapper (products, inverse, transpose, static factories) hand the caller a
/// new native matrix to dispose. The in-place setters, multipliers and kIdentity return non-owning
/// wrappers that never delete anything. Calls that take object arguments check for a pending native
/// error afterwards and rethrow it as a managed exception.
/// </summary>
public class LordeLioMatrix2d : System.IDisposable {
  /// <summary>
  /// The HandleRef pairs the native address with this wrapper, so the wrapper stays reachable
  /// during each native call and the finalizer cannot delete the memory mid-call.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True means this wrapper is responsible for deleting the native object; Dispose clears it once
  /// the delete has been issued.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Returns the raw native address, which becomes zero once the wrapper has been disposed or
  /// released.
  /// </summary>
  public nint getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  /// <summary>
  /// Setting true makes this wrapper delete the native object at Dispose or finalization; setting
  /// false leaves the native object alive afterwards.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }

  /// <summary>
  /// Wraps an existing pointer without copying it; cMemoryOwn decides whether this wrapper will
  /// later delete it.
  /// </summary>
  public LordeLioMatrix2d(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so a null matrix argument reaches the native side as a zero
  /// pointer rather than failing here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(LordeLioMatrix2d obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object from this wrapper to the caller, leaving the wrapper
  /// empty.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(LordeLioMatrix2d obj) {
    if (obj != null) {
      // Only an owning wrapper can give ownership away; a non-owning one throws and is left
      // unchanged.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is captured before Dispose zeroes the field, so the original address can still
      // be returned.
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes the following Dispose skip the native delete and only zero
      // the handle, so the returned pointer stays valid.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Finalization goes through the same path as Dispose, so an undisposed owning wrapper still
  /// frees its native object when collected.
  /// </summary>
  ~LordeLioMatrix2d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the native side is already handled, so the finalizer is
    // suppressed.
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag is not consulted; both explicit and finalizer calls do the same work.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locking on the instance keeps concurrent Dispose calls from both reaching the delete.
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so repeat calls do
      // nothing.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so no later path can delete the same native
          // object a second time.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioMatrix2d(swigCPtr);
        }
        // The handle is zeroed whether or not the memory was owned, so a non-owning wrapper also
        // stops referring to the native object.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a fresh native matrix that this wrapper owns.
  /// </summary>
  public LordeLioMatrix2d() : this(pribemexPINVOKE.new_LordeLioMatrix2d__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies src into a new owned native matrix; a null src passes a zero pointer, and any error the
  /// native copy records is rethrown here.
  /// </summary>
  public LordeLioMatrix2d(LordeLioMatrix2d src) : this(pribemexPINVOKE.new_LordeLioMatrix2d__SWIG_1(LordeLioMatrix2d.getCPtr(src)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each access builds a new non-owning wrapper around the same shared native identity, so
  /// disposing it never deletes the shared matrix.
  /// </summary>
  public static LordeLioMatrix2d kIdentity {
    get {
      nint cPtr = pribemexPINVOKE.LordeLioMatrix2d_kIdentity_get();
      // A zero pointer from the native side is reported as null instead of an empty wrapper.
      LordeLioMatrix2d ret = (cPtr == global::System.IntPtr.Zero) ? null : new LordeLioMatrix2d(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The result is non-owning, so it must not outlive the native object it refers to; disposing it
  /// deletes nothing.
  /// </summary>
  public LordeLioMatrix2d setToIdentity() {
    return new LordeLioMatrix2d(pribemexPINVOKE.LordeLioMatrix2d_setToIdentity(swigCPtr), false);
  }

  /// <summary>
  /// Produces an owned result, so the caller should dispose it; compare timesAndEqual, whose result
  /// is non-owning.
  /// </summary>
  public LordeLioMatrix2d times(LordeLioMatrix2d mat) {
    LordeLioMatrix2d ret = new LordeLioMatrix2d(pribemexPINVOKE.LordeLioMatrix2d_times(swigCPtr, LordeLioMatrix2d.getCPtr(mat)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike times, the returned wrapper is non-owning, the same pattern as preMultBy, postMultBy
  /// and setToProduct.
  /// </summary>
  public LordeLioMatrix2d timesAndEqual(LordeLioMatrix2d mat) {
    LordeLioMatrix2d ret = new LordeLioMatrix2d(pribemexPINVOKE.LordeLioMatrix2d_timesAndEqual(swigCPtr, LordeLioMatrix2d.getCPtr(mat)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioMatrix2d preMultBy(LordeLioMatrix2d leftSide) {
    LordeLioMatrix2d ret = new LordeLioMatrix2d(pribemexPINVOKE.LordeLioMatrix2d_preMultBy(swigCPtr, LordeLioMatrix2d.getCPtr(leftSide)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioMatrix2d postMultBy(LordeLioMatrix2d rightSide) {
    LordeLioMatrix2d ret = new LordeLioMatrix2d(pribemexPINVOKE.LordeLioMatrix2d_postMultBy(swigCPtr, LordeLioMatrix2d.getCPtr(rightSide)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioMatrix2d setToProduct(LordeLioMatrix2d mat1, LordeLioMatrix2d mat2) {
    LordeLioMatrix2d ret = new LordeLioMatrix2d(pribemexPINVOKE.LordeLioMatrix2d_setToProduct(swigCPtr, LordeLioMatrix2d.getCPtr(mat1), LordeLioMatrix2d.getCPtr(mat2)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Paired with inverse: this one returns a non-owning wrapper, while inverse returns an owned
  /// matrix the caller must dispose.
  /// </summary>
  public LordeLioMatrix2d invert() {
    return new LordeLioMatrix2d(pribemexPINVOKE.LordeLioMatrix2d_invert(swigCPtr), false);
  }

  public LordeLioMatrix2d inverse() {
    return new LordeLioMatrix2d(pribemexPINVOKE.LordeLioMatrix2d_inverse(swigCPtr), true);
  }

  /// <summary>
  /// The overload without a tolerance calls a separate native entry point that takes no tolerance
  /// argument.
  /// </summary>
  public bool isSingular(LordeLioTol tol) {
    return pribemexPINVOKE.LordeLioMatrix2d_isSingular__SWIG_0(swigCPtr, LordeLioTol.getCPtr(tol));
  }

  public bool isSingular() {
    return pribemexPINVOKE.LordeLioMatrix2d_isSingular__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Non-owning result, unlike transpose, which returns an owned matrix.
  /// </summary>
  public LordeLioMatrix2d transposeIt() {
    return new LordeLioMatrix2d(pribemexPINVOKE.LordeLioMatrix2d_transposeIt(swigCPtr), false);
  }

  public LordeLioMatrix2d transpose() {
    return new LordeLioMatrix2d(pribemexPINVOKE.LordeLioMatrix2d_transpose(swigCPtr), true);
  }

  /// <summary>
  /// Rethrows any error the native comparison records, for example from a zero pointer passed for a
  /// null argument.
  /// </summary>
  public bool equal(LordeLioMatrix2d mat) {
    bool ret = pribemexPINVOKE.LordeLioMatrix2d_equal(swigCPtr, LordeLioMatrix2d.getCPtr(mat));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool notEqual(LordeLioMatrix2d mat) {
    bool ret = pribemexPINVOKE.LordeLioMatrix2d_notEqual(swigCPtr, LordeLioMatrix2d.getCPtr(mat));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same comparison as the one-argument overload but with an explicit tolerance sent to the native
  /// side.
  /// </summary>
  public bool isEqualTo(LordeLioMatrix2d mat, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioMatrix2d_isEqualTo__SWIG_0(swigCPtr, LordeLioMatrix2d.getCPtr(mat), LordeLioTol.getCPtr(tol));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEqualTo(LordeLioMatrix2d mat) {
    bool ret = pribemexPINVOKE.LordeLioMatrix2d_isEqualTo__SWIG_1(swigCPtr, LordeLioMatrix2d.getCPtr(mat));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isUniScaledOrtho(LordeLioTol tol) {
    return pribemexPINVOKE.LordeLioMatrix2d_isUniScaledOrtho__SWIG_0(swigCPtr, LordeLioTol.getCPtr(tol));
  }

  public bool isUniScaledOrtho() {
    return pribemexPINVOKE.LordeLioMatrix2d_isUniScaledOrtho__SWIG_1(swigCPtr);
  }

  public bool isScaledOrtho(LordeLioTol tol) {
    return pribemexPINVOKE.LordeLioMatrix2d_isScaledOrtho__SWIG_0(swigCPtr, LordeLioTol.getCPtr(tol));
  }

  public bool isScaledOrtho() {
    return pribemexPINVOKE.LordeLioMatrix2d_isScaledOrtho__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The value is read from the native matrix on each call, not cached.
  /// </summary>
  public double scale() {
    return pribemexPINVOKE.LordeLioMatrix2d_scale(swigCPtr);
  }

  public double det() {
    return pribemexPINVOKE.LordeLioMatrix2d_det(swigCPtr);
  }

  public LordeLioMatrix2d setTranslation(LordeLioVector2d vec) {
    LordeLioMatrix2d ret = new LordeLioMatrix2d(pribemexPINVOKE.LordeLioMatrix2d_setTranslation(swigCPtr, LordeLioVector2d.getCPtr(vec)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owned vector wrapper that the caller is responsible for disposing.
  /// </summary>
  public LordeLioVector2d translation() {
    return new LordeLioVector2d(pribemexPINVOKE.LordeLioMatrix2d_translation__SWIG_0(swigCPtr), true);
  }

  /// <summary>
  /// Scale, angle and mirror status come back through the out parameters alongside the boolean
  /// result; reflex is passed as a pointer, and null becomes zero.
  /// </summary>
  public bool isConformal(out double scale, out double angle, out bool isMirror, LordeLioVector2d reflex) {
    return pribemexPINVOKE.LordeLioMatrix2d_isConformal(swigCPtr, out scale, out angle, out isMirror, LordeLioVector2d.getCPtr(reflex));
  }

  /// <summary>
  /// The three arguments travel as native pointers; a null one becomes a zero pointer, and any
  /// resulting native error is rethrown.
  /// </summary>
  public LordeLioMatrix2d setCoordSystem(LordeLioPoint2d origin, LordeLioVector2d e0, LordeLioVector2d e1) {
    LordeLioMatrix2d ret = new LordeLioMatrix2d(pribemexPINVOKE.LordeLioMatrix2d_setCoordSystem(swigCPtr, LordeLioPoint2d.getCPtr(origin), LordeLioVector2d.getCPtr(e0), LordeLioVector2d.getCPtr(e1)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getCoordSystem(LordeLioPoint2d origin, LordeLioVector2d e0, LordeLioVector2d e1) {
    pribemexPINVOKE.LordeLioMatrix2d_getCoordSystem(swigCPtr, LordeLioPoint2d.getCPtr(origin), LordeLioVector2d.getCPtr(e0), LordeLioVector2d.getCPtr(e1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioMatrix2d setToTranslation(LordeLioVector2d vec) {
    LordeLioMatrix2d ret = new LordeLioMatrix2d(pribemexPINVOKE.LordeLioMatrix2d_setToTranslation(swigCPtr, LordeLioVector2d.getCPtr(vec)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload without a center uses a separate native entry point and performs no pending-error
  /// check.
  /// </summary>
  public LordeLioMatrix2d setToRotation(double angle, LordeLioPoint2d center) {
    LordeLioMatrix2d ret = new LordeLioMatrix2d(pribemexPINVOKE.LordeLioMatrix2d_setToRotation__SWIG_0(swigCPtr, angle, LordeLioPoint2d.getCPtr(center)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioMatrix2d setToRotation(double angle) {
    return new LordeLioMatrix2d(pribemexPINVOKE.LordeLioMatrix2d_setToRotation__SWIG_1(swigCPtr, angle), false);
  }

  /// <summary>
  /// Same pattern as setToRotation: only the overload taking a center checks for a pending native
  /// error.
  /// </summary>
  public LordeLioMatrix2d setToScaling(double scaleAll, LordeLioPoint2d center) {
    LordeLioMatrix2d ret = new LordeLioMatrix2d(pribemexPINVOKE.LordeLioMatrix2d_setToScaling__SWIG_0(swigCPtr, scaleAll, LordeLioPoint2d.getCPtr(center)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioMatrix2d setToScaling(double scaleAll) {
    return new LordeLioMatrix2d(pribemexPINVOKE.LordeLioMatrix2d_setToScaling__SWIG_1(swigCPtr, scaleAll), false);
  }

  /// <summary>
  /// Point and line overloads reach different native entry points; both return non-owning wrappers.
  /// </summary>
  public LordeLioMatrix2d setToMirroring(LordeLioPoint2d pnt) {
    LordeLioMatrix2d ret = new LordeLioMatrix2d(pribemexPINVOKE.LordeLioMatrix2d_setToMirroring__SWIG_0(swigCPtr, LordeLioPoint2d.getCPtr(pnt)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioMatrix2d setToMirroring(LordeLioLine2d line) {
    LordeLioMatrix2d ret = new LordeLioMatrix2d(pribemexPINVOKE.LordeLioMatrix2d_setToMirroring__SWIG_1(swigCPtr, LordeLioLine2d.getCPtr(line)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes two frames, each given as origin plus two axis vectors, all passed as native pointers.
  /// </summary>
  public LordeLioMatrix2d setToAlignCoordSys(LordeLioPoint2d fromOrigin, LordeLioVector2d fromE0, LordeLioVector2d fromE1, LordeLioPoint2d toOrigin, LordeLioVector2d toE0, LordeLioVector2d toE1) {
    LordeLioMatrix2d ret = new LordeLioMatrix2d(pribemexPINVOKE.LordeLioMatrix2d_setToAlignCoordSys(swigCPtr, LordeLioPoint2d.getCPtr(fromOrigin), LordeLioVector2d.getCPtr(fromE0), LordeLioVector2d.getCPtr(fromE1), LordeLioPoint2d.getCPtr(toOrigin), LordeLioVector2d.getCPtr(toE0), LordeLioVector2d.getCPtr(toE1)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This static overload shares its name with the instance translation() but reaches a different
  /// native entry point and returns an owned matrix.
  /// </summary>
  public static LordeLioMatrix2d translation(LordeLioVector2d vec) {
    LordeLioMatrix2d ret = new LordeLioMatrix2d(pribemexPINVOKE.LordeLioMatrix2d_translation__SWIG_1(LordeLioVector2d.getCPtr(vec)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The static factories that follow all return owned matrices, unlike their setTo counterparts,
  /// which return non-owning wrappers.
  /// </summary>
  public static LordeLioMatrix2d rotation(double angle, LordeLioPoint2d center) {
    LordeLioMatrix2d ret = new LordeLioMatrix2d(pribemexPINVOKE.LordeLioMatrix2d_rotation__SWIG_0(angle, LordeLioPoint2d.getCPtr(center)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static LordeLioMatrix2d rotation(double angle) {
    return new LordeLioMatrix2d(pribemexPINVOKE.LordeLioMatrix2d_rotation__SWIG_1(angle), true);
  }

  public static LordeLioMatrix2d scaling(double scaleAll, LordeLioPoint2d center) {
    LordeLioMatrix2d ret = new LordeLioMatrix2d(pribemexPINVOKE.LordeLioMatrix2d_scaling__SWIG_0(scaleAll, LordeLioPoint2d.getCPtr(center)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static LordeLioMatrix2d scaling(double scaleAll) {
    return new LordeLioMatrix2d(pribemexPINVOKE.LordeLioMatrix2d_scaling__SWIG_1(scaleAll), true);
  }

  public static LordeLioMatrix2d mirroring(LordeLioPoint2d pnt) {
    LordeLioMatrix2d ret = new LordeLioMatrix2d(pribemexPINVOKE.LordeLioMatrix2d_mirroring__SWIG_0(LordeLioPoint2d.getCPtr(pnt)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static LordeLioMatrix2d mirroring(LordeLioLine2d line) {
    LordeLioMatrix2d ret = new LordeLioMatrix2d(pribemexPINVOKE.LordeLioMatrix2d_mirroring__SWIG_1(LordeLioLine2d.getCPtr(line)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static counterpart of setToAlignCoordSys that returns a new owned matrix instead of a
  /// non-owning wrapper.
  /// </summary>
  public static LordeLioMatrix2d alignCoordSys(LordeLioPoint2d fromOrigin, LordeLioVector2d fromE0, LordeLioVector2d fromE1, LordeLioPoint2d toOrigin, LordeLioVector2d toE0, LordeLioVector2d toE1) {
    LordeLioMatrix2d ret = new LordeLioMatrix2d(pribemexPINVOKE.LordeLioMatrix2d_alignCoordSys(LordeLioPoint2d.getCPtr(fromOrigin), LordeLioVector2d.getCPtr(fromE0), LordeLioVector2d.getCPtr(fromE1), LordeLioPoint2d.getCPtr(toOrigin), LordeLioVector2d.getCPtr(toE0), LordeLioVector2d.getCPtr(toE1)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both indices are passed to the native side unchecked; the managed side does no range test.
  /// </summary>
  public double getValueAt(uint arg0, uint arg1) {
    return pribemexPINVOKE.LordeLioMatrix2d_getValueAt(swigCPtr, arg0, arg1);
  }

  /// <summary>
  /// The returned address is not wrapped, so no wrapper owns it or tracks its lifetime.
  /// </summary>
  public nint getPointerAt(uint arg0, uint arg1) {
    return pribemexPINVOKE.LordeLioMatrix2d_getPointerAt(swigCPtr, arg0, arg1);
  }

}
