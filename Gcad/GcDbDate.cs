/*
 * Wraps a native date-time object behind a handle and passes each date, time, comparison,
 * arithmetic and filing call to pribemexPINVOKE together with that handle. The swigCMemOwn flag
 * decides whether this wrapper deletes the native object: Dispose, the finalizer and swigRelease
 * all read or clear it. Methods that take another GcDbDate check SWIGPendingException after the
 * native call and rethrow any error it recorded. Results are wrapped either as owned (plus, minus,
 * copies, display strings) or as non-owned views (assign, add, subtract).
 */
using System;
using System.Runtime.InteropServices;

public class GcDbDate : IDisposable {
  /// <summary>
  /// Native pointer, paired with this wrapper so the wrapper stays reachable during a native call;
  /// it is reset to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, disposing this wrapper deletes the native object; when false, disposing only drops
  /// the handle.
  /// </summary>
  protected bool swigCMemOwn;
  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }
  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }
  public void setIsCMemOwn(bool isCMemOwn)
  {
    swigCMemOwn = isCMemOwn;
  }

  /// <summary>
  /// The ownership given here decides whether Dispose later calls delete_GcDbDate on cPtr.
  /// </summary>
  public GcDbDate(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a zero handle, so native methods receive a null pointer rather than a
  /// NullReferenceException being thrown here.
  /// </summary>
  public static HandleRef getCPtr(GcDbDate obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object over to the caller: the flag is cleared before Dispose so Dispose
  /// skips the delete, and the saved pointer is returned while this wrapper is left with a zero
  /// handle.
  /// </summary>
  public static HandleRef swigRelease(GcDbDate obj) {
    if (obj != null) {
      // Releasing a borrowed pointer would let two parties believe they own it, so it is refused.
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
  ~GcDbDate() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Safe to call more than once: after the first call the handle is zero, so later calls do
  /// nothing. The lock keeps the finalizer and an explicit Dispose from both deleting the same
  /// object.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so a reentrant or repeated call cannot delete
          // twice.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbDate(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Values start at 1, so kInitLocalTime is 2 and kInitUniversalTime is 3; the constructor passes
  /// them to native code as those ints.
  /// </summary>
  public enum InitialValue {
    kInitZero = 1,
    kInitLocalTime,
    kInitUniversalTime
  }

  public GcDbDate() : this(pribemexPINVOKE.new_GcDbDate__SWIG_0(), true) {
  }

  public GcDbDate(GcDbDate.InitialValue i) : this(pribemexPINVOKE.new_GcDbDate__SWIG_1((int)i), true) {
  }

  /// <summary>
  /// Copy constructor: the new native object is owned by this wrapper, independent of arg0.
  /// </summary>
  public GcDbDate(GcDbDate arg0) : this(pribemexPINVOKE.new_GcDbDate__SWIG_2(GcDbDate.getCPtr(arg0)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbDate assign(GcDbDate arg0) {
    // The result is wrapped with ownership false, so disposing it leaves the native object alone;
    // it must not outlive the native object it points to.
    GcDbDate ret = new GcDbDate(pribemexPINVOKE.GcDbDate_assign(swigCPtr, GcDbDate.getCPtr(arg0)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getDate(out short month, out short day, out short year) {
    pribemexPINVOKE.GcDbDate_getDate(swigCPtr, out month, out day, out year);
  }

  /// <summary>
  /// The returned GcString owns its native string and frees it when disposed.
  /// </summary>
  public GcString getLocalDisplayString() {
    GcString ret = new GcString(pribemexPINVOKE.GcDbDate_getLocalDisplayString(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Setters take int while getters return short, so a value too large for short may not read back
  /// the same.
  /// </summary>
  public void setDate(int month, int day, int year) {
    pribemexPINVOKE.GcDbDate_setDate(swigCPtr, month, day, year);
  }

  public short month() {
    short ret = pribemexPINVOKE.GcDbDate_month(swigCPtr);
    return ret;
  }

  public short day() {
    short ret = pribemexPINVOKE.GcDbDate_day(swigCPtr);
    return ret;
  }

  public short year() {
    short ret = pribemexPINVOKE.GcDbDate_year(swigCPtr);
    return ret;
  }

  public void setMonth(int arg0) {
    pribemexPINVOKE.GcDbDate_setMonth(swigCPtr, arg0);
  }

  public void setDay(int arg0) {
    pribemexPINVOKE.GcDbDate_setDay(swigCPtr, arg0);
  }

  public void setYear(int arg0) {
    pribemexPINVOKE.GcDbDate_setYear(swigCPtr, arg0);
  }

  public void getTime(out short hour, out short min, out short sec, out short msec) {
    pribemexPINVOKE.GcDbDate_getTime(swigCPtr, out hour, out min, out sec, out msec);
  }

  public void setTime(int hour, int min, int sec, int msec) {
    pribemexPINVOKE.GcDbDate_setTime(swigCPtr, hour, min, sec, msec);
  }

  /// <summary>
  /// Returns a single int from the native side and setApproximateTime takes the same kind of value
  /// back.
  /// </summary>
  public int getApproximateTime() {
    int ret = pribemexPINVOKE.GcDbDate_getApproximateTime(swigCPtr);
    return ret;
  }

  public void setApproximateTime(int time) {
    pribemexPINVOKE.GcDbDate_setApproximateTime(swigCPtr, time);
  }

  public short hour() {
    short ret = pribemexPINVOKE.GcDbDate_hour(swigCPtr);
    return ret;
  }

  public short minute() {
    short ret = pribemexPINVOKE.GcDbDate_minute(swigCPtr);
    return ret;
  }

  public short second() {
    short ret = pribemexPINVOKE.GcDbDate_second(swigCPtr);
    return ret;
  }

  public short millisecond() {
    short ret = pribemexPINVOKE.GcDbDate_millisecond(swigCPtr);
    return ret;
  }

  public void setHour(int arg0) {
    pribemexPINVOKE.GcDbDate_setHour(swigCPtr, arg0);
  }

  public void setMinute(int arg0) {
    pribemexPINVOKE.GcDbDate_setMinute(swigCPtr, arg0);
  }

  public void setSecond(int arg0) {
    pribemexPINVOKE.GcDbDate_setSecond(swigCPtr, arg0);
  }

  public void setMillisecond(int arg0) {
    pribemexPINVOKE.GcDbDate_setMillisecond(swigCPtr, arg0);
  }

  public void setToZero() {
    pribemexPINVOKE.GcDbDate_setToZero(swigCPtr);
  }

  /// <summary>
  /// Returns nothing; any effect is on the native object this wrapper points to.
  /// </summary>
  public void getLocalTime() {
    pribemexPINVOKE.GcDbDate_getLocalTime(swigCPtr);
  }

  public void getUniversalTime() {
    pribemexPINVOKE.GcDbDate_getUniversalTime(swigCPtr);
  }

  public void localToUniversal() {
    pribemexPINVOKE.GcDbDate_localToUniversal(swigCPtr);
  }

  public void universalToLocal() {
    pribemexPINVOKE.GcDbDate_universalToLocal(swigCPtr);
  }

  public int julianDay() {
    int ret = pribemexPINVOKE.GcDbDate_julianDay(swigCPtr);
    return ret;
  }

  public int msecsPastMidnight() {
    int ret = pribemexPINVOKE.GcDbDate_msecsPastMidnight(swigCPtr);
    return ret;
  }

  public void setJulianDay(int julianDay) {
    pribemexPINVOKE.GcDbDate_setJulianDay(swigCPtr, julianDay);
  }

  public void setMsecsPastMidnight(int msec) {
    pribemexPINVOKE.GcDbDate_setMsecsPastMidnight(swigCPtr, msec);
  }

  /// <summary>
  /// Sets the day number and the milliseconds after midnight in one call, instead of calling
  /// setJulianDay and then setMsecsPastMidnight.
  /// </summary>
  public void setJulianDate(int julianDay, int msec) {
    pribemexPINVOKE.GcDbDate_setJulianDate(swigCPtr, julianDay, msec);
  }

  public double julianFraction() {
    double ret = pribemexPINVOKE.GcDbDate_julianFraction(swigCPtr);
    return ret;
  }

  public void setJulianFraction(double arg0) {
    pribemexPINVOKE.GcDbDate_setJulianFraction(swigCPtr, arg0);
  }

  /// <summary>
  /// Like the other comparisons, passes a zero handle when arg0 is null and then rethrows any error
  /// that the native side recorded.
  /// </summary>
  public bool equal(GcDbDate arg0) {
    bool ret = pribemexPINVOKE.GcDbDate_equal(swigCPtr, GcDbDate.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool greater(GcDbDate arg0) {
    bool ret = pribemexPINVOKE.GcDbDate_greater(swigCPtr, GcDbDate.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool greater_or_equal(GcDbDate arg0) {
    bool ret = pribemexPINVOKE.GcDbDate_greater_or_equal(swigCPtr, GcDbDate.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool less(GcDbDate arg0) {
    bool ret = pribemexPINVOKE.GcDbDate_less(swigCPtr, GcDbDate.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool less_or_equal(GcDbDate arg0) {
    bool ret = pribemexPINVOKE.GcDbDate_less_or_equal(swigCPtr, GcDbDate.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcDbDate plus(GcDbDate date) {
    // The result is a new native object owned by the returned wrapper; this object and date are
    // passed in as operands.
    GcDbDate ret = new GcDbDate(pribemexPINVOKE.GcDbDate_plus(swigCPtr, GcDbDate.getCPtr(date)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcDbDate minus(GcDbDate date) {
    GcDbDate ret = new GcDbDate(pribemexPINVOKE.GcDbDate_minus(swigCPtr, GcDbDate.getCPtr(date)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcDbDate add(GcDbDate date) {
    // Unlike plus, the result is wrapped without ownership, so disposing it never deletes the
    // native object it refers to.
    GcDbDate ret = new GcDbDate(pribemexPINVOKE.GcDbDate_add(swigCPtr, GcDbDate.getCPtr(date)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcDbDate subtract(GcDbDate date) {
    GcDbDate ret = new GcDbDate(pribemexPINVOKE.GcDbDate_subtract(swigCPtr, GcDbDate.getCPtr(date)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::Gcad.ErrorStatus dwgOut(GcDbDwgFiler outFiler) {
    // The native int status is cast straight to ErrorStatus with no check; a null filer is passed
    // as a zero handle.
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbDate_dwgOut(swigCPtr, GcDbDwgFiler.getCPtr(outFiler));
    return ret;
  }

  public global::Gcad.ErrorStatus dwgIn(GcDbDwgFiler inFiler) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbDate_dwgIn(swigCPtr, GcDbDwgFiler.getCPtr(inFiler));
    return ret;
  }

}
