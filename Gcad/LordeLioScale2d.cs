/*
 * Wraps a native 2D scale value in a disposable managed class with no managed base, so the class
 * carries its own ownership flag, finalizer and dispose logic. Its operations forward to
 * pribemexPINVOKE. times and inverse return owned wrappers, while timesAndEqual, preMultBy,
 * postMultBy, setToProduct, invert, set, extractScale and removeScale return wrappers that own
 * nothing. sx and sy read and write native fields through the handle on every access.
 */
using System;
using System.Runtime.InteropServices;

public class LordeLioScale2d : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose calls delete_LordeLioScale2d. Subclasses and setIsCMemOwn can change it.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Exposes the raw native pointer. It reads as zero after Dispose has run.
  /// </summary>
  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  /// <summary>
  /// Setting this true makes the next Dispose delete the native object. Setting it false leaves
  /// deletion to whoever else holds the pointer.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }

  public LordeLioScale2d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LordeLioScale2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(LordeLioScale2d obj) {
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
  /// The finalizer runs Dispose(false), so an owned native object is still deleted when the wrapper
  /// is collected without an explicit Dispose.
  /// </summary>
  ~LordeLioScale2d() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after disposal keeps the finalizer from running a second, empty
  /// Dispose.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioScale2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public LordeLioScale2d() : this(pribemexPINVOKE.new_LordeLioScale2d__SWIG_0(), true) {
  }

  public LordeLioScale2d(LordeLioScale2d src) : this(pribemexPINVOKE.new_LordeLioScale2d__SWIG_1(LordeLioScale2d.getCPtr(src)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioScale2d(double factor) : this(pribemexPINVOKE.new_LordeLioScale2d__SWIG_2(factor), true) {
  }

  public LordeLioScale2d(double xFactor, double yFactor) : this(pribemexPINVOKE.new_LordeLioScale2d__SWIG_3(xFactor, yFactor), true) {
  }

  /// <summary>
  /// Each read makes a new wrapper around the native identity pointer without ownership, so
  /// disposing it never deletes that shared object. A zero pointer yields null.
  /// </summary>
  public static LordeLioScale2d kIdentity {
    get {
      IntPtr cPtr = pribemexPINVOKE.LordeLioScale2d_kIdentity_get();
      return (cPtr == IntPtr.Zero) ? null : new LordeLioScale2d(cPtr, false);
    } 
  }

  /// <summary>
  /// The result is wrapped with ownership true, so the caller must dispose it. timesAndEqual, by
  /// contrast, returns a non-owning wrapper.
  /// </summary>
  public LordeLioScale2d times(LordeLioScale2d sclVec) {
    LordeLioScale2d ret = new LordeLioScale2d(pribemexPINVOKE.LordeLioScale2d_times__SWIG_0(swigCPtr, LordeLioScale2d.getCPtr(sclVec)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioScale2d timesAndEqual(LordeLioScale2d scl) {
    LordeLioScale2d ret = new LordeLioScale2d(pribemexPINVOKE.LordeLioScale2d_timesAndEqual__SWIG_0(swigCPtr, LordeLioScale2d.getCPtr(scl)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioScale2d preMultBy(LordeLioScale2d leftSide) {
    LordeLioScale2d ret = new LordeLioScale2d(pribemexPINVOKE.LordeLioScale2d_preMultBy(swigCPtr, LordeLioScale2d.getCPtr(leftSide)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioScale2d postMultBy(LordeLioScale2d rightSide) {
    LordeLioScale2d ret = new LordeLioScale2d(pribemexPINVOKE.LordeLioScale2d_postMultBy(swigCPtr, LordeLioScale2d.getCPtr(rightSide)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioScale2d setToProduct(LordeLioScale2d sclVec1, LordeLioScale2d sclVec2) {
    LordeLioScale2d ret = new LordeLioScale2d(pribemexPINVOKE.LordeLioScale2d_setToProduct__SWIG_0(swigCPtr, LordeLioScale2d.getCPtr(sclVec1), LordeLioScale2d.getCPtr(sclVec2)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overloads that take only doubles skip the pending-exception check.
  /// </summary>
  public LordeLioScale2d times(double s) {
    return new LordeLioScale2d(pribemexPINVOKE.LordeLioScale2d_times__SWIG_1(swigCPtr, s), true);
  }

  public LordeLioScale2d timesAndEqual(double s) {
    return new LordeLioScale2d(pribemexPINVOKE.LordeLioScale2d_timesAndEqual__SWIG_1(swigCPtr, s), false);
  }

  public LordeLioScale2d setToProduct(LordeLioScale2d sclVec, double s) {
    LordeLioScale2d ret = new LordeLioScale2d(pribemexPINVOKE.LordeLioScale2d_setToProduct__SWIG_1(swigCPtr, LordeLioScale2d.getCPtr(sclVec), s), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// inverse returns an owned wrapper, while invert returns one built with ownership false. The two
  /// must be disposed differently.
  /// </summary>
  public LordeLioScale2d inverse() {
    return new LordeLioScale2d(pribemexPINVOKE.LordeLioScale2d_inverse(swigCPtr), true);
  }

  public LordeLioScale2d invert() {
    return new LordeLioScale2d(pribemexPINVOKE.LordeLioScale2d_invert(swigCPtr), false);
  }

  public bool isProportional(LordeLioTol tol) {
    return pribemexPINVOKE.LordeLioScale2d_isProportional__SWIG_0(swigCPtr, LordeLioTol.getCPtr(tol));
  }

  /// <summary>
  /// The overload without tol lets native code pick the tolerance.
  /// </summary>
  public bool isProportional() {
    return pribemexPINVOKE.LordeLioScale2d_isProportional__SWIG_1(swigCPtr);
  }

  public bool equal(LordeLioScale2d sclVec) {
    bool ret = pribemexPINVOKE.LordeLioScale2d_equal(swigCPtr, LordeLioScale2d.getCPtr(sclVec));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool notEqual(LordeLioScale2d sclVec) {
    bool ret = pribemexPINVOKE.LordeLioScale2d_notEqual(swigCPtr, LordeLioScale2d.getCPtr(sclVec));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEqualTo(LordeLioScale2d scaleVec, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioScale2d_isEqualTo__SWIG_0(swigCPtr, LordeLioScale2d.getCPtr(scaleVec), LordeLioTol.getCPtr(tol));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEqualTo(LordeLioScale2d scaleVec) {
    bool ret = pribemexPINVOKE.LordeLioScale2d_isEqualTo__SWIG_1(swigCPtr, LordeLioScale2d.getCPtr(scaleVec));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioScale2d set(double sc0, double sc1) {
    return new LordeLioScale2d(pribemexPINVOKE.LordeLioScale2d_set(swigCPtr, sc0, sc1), false);
  }

  /// <summary>
  /// Returns nothing. mat's native pointer is handed to the native call, and any recorded native
  /// exception is rethrown afterwards.
  /// </summary>
  public void getMatrix(LordeLioMatrix2d mat) {
    pribemexPINVOKE.LordeLioScale2d_getMatrix(swigCPtr, LordeLioMatrix2d.getCPtr(mat));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioScale2d extractScale(LordeLioMatrix2d mat) {
    LordeLioScale2d ret = new LordeLioScale2d(pribemexPINVOKE.LordeLioScale2d_extractScale(swigCPtr, LordeLioMatrix2d.getCPtr(mat)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioScale2d removeScale(LordeLioMatrix2d mat) {
    LordeLioScale2d ret = new LordeLioScale2d(pribemexPINVOKE.LordeLioScale2d_removeScale(swigCPtr, LordeLioMatrix2d.getCPtr(mat)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each get and set crosses into native code. No value is cached on the managed side.
  /// </summary>
  public double sx {
    set {
      pribemexPINVOKE.LordeLioScale2d_sx_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.LordeLioScale2d_sx_get(swigCPtr);
    } 
  }

  public double sy {
    set {
      pribemexPINVOKE.LordeLioScale2d_sy_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.LordeLioScale2d_sy_get(swigCPtr);
    } 
  }

}
