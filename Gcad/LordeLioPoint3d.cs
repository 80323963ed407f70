/*
 * Wraps a native 3D point so managed code can create, transform, compare and read it. Each
 * operation goes to a pribemexPINVOKE entry point with the native pointer held in swigCPtr.
 * Whether disposal deletes that native point depends on swigCMemOwn. Allocating constructors set
 * it true, while kOrigin, array accessors and the transform and compound-assignment methods return
 * wrappers with it false. Dispose and the finalizer share one locked routine that deletes at most
 * once and then zeroes the handle. Calls that take other wrappers check for a pending native
 * exception afterwards and rethrow it.
 */
using System;
using System.Runtime.InteropServices;

public class LordeLioPoint3d : IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable until
  /// each P/Invoke call that receives it returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native point. Dispose clears it
  /// before deleting, so a second pass cannot delete again.
  /// </summary>
  protected bool swigCMemOwn;

  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }
  
  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }
  
  /// <summary>
  /// This flag alone decides whether Dispose deletes the native point; nothing else changes along
  /// with it.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }
  
  /// <summary>
  /// Takes the given native pointer as is, with no copy, and cMemoryOwn decides whether this
  /// wrapper will delete it.
  /// </summary>
  public LordeLioPoint3d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer, which is what native calls receive when a null argument
  /// is passed.
  /// </summary>
  public static HandleRef getCPtr(LordeLioPoint3d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands delete responsibility to the caller. Ownership is cleared before Dispose, so Dispose
  /// only zeroes this wrapper's handle and the returned HandleRef still holds the live pointer. A
  /// non-owning wrapper throws, since it has nothing to hand over, and null yields a zero pointer.
  /// </summary>
  public static HandleRef swigRelease(LordeLioPoint3d obj) {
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
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~LordeLioPoint3d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes explicit disposal against the finalizer thread. Once the handle is zero
  /// the body is skipped, so repeated calls do nothing. The disposing argument is not consulted.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioPoint3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Constructors that allocate a new native point pass true, so this wrapper deletes it on
  /// disposal.
  /// </summary>
  public LordeLioPoint3d() : this(pribemexPINVOKE.new_LordeLioPoint3d__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies pnt into a new native point. A null pnt reaches native code as a zero pointer, and any
  /// exception recorded there is rethrown after the allocation.
  /// </summary>
  public LordeLioPoint3d(LordeLioPoint3d pnt) : this(pribemexPINVOKE.new_LordeLioPoint3d__SWIG_1(LordeLioPoint3d.getCPtr(pnt)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioPoint3d(double x, double y, double z) : this(pribemexPINVOKE.new_LordeLioPoint3d__SWIG_2(x, y, z), true) {
  }

  /// <summary>
  /// Both arguments go to native code as raw pointers, with nulls as zero pointers, and a pending
  /// native exception is rethrown.
  /// </summary>
  public LordeLioPoint3d(LordeLioPlanarEnt pln, LordeLioPoint2d pnt2d) : this(pribemexPINVOKE.new_LordeLioPoint3d__SWIG_3(LordeLioPlanarEnt.getCPtr(pln), LordeLioPoint2d.getCPtr(pnt2d)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each read creates a fresh non-owning wrapper, so disposing it never deletes the native point
  /// it refers to. A zero pointer from native code yields null.
  /// </summary>
  public static LordeLioPoint3d kOrigin { get {
    IntPtr cPtr = pribemexPINVOKE.LordeLioPoint3d_kOrigin_get();
    return (cPtr == IntPtr.Zero) ? null : new LordeLioPoint3d(cPtr, false);
  } }

  /// <summary>
  /// This method and the others that wrap their result with ownership false (transformBy, rotateBy,
  /// mirror, scaleBy, the AndEqual forms, setToSum and set) take no delete responsibility for the
  /// returned pointer, so disposing the result frees nothing.
  /// </summary>
  public LordeLioPoint3d setToProduct(LordeLioMatrix3d mat, LordeLioPoint3d pnt) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioPoint3d_setToProduct(swigCPtr, LordeLioMatrix3d.getCPtr(mat), LordeLioPoint3d.getCPtr(pnt)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPoint3d transformBy(LordeLioMatrix3d leftSide) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioPoint3d_transformBy(swigCPtr, LordeLioMatrix3d.getCPtr(leftSide)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload with wrtPoint passes a third pointer; the two-argument form calls a separate
  /// native entry point that takes none.
  /// </summary>
  public LordeLioPoint3d rotateBy(double angle, LordeLioVector3d vec, LordeLioPoint3d wrtPoint) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioPoint3d_rotateBy__SWIG_0(swigCPtr, angle, LordeLioVector3d.getCPtr(vec), LordeLioPoint3d.getCPtr(wrtPoint)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPoint3d rotateBy(double angle, LordeLioVector3d vec) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioPoint3d_rotateBy__SWIG_1(swigCPtr, angle, LordeLioVector3d.getCPtr(vec)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPoint3d mirror(LordeLioPlane pln) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioPoint3d_mirror(swigCPtr, LordeLioPlane.getCPtr(pln)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPoint3d scaleBy(double scaleFactor, LordeLioPoint3d wrtPoint) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioPoint3d_scaleBy__SWIG_0(swigCPtr, scaleFactor, LordeLioPoint3d.getCPtr(wrtPoint)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPoint3d scaleBy(double scaleFactor) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioPoint3d_scaleBy__SWIG_1(swigCPtr, scaleFactor), false);
    return ret;
  }

  /// <summary>
  /// The returned LordeLioPoint2d owns its native point, so the caller should dispose it to release
  /// that memory promptly.
  /// </summary>
  public LordeLioPoint2d convert2d(LordeLioPlanarEnt pln) {
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.LordeLioPoint3d_convert2d(swigCPtr, LordeLioPlanarEnt.getCPtr(pln)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// times and divide return owning wrappers around the native result, while timesAndEqual and
  /// divideAndEqual return non-owning ones.
  /// </summary>
  public LordeLioPoint3d times(double scl) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioPoint3d_times(swigCPtr, scl), true);
    return ret;
  }

  public LordeLioPoint3d timesAndEqual(double scl) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioPoint3d_timesAndEqual(swigCPtr, scl), false);
    return ret;
  }

  public LordeLioPoint3d divide(double scl) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioPoint3d_divide(swigCPtr, scl), true);
    return ret;
  }

  public LordeLioPoint3d divideAndEqual(double scl) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioPoint3d_divideAndEqual(swigCPtr, scl), false);
    return ret;
  }

  /// <summary>
  /// plus and minus with a vector return owning results; plusAndEqual and minusAndEqual return
  /// non-owning ones.
  /// </summary>
  public LordeLioPoint3d plus(LordeLioVector3d vec) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioPoint3d_plus(swigCPtr, LordeLioVector3d.getCPtr(vec)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPoint3d plusAndEqual(LordeLioVector3d vec) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioPoint3d_plusAndEqual(swigCPtr, LordeLioVector3d.getCPtr(vec)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPoint3d minus(LordeLioVector3d vec) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioPoint3d_minus__SWIG_0(swigCPtr, LordeLioVector3d.getCPtr(vec)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPoint3d minusAndEqual(LordeLioVector3d vec) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioPoint3d_minusAndEqual(swigCPtr, LordeLioVector3d.getCPtr(vec)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPoint3d setToSum(LordeLioPoint3d pnt, LordeLioVector3d vec) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioPoint3d_setToSum(swigCPtr, LordeLioPoint3d.getCPtr(pnt), LordeLioVector3d.getCPtr(vec)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Subtracting a point yields an owning LordeLioVector3d, whereas the overload taking a vector
  /// yields a point.
  /// </summary>
  public LordeLioVector3d minus(LordeLioPoint3d pnt) {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioPoint3d_minus__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(pnt)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioVector3d asVector() {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.LordeLioPoint3d_asVector(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns a plain double, so there is nothing to dispose.
  /// </summary>
  public double distanceTo(LordeLioPoint3d pnt) {
    double ret = pribemexPINVOKE.LordeLioPoint3d_distanceTo(swigCPtr, LordeLioPoint3d.getCPtr(pnt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// project and orthoProject both return owning wrappers, so each result must be disposed
  /// separately from this point.
  /// </summary>
  public LordeLioPoint3d project(LordeLioPlane pln, LordeLioVector3d vec) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioPoint3d_project(swigCPtr, LordeLioPlane.getCPtr(pln), LordeLioVector3d.getCPtr(vec)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPoint3d orthoProject(LordeLioPlane pln) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioPoint3d_orthoProject(swigCPtr, LordeLioPlane.getCPtr(pln)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool equal(LordeLioPoint3d pnt) {
    bool ret = pribemexPINVOKE.LordeLioPoint3d_equal(swigCPtr, LordeLioPoint3d.getCPtr(pnt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool notEqual(LordeLioPoint3d pnt) {
    bool ret = pribemexPINVOKE.LordeLioPoint3d_notEqual(swigCPtr, LordeLioPoint3d.getCPtr(pnt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload passes tol to native code. The one-argument overload calls a separate entry
  /// point without one, and equal and notEqual use yet another pair.
  /// </summary>
  public bool isEqualTo(LordeLioPoint3d pnt, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioPoint3d_isEqualTo__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(pnt), LordeLioTol.getCPtr(tol));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEqualTo(LordeLioPoint3d pnt) {
    bool ret = pribemexPINVOKE.LordeLioPoint3d_isEqualTo__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(pnt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPoint3d set(double x, double y, double z) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioPoint3d_set__SWIG_0(swigCPtr, x, y, z), false);
    return ret;
  }

  public LordeLioPoint3d set(LordeLioPlanarEnt pln, LordeLioPoint2d pnt) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioPoint3d_set__SWIG_1(swigCPtr, LordeLioPlanarEnt.getCPtr(pln), LordeLioPoint2d.getCPtr(pnt)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each get and set reads or writes the native field directly with no caching, so changes made
  /// through another wrapper of the same pointer show up at once.
  /// </summary>
  public double x { set {
      pribemexPINVOKE.LordeLioPoint3d_x_set(swigCPtr, value);
    } get {
      double ret = pribemexPINVOKE.LordeLioPoint3d_x_get(swigCPtr);
      return ret;
    } 
  }

  public double y { set {
      pribemexPINVOKE.LordeLioPoint3d_y_set(swigCPtr, value);
    } get {
      double ret = pribemexPINVOKE.LordeLioPoint3d_y_get(swigCPtr);
      return ret;
    } 
  }

  public double z { set {
      pribemexPINVOKE.LordeLioPoint3d_z_set(swigCPtr, value);
    } get {
      double ret = pribemexPINVOKE.LordeLioPoint3d_z_get(swigCPtr);
      return ret;
    } 
  }

}
