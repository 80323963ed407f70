/*
 * Wraps a native 3D vector held behind an IntPtr, so managed code can build, combine, compare and
 * transform it through pribemexPINVOKE calls. Each instance carries a HandleRef and an ownership
 * flag, and only owning instances pass their pointer to delete_LordeLioVector3d when disposed or
 * finalized. Calls that yield a fresh native result wrap it as owned. The ...AndEqual, set,
 * setTo..., negate, normalize, transformBy, rotateBy and mirror calls, and the static axis
 * properties, wrap the returned pointer as non-owning. Most calls that take other wrapped objects
 * then check SWIGPendingException and rethrow whatever the native side left pending.
 */
using System;
using System.Runtime.InteropServices;

public class LordeLioVector3d : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, so the wrapper stays reachable for the length of
  /// each native call. Dispose replaces it with a zero handle, and from then on every method passes
  /// IntPtr.Zero to the native side.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must hand the pointer to delete_LordeLioVector3d. Results wrapped with
  /// false, such as those from kXAxis or plusAndEqual, are only detached on disposal, never
  /// deleted.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Returns the bare IntPtr, which does not keep this wrapper alive. A caller holding only this
  /// value must keep the wrapper reachable, or an owning wrapper's finalizer may pass the pointer
  /// to delete while it is still in use.
  /// </summary>
  public IntPtr getGcIntPtr() { return swigCPtr.Handle; }
  public bool getIsCMemOwn() { return swigCMemOwn; }
  /// <summary>
  /// Setting true on a wrapper built with false makes its Dispose or finalizer call
  /// delete_LordeLioVector3d. Setting false on an owner leaves deleting the pointer to someone
  /// else.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) { this.swigCMemOwn = isCMemOwn; }
  /// <summary>
  /// Every other constructor funnels through here, and cMemoryOwn decides whether disposing this
  /// wrapper deletes cPtr. A zero cPtr is accepted and is never passed to delete, because Dispose
  /// checks for zero first.
  /// </summary>
  public LordeLioVector3d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used to marshal arguments into native calls. A null wrapper becomes a zero HandleRef, so a
  /// null argument reaches the native side as a null pointer instead of throwing here.
  /// </summary>
  public static HandleRef getCPtr(LordeLioVector3d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out of the wrapper. Ownership is cleared before Dispose, so the pointer is not
  /// deleted. The saved HandleRef is then returned, and the wrapper is left holding zero. For
  /// example, releasing the owner returned by plus hands back its pointer, and later calls on that
  /// wrapper pass IntPtr.Zero. Null yields a zero handle; a non-owning wrapper throws
  /// ApplicationException.
  /// </summary>
  public static HandleRef swigRelease(LordeLioVector3d obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose() was never called, since Dispose suppresses finalization. It takes the
  /// same path with disposing set to false.
  /// </summary>
  ~LordeLioVector3d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locking the instance stops Dispose and the finalizer, or two Dispose calls, from both reaching
  /// delete. Ownership is cleared before the native delete, so any later call finds it false and
  /// only resets the handle. The disposing argument is not consulted.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        pribemexPINVOKE.delete_LordeLioVector3d(swigCPtr);
      }
      // Runs whether or not the pointer was owned, so a non-owning wrapper is also cut off from
      // its pointer once disposed.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public LordeLioVector3d() : this(pribemexPINVOKE.new_LordeLioVector3d__SWIG_0(), true) {
  }

  /// <summary>
  /// A null vec is passed as a zero pointer. Any exception the native copy leaves pending is thrown
  /// here, after the owning wrapper has already been built.
  /// </summary>
  public LordeLioVector3d(LordeLioVector3d vec) : this(pribemexPINVOKE.new_LordeLioVector3d__SWIG_1(LordeLioVector3d.getCPtr(vec)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioVector3d(double x, double y, double z) : this(pribemexPINVOKE.new_LordeLioVector3d__SWIG_2(x, y, z), true) {
  }

  public LordeLioVector3d(LordeLioPlanarEnt arg0, LordeLioVector2d arg1) : this(pribemexPINVOKE.new_LordeLioVector3d__SWIG_3(LordeLioPlanarEnt.getCPtr(arg0), LordeLioVector2d.getCPtr(arg1)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each read creates a new non-owning wrapper, so disposing the returned object never deletes the
  /// native value behind it. A zero pointer from the native getter yields null, so callers must
  /// allow for a null result.
  /// </summary>
  public static LordeLioVector3d kIdentity { 
    get {
      IntPtr cPtr = pribemexPINVOKE.LordeLioVector3d_kIdentity_get();
      return (cPtr == IntPtr.Zero) ? null : new LordeLioVector3d(cPtr, false);
    } 
  }

  /// <summary>
  /// Same pattern as kIdentity: a fresh non-owning wrapper on each read, and null when the native
  /// getter returns a zero pointer.
  /// </summary>
  public static LordeLioVector3d kXAxis { 
    get {
      IntPtr cPtr = pribemexPINVOKE.LordeLioVector3d_kXAxis_get();
      return (cPtr == IntPtr.Zero) ? null : new LordeLioVector3d(cPtr, false);
    } 
  }

  public static LordeLioVector3d kYAxis { 
    get {
      IntPtr cPtr = pribemexPINVOKE.LordeLioVector3d_kYAxis_get();
      return (cPtr == IntPtr.Zero) ? null : new LordeLioVector3d(cPtr, false);
    } 
  }

  public static LordeLioVector3d kZAxis { 
    get {
      IntPtr cPtr = pribemexPINVOKE.LordeLioVector3d_kZAxis_get();
      return (cPtr == IntPtr.Zero) ? null : new LordeLioVector3d(cPtr, false);
    } 
  }

  /// <summary>
  /// The result is not owned, so disposing it deletes nothing. How long the returned pointer stays
  /// valid depends on whatever owns it natively.
  /// </summary>
  public LordeLioVector3d setToProduct(LordeLioMatrix3d mat, LordeLioVector3d vec) {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioVector3d_setToProduct__SWIG_0(swigCPtr, LordeLioMatrix3d.getCPtr(mat), LordeLioVector3d.getCPtr(vec)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like setToProduct, the returned wrapper does not own its pointer. A null leftSide reaches the
  /// native call as a zero pointer, and any pending native exception is rethrown after ret is
  /// built.
  /// </summary>
  public LordeLioVector3d transformBy(LordeLioMatrix3d leftSide) {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioVector3d_transformBy(swigCPtr, LordeLioMatrix3d.getCPtr(leftSide)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioVector3d rotateBy(double ang, LordeLioVector3d axis) {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioVector3d_rotateBy(swigCPtr, ang, LordeLioVector3d.getCPtr(axis)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning result, as with rotateBy above. Disposing it only detaches the wrapper from the
  /// pointer.
  /// </summary>
  public LordeLioVector3d mirror(LordeLioVector3d normalToPlane) {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioVector3d_mirror(swigCPtr, LordeLioVector3d.getCPtr(normalToPlane)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the vector results around it, the 2D vector returned here is wrapped as owned, so
  /// disposing it or finalizing it deletes its native object.
  /// </summary>
  public LordeLioVector2d convert2d(LordeLioPlanarEnt pln) {
    LordeLioVector2d ret = new LordeLioVector2d(pribemexPINVOKE.LordeLioVector3d_convert2d(swigCPtr, LordeLioPlanarEnt.getCPtr(pln)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owned wrapper, unlike timesAndEqual below, so it must be disposed or left to the
  /// finalizer. No pending-exception check follows, since only this vector and a double are passed.
  /// </summary>
  public LordeLioVector3d times(double scl) {
    return new LordeLioVector3d(pribemexPINVOKE.LordeLioVector3d_times(swigCPtr, scl), true);
  }

  /// <summary>
  /// Wraps the native result without ownership. Chaining further calls off it never creates an
  /// owner that deletes anything.
  /// </summary>
  public LordeLioVector3d timesAndEqual(double scl) {
    return new LordeLioVector3d(pribemexPINVOKE.LordeLioVector3d_timesAndEqual(swigCPtr, scl), false);
  }

  public LordeLioVector3d setToProduct(LordeLioVector3d vec, double scl) {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioVector3d_setToProduct__SWIG_1(swigCPtr, LordeLioVector3d.getCPtr(vec), scl), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero scl is passed through without any guard here, so the outcome of dividing by it rests
  /// wholly on the native call.
  /// </summary>
  public LordeLioVector3d divide(double scl) {
    return new LordeLioVector3d(pribemexPINVOKE.LordeLioVector3d_divide(swigCPtr, scl), true);
  }

  public LordeLioVector3d divideAndEqual(double scl) {
    return new LordeLioVector3d(pribemexPINVOKE.LordeLioVector3d_divideAndEqual(swigCPtr, scl), false);
  }

  /// <summary>
  /// If the pending check throws, ret already owns its pointer. It is dropped without Dispose and
  /// reaches delete only through its finalizer.
  /// </summary>
  public LordeLioVector3d plus(LordeLioVector3d vec) {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioVector3d_plus(swigCPtr, LordeLioVector3d.getCPtr(vec)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioVector3d plusAndEqual(LordeLioVector3d vec) {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioVector3d_plusAndEqual(swigCPtr, LordeLioVector3d.getCPtr(vec)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioVector3d minus(LordeLioVector3d vec) {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioVector3d_minus(swigCPtr, LordeLioVector3d.getCPtr(vec)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioVector3d minusAndEqual(LordeLioVector3d vec) {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioVector3d_minusAndEqual(swigCPtr, LordeLioVector3d.getCPtr(vec)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null vec1 or vec2 becomes a zero pointer through getCPtr. The returned wrapper is
  /// non-owning, like the other setTo... results.
  /// </summary>
  public LordeLioVector3d setToSum(LordeLioVector3d vec1, LordeLioVector3d vec2) {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioVector3d_setToSum(swigCPtr, LordeLioVector3d.getCPtr(vec1), LordeLioVector3d.getCPtr(vec2)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owned result with no pending check. Compare negate below, whose result is wrapped without
  /// ownership.
  /// </summary>
  public LordeLioVector3d unaryNegation() {
    return new LordeLioVector3d(pribemexPINVOKE.LordeLioVector3d_unaryNegation(swigCPtr), true);
  }

  public LordeLioVector3d negate() {
    return new LordeLioVector3d(pribemexPINVOKE.LordeLioVector3d_negate(swigCPtr), false);
  }

  /// <summary>
  /// Owned result. Only this vector's handle is passed, so there is no pending-exception check.
  /// </summary>
  public LordeLioVector3d perpVector() {
    return new LordeLioVector3d(pribemexPINVOKE.LordeLioVector3d_perpVector(swigCPtr), true);
  }

  /// <summary>
  /// Returns the native double as is. A pending native exception is rethrown, so a value is
  /// returned only when the call left none pending.
  /// </summary>
  public double angleTo(LordeLioVector3d vec) {
    double ret = pribemexPINVOKE.LordeLioVector3d_angleTo__SWIG_0(swigCPtr, LordeLioVector3d.getCPtr(vec));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double angleTo(LordeLioVector3d vec, LordeLioVector3d refVec) {
    double ret = pribemexPINVOKE.LordeLioVector3d_angleTo__SWIG_1(swigCPtr, LordeLioVector3d.getCPtr(vec), LordeLioVector3d.getCPtr(refVec));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double angleOnPlane(LordeLioPlanarEnt pln) {
    double ret = pribemexPINVOKE.LordeLioVector3d_angleOnPlane(swigCPtr, LordeLioPlanarEnt.getCPtr(pln));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The tolerance overload wraps its result as owned and checks for a pending exception. The
  /// overload without tol also returns an owned result but skips the check.
  /// </summary>
  public LordeLioVector3d normal(LordeLioTol tol) {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioVector3d_normal__SWIG_0(swigCPtr, LordeLioTol.getCPtr(tol)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioVector3d normal() {
    return new LordeLioVector3d(pribemexPINVOKE.LordeLioVector3d_normal__SWIG_1(swigCPtr), true);
  }

  /// <summary>
  /// normalize, unlike normal, wraps the returned pointer without ownership, so disposing the
  /// result never deletes it.
  /// </summary>
  public LordeLioVector3d normalize(LordeLioTol tol) {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioVector3d_normalize__SWIG_0(swigCPtr, LordeLioTol.getCPtr(tol)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioVector3d normalize() {
    return new LordeLioVector3d(pribemexPINVOKE.LordeLioVector3d_normalize__SWIG_1(swigCPtr), false);
  }

  /// <summary>
  /// The native error code is cast straight to LordeLio.ErrorCondition with no range check. flag is
  /// assigned before the pending-exception check, so it is already set if that check throws.
  /// </summary>
  public LordeLioVector3d normalize(LordeLioTol tol, out LordeLio.ErrorCondition flag) {
    int tmpflag = 0;
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioVector3d_normalize__SWIG_2(swigCPtr, LordeLioTol.getCPtr(tol), out tmpflag), false);
    flag = (LordeLio.ErrorCondition)tmpflag;
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// After Dispose the handle is zero, and it is still passed to this native call unchanged.
  /// </summary>
  public double length() {
    return pribemexPINVOKE.LordeLioVector3d_length(swigCPtr);
  }

  public double lengthSqrd() {
    return pribemexPINVOKE.LordeLioVector3d_lengthSqrd(swigCPtr);
  }

  /// <summary>
  /// None of the isUnitLength or isZeroLength overloads checks for a pending exception. A null tol
  /// is passed as a zero pointer.
  /// </summary>
  public bool isUnitLength(LordeLioTol tol) {
    return pribemexPINVOKE.LordeLioVector3d_isUnitLength__SWIG_0(swigCPtr, LordeLioTol.getCPtr(tol));
  }

  public bool isUnitLength() {
    return pribemexPINVOKE.LordeLioVector3d_isUnitLength__SWIG_1(swigCPtr);
  }

  public bool isZeroLength(LordeLioTol tol) {
    return pribemexPINVOKE.LordeLioVector3d_isZeroLength__SWIG_0(swigCPtr, LordeLioTol.getCPtr(tol));
  }

  public bool isZeroLength() {
    return pribemexPINVOKE.LordeLioVector3d_isZeroLength__SWIG_1(swigCPtr);
  }

  public bool isParallelTo(LordeLioVector3d vec, LordeLioTol tol) {
    return pribemexPINVOKE.LordeLioVector3d_isParallelTo__SWIG_0(swigCPtr, LordeLioVector3d.getCPtr(vec), LordeLioTol.getCPtr(tol));
  }

  public bool isParallelTo(LordeLioVector3d vec) {
    return pribemexPINVOKE.LordeLioVector3d_isParallelTo__SWIG_1(swigCPtr, LordeLioVector3d.getCPtr(vec));
  }

  /// <summary>
  /// Unlike the normalize overload with flag, no pending-exception check follows here, so flag and
  /// ret come straight back from the native call.
  /// </summary>
  public bool isParallelTo(LordeLioVector3d vec, LordeLioTol tol, out LordeLio.ErrorCondition flag) {
    int tmpflag = 0;
    bool ret = pribemexPINVOKE.LordeLioVector3d_isParallelTo__SWIG_2(swigCPtr, LordeLioVector3d.getCPtr(vec), LordeLioTol.getCPtr(tol), out tmpflag);
    flag = (LordeLio.ErrorCondition)tmpflag;
    return ret;
  }

  public bool isCodirectionalTo(LordeLioVector3d vec, LordeLioTol tol) {
    return pribemexPINVOKE.LordeLioVector3d_isCodirectionalTo__SWIG_0(swigCPtr, LordeLioVector3d.getCPtr(vec), LordeLioTol.getCPtr(tol));
  }

  public bool isCodirectionalTo(LordeLioVector3d vec) {
    return pribemexPINVOKE.LordeLioVector3d_isCodirectionalTo__SWIG_1(swigCPtr, LordeLioVector3d.getCPtr(vec));
  }

  /// <summary>
  /// Same shape as the isParallelTo overload with flag: the native int is cast to
  /// LordeLio.ErrorCondition, and nothing is checked afterward.
  /// </summary>
  public bool isCodirectionalTo(LordeLioVector3d vec, LordeLioTol tol, out LordeLio.ErrorCondition flag) {
    int tmpflag = 0;
    bool ret = pribemexPINVOKE.LordeLioVector3d_isCodirectionalTo__SWIG_2(swigCPtr, LordeLioVector3d.getCPtr(vec), LordeLioTol.getCPtr(tol), out tmpflag);
    flag = (LordeLio.ErrorCondition)tmpflag;
    return ret;
  }

  public bool isPerpendicularTo(LordeLioVector3d vec, LordeLioTol tol) {
    return pribemexPINVOKE.LordeLioVector3d_isPerpendicularTo__SWIG_0(swigCPtr, LordeLioVector3d.getCPtr(vec), LordeLioTol.getCPtr(tol));
  }

  public bool isPerpendicularTo(LordeLioVector3d vec) {
    return pribemexPINVOKE.LordeLioVector3d_isPerpendicularTo__SWIG_1(swigCPtr, LordeLioVector3d.getCPtr(vec));
  }

  /// <summary>
  /// Follows the same pattern as the two flag overloads above. The cast flag is returned along with
  /// the boolean, with no pending-exception check.
  /// </summary>
  public bool isPerpendicularTo(LordeLioVector3d vec, LordeLioTol tol, out LordeLio.ErrorCondition flag) {
    int tmpflag = 0;
    bool ret = pribemexPINVOKE.LordeLioVector3d_isPerpendicularTo__SWIG_2(swigCPtr, LordeLioVector3d.getCPtr(vec), LordeLioTol.getCPtr(tol), out tmpflag);
    flag = (LordeLio.ErrorCondition)tmpflag;
    return ret;
  }

  /// <summary>
  /// Returns the native double once any pending exception has been rethrown. A null vec reaches the
  /// native side as a zero pointer.
  /// </summary>
  public double dotProduct(LordeLioVector3d vec) {
    double ret = pribemexPINVOKE.LordeLioVector3d_dotProduct(swigCPtr, LordeLioVector3d.getCPtr(vec));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owned result. If the pending check throws, the owning wrapper is dropped and is cleaned up
  /// only by its finalizer.
  /// </summary>
  public LordeLioVector3d crossProduct(LordeLioVector3d vec) {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioVector3d_crossProduct(swigCPtr, LordeLioVector3d.getCPtr(vec)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owned LordeLioMatrix3d, so the matrix's own disposal deletes its native object,
  /// separately from either vector argument.
  /// </summary>
  public LordeLioMatrix3d rotateTo(LordeLioVector3d vec, LordeLioVector3d axis) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.LordeLioVector3d_rotateTo__SWIG_0(swigCPtr, LordeLioVector3d.getCPtr(vec), LordeLioVector3d.getCPtr(axis)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioMatrix3d rotateTo(LordeLioVector3d vec) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.LordeLioVector3d_rotateTo__SWIG_1(swigCPtr, LordeLioVector3d.getCPtr(vec)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioVector3d project(LordeLioVector3d planeNormal, LordeLioVector3d projectDirection) {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioVector3d_project__SWIG_0(swigCPtr, LordeLioVector3d.getCPtr(planeNormal), LordeLioVector3d.getCPtr(projectDirection)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// flag is assigned before the pending check, so a caller catching the exception still sees the
  /// code the native call returned. The result wrapper owns its pointer.
  /// </summary>
  public LordeLioVector3d project(LordeLioVector3d planeNormal, LordeLioVector3d projectDirection, LordeLioTol tol, out LordeLio.ErrorCondition flag) {
    int tmpflag = 0;
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioVector3d_project__SWIG_1(swigCPtr, LordeLioVector3d.getCPtr(planeNormal), LordeLioVector3d.getCPtr(projectDirection), LordeLioTol.getCPtr(tol), out tmpflag), true);
    flag = (LordeLio.ErrorCondition)tmpflag;
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioVector3d orthoProject(LordeLioVector3d planeNormal) {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioVector3d_orthoProject__SWIG_0(swigCPtr, LordeLioVector3d.getCPtr(planeNormal)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ordering as the project overload with flag: the flag is cast and assigned first, then any
  /// pending native exception is thrown.
  /// </summary>
  public LordeLioVector3d orthoProject(LordeLioVector3d planeNormal, LordeLioTol tol, out LordeLio.ErrorCondition flag) {
    int tmpflag = 0;
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioVector3d_orthoProject__SWIG_1(swigCPtr, LordeLioVector3d.getCPtr(planeNormal), LordeLioTol.getCPtr(tol), out tmpflag), true);
    flag = (LordeLio.ErrorCondition)tmpflag;
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both equal and notEqual return the native verdict directly, after the same pending check.
  /// Neither takes a tolerance, unlike isEqualTo.
  /// </summary>
  public bool equal(LordeLioVector3d vec) {
    bool ret = pribemexPINVOKE.LordeLioVector3d_equal(swigCPtr, LordeLioVector3d.getCPtr(vec));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool notEqual(LordeLioVector3d vec) {
    bool ret = pribemexPINVOKE.LordeLioVector3d_notEqual(swigCPtr, LordeLioVector3d.getCPtr(vec));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload with tol passes it as a handle, and a null tol becomes a zero pointer. The
  /// overload below passes only the two vectors.
  /// </summary>
  public bool isEqualTo(LordeLioVector3d vec, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioVector3d_isEqualTo__SWIG_0(swigCPtr, LordeLioVector3d.getCPtr(vec), LordeLioTol.getCPtr(tol));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEqualTo(LordeLioVector3d vec) {
    bool ret = pribemexPINVOKE.LordeLioVector3d_isEqualTo__SWIG_1(swigCPtr, LordeLioVector3d.getCPtr(vec));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result is returned as an unsigned integer, with no conversion or range check.
  /// </summary>
  public uint largestElement() {
    return pribemexPINVOKE.LordeLioVector3d_largestElement(swigCPtr);
  }

  /// <summary>
  /// Returns a non-owning wrapper. Chaining such as v.set(1, 2, 3).normalize() never creates an
  /// owner that deletes anything.
  /// </summary>
  public LordeLioVector3d set(double x, double y, double z) {
    return new LordeLioVector3d(pribemexPINVOKE.LordeLioVector3d_set__SWIG_0(swigCPtr, x, y, z), false);
  }

  /// <summary>
  /// Unlike the three-double overload, this one takes wrapped arguments and so checks for a pending
  /// native exception before returning.
  /// </summary>
  public LordeLioVector3d set(LordeLioPlanarEnt pln, LordeLioVector2d vec) {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioVector3d_set__SWIG_1(swigCPtr, LordeLioPlanarEnt.getCPtr(pln), LordeLioVector2d.getCPtr(vec)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each get and set is a separate native call with no pending-exception check. Reading x, y and z
  /// takes three crossings into native code.
  /// </summary>
  public double x {
    set {
      pribemexPINVOKE.LordeLioVector3d_x_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.LordeLioVector3d_x_get(swigCPtr);
    } 
  }

  public double y {
    set {
      pribemexPINVOKE.LordeLioVector3d_y_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.LordeLioVector3d_y_get(swigCPtr);
    } 
  }

  public double z {
    set {
      pribemexPINVOKE.LordeLioVector3d_z_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.LordeLioVector3d_z_get(swigCPtr);
    } 
  }

}
