/*
 * Wraps a native two-dimensional vector held in swigCPtr and sends every operation, x and y
 * included, to pribemexPINVOKE. The parameterless, copy and (x, y) constructors create and own a
 * native vector, the IntPtr constructor adopts one with the ownership given, and Dispose(bool)
 * deletes it only while swigCMemOwn is set. Vector results come back as new wrappers: times,
 * divide, plus, minus, unaryNegation, perpVector and normal mark theirs as owned, while every
 * other vector-returning method and the three static constants mark theirs as not owned. Many
 * calls that pass another wrapper's handle then rethrow a pending native error.
 */
using System;
using System.Runtime.InteropServices;

public class LordeLioVector2d : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper cannot be collected mid-call. Once
  /// Dispose(bool) replaces it with a zero handle, later calls hand IntPtr.Zero to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose(bool) deletes the native vector. swigRelease clears it and setIsCMemOwn can
  /// change it, which moves that duty elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  public void setIsCMemOwn(bool isCMemOwn) {
    this.swigCMemOwn = isCMemOwn;
  }

  /// <summary>
  /// Adopts the pointer as is, with no copy. Every non-owning result below comes through here with
  /// cMemoryOwn false, so disposing such a wrapper only zeroes its handle.
  /// </summary>
  public LordeLioVector2d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null vector maps to a zero handle, so methods taking a LordeLioVector2d send IntPtr.Zero to
  /// native code rather than throwing a NullReferenceException here.
  /// </summary>
  public static HandleRef getCPtr(LordeLioVector2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same hand-off as in LordeLioTol. Ownership is dropped before Dispose, so the native vector is
  /// kept, and only the raw handle is returned.
  /// </summary>
  public static HandleRef swigRelease(LordeLioVector2d obj) {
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

  ~LordeLioVector2d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks this instance so concurrent calls cannot both delete. Ownership is cleared before the
  /// native delete and the handle is zeroed afterwards, so a repeated call sees a zero handle and
  /// does nothing. The finalizer reaches this same path with disposing false, and that flag is not
  /// read.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioVector2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public LordeLioVector2d() : this(pribemexPINVOKE.new_LordeLioVector2d__SWIG_0(), true) {
  }

  /// <summary>
  /// Creates and owns a native copy built from vec's handle, with a null vec arriving as a zero
  /// handle. A pending native error is rethrown only after this wrapper already holds the new
  /// pointer.
  /// </summary>
  public LordeLioVector2d(LordeLioVector2d vec) : this(pribemexPINVOKE.new_LordeLioVector2d__SWIG_1(LordeLioVector2d.getCPtr(vec)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioVector2d(double x, double y) : this(pribemexPINVOKE.new_LordeLioVector2d__SWIG_2(x, y), true) {
  }

  /// <summary>
  /// Each read asks native code for the pointer and builds a fresh non-owning wrapper, so disposing
  /// it never deletes the native value and two reads give different wrapper objects. A zero pointer
  /// yields null.
  /// </summary>
  public static LordeLioVector2d kIdentity {
    get {
      IntPtr cPtr = pribemexPINVOKE.LordeLioVector2d_kIdentity_get();
      return (cPtr == IntPtr.Zero) ? null : new LordeLioVector2d(cPtr, false);
    } 
  }

  public static LordeLioVector2d kXAxis {
    get {
      IntPtr cPtr = pribemexPINVOKE.LordeLioVector2d_kXAxis_get();
      return (cPtr == IntPtr.Zero) ? null : new LordeLioVector2d(cPtr, false);
    } 
  }

  public static LordeLioVector2d kYAxis {
    get {
      IntPtr cPtr = pribemexPINVOKE.LordeLioVector2d_kYAxis_get();
      return (cPtr == IntPtr.Zero) ? null : new LordeLioVector2d(cPtr, false);
    } 
  }

  /// <summary>
  /// Takes a matrix and a vector by handle and returns a wrapper that does not own its native
  /// memory. Any pending native error is thrown after that wrapper is built.
  /// </summary>
  public LordeLioVector2d setToProduct(LordeLioMatrix2d mat, LordeLioVector2d vec) {
    LordeLioVector2d ret = new LordeLioVector2d(pribemexPINVOKE.LordeLioVector2d_setToProduct__SWIG_0(swigCPtr, LordeLioMatrix2d.getCPtr(mat), LordeLioVector2d.getCPtr(vec)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioVector2d transformBy(LordeLioMatrix2d leftSide) {
    LordeLioVector2d ret = new LordeLioVector2d(pribemexPINVOKE.LordeLioVector2d_transformBy(swigCPtr, LordeLioMatrix2d.getCPtr(leftSide)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioVector2d rotateBy(double angle) {
    LordeLioVector2d ret = new LordeLioVector2d(pribemexPINVOKE.LordeLioVector2d_rotateBy(swigCPtr, angle), false);
    return ret;
  }

  public LordeLioVector2d mirror(LordeLioVector2d line) {
    LordeLioVector2d ret = new LordeLioVector2d(pribemexPINVOKE.LordeLioVector2d_mirror(swigCPtr, LordeLioVector2d.getCPtr(line)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Worked pair: v.times(2) returns a wrapper built with cMemoryOwn true, so disposing it deletes
  /// its native result, while v.timesAndEqual(2) returns one built with false, so disposing that
  /// deletes nothing. An owned result left undisposed is deleted only when its finalizer runs.
  /// </summary>
  public LordeLioVector2d times(double scl) {
    LordeLioVector2d ret = new LordeLioVector2d(pribemexPINVOKE.LordeLioVector2d_times(swigCPtr, scl), true);
    return ret;
  }

  public LordeLioVector2d timesAndEqual(double scl) {
    LordeLioVector2d ret = new LordeLioVector2d(pribemexPINVOKE.LordeLioVector2d_timesAndEqual(swigCPtr, scl), false);
    return ret;
  }

  public LordeLioVector2d setToProduct(LordeLioVector2d vec, double scl) {
    LordeLioVector2d ret = new LordeLioVector2d(pribemexPINVOKE.LordeLioVector2d_setToProduct__SWIG_1(swigCPtr, LordeLioVector2d.getCPtr(vec), scl), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioVector2d divide(double scl) {
    LordeLioVector2d ret = new LordeLioVector2d(pribemexPINVOKE.LordeLioVector2d_divide(swigCPtr, scl), true);
    return ret;
  }

  public LordeLioVector2d divideAndEqual(double scl) {
    LordeLioVector2d ret = new LordeLioVector2d(pribemexPINVOKE.LordeLioVector2d_divideAndEqual(swigCPtr, scl), false);
    return ret;
  }

  /// <summary>
  /// Owns its result. plusAndEqual, minus and minusAndEqual below follow the same pattern, with the
  /// AndEqual forms returning non-owning wrappers.
  /// </summary>
  public LordeLioVector2d plus(LordeLioVector2d vec) {
    LordeLioVector2d ret = new LordeLioVector2d(pribemexPINVOKE.LordeLioVector2d_plus(swigCPtr, LordeLioVector2d.getCPtr(vec)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioVector2d plusAndEqual(LordeLioVector2d vec) {
    LordeLioVector2d ret = new LordeLioVector2d(pribemexPINVOKE.LordeLioVector2d_plusAndEqual(swigCPtr, LordeLioVector2d.getCPtr(vec)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioVector2d minus(LordeLioVector2d vec) {
    LordeLioVector2d ret = new LordeLioVector2d(pribemexPINVOKE.LordeLioVector2d_minus(swigCPtr, LordeLioVector2d.getCPtr(vec)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioVector2d minusAndEqual(LordeLioVector2d vec) {
    LordeLioVector2d ret = new LordeLioVector2d(pribemexPINVOKE.LordeLioVector2d_minusAndEqual(swigCPtr, LordeLioVector2d.getCPtr(vec)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both operands go through getCPtr, so a null operand is sent as a zero handle. The result is
  /// non-owning.
  /// </summary>
  public LordeLioVector2d setToSum(LordeLioVector2d vec1, LordeLioVector2d vec2) {
    LordeLioVector2d ret = new LordeLioVector2d(pribemexPINVOKE.LordeLioVector2d_setToSum(swigCPtr, LordeLioVector2d.getCPtr(vec1), LordeLioVector2d.getCPtr(vec2)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owns its result, whereas negate below returns a non-owning wrapper. Only the unaryNegation
  /// result needs disposing to free native memory.
  /// </summary>
  public LordeLioVector2d unaryNegation() {
    LordeLioVector2d ret = new LordeLioVector2d(pribemexPINVOKE.LordeLioVector2d_unaryNegation(swigCPtr), true);
    return ret;
  }

  public LordeLioVector2d negate() {
    LordeLioVector2d ret = new LordeLioVector2d(pribemexPINVOKE.LordeLioVector2d_negate(swigCPtr), false);
    return ret;
  }

  public LordeLioVector2d perpVector() {
    LordeLioVector2d ret = new LordeLioVector2d(pribemexPINVOKE.LordeLioVector2d_perpVector(swigCPtr), true);
    return ret;
  }

  public double angle() {
    double ret = pribemexPINVOKE.LordeLioVector2d_angle(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Unlike angle, this passes another vector's handle and checks for a pending native error before
  /// returning.
  /// </summary>
  public double angleTo(LordeLioVector2d vec) {
    double ret = pribemexPINVOKE.LordeLioVector2d_angleTo(swigCPtr, LordeLioVector2d.getCPtr(vec));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owns its result, like normal(). tol goes through LordeLioTol.getCPtr, which also maps null to
  /// a zero handle.
  /// </summary>
  public LordeLioVector2d normal(LordeLioTol tol) {
    LordeLioVector2d ret = new LordeLioVector2d(pribemexPINVOKE.LordeLioVector2d_normal__SWIG_0(swigCPtr, LordeLioTol.getCPtr(tol)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioVector2d normal() {
    LordeLioVector2d ret = new LordeLioVector2d(pribemexPINVOKE.LordeLioVector2d_normal__SWIG_1(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Non-owning result, unlike both normal overloads. The parameterless form below calls its own
  /// native entry with only this vector's handle.
  /// </summary>
  public LordeLioVector2d normalize(LordeLioTol tol) {
    LordeLioVector2d ret = new LordeLioVector2d(pribemexPINVOKE.LordeLioVector2d_normalize__SWIG_0(swigCPtr, LordeLioTol.getCPtr(tol)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioVector2d normalize() {
    LordeLioVector2d ret = new LordeLioVector2d(pribemexPINVOKE.LordeLioVector2d_normalize__SWIG_1(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// flagPreMarshal starts at 0 and is overwritten through the native out parameter. flag is
  /// assigned before the pending-error check, so it already holds the native value when an
  /// exception is thrown.
  /// </summary>
  public LordeLioVector2d normalize(LordeLioTol tol, out LordeLio.ErrorCondition flag) {
    int flagPreMarshal = 0;
    LordeLioVector2d ret = new LordeLioVector2d(pribemexPINVOKE.LordeLioVector2d_normalize__SWIG_2(swigCPtr, LordeLioTol.getCPtr(tol), out flagPreMarshal), false);
    // The native int is cast to LordeLio.ErrorCondition without a range check, so a value the enum
    // does not list passes through unchanged.
    flag = (LordeLio.ErrorCondition)flagPreMarshal;
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double length() {
    double ret = pribemexPINVOKE.LordeLioVector2d_length(swigCPtr);
    return ret;
  }

  public double lengthSqrd() {
    double ret = pribemexPINVOKE.LordeLioVector2d_lengthSqrd(swigCPtr);
    return ret;
  }

  public bool isUnitLength(LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioVector2d_isUnitLength__SWIG_0(swigCPtr, LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool isUnitLength() {
    bool ret = pribemexPINVOKE.LordeLioVector2d_isUnitLength__SWIG_1(swigCPtr);
    return ret;
  }

  public bool isZeroLength(LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioVector2d_isZeroLength__SWIG_0(swigCPtr, LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool isZeroLength() {
    bool ret = pribemexPINVOKE.LordeLioVector2d_isZeroLength__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Three overloads exist: vec and tol, vec alone, and vec and tol with an out flag. Each returns
  /// the native bool without further managed checks.
  /// </summary>
  public bool isParallelTo(LordeLioVector2d vec, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioVector2d_isParallelTo__SWIG_0(swigCPtr, LordeLioVector2d.getCPtr(vec), LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool isParallelTo(LordeLioVector2d vec) {
    bool ret = pribemexPINVOKE.LordeLioVector2d_isParallelTo__SWIG_1(swigCPtr, LordeLioVector2d.getCPtr(vec));
    return ret;
  }

  /// <summary>
  /// The native int goes into flagPreMarshal and is cast to LordeLio.ErrorCondition as in
  /// normalize. flag is set before ret is returned, on every call.
  /// </summary>
  public bool isParallelTo(LordeLioVector2d vec, LordeLioTol tol, out LordeLio.ErrorCondition flag) {
    int flagPreMarshal = 0;
    bool ret = pribemexPINVOKE.LordeLioVector2d_isParallelTo__SWIG_2(swigCPtr, LordeLioVector2d.getCPtr(vec), LordeLioTol.getCPtr(tol), out flagPreMarshal);
    flag = (LordeLio.ErrorCondition)flagPreMarshal;
    return ret;
  }

  public bool isCodirectionalTo(LordeLioVector2d vec, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioVector2d_isCodirectionalTo__SWIG_0(swigCPtr, LordeLioVector2d.getCPtr(vec), LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool isCodirectionalTo(LordeLioVector2d vec) {
    bool ret = pribemexPINVOKE.LordeLioVector2d_isCodirectionalTo__SWIG_1(swigCPtr, LordeLioVector2d.getCPtr(vec));
    return ret;
  }

  public bool isCodirectionalTo(LordeLioVector2d vec, LordeLioTol tol, out LordeLio.ErrorCondition flag) {
    int flagPreMarshal = 0;
    bool ret = pribemexPINVOKE.LordeLioVector2d_isCodirectionalTo__SWIG_2(swigCPtr, LordeLioVector2d.getCPtr(vec), LordeLioTol.getCPtr(tol), out flagPreMarshal);
    flag = (LordeLio.ErrorCondition)flagPreMarshal;
    return ret;
  }

  public bool isPerpendicularTo(LordeLioVector2d vec, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioVector2d_isPerpendicularTo__SWIG_0(swigCPtr, LordeLioVector2d.getCPtr(vec), LordeLioTol.getCPtr(tol));
    return ret;
  }

  public bool isPerpendicularTo(LordeLioVector2d vec) {
    bool ret = pribemexPINVOKE.LordeLioVector2d_isPerpendicularTo__SWIG_1(swigCPtr, LordeLioVector2d.getCPtr(vec));
    return ret;
  }

  public bool isPerpendicularTo(LordeLioVector2d vec, LordeLioTol tol, out LordeLio.ErrorCondition flag) {
    int flagPreMarshal = 0;
    bool ret = pribemexPINVOKE.LordeLioVector2d_isPerpendicularTo__SWIG_2(swigCPtr, LordeLioVector2d.getCPtr(vec), LordeLioTol.getCPtr(tol), out flagPreMarshal);
    flag = (LordeLio.ErrorCondition)flagPreMarshal;
    return ret;
  }

  /// <summary>
  /// The native product is returned only after the pending-error check, so a recorded native error
  /// surfaces as an exception rather than as this value.
  /// </summary>
  public double dotProduct(LordeLioVector2d vec) {
    double ret = pribemexPINVOKE.LordeLioVector2d_dotProduct(swigCPtr, LordeLioVector2d.getCPtr(vec));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// equal and notEqual take no LordeLioTol, while isEqualTo offers forms with and without one. All
  /// four check for a pending native error.
  /// </summary>
  public bool equal(LordeLioVector2d vec) {
    bool ret = pribemexPINVOKE.LordeLioVector2d_equal(swigCPtr, LordeLioVector2d.getCPtr(vec));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool notEqual(LordeLioVector2d vec) {
    bool ret = pribemexPINVOKE.LordeLioVector2d_notEqual(swigCPtr, LordeLioVector2d.getCPtr(vec));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEqualTo(LordeLioVector2d vec, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioVector2d_isEqualTo__SWIG_0(swigCPtr, LordeLioVector2d.getCPtr(vec), LordeLioTol.getCPtr(tol));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEqualTo(LordeLioVector2d vec) {
    bool ret = pribemexPINVOKE.LordeLioVector2d_isEqualTo__SWIG_1(swigCPtr, LordeLioVector2d.getCPtr(vec));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes x and y in one native call and wraps the returned pointer without ownership, so
  /// disposing the result deletes nothing.
  /// </summary>
  public LordeLioVector2d set(double x, double y) {
    LordeLioVector2d ret = new LordeLioVector2d(pribemexPINVOKE.LordeLioVector2d_set(swigCPtr, x, y), false);
    return ret;
  }

  /// <summary>
  /// Each get and set is a native call on swigCPtr with nothing cached. A change made through
  /// another wrapper holding the same pointer therefore shows on the next read.
  /// </summary>
  public double x {
    set {
      pribemexPINVOKE.LordeLioVector2d_x_set(swigCPtr, value);
    } 
    get {
      double ret = pribemexPINVOKE.LordeLioVector2d_x_get(swigCPtr);
      return ret;
    } 
  }

  public double y {
    set {
      pribemexPINVOKE.LordeLioVector2d_y_set(swigCPtr, value);
    } 
    get {
      double ret = pribemexPINVOKE.LordeLioVector2d_y_get(swigCPtr);
      return ret;
    } 
  }

}
