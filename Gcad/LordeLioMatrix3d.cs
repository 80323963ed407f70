/*
 * Wraps a native 3D matrix behind a handle and forwards each operation to pribemexPINVOKE, passing
 * its own handle and the handles of argument objects obtained through their getCPtr methods. Each
 * wrapper records in swigCMemOwn whether it must delete the native matrix. Dispose, the finalizer
 * and swigRelease all read and clear that flag, and Dispose then zeroes the handle. Results come
 * back in two kinds. The set* methods, invert, transposeIt, timesAndEqual and the *MultBy methods
 * wrap the returned pointer without ownership, while copies, static factories and operations such
 * as times, inverse and transpose wrap it as owned. Most calls that take object arguments then
 * check SWIGPendingException and rethrow a native-side error as a managed exception.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Disposal can be repeated and is guarded by a lock, so calling Dispose explicitly and later
/// reaching the finalizer deletes the native matrix at most once.
/// </summary>
public class LordeLioMatrix3d : IDisposable {
  /// <summary>
  /// Handle to the native matrix; HandleRef also keeps this wrapper reachable while a native call
  /// that receives it is running. It becomes IntPtr.Zero once disposed or released, and any later
  /// call on this wrapper passes that zero handle to the native layer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native matrix. It is protected, so subclasses can read
  /// and change it. Dispose clears it before deleting, so a repeated Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Returns the raw pointer without transferring ownership; after Dispose or swigRelease this is
  /// IntPtr.Zero.
  /// </summary>
  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  /// <summary>
  /// Setting true makes Dispose and the finalizer delete the native matrix; setting false means
  /// neither will, and the memory must be freed some other way.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose or the finalizer will
  /// delete it. A zero pointer gives a wrapper whose Dispose does nothing.
  /// </summary>
  public LordeLioMatrix3d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Every method here uses this to pass argument objects to the native layer. Example:
  /// getCPtr(null) yields a HandleRef holding IntPtr.Zero, so a null argument reaches the native
  /// call as a zero pointer instead of throwing here.
  /// </summary>
  public static HandleRef getCPtr(LordeLioMatrix3d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer over to the caller. Trace for an owned wrapper with handle H: the
  /// flag is cleared, Dispose then sees a nonzero handle but no ownership, so it deletes nothing
  /// and zeroes the handle, and H is returned. The wrapper is empty afterward. A borrowing wrapper
  /// throws instead, and null returns a zero handle.
  /// </summary>
  public static HandleRef swigRelease(LordeLioMatrix3d obj) {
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
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It takes the
  /// same path, so an owned matrix is still deleted.
  /// </summary>
  ~LordeLioMatrix3d() {
    Dispose(false);
  }

  /// <summary>
  /// Deletes the native matrix if owned, then suppresses the finalizer, since nothing is left for
  /// it to release.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Trace of two calls on an owned wrapper: the first sees a nonzero handle and ownership, clears
  /// the flag, deletes, and zeroes the handle. The second finds the handle zero and does nothing.
  /// The disposing argument is not consulted, so the finalizer path and Dispose behave alike.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioMatrix3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates a new native matrix and owns it.
  /// </summary>
  public LordeLioMatrix3d() : this(pribemexPINVOKE.new_LordeLioMatrix3d__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies src into a new owned native matrix. A null src passes a zero pointer. A pending native
  /// error is rethrown from the constructor body, after the owning wrapper already exists.
  /// </summary>
  public LordeLioMatrix3d(LordeLioMatrix3d src) : this(pribemexPINVOKE.new_LordeLioMatrix3d__SWIG_1(LordeLioMatrix3d.getCPtr(src)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each read builds a new borrowing wrapper over the pointer returned by the native call, so
  /// disposing one deletes nothing. A zero pointer comes back as null.
  /// </summary>
  public static LordeLioMatrix3d kIdentity {
    get {
      IntPtr cPtr = pribemexPINVOKE.LordeLioMatrix3d_kIdentity_get();
      LordeLioMatrix3d ret = (cPtr == IntPtr.Zero) ? null : new LordeLioMatrix3d(cPtr, false);
      return ret;
    } 
  }
  
  /// <summary>
  /// Returns a borrowing wrapper: disposing it does not delete any native matrix, and it needs no
  /// disposal for cleanup.
  /// </summary>
  public LordeLioMatrix3d setToIdentity() {
    return new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_setToIdentity(swigCPtr), false);
  }

  /// <summary>
  /// Unlike timesAndEqual, returns an owned result that should be disposed. If a pending native
  /// error is rethrown, the owning ret built just before is left for the finalizer to delete.
  /// </summary>
  public LordeLioMatrix3d times(LordeLioMatrix3d mat) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_times(swigCPtr, LordeLioMatrix3d.getCPtr(mat)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Borrowing result: disposing the returned wrapper deletes nothing.
  /// </summary>
  public LordeLioMatrix3d timesAndEqual(LordeLioMatrix3d mat) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_timesAndEqual(swigCPtr, LordeLioMatrix3d.getCPtr(mat)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// preMultBy and postMultBy differ only in which native entry point receives the argument. Both
  /// return a borrowing wrapper and check for a pending native error.
  /// </summary>
  public LordeLioMatrix3d preMultBy(LordeLioMatrix3d leftSide) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_preMultBy(swigCPtr, LordeLioMatrix3d.getCPtr(leftSide)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public LordeLioMatrix3d postMultBy(LordeLioMatrix3d rightSide) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_postMultBy(swigCPtr, LordeLioMatrix3d.getCPtr(rightSide)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// mat1 and mat2 are passed to the native call in that order, which matters because matrix
  /// products do not commute. The result is borrowing.
  /// </summary>
  public LordeLioMatrix3d setToProduct(LordeLioMatrix3d mat1, LordeLioMatrix3d mat2) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_setToProduct(swigCPtr, LordeLioMatrix3d.getCPtr(mat1), LordeLioMatrix3d.getCPtr(mat2)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// invert wraps its result without ownership, whereas both inverse overloads below wrap theirs as
  /// owned. No pending-error check follows this call.
  /// </summary>
  public LordeLioMatrix3d invert() {
    return new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_invert(swigCPtr), false);
  }

  public LordeLioMatrix3d inverse() {
    return new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_inverse__SWIG_0(swigCPtr), true);
  }

  /// <summary>
  /// Tolerance form of inverse; a null tol reaches the native call as a zero pointer through
  /// getCPtr.
  /// </summary>
  public LordeLioMatrix3d inverse(LordeLioTol tol) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_inverse__SWIG_1(swigCPtr, LordeLioTol.getCPtr(tol)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the equality methods, the isSingular, isUniScaledOrtho and isScaledOrtho overloads do
  /// not check for a pending native error after the call.
  /// </summary>
  public bool isSingular(LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioMatrix3d_isSingular__SWIG_0(swigCPtr, LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool isSingular() {
    bool ret = pribemexPINVOKE.LordeLioMatrix3d_isSingular__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// transposeIt returns a borrowing wrapper and transpose an owned one, the same split as invert
  /// and inverse.
  /// </summary>
  public LordeLioMatrix3d transposeIt() {
    return new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_transposeIt(swigCPtr), false);
  }

  public LordeLioMatrix3d transpose() {
    return new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_transpose(swigCPtr), true);
  }

  /// <summary>
  /// equal and notEqual take no tolerance, while isEqualTo optionally takes a LordeLioTol. All four
  /// check for a pending native error before returning.
  /// </summary>
  public bool equal(LordeLioMatrix3d mat) {
    bool ret = pribemexPINVOKE.LordeLioMatrix3d_equal(swigCPtr, LordeLioMatrix3d.getCPtr(mat));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool notEqual(LordeLioMatrix3d mat) {
    bool ret = pribemexPINVOKE.LordeLioMatrix3d_notEqual(swigCPtr, LordeLioMatrix3d.getCPtr(mat));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEqualTo(LordeLioMatrix3d mat, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioMatrix3d_isEqualTo__SWIG_0(swigCPtr, LordeLioMatrix3d.getCPtr(mat), LordeLioTol.getCPtr(tol));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEqualTo(LordeLioMatrix3d mat) {
    bool ret = pribemexPINVOKE.LordeLioMatrix3d_isEqualTo__SWIG_1(swigCPtr, LordeLioMatrix3d.getCPtr(mat));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overloads without a tolerance call a separate native entry point rather than passing a
  /// default value from here.
  /// </summary>
  public bool isUniScaledOrtho(LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioMatrix3d_isUniScaledOrtho__SWIG_0(swigCPtr, LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool isUniScaledOrtho() {
    bool ret = pribemexPINVOKE.LordeLioMatrix3d_isUniScaledOrtho__SWIG_1(swigCPtr);
    return ret;
  }

  public bool isScaledOrtho(LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioMatrix3d_isScaledOrtho__SWIG_0(swigCPtr, LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool isScaledOrtho() {
    bool ret = pribemexPINVOKE.LordeLioMatrix3d_isScaledOrtho__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The value comes straight from the native call, with no error check.
  /// </summary>
  public double det() {
    double ret = pribemexPINVOKE.LordeLioMatrix3d_det(swigCPtr);
    return ret;
  }

  /// <summary>
  /// setTranslation and setToTranslation call different native entry points; both return borrowing
  /// wrappers.
  /// </summary>
  public LordeLioMatrix3d setTranslation(LordeLioVector3d vec) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_setTranslation(swigCPtr, LordeLioVector3d.getCPtr(vec)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owned vector, unlike the static translation(vec) overload, which builds an owned
  /// matrix.
  /// </summary>
  public LordeLioVector3d translation() {
    return new LordeLioVector3d(pribemexPINVOKE.LordeLioMatrix3d_translation__SWIG_0(swigCPtr), true);
  }

  public LordeLioMatrix3d setCoordSystem(LordeLioPoint3d origin, LordeLioVector3d xAxis, LordeLioVector3d yAxis, LordeLioVector3d zAxis) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_setCoordSystem(swigCPtr, LordeLioPoint3d.getCPtr(origin), LordeLioVector3d.getCPtr(xAxis), LordeLioVector3d.getCPtr(yAxis), LordeLioVector3d.getCPtr(zAxis)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing and passes only the handles of the four objects, so any output can only reach
  /// the caller through those objects.
  /// </summary>
  public void getCoordSystem(LordeLioPoint3d origin, LordeLioVector3d xAxis, LordeLioVector3d yAxis, LordeLioVector3d zAxis) {
    pribemexPINVOKE.LordeLioMatrix3d_getCoordSystem(swigCPtr, LordeLioPoint3d.getCPtr(origin), LordeLioVector3d.getCPtr(xAxis), LordeLioVector3d.getCPtr(yAxis), LordeLioVector3d.getCPtr(zAxis));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioMatrix3d setToTranslation(LordeLioVector3d vec) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_setToTranslation(swigCPtr, LordeLioVector3d.getCPtr(vec)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload without center calls a different native entry point; both return borrowing
  /// wrappers.
  /// </summary>
  public LordeLioMatrix3d setToRotation(double angle, LordeLioVector3d axis, LordeLioPoint3d center) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_setToRotation__SWIG_0(swigCPtr, angle, LordeLioVector3d.getCPtr(axis), LordeLioPoint3d.getCPtr(center)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioMatrix3d setToRotation(double angle, LordeLioVector3d axis) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_setToRotation__SWIG_1(swigCPtr, angle, LordeLioVector3d.getCPtr(axis)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioMatrix3d setToScaling(double scaleAll, LordeLioPoint3d center) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_setToScaling__SWIG_0(swigCPtr, scaleAll, LordeLioPoint3d.getCPtr(center)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like setToIdentity, takes no object argument and skips the pending-error check.
  /// </summary>
  public LordeLioMatrix3d setToScaling(double scaleAll) {
    return new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_setToScaling__SWIG_1(swigCPtr, scaleAll), false);
  }

  /// <summary>
  /// The three mirroring overloads are chosen by argument type at compile time, so passing a bare
  /// null is ambiguous and needs a cast to pick one.
  /// </summary>
  public LordeLioMatrix3d setToMirroring(LordeLioPlane pln) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_setToMirroring__SWIG_0(swigCPtr, LordeLioPlane.getCPtr(pln)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioMatrix3d setToMirroring(LordeLioPoint3d pnt) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_setToMirroring__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(pnt)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioMatrix3d setToMirroring(LordeLioLine3d line) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_setToMirroring__SWIG_2(swigCPtr, LordeLioLine3d.getCPtr(line)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioMatrix3d setToProjection(LordeLioPlane projectionPlane, LordeLioVector3d projectDir) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_setToProjection(swigCPtr, LordeLioPlane.getCPtr(projectionPlane), LordeLioVector3d.getCPtr(projectDir)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Eight handles are passed in the declared order, from-origin and from-axes first, then
  /// to-origin and to-axes. A null in any slot becomes a zero pointer.
  /// </summary>
  public LordeLioMatrix3d setToAlignCoordSys(LordeLioPoint3d fromOrigin, LordeLioVector3d fromXAxis, LordeLioVector3d fromYAxis, LordeLioVector3d fromZAxis, LordeLioPoint3d toOrigin, LordeLioVector3d toXAxis, LordeLioVector3d toYAxis, LordeLioVector3d toZAxis) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_setToAlignCoordSys(swigCPtr, LordeLioPoint3d.getCPtr(fromOrigin), LordeLioVector3d.getCPtr(fromXAxis), LordeLioVector3d.getCPtr(fromYAxis), LordeLioVector3d.getCPtr(fromZAxis), LordeLioPoint3d.getCPtr(toOrigin), LordeLioVector3d.getCPtr(toXAxis), LordeLioVector3d.getCPtr(toYAxis), LordeLioVector3d.getCPtr(toZAxis)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both overloads of setToWorldToPlane and setToPlaneToWorld return borrowing wrappers; the
  /// static worldToPlane and planeToWorld below return owned ones.
  /// </summary>
  public LordeLioMatrix3d setToWorldToPlane(LordeLioVector3d normal) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_setToWorldToPlane__SWIG_0(swigCPtr, LordeLioVector3d.getCPtr(normal)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioMatrix3d setToWorldToPlane(LordeLioPlane plane) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_setToWorldToPlane__SWIG_1(swigCPtr, LordeLioPlane.getCPtr(plane)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioMatrix3d setToPlaneToWorld(LordeLioVector3d normal) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_setToPlaneToWorld__SWIG_0(swigCPtr, LordeLioVector3d.getCPtr(normal)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioMatrix3d setToPlaneToWorld(LordeLioPlane plane) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_setToPlaneToWorld__SWIG_1(swigCPtr, LordeLioPlane.getCPtr(plane)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each static factory from here on allocates a fresh native matrix and returns it owned, so the
  /// caller should dispose it. If a pending native error is rethrown, the wrapper already built is
  /// left for the finalizer.
  /// </summary>
  public static LordeLioMatrix3d translation(LordeLioVector3d vec) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_translation__SWIG_1(LordeLioVector3d.getCPtr(vec)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static LordeLioMatrix3d rotation(double angle, LordeLioVector3d axis, LordeLioPoint3d center) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_rotation__SWIG_0(angle, LordeLioVector3d.getCPtr(axis), LordeLioPoint3d.getCPtr(center)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static LordeLioMatrix3d rotation(double angle, LordeLioVector3d axis) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_rotation__SWIG_1(angle, LordeLioVector3d.getCPtr(axis)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static LordeLioMatrix3d scaling(double scaleAll, LordeLioPoint3d center) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_scaling__SWIG_0(scaleAll, LordeLioPoint3d.getCPtr(center)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like setToScaling(double), no pending-error check follows this call.
  /// </summary>
  public static LordeLioMatrix3d scaling(double scaleAll) {
    return new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_scaling__SWIG_1(scaleAll), true);
  }

  public static LordeLioMatrix3d mirroring(LordeLioPlane pln) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_mirroring__SWIG_0(LordeLioPlane.getCPtr(pln)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static LordeLioMatrix3d mirroring(LordeLioPoint3d pnt) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_mirroring__SWIG_1(LordeLioPoint3d.getCPtr(pnt)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static LordeLioMatrix3d mirroring(LordeLioLine3d line) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_mirroring__SWIG_2(LordeLioLine3d.getCPtr(line)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static LordeLioMatrix3d projection(LordeLioPlane projectionPlane, LordeLioVector3d projectDir) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_projection(LordeLioPlane.getCPtr(projectionPlane), LordeLioVector3d.getCPtr(projectDir)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static LordeLioMatrix3d alignCoordSys(LordeLioPoint3d fromOrigin, LordeLioVector3d fromXAxis, LordeLioVector3d fromYAxis, LordeLioVector3d fromZAxis, LordeLioPoint3d toOrigin, LordeLioVector3d toXAxis, LordeLioVector3d toYAxis, LordeLioVector3d toZAxis) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_alignCoordSys(LordeLioPoint3d.getCPtr(fromOrigin), LordeLioVector3d.getCPtr(fromXAxis), LordeLioVector3d.getCPtr(fromYAxis), LordeLioVector3d.getCPtr(fromZAxis), LordeLioPoint3d.getCPtr(toOrigin), LordeLioVector3d.getCPtr(toXAxis), LordeLioVector3d.getCPtr(toYAxis), LordeLioVector3d.getCPtr(toZAxis)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static LordeLioMatrix3d worldToPlane(LordeLioVector3d normal) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_worldToPlane__SWIG_0(LordeLioVector3d.getCPtr(normal)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Here arg0 is a plane; the compiler picks this overload or the normal-vector one by argument
  /// type.
  /// </summary>
  public static LordeLioMatrix3d worldToPlane(LordeLioPlane arg0) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_worldToPlane__SWIG_1(LordeLioPlane.getCPtr(arg0)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static LordeLioMatrix3d planeToWorld(LordeLioVector3d normal) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_planeToWorld__SWIG_0(LordeLioVector3d.getCPtr(normal)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static LordeLioMatrix3d planeToWorld(LordeLioPlane arg0) {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.LordeLioMatrix3d_planeToWorld__SWIG_1(LordeLioPlane.getCPtr(arg0)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// scale and norm return the native value directly, with no error check.
  /// </summary>
  public double scale() {
    double ret = pribemexPINVOKE.LordeLioMatrix3d_scale(swigCPtr);
    return ret;
  }

  public double norm() {
    double ret = pribemexPINVOKE.LordeLioMatrix3d_norm(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native call fills elev through the out parameter. The returned 2D matrix is owned and
  /// should be disposed.
  /// </summary>
  public LordeLioMatrix2d convertToLocal(LordeLioVector3d normal, out double elev) {
    LordeLioMatrix2d ret = new LordeLioMatrix2d(pribemexPINVOKE.LordeLioMatrix3d_convertToLocal(swigCPtr, LordeLioVector3d.getCPtr(normal), out elev), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The indices are uint, so negative values cannot be passed. This method forwards both indices
  /// as given.
  /// </summary>
  public double getValueAt(uint arg0, uint arg1) {
    double ret = pribemexPINVOKE.LordeLioMatrix3d_getValueAt(swigCPtr, arg0, arg1);
    return ret;
  }

  /// <summary>
  /// Returns a raw IntPtr with no wrapper or ownership tracking; nothing in this class records how
  /// long it stays valid.
  /// </summary>
  public IntPtr getPointerAt(uint arg0, uint arg1) {
    IntPtr ret = pribemexPINVOKE.LordeLioMatrix3d_getPointerAt(swigCPtr, arg0, arg1);
    return ret;
  }

  /// <summary>
  /// Writes the result into inv and reports success as a bool. Here the tolerance is a plain
  /// double, not a LordeLioTol. No pending-exception check follows this call.
  /// </summary>
  public bool inverse(LordeLioMatrix3d inv, double tol) {
    // A null inv passes a zero pointer through getCPtr; ret is the native call's own result.
    bool ret = pribemexPINVOKE.LordeLioMatrix3d_inverse__SWIG_2(swigCPtr, LordeLioMatrix3d.getCPtr(inv), tol);
    return ret;
  }

}
