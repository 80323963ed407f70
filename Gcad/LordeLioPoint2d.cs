using System;
using System.Runtime.InteropServices;

/// <summary>
/// Represents point in 2D space.
/// Supports persistence.
/// Library:GMCOS2d.
/// </summary>
public class LordeLioPoint2d : IDisposable {
  /// <summary>
  /// Native object this wrapper points to. HandleRef keeps the wrapper reachable for the duration
  /// of each P/Invoke call, so the finalizer cannot delete the object mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose and the finalizer delete the native point. When false, the native side or
  /// another owner frees it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Returns the internal object pointer
  /// </summary>
  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }
  /// <summary>
  /// Returns the mem own info
  /// </summary>
  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }
  /// <summary>
  /// Transfers ownership of the memory pointed to by this object from C# to unmanaged code.
  /// If cMemoryOwn is true, this will allow the garbage collector to reclaim the memory when is becomes unreferenced.
  /// If cMemoryOwn is false, then it is up to the unmanaged code to reclaim the memory.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }
  /// <summary>
  /// The assign constructor
  /// </summary>
  public LordeLioPoint2d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // The wrapper itself is the HandleRef target, which is what keeps it alive during calls that
    // pass swigCPtr.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The internal object
  /// </summary>
  public static HandleRef getCPtr(LordeLioPoint2d obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer rather than a
    // managed exception being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership of the memory pointed to by the returned HandleRef from C# to unmanaged code.
  /// If swigCMemOwn is true, this will allow the garbage collector to reclaim the memory when it becomes unreferenced.
  /// If swigCMemOwn is false, then it is up to the unmanaged code to reclaim the memory.
  /// </summary>
  public static HandleRef swigRelease(LordeLioPoint2d obj) {
    if (obj != null) {
      // Only an owning wrapper can hand over its pointer. Releasing a borrowed pointer would make
      // two parties believe they may free it.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose, so Dispose only zeroes the handle and the returned
      // pointer still refers to a live native point.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Finalize the object
  /// </summary>
  ~LordeLioPoint2d() {
    // The same cleanup runs from the finalizer. Dispose(bool) does not touch other managed
    // objects, so it is valid on either path.
    Dispose(false);
  }

  /// <summary>
  /// Destroy the object
  /// </summary>
  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the handle is already zero, so a finalizer pass would do nothing.
    // Suppressing it just skips that pass.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Destroy the object
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // The lock makes concurrent Dispose calls on one wrapper take turns, so the native delete runs
    // at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before deleting so that no later call can delete the same pointer
          // a second time.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioPoint2d(swigCPtr);
        }
        // Once zeroed, further Dispose calls are no-ops. Any method called afterwards passes a
        // null pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Default constructor.  Initializes point to (0.0, 0.0)
  /// </summary>
  public LordeLioPoint2d() : this(pribemexPINVOKE.new_LordeLioPoint2d__SWIG_0(), true) {
  }

  /// <summary>
  /// Copy constructor
  /// </summary>
  public LordeLioPoint2d(LordeLioPoint2d pnt) : this(pribemexPINVOKE.new_LordeLioPoint2d__SWIG_1(LordeLioPoint2d.getCPtr(pnt)), true) {
    // Native errors are queued in SWIGPendingException during the call and rethrown here once it
    // returns.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Constructor from two double values
  /// </summary>
  public LordeLioPoint2d(double x, double y) : this(pribemexPINVOKE.new_LordeLioPoint2d__SWIG_2(x, y), true) {
  }

  /// <summary>
  /// Read only static member.  GLOBAL_ORIGIN2D
  /// </summary>
  public static LordeLioPoint2d kOrigin {
    get {
      IntPtr cPtr = pribemexPINVOKE.LordeLioPoint2d_kOrigin_get();
      // A new non-owning wrapper is created on every access. Disposing it never deletes the shared
      // native origin.
      return (cPtr == IntPtr.Zero) ? null : new LordeLioPoint2d(cPtr, false);
    } 
  }

  /// <summary>
  /// Sets this point equal to the product of the given matrix and point
  /// </summary>
  public LordeLioPoint2d setToProduct(LordeLioMatrix2d mat, LordeLioPoint2d pnt) {
    // The result does not own its memory, so disposing it never frees the point it refers to.
    // In-place operations that return a point follow this same rule.
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.LordeLioPoint2d_setToProduct(swigCPtr, LordeLioMatrix2d.getCPtr(mat), LordeLioPoint2d.getCPtr(pnt)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Transforms this point by the given matrix (this = matrix * this)
  /// </summary>
  public LordeLioPoint2d transformBy(LordeLioMatrix2d leftSide) {
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.LordeLioPoint2d_transformBy(swigCPtr, LordeLioMatrix2d.getCPtr(leftSide)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Rotates the given handle by the given angle (in radians), with
  /// respect to the value supplied (a pointer to an object of this class
  /// with the default being the origin (GLOBAL_ORIGIN2D) ), in place.
  /// </summary>
  public LordeLioPoint2d rotateBy(double angle, LordeLioPoint2d wrtPoint) {
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.LordeLioPoint2d_rotateBy__SWIG_0(swigCPtr, angle, LordeLioPoint2d.getCPtr(wrtPoint)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// overloaded version without default...
  /// </summary>
  public LordeLioPoint2d rotateBy(double angle) {
    // This overload passes no wrapper arguments and skips the pending-exception check.
    return new LordeLioPoint2d(pribemexPINVOKE.LordeLioPoint2d_rotateBy__SWIG_1(swigCPtr, angle), false);
  }

  /// <summary>
  /// Mirrors this point in place along the given line (2D): (this *= mat)
  /// </summary>
  public LordeLioPoint2d mirror(LordeLioLine2d line) {
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.LordeLioPoint2d_mirror(swigCPtr, LordeLioLine2d.getCPtr(line)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scales the point by the supplied scale factor, with respect to the value supplied (a point),
  /// in place.
  /// </summary>
  public LordeLioPoint2d scaleBy(double scaleFactor, LordeLioPoint2d wrtPoint) {
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.LordeLioPoint2d_scaleBy__SWIG_0(swigCPtr, scaleFactor, LordeLioPoint2d.getCPtr(wrtPoint)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// overloaded version without default...
  /// </summary>
  public LordeLioPoint2d scaleBy(double scaleFactor) {
    return new LordeLioPoint2d(pribemexPINVOKE.LordeLioPoint2d_scaleBy__SWIG_1(swigCPtr, scaleFactor), false);
  }

  /// <summary>
  /// Returns the multiple of this point by a scalar, i.e.,
  ///     [x * a, y * a]
  /// </summary>
  public LordeLioPoint2d times(double arg0) {
    // This returns a new point that the caller owns, and this point is unchanged. For example,
    // (1.5, -2) times 2 gives (3, -4). Compare timesAndEqual, which returns a non-owning result.
    return new LordeLioPoint2d(pribemexPINVOKE.LordeLioPoint2d_times(swigCPtr, arg0), true);
  }

  /// <summary>
  /// Multiplies this point by the given scale value and returns a
  /// reference to this point
  /// </summary>
  public LordeLioPoint2d timesAndEqual(double scl) {
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.LordeLioPoint2d_timesAndEqual(swigCPtr, scl), false);
    return ret;
  }

  /// <summary>
  /// Returns the division of this point by a scalar, i.e.,
  ///     [x / a, y / a]
  /// </summary>
  public LordeLioPoint2d divide(double scl) {
    // This returns a new owned point. For example, (4, 6) divided by 2 gives (2, 3).
    return new LordeLioPoint2d(pribemexPINVOKE.LordeLioPoint2d_divide(swigCPtr, scl), true);
  }

  /// <summary>
  /// Divides this point by the given scalar value and returns a reference to this point
  /// </summary>
  public LordeLioPoint2d divideAndEqual(double scl) {
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.LordeLioPoint2d_divideAndEqual(swigCPtr, scl), false);
    return ret;
  }

  /// <summary>
  /// Returns the addition of this point to a vector
  /// </summary>
  public LordeLioPoint2d plus(LordeLioVector2d vec) {
    // This returns a new owned point, and this point is unchanged.
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.LordeLioPoint2d_plus(swigCPtr, LordeLioVector2d.getCPtr(vec)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds this point to the given vector and returns a reference to this point,
  /// </summary>
  public LordeLioPoint2d plusAndEqual(LordeLioVector2d vec) {
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.LordeLioPoint2d_plusAndEqual(swigCPtr, LordeLioVector2d.getCPtr(vec)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the subtraction of a vector from this point
  /// </summary>
  public LordeLioPoint2d minus(LordeLioVector2d vec) {
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.LordeLioPoint2d_minus__SWIG_0(swigCPtr, LordeLioVector2d.getCPtr(vec)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Subtracts the given vector from this point and returns a reference to this point
  /// </summary>
  public LordeLioPoint2d minusAndEqual(LordeLioVector2d vec) {
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.LordeLioPoint2d_minusAndEqual(swigCPtr, LordeLioVector2d.getCPtr(vec)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets this point to the sum of the given point and vector
  /// </summary>
  public LordeLioPoint2d setToSum(LordeLioPoint2d pnt, LordeLioVector2d vec) {
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.LordeLioPoint2d_setToSum(swigCPtr, LordeLioPoint2d.getCPtr(pnt), LordeLioVector2d.getCPtr(vec)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the vector subtraction of a 2d point from this point
  /// </summary>
  public LordeLioVector2d minus(LordeLioPoint2d pnt) {
    // This returns an owned vector. For example, (5, 7) minus (2, 3) gives the vector (3, 4).
    LordeLioVector2d ret = new LordeLioVector2d(pribemexPINVOKE.LordeLioPoint2d_minus__SWIG_1(swigCPtr, LordeLioPoint2d.getCPtr(pnt)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a vector form of this point
  /// </summary>
  public LordeLioVector2d asVector() {
    // The vector is a new owned object, so changing it does not change this point.
    return new LordeLioVector2d(pribemexPINVOKE.LordeLioPoint2d_asVector(swigCPtr), true);
  }

  /// <summary>
  /// Returns the distance from pnt to this point
  /// </summary>
  public double distanceTo(LordeLioPoint2d pnt) {
    // For example, (0, 0) to (3, 4) gives 5.
    double ret = pribemexPINVOKE.LordeLioPoint2d_distanceTo(swigCPtr, LordeLioPoint2d.getCPtr(pnt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns gcTrue if this point equal to the given within the given tolerance
  /// </summary>
  public bool equal(LordeLioPoint2d pnt) {
    bool ret = pribemexPINVOKE.LordeLioPoint2d_equal(swigCPtr, LordeLioPoint2d.getCPtr(pnt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns gcTrue if this point is not equal to the given within the given tolerance
  /// </summary>
  public bool notEqual(LordeLioPoint2d pnt) {
    bool ret = pribemexPINVOKE.LordeLioPoint2d_notEqual(swigCPtr, LordeLioPoint2d.getCPtr(pnt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns gcTrue if this is the same as the given within the tolerance
  /// </summary>
  public bool isEqualTo(LordeLioPoint2d pnt, LordeLioTol tol) {
    bool ret = pribemexPINVOKE.LordeLioPoint2d_isEqualTo__SWIG_0(swigCPtr, LordeLioPoint2d.getCPtr(pnt), LordeLioTol.getCPtr(tol));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// overload without default...
  /// </summary>
  public bool isEqualTo(LordeLioPoint2d pnt) {
    bool ret = pribemexPINVOKE.LordeLioPoint2d_isEqualTo__SWIG_1(swigCPtr, LordeLioPoint2d.getCPtr(pnt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets this point coordinates equal to the given ones
  /// </summary>
  public LordeLioPoint2d set(double x, double y) {
    // This changes the point in place and returns a non-owning wrapper.
    return new LordeLioPoint2d(pribemexPINVOKE.LordeLioPoint2d_set(swigCPtr, x, y), false);
  }

  /// <summary>
  /// x set/get
  /// </summary>
  public double x {
	  get {
        // There is no pending-exception check here. After Dispose this reads through a null
        // handle.
        return pribemexPINVOKE.LordeLioPoint2d_x_get(swigCPtr);
    } 
    set {
        pribemexPINVOKE.LordeLioPoint2d_x_set(swigCPtr, value);
    } 
  }

  /// <summary>
  /// y set/get
  /// </summary>
  public double y {
	  get {
        return pribemexPINVOKE.LordeLioPoint2d_y_get(swigCPtr);
    } 
    set {
        pribemexPINVOKE.LordeLioPoint2d_y_set(swigCPtr, value);
    } 
  }

}
