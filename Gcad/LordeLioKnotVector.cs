/*
 * Wraps a native knot-vector object in a C# class. Each instance holds a native pointer and a flag
 * saying whether this wrapper must delete it. Factory constructors take ownership, while the
 * raw-pointer constructor, the static getCPtr helper and swigRelease let other wrappers pass,
 * borrow or hand over that pointer. Queries and edits forward the held handle to pribemexPINVOKE
 * entry points, and calls that take other wrapper objects then rethrow any exception the native
 * side left pending. Dispose or the finalizer ends the lifetime, deleting the native object only
 * if the flag is still set.
 */
using System;
using System.Runtime.InteropServices;

public class LordeLioKnotVector : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper, so the wrapper stays reachable for the length of each
  /// native call that receives it. It is replaced by a zero handle after disposal.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Returns only the raw address. The IntPtr does not keep this wrapper alive, so if the wrapper
  /// owns the object, the object is freed once the wrapper is disposed or collected, even while a
  /// caller still holds this address.
  /// </summary>
  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  /// <summary>
  /// Changes who frees the native object. With true, Dispose and the finalizer call the native
  /// delete; with false, they only drop the handle and leave the object to whatever else owns it.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }

  /// <summary>
  /// True while this wrapper is responsible for deleting the native object. Dispose clears it just
  /// before the delete call, and swigRelease clears it when handing ownership away, so the object
  /// is deleted at most once through this wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer as given. Passing true hands the delete duty to this wrapper, so
  /// pass true only when nothing else will free the object.
  /// </summary>
  public LordeLioKnotVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so the native side receives a null pointer rather than
  /// this helper throwing.
  /// </summary>
  public static HandleRef getCPtr(LordeLioKnotVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. The flag is cleared before Dispose, so Dispose only zeroes the
  /// handle without deleting, and the saved handle is returned for the new owner. A wrapper that
  /// does not own its memory makes this throw; a null argument returns a zero handle.
  /// </summary>
  public static HandleRef swigRelease(LordeLioKnotVector obj) {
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
  /// Runs only when Dispose was never called, and frees the native object if it is still owned.
  /// </summary>
  ~LordeLioKnotVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Dispose(true) has already zeroed the handle, so the finalizer would have nothing left to do
    // and is skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes concurrent calls, and the zero-handle check makes every call after the
    // first a no-op. For example, calling Dispose twice deletes once.
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioKnotVector(swigCPtr);
        }
        // A non-owning wrapper also reaches this line: its handle is dropped but the native object
        // is left alone.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Static and passed no handle, so the value is read and written on the native side and is not
  /// tied to any one instance.
  /// </summary>
  public static double globalKnotTolerance {
    set {
      pribemexPINVOKE.LordeLioKnotVector_globalKnotTolerance_set(value);
    } 
    get {
      double ret = pribemexPINVOKE.LordeLioKnotVector_globalKnotTolerance_get();
      return ret;
    } 
  }

  /// <summary>
  /// Each factory constructor gets a fresh native object and passes true, so the new wrapper owns
  /// it and deletes it on disposal.
  /// </summary>
  public LordeLioKnotVector(double eps) : this(pribemexPINVOKE.new_LordeLioKnotVector__SWIG_0(eps), true) {
  }

  public LordeLioKnotVector() : this(pribemexPINVOKE.new_LordeLioKnotVector__SWIG_1(), true) {
  }

  public LordeLioKnotVector(int size, int growSize, double eps) : this(pribemexPINVOKE.new_LordeLioKnotVector__SWIG_2(size, growSize, eps), true) {
  }

  public LordeLioKnotVector(int size, int growSize) : this(pribemexPINVOKE.new_LordeLioKnotVector__SWIG_3(size, growSize), true) {
  }

  /// <summary>
  /// arg1 travels as a raw pointer handle; a null arg1 reaches the native call as a null pointer
  /// through getCPtr.
  /// </summary>
  public LordeLioKnotVector(int size, SWIGTYPE_p_double arg1, double eps) : this(pribemexPINVOKE.new_LordeLioKnotVector__SWIG_4(size, SWIGTYPE_p_double.getCPtr(arg1), eps), true) {
  }

  public LordeLioKnotVector(int size, SWIGTYPE_p_double arg1) : this(pribemexPINVOKE.new_LordeLioKnotVector__SWIG_5(size, SWIGTYPE_p_double.getCPtr(arg1)), true) {
  }

  /// <summary>
  /// Constructors taking another wrapper check for a native exception recorded during the call and
  /// rethrow it. The throw happens after this wrapper has already been initialized with the
  /// returned pointer.
  /// </summary>
  public LordeLioKnotVector(int plusMult, LordeLioKnotVector src) : this(pribemexPINVOKE.new_LordeLioKnotVector__SWIG_6(plusMult, LordeLioKnotVector.getCPtr(src)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioKnotVector(LordeLioKnotVector src) : this(pribemexPINVOKE.new_LordeLioKnotVector__SWIG_7(LordeLioKnotVector.getCPtr(src)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioKnotVector(LordeLioDoubleArray src, double eps) : this(pribemexPINVOKE.new_LordeLioKnotVector__SWIG_8(LordeLioDoubleArray.getCPtr(src), eps), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioKnotVector(LordeLioDoubleArray src) : this(pribemexPINVOKE.new_LordeLioKnotVector__SWIG_9(LordeLioDoubleArray.getCPtr(src)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is wrapped as non-owning, so disposing it frees nothing. The same holds for every
  /// method in this class that returns a LordeLioKnotVector.
  /// </summary>
  public LordeLioKnotVector assign(LordeLioKnotVector src) {
    LordeLioKnotVector tmpRet = new LordeLioKnotVector(pribemexPINVOKE.LordeLioKnotVector_assign__SWIG_0(swigCPtr, LordeLioKnotVector.getCPtr(src)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return tmpRet;
  }

  public LordeLioKnotVector assign(LordeLioDoubleArray src) {
    LordeLioKnotVector tmpRet = new LordeLioKnotVector(pribemexPINVOKE.LordeLioKnotVector_assign__SWIG_1(swigCPtr, LordeLioDoubleArray.getCPtr(src)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return tmpRet;
  }

  /// <summary>
  /// Like asArrayPtr, this is a plain address with no link to the wrapper's lifetime, so keep the
  /// wrapper referenced and undisposed while the address is used.
  /// </summary>
  public IntPtr getPointerAt(int arg0) {
    IntPtr ret = pribemexPINVOKE.LordeLioKnotVector_getPointerAt(swigCPtr, arg0);
    return ret;
  }

  public double getValueAt(int arg0) {
    double ret = pribemexPINVOKE.LordeLioKnotVector_getValueAt(swigCPtr, arg0);
    return ret;
  }

  public bool isEqualTo(LordeLioKnotVector other) {
    bool ret = pribemexPINVOKE.LordeLioKnotVector_isEqualTo(swigCPtr, LordeLioKnotVector.getCPtr(other));
    return ret;
  }

  public double startParam() {
    double ret = pribemexPINVOKE.LordeLioKnotVector_startParam(swigCPtr);
    return ret;
  }

  public double endParam() {
    double ret = pribemexPINVOKE.LordeLioKnotVector_endParam(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The overload is chosen by argument type: multiplicityAt(2) passes index 2 to this entry point,
  /// while multiplicityAt(2.0) passes the parameter value 2.0 to the other one.
  /// </summary>
  public int multiplicityAt(int i) {
    int ret = pribemexPINVOKE.LordeLioKnotVector_multiplicityAt__SWIG_0(swigCPtr, i);
    return ret;
  }

  public int multiplicityAt(double param) {
    int ret = pribemexPINVOKE.LordeLioKnotVector_multiplicityAt__SWIG_1(swigCPtr, param);
    return ret;
  }

  public int numIntervals() {
    int ret = pribemexPINVOKE.LordeLioKnotVector_numIntervals(swigCPtr);
    return ret;
  }

  /// <summary>
  /// interval is filled through its pointer rather than returned. The int result comes straight
  /// from the native call, and any pending native exception is rethrown before it is returned.
  /// </summary>
  public int getInterval(int ord, double par, LordeLioInterval interval) {
    int tmpRet = pribemexPINVOKE.LordeLioKnotVector_getInterval(swigCPtr, ord, par, LordeLioInterval.getCPtr(interval));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return tmpRet;
  }

  /// <summary>
  /// Results go into the caller's array and nothing is returned. A pending native exception is
  /// rethrown afterwards.
  /// </summary>
  public void getDistinctKnots(LordeLioDoubleArray knots) {
    pribemexPINVOKE.LordeLioKnotVector_getDistinctKnots(swigCPtr, LordeLioDoubleArray.getCPtr(knots));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool contains(double param) {
    bool ret = pribemexPINVOKE.LordeLioKnotVector_contains(swigCPtr, param);
    return ret;
  }

  public bool isOn(double knot) {
    bool ret = pribemexPINVOKE.LordeLioKnotVector_isOn(swigCPtr, knot);
    return ret;
  }

  public LordeLioKnotVector reverse() {
    LordeLioKnotVector ret = new LordeLioKnotVector(pribemexPINVOKE.LordeLioKnotVector_reverse(swigCPtr), false);
    return ret;
  }

  public LordeLioKnotVector removeAt(int arg0) {
    LordeLioKnotVector ret = new LordeLioKnotVector(pribemexPINVOKE.LordeLioKnotVector_removeAt(swigCPtr, arg0), false);
    return ret;
  }

  public LordeLioKnotVector removeSubVector(int startIndex, int endIndex) {
    LordeLioKnotVector ret = new LordeLioKnotVector(pribemexPINVOKE.LordeLioKnotVector_removeSubVector(swigCPtr, startIndex, endIndex), false);
    return ret;
  }

  public LordeLioKnotVector insertAt(int indx, double u, int multiplicity) {
    LordeLioKnotVector ret = new LordeLioKnotVector(pribemexPINVOKE.LordeLioKnotVector_insertAt__SWIG_0(swigCPtr, indx, u, multiplicity), false);
    return ret;
  }

  public LordeLioKnotVector insertAt(int indx, double u) {
    LordeLioKnotVector ret = new LordeLioKnotVector(pribemexPINVOKE.LordeLioKnotVector_insertAt__SWIG_1(swigCPtr, indx, u), false);
    return ret;
  }

  public LordeLioKnotVector insert(double u) {
    LordeLioKnotVector ret = new LordeLioKnotVector(pribemexPINVOKE.LordeLioKnotVector_insert(swigCPtr, u), false);
    return ret;
  }

  /// <summary>
  /// Unlike the wrapper-returning append overloads below, this one returns an int from the native
  /// side.
  /// </summary>
  public int append(double val) {
    int ret = pribemexPINVOKE.LordeLioKnotVector_append__SWIG_0(swigCPtr, val);
    return ret;
  }

  public LordeLioKnotVector append(LordeLioKnotVector tail, double knotRatio) {
    LordeLioKnotVector tmpRet = new LordeLioKnotVector(pribemexPINVOKE.LordeLioKnotVector_append__SWIG_1(swigCPtr, LordeLioKnotVector.getCPtr(tail), knotRatio), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return tmpRet;
  }

  public LordeLioKnotVector append(LordeLioKnotVector tail) {
    LordeLioKnotVector tmpRet = new LordeLioKnotVector(pribemexPINVOKE.LordeLioKnotVector_append__SWIG_2(swigCPtr, LordeLioKnotVector.getCPtr(tail)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return tmpRet;
  }

  /// <summary>
  /// Both output vectors are passed by pointer, and a null wrapper becomes a null pointer. No
  /// pending-exception check follows this call.
  /// </summary>
  public int split(double par, LordeLioKnotVector pKnot1, int multLast, LordeLioKnotVector pKnot2, int multFirst) {
    int ret = pribemexPINVOKE.LordeLioKnotVector_split(swigCPtr, par, LordeLioKnotVector.getCPtr(pKnot1), multLast, LordeLioKnotVector.getCPtr(pKnot2), multFirst);
    return ret;
  }

  public LordeLioKnotVector setRange(double lower, double upper) {
    LordeLioKnotVector ret = new LordeLioKnotVector(pribemexPINVOKE.LordeLioKnotVector_setRange(swigCPtr, lower, upper), false);
    return ret;
  }

  public double tolerance() {
    double ret = pribemexPINVOKE.LordeLioKnotVector_tolerance(swigCPtr);
    return ret;
  }

  public LordeLioKnotVector setTolerance(double tol) {
    LordeLioKnotVector ret = new LordeLioKnotVector(pribemexPINVOKE.LordeLioKnotVector_setTolerance(swigCPtr, tol), false);
    return ret;
  }

  public int length() {
    int ret = pribemexPINVOKE.LordeLioKnotVector_length(swigCPtr);
    return ret;
  }

  public bool isEmpty() {
    bool ret = pribemexPINVOKE.LordeLioKnotVector_isEmpty(swigCPtr);
    return ret;
  }

  public int logicalLength() {
    int ret = pribemexPINVOKE.LordeLioKnotVector_logicalLength(swigCPtr);
    return ret;
  }

  public LordeLioKnotVector setLogicalLength(int arg0) {
    LordeLioKnotVector ret = new LordeLioKnotVector(pribemexPINVOKE.LordeLioKnotVector_setLogicalLength(swigCPtr, arg0), false);
    return ret;
  }

  public int physicalLength() {
    int ret = pribemexPINVOKE.LordeLioKnotVector_physicalLength(swigCPtr);
    return ret;
  }

  public LordeLioKnotVector setPhysicalLength(int arg0) {
    LordeLioKnotVector ret = new LordeLioKnotVector(pribemexPINVOKE.LordeLioKnotVector_setPhysicalLength(swigCPtr, arg0), false);
    return ret;
  }

  public int growLength() {
    int ret = pribemexPINVOKE.LordeLioKnotVector_growLength(swigCPtr);
    return ret;
  }

  public LordeLioKnotVector setGrowLength(int arg0) {
    LordeLioKnotVector ret = new LordeLioKnotVector(pribemexPINVOKE.LordeLioKnotVector_setGrowLength(swigCPtr, arg0), false);
    return ret;
  }

  /// <summary>
  /// Plain address with no link to this wrapper's lifetime; nothing here keeps the native object
  /// alive while the pointer is in use.
  /// </summary>
  public IntPtr asArrayPtr() {
    IntPtr ret = pribemexPINVOKE.LordeLioKnotVector_asArrayPtr__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The eps overload forwards the tolerance explicitly; the shorter overload leaves it to the
  /// native side.
  /// </summary>
  public LordeLioKnotVector set(int size, SWIGTYPE_p_double arg1, double eps) {
    LordeLioKnotVector ret = new LordeLioKnotVector(pribemexPINVOKE.LordeLioKnotVector_set__SWIG_0(swigCPtr, size, SWIGTYPE_p_double.getCPtr(arg1), eps), false);
    return ret;
  }

  public LordeLioKnotVector set(int size, SWIGTYPE_p_double arg1) {
    LordeLioKnotVector ret = new LordeLioKnotVector(pribemexPINVOKE.LordeLioKnotVector_set__SWIG_1(swigCPtr, size, SWIGTYPE_p_double.getCPtr(arg1)), false);
    return ret;
  }

}
