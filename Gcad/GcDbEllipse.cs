/*
 * Wraps a native ellipse entity in a managed class and forwards every query and edit through
 * pribemexPINVOKE calls on the native pointer held in swigCPtr. The public constructors create a
 * new native ellipse and own it. The pointer constructor wraps an existing one, with or without
 * ownership, and Dispose deletes the native object only when ownership is held. Most calls report
 * native failure as a Gcad.ErrorStatus code; calls that pass wrapped objects also check
 * SWIGPendingException afterwards and rethrow any queued exception. Results are written into
 * caller-supplied wrapper objects, returned through out parameters, or returned as new wrappers
 * whose ownership depends on the call.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from GcDbCurve and overrides its curve queries, so code holding a GcDbCurve reference to
/// an instance reaches the GcDbEllipse native entry points.
/// </summary>
public class GcDbEllipse : GcDbCurve {
  /// <summary>
  /// Handle to the native ellipse as this class sees it; the base class keeps a separate handle
  /// built from the upcast pointer. It becomes a zero handle once Dispose has run.
  /// </summary>
  private HandleRef swigCPtr;
  
  /// <summary>
  /// The base class receives the pointer converted by GcDbEllipse_SWIGUpcast, while this class
  /// stores the raw pointer. cMemoryOwn decides whether Dispose deletes the native object; passing
  /// false gives a view that never frees it.
  /// </summary>
  public GcDbEllipse(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbEllipse_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef keeps this wrapper reachable by the garbage collector for the duration of any
    // platform-invoke call that receives the handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbEllipse obj) {
    // A null wrapper maps to a zero pointer, which is what the native side receives whenever a
    // caller passes null for a wrapped argument.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native ellipse to the caller. The wrapper is disposed but the native
  /// object stays alive, and the returned handle is then the only reference to it.
  /// </summary>
  public static HandleRef swigRelease(GcDbEllipse obj) {
    if (obj != null) {
      // Only an owning wrapper can give ownership away; a view built with cMemoryOwn false, such
      // as the result of cast, throws here.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Read before Dispose, because Dispose replaces swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the following Dispose skip delete_GcDbEllipse, so the native
      // object survives the release.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // Null input yields a zero handle rather than an exception.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs under a lock on the wrapper so that two concurrent Dispose calls cannot both delete the
  /// native object. Trace: the first call on an owning wrapper deletes the ellipse and zeroes the
  /// handle. A second call finds the zero handle, deletes nothing and only forwards to
  /// base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // A non-owning wrapper only drops its handle here and leaves the native object alone.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbEllipse(swigCPtr);
        }
        // After this, later calls on the wrapper pass a zero pointer to the native side rather
        // than the address of a deleted object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called whether or not anything was deleted above, so the base class always gets to release
      // its own state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a native ellipse with no arguments and takes ownership of it.
  /// </summary>
  public GcDbEllipse() : this(pribemexPINVOKE.new_GcDbEllipse__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds the native ellipse from the given geometry and owns it. The pending-exception check
  /// runs only after the constructor chain has finished, so when it throws, this wrapper already
  /// holds and owns the new native object.
  /// </summary>
  public GcDbEllipse(LordeLioPoint3d center, LordeLioVector3d unitNormal, LordeLioVector3d majorAxis, double radiusRatio, double startAngle, double endAngle) : this(pribemexPINVOKE.new_GcDbEllipse__SWIG_1(LordeLioPoint3d.getCPtr(center), LordeLioVector3d.getCPtr(unitNormal), LordeLioVector3d.getCPtr(majorAxis), radiusRatio, startAngle, endAngle), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls a separate native constructor that takes no endAngle; ownership and the exception check
  /// work as in the six-argument form.
  /// </summary>
  public GcDbEllipse(LordeLioPoint3d center, LordeLioVector3d unitNormal, LordeLioVector3d majorAxis, double radiusRatio, double startAngle) : this(pribemexPINVOKE.new_GcDbEllipse__SWIG_2(LordeLioPoint3d.getCPtr(center), LordeLioVector3d.getCPtr(unitNormal), LordeLioVector3d.getCPtr(majorAxis), radiusRatio, startAngle), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls a native constructor that takes neither angle, with the same ownership and exception
  /// handling.
  /// </summary>
  public GcDbEllipse(LordeLioPoint3d center, LordeLioVector3d unitNormal, LordeLioVector3d majorAxis, double radiusRatio) : this(pribemexPINVOKE.new_GcDbEllipse__SWIG_3(LordeLioPoint3d.getCPtr(center), LordeLioVector3d.getCPtr(unitNormal), LordeLioVector3d.getCPtr(majorAxis), radiusRatio), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning GcRxClass for the native object's runtime class, or null when the native
  /// call returns a zero pointer. Disposing the result never frees the class description.
  /// </summary>
  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbEllipse_isA(swigCPtr);
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Static counterpart of isA that describes the class rather than an instance, with the same null
  /// and non-ownership rules; new hides the base class static of the same name.
  /// </summary>
  public new static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbEllipse_desc();
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  /// <summary>
  /// A zero result from the native conversion becomes null. Otherwise the result does not own its
  /// object, so it and inPtr refer to the same native object and disposing the result leaves that
  /// object alive.
  /// </summary>
  public new static GcDbEllipse cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbEllipse_cast(GcRxObject.getCPtr(inPtr));
    GcDbEllipse ret = (cPtr == IntPtr.Zero) ? null : new GcDbEllipse(cPtr, false);
    return ret;
  }

  public new static void rxInit() {
    pribemexPINVOKE.GcDbEllipse_rxInit();
  }

  /// <summary>
  /// Each call returns a new owning wrapper, so disposing it frees the native point it wraps, not
  /// the ellipse.
  /// </summary>
  public LordeLioPoint3d center() {
    return new LordeLioPoint3d(pribemexPINVOKE.GcDbEllipse_center(swigCPtr), true);
  }

  /// <summary>
  /// The point is passed by pointer, so a null center sends a zero pointer. Any exception queued on
  /// the native side is rethrown after the call, before the status code is returned.
  /// </summary>
  public Gcad.ErrorStatus setCenter(LordeLioPoint3d center) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_setCenter(swigCPtr, LordeLioPoint3d.getCPtr(center));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like center(), each accessor in this group returns a new owning wrapper on every call.
  /// </summary>
  public LordeLioVector3d normal() {
    return new LordeLioVector3d(pribemexPINVOKE.GcDbEllipse_normal(swigCPtr), true);
  }

  public LordeLioVector3d majorAxis() {
    return new LordeLioVector3d(pribemexPINVOKE.GcDbEllipse_majorAxis(swigCPtr), true);
  }

  public LordeLioVector3d minorAxis() {
    return new LordeLioVector3d(pribemexPINVOKE.GcDbEllipse_minorAxis(swigCPtr), true);
  }

  public double majorRadius() {
    double ret = pribemexPINVOKE.GcDbEllipse_majorRadius(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The status code is returned as-is; the setters in this group pass only doubles and do not
  /// consult SWIGPendingException.
  /// </summary>
  public Gcad.ErrorStatus setMajorRadius(double arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_setMajorRadius(swigCPtr, arg0);
    return ret;
  }

  public double minorRadius() {
    double ret = pribemexPINVOKE.GcDbEllipse_minorRadius(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setMinorRadius(double arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_setMinorRadius(swigCPtr, arg0);
    return ret;
  }

  public double radiusRatio() {
    double ret = pribemexPINVOKE.GcDbEllipse_radiusRatio(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setRadiusRatio(double ratio) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_setRadiusRatio(swigCPtr, ratio);
    return ret;
  }

  public double startAngle() {
    double ret = pribemexPINVOKE.GcDbEllipse_startAngle(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setStartAngle(double startAngle) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_setStartAngle(swigCPtr, startAngle);
    return ret;
  }

  public double endAngle() {
    double ret = pribemexPINVOKE.GcDbEllipse_endAngle(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setEndAngle(double endAngle) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_setEndAngle(swigCPtr, endAngle);
    return ret;
  }

  /// <summary>
  /// Unlike the angle setters, these take parameter values; failure is reported only through the
  /// returned code.
  /// </summary>
  public Gcad.ErrorStatus setStartParam(double startParam) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_setStartParam(swigCPtr, startParam);
    return ret;
  }

  public Gcad.ErrorStatus setEndParam(double endParam) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_setEndParam(swigCPtr, endParam);
    return ret;
  }

  /// <summary>
  /// Both conversions return the native result directly, with no status code and no exception
  /// check.
  /// </summary>
  public double paramAtAngle(double angle) {
    double ret = pribemexPINVOKE.GcDbEllipse_paramAtAngle(swigCPtr, angle);
    return ret;
  }

  public double angleAtParam(double param) {
    double ret = pribemexPINVOKE.GcDbEllipse_angleAtParam(swigCPtr, param);
    return ret;
  }

  /// <summary>
  /// Center, normal and major axis are written into the caller's objects through their pointers, so
  /// callers pass instances they have already created. The ratio and both angles come back as out
  /// values.
  /// </summary>
  public Gcad.ErrorStatus get(LordeLioPoint3d center, LordeLioVector3d unitNormal, LordeLioVector3d majorAxis, out double radiusRatio, out double startAngle, out double endAngle) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_get(swigCPtr, LordeLioPoint3d.getCPtr(center), LordeLioVector3d.getCPtr(unitNormal), LordeLioVector3d.getCPtr(majorAxis), out radiusRatio, out startAngle, out endAngle);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets all of the geometry in a single native call. Failure comes back as the returned code,
  /// except for exceptions queued on the native side, which are rethrown.
  /// </summary>
  public Gcad.ErrorStatus set(LordeLioPoint3d center, LordeLioVector3d unitNormal, LordeLioVector3d majorAxis, double radiusRatio, double startAngle, double endAngle) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_set__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(center), LordeLioVector3d.getCPtr(unitNormal), LordeLioVector3d.getCPtr(majorAxis), radiusRatio, startAngle, endAngle);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The five- and four-argument forms call separate native overloads that take no end angle, or no
  /// angles at all.
  /// </summary>
  public Gcad.ErrorStatus set(LordeLioPoint3d center, LordeLioVector3d unitNormal, LordeLioVector3d majorAxis, double radiusRatio, double startAngle) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_set__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(center), LordeLioVector3d.getCPtr(unitNormal), LordeLioVector3d.getCPtr(majorAxis), radiusRatio, startAngle);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus set(LordeLioPoint3d center, LordeLioVector3d unitNormal, LordeLioVector3d majorAxis, double radiusRatio) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_set__SWIG_2(swigCPtr, LordeLioPoint3d.getCPtr(center), LordeLioVector3d.getCPtr(unitNormal), LordeLioVector3d.getCPtr(majorAxis), radiusRatio);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native answer directly; nothing here checks for a disposed wrapper.
  /// </summary>
  public bool isNull() {
    bool ret = pribemexPINVOKE.GcDbEllipse_isNull(swigCPtr);
    return ret;
  }

  /// <summary>
  /// isClosed, isPeriodic and isPlanar override the base curve queries and return the native answer
  /// unchanged.
  /// </summary>
  public override bool isClosed() {
    bool ret = pribemexPINVOKE.GcDbEllipse_isClosed(swigCPtr);
    return ret;
  }

  public override bool isPeriodic() {
    bool ret = pribemexPINVOKE.GcDbEllipse_isPeriodic(swigCPtr);
    return ret;
  }

  public override bool isPlanar() {
    bool ret = pribemexPINVOKE.GcDbEllipse_isPlanar(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native call writes the planarity as an int, and the finally converts it, so arg1 is
  /// assigned even when a queued exception is rethrown. Example: a native value of 1 becomes the
  /// GcDb.Planarity member whose underlying value is 1.
  /// </summary>
  public override Gcad.ErrorStatus getPlane(LordeLioPlane arg0, out GcDb.Planarity arg1) {
    int arg1_ = 0;
    Gcad.ErrorStatus ret;
    try {
      ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_getPlane(swigCPtr, LordeLioPlane.getCPtr(arg0), out arg1_);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      arg1 = (GcDb.Planarity)arg1_;
    }
    return ret;
  }

  /// <summary>
  /// The start and end parameters come back through out; the status code is the only failure signal
  /// for these two.
  /// </summary>
  public override Gcad.ErrorStatus getStartParam(out double arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_getStartParam(swigCPtr, out arg0);
    return ret;
  }

  public override Gcad.ErrorStatus getEndParam(out double arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_getEndParam(swigCPtr, out arg0);
    return ret;
  }

  /// <summary>
  /// The point is written into the caller's arg0 through its pointer rather than returned, so arg0
  /// must be created beforehand; the end-point variant works the same way.
  /// </summary>
  public override Gcad.ErrorStatus getStartPoint(LordeLioPoint3d arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_getStartPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus getEndPoint(LordeLioPoint3d arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_getEndPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The point for parameter arg0 is written into the caller's arg1. The inverse query below
  /// returns the parameter through out.
  /// </summary>
  public override Gcad.ErrorStatus getPointAtParam(double arg0, LordeLioPoint3d arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_getPointAtParam(swigCPtr, arg0, LordeLioPoint3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus getParamAtPoint(LordeLioPoint3d arg0, out double arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_getParamAtPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0), out arg1);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This method and the ones up to getDistAtPoint convert between parameter, distance and point.
  /// Those passing only doubles skip the pending-exception check; those passing a point perform it.
  /// </summary>
  public override Gcad.ErrorStatus getDistAtParam(double arg0, out double arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_getDistAtParam(swigCPtr, arg0, out arg1);
    return ret;
  }

  public override Gcad.ErrorStatus getParamAtDist(double arg0, out double arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_getParamAtDist(swigCPtr, arg0, out arg1);
    return ret;
  }

  public override Gcad.ErrorStatus getDistAtPoint(LordeLioPoint3d arg0, out double arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_getDistAtPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0), out arg1);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus getPointAtDist(double arg0, LordeLioPoint3d arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_getPointAtDist(swigCPtr, arg0, LordeLioPoint3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each derivative comes in two overloads: the double form takes a parameter, the point form
  /// takes a point. The vector is written into the caller-supplied arg1.
  /// </summary>
  public override Gcad.ErrorStatus getFirstDeriv(double arg0, LordeLioVector3d arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_getFirstDeriv__SWIG_0(swigCPtr, arg0, LordeLioVector3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus getFirstDeriv(LordeLioPoint3d arg0, LordeLioVector3d arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_getFirstDeriv__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioVector3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus getSecondDeriv(double arg0, LordeLioVector3d arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_getSecondDeriv__SWIG_0(swigCPtr, arg0, LordeLioVector3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus getSecondDeriv(LordeLioPoint3d arg0, LordeLioVector3d arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_getSecondDeriv__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioVector3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four overloads differ by whether a direction vector is passed and whether the bool flag is
  /// supplied. Each writes its result into the last point argument.
  /// </summary>
  public override Gcad.ErrorStatus getClosestPointTo(LordeLioPoint3d arg0, LordeLioPoint3d arg1, bool arg2) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_getClosestPointTo__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioPoint3d.getCPtr(arg1), arg2);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus getClosestPointTo(LordeLioPoint3d arg0, LordeLioPoint3d arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_getClosestPointTo__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioPoint3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus getClosestPointTo(LordeLioPoint3d arg0, LordeLioVector3d arg1, LordeLioPoint3d arg2, bool arg3) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_getClosestPointTo__SWIG_2(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioVector3d.getCPtr(arg1), LordeLioPoint3d.getCPtr(arg2), arg3);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus getClosestPointTo(LordeLioPoint3d arg0, LordeLioVector3d arg1, LordeLioPoint3d arg2) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_getClosestPointTo__SWIG_3(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioVector3d.getCPtr(arg1), LordeLioPoint3d.getCPtr(arg2));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// cPtr starts at zero, so arg1 becomes null whenever the native call produces no curve.
  /// Otherwise the new wrapper owns the native curve, which means the caller must dispose it; it is
  /// typed GcDbCurve whatever the native curve is.
  /// </summary>
  public override Gcad.ErrorStatus getOrthoProjectedCurve(LordeLioPlane arg0, out GcDbCurve arg1) {
    IntPtr cPtr = IntPtr.Zero;
    Gcad.ErrorStatus ret;
    try {
      ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_getOrthoProjectedCurve(swigCPtr, LordeLioPlane.getCPtr(arg0), out cPtr);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      // Assigning in the finally means the caller's out variable holds the owning wrapper even
      // when the queued exception is rethrown.
      arg1 = (cPtr == IntPtr.Zero) ? null : new GcDbCurve(cPtr, true);
    }
    return ret;
  }

  /// <summary>
  /// Follows the same zero-start, ownership and finally rules as getOrthoProjectedCurve, with an
  /// extra vector argument passed by pointer.
  /// </summary>
  public override Gcad.ErrorStatus getProjectedCurve(LordeLioPlane arg0, LordeLioVector3d arg1, out GcDbCurve arg2) {
    IntPtr cPtr = IntPtr.Zero;
    Gcad.ErrorStatus ret;
    try {
      ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_getProjectedCurve(swigCPtr, LordeLioPlane.getCPtr(arg0), LordeLioVector3d.getCPtr(arg1), out cPtr);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      arg2 = (cPtr == IntPtr.Zero) ? null : new GcDbCurve(cPtr, true);
    }
    return ret;
  }

  /// <summary>
  /// Results go into the caller-supplied pointer array; nothing in this method wraps them or takes
  /// ownership of them.
  /// </summary>
  public override Gcad.ErrorStatus getOffsetCurves(double arg0, LordeLioVoidPtrArray arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_getOffsetCurves(swigCPtr, arg0, LordeLioVoidPtrArray.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same out-pointer pattern as the projection methods: it returns an owning GcDbSpline, or null
  /// on a zero pointer, but with no pending-exception check.
  /// </summary>
  public override Gcad.ErrorStatus getSpline(out GcDbSpline arg0) {
    IntPtr cPtr = IntPtr.Zero;
    Gcad.ErrorStatus ret;
    try {
      ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_getSpline(swigCPtr, out cPtr);
    } finally {
      arg0 = (cPtr == IntPtr.Zero) ? null : new GcDbSpline(cPtr, true);
    }
    return ret;
  }

  /// <summary>
  /// Splits at a list of parameters; the pieces go into curveSegments as raw pointers that are not
  /// wrapped here. The next overload splits at a list of points instead.
  /// </summary>
  public override Gcad.ErrorStatus getSplitCurves(LordeLioDoubleArray arg0, LordeLioVoidPtrArray curveSegments) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_getSplitCurves__SWIG_0(swigCPtr, LordeLioDoubleArray.getCPtr(arg0), LordeLioVoidPtrArray.getCPtr(curveSegments));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus getSplitCurves(LordeLioPoint3dArray arg0, LordeLioVoidPtrArray arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_getSplitCurves__SWIG_1(swigCPtr, LordeLioPoint3dArray.getCPtr(arg0), LordeLioVoidPtrArray.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The double-only overload returns just the status code. The bool-and-point overload also
  /// rethrows queued native exceptions because it passes a wrapped point.
  /// </summary>
  public override Gcad.ErrorStatus extend(double arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_extend__SWIG_0(swigCPtr, arg0);
    return ret;
  }

  public override Gcad.ErrorStatus extend(bool arg0, LordeLioPoint3d arg1) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_extend__SWIG_1(swigCPtr, arg0, LordeLioPoint3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The area comes back through out; the status code is the only failure signal.
  /// </summary>
  public override Gcad.ErrorStatus getArea(out double arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_getArea(swigCPtr, out arg0);
    return ret;
  }

  /// <summary>
  /// Acts on the native ellipse in place and returns only the status code.
  /// </summary>
  public override Gcad.ErrorStatus reverseCurve() {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_reverseCurve(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns an owning LordeLioCurve3d through pGeCurve, or null on a zero pointer, assigned in the
  /// finally as in the projection methods. The tolerance overload checks for queued exceptions,
  /// which the overload without tolerance does not.
  /// </summary>
  public override Gcad.ErrorStatus getLordeLioCurve(out LordeLioCurve3d pGeCurve, LordeLioTol tol) {
    IntPtr cPtr = IntPtr.Zero;
    Gcad.ErrorStatus ret;
    try {
      ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_getLordeLioCurve__SWIG_0(swigCPtr, out cPtr, LordeLioTol.getCPtr(tol));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      pGeCurve = (cPtr == IntPtr.Zero) ? null : new LordeLioCurve3d(cPtr, true);
    }
    return ret;
  }

  public override Gcad.ErrorStatus getLordeLioCurve(out LordeLioCurve3d pGeCurve) {
    IntPtr cPtr = IntPtr.Zero;
    Gcad.ErrorStatus ret;
    try {
      ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_getLordeLioCurve__SWIG_1(swigCPtr, out cPtr);
    } finally {
      pGeCurve = (cPtr == IntPtr.Zero) ? null : new LordeLioCurve3d(cPtr, true);
    }
    return ret;
  }

  /// <summary>
  /// The three overloads pass the tolerance, then the normal, as optional trailing arguments to
  /// separate native entry points. Each rethrows queued native exceptions before returning the
  /// code.
  /// </summary>
  public override Gcad.ErrorStatus setFromLordeLioCurve(LordeLioCurve3d geCurve, LordeLioVector3d normal, LordeLioTol tol) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_setFromLordeLioCurve__SWIG_0(swigCPtr, LordeLioCurve3d.getCPtr(geCurve), LordeLioVector3d.getCPtr(normal), LordeLioTol.getCPtr(tol));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus setFromLordeLioCurve(LordeLioCurve3d geCurve, LordeLioVector3d normal) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_setFromLordeLioCurve__SWIG_1(swigCPtr, LordeLioCurve3d.getCPtr(geCurve), LordeLioVector3d.getCPtr(normal));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus setFromLordeLioCurve(LordeLioCurve3d geCurve) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEllipse_setFromLordeLioCurve__SWIG_2(swigCPtr, LordeLioCurve3d.getCPtr(geCurve));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
