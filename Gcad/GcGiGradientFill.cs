/*
 * Wraps a native gradient fill object so managed code can create, copy, inspect and change it
 * through the pribemexPINVOKE entry points. Each wrapper keeps its native pointer in swigCPtr,
 * while the base class gets an upcast pointer and holds the ownership flag swigCMemOwn, which
 * Dispose and swigRelease both use. Objects built by the two public constructors own their native
 * memory. Wrappers returned by cast, isA, desc and gradientColors do not own theirs, so disposing
 * them never deletes the native object. Calls that pass a color array or build an object check for
 * a pending native exception and rethrow it in managed code.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiGradientFill : GcGiFill {
  /// <summary>
  /// Native pointer for this class, kept apart from the upcast pointer handed to the base class
  /// constructor.
  /// </summary>
  private HandleRef swigCPtr;

  public GcGiGradientFill(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiGradientFill_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGiGradientFill obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. The flag is cleared before Dispose, so Dispose only
  /// zeroes the handle instead of deleting, and the returned pointer stays usable. A null argument
  /// yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(GcGiGradientFill obj) {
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
  /// The lock lets at most one caller delete the native object. Clearing swigCMemOwn before the
  /// delete and zeroing the handle make repeat calls do nothing here before the base class runs its
  /// own disposal.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiGradientFill(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcGiGradientFill_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcGiGradientFill_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcGiGradientFill cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcGiGradientFill_cast(GcRxObject.getCPtr(inPtr));
    // Returns null when the native cast fails. The result shares the native object of inPtr
    // without owning it.
    return (cPtr == IntPtr.Zero) ? null : new GcGiGradientFill(cPtr, false);
  }

  /// <summary>
  /// Values cross to native code as their int positions, kLinear 0 through kInvCurved 8, so
  /// reordering members changes what native code receives.
  /// </summary>
  public enum GradientType {
    kLinear,
    kCylinder,
    kInvCylinder,
    kSpherical,
    kHemispherical,
    kCurved,
    kInvSpherical,
    kInvHemispherical,
    kInvCurved
  }

  /// <summary>
  /// The new native object is owned by this wrapper.
  /// </summary>
  public GcGiGradientFill(double gradientAngle, double gradientShift, bool bAdjustAspect, GcCmColorArray gradientColors, GcGiGradientFill.GradientType type) : this(pribemexPINVOKE.new_GcGiGradientFill__SWIG_0(gradientAngle, gradientShift, bAdjustAspect, GcCmColorArray.getCPtr(gradientColors), (int)type), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcGiGradientFill(GcGiGradientFill arg0) : this(pribemexPINVOKE.new_GcGiGradientFill__SWIG_1(GcGiGradientFill.getCPtr(arg0)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setGradientAngle(double val) {
    pribemexPINVOKE.GcGiGradientFill_setGradientAngle(swigCPtr, val);
  }

  public double gradientAngle() {
    double ret = pribemexPINVOKE.GcGiGradientFill_gradientAngle(swigCPtr);
    return ret;
  }

  public void setGradientShift(double val) {
    pribemexPINVOKE.GcGiGradientFill_setGradientShift(swigCPtr, val);
  }

  public double gradientShift() {
    double ret = pribemexPINVOKE.GcGiGradientFill_gradientShift(swigCPtr);
    return ret;
  }

  public void setIsAdjustAspect(bool val) {
    pribemexPINVOKE.GcGiGradientFill_setIsAdjustAspect(swigCPtr, val);
  }

  public bool isAdjustAspect() {
    bool ret = pribemexPINVOKE.GcGiGradientFill_isAdjustAspect(swigCPtr);
    return ret;
  }

  public void setGradientColors(GcCmColorArray val) {
    pribemexPINVOKE.GcGiGradientFill_setGradientColors(swigCPtr, GcCmColorArray.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcCmColorArray gradientColors() {
    // Built with ownership false, so disposing the returned array leaves the fill's colors in
    // place.
    GcCmColorArray ret = new GcCmColorArray(pribemexPINVOKE.GcGiGradientFill_gradientColors(swigCPtr), false);
    return ret;
  }

  public void setGradientType(GcGiGradientFill.GradientType type) {
    pribemexPINVOKE.GcGiGradientFill_setGradientType(swigCPtr, (int)type);
  }

  public GcGiGradientFill.GradientType gradientType() {
    GcGiGradientFill.GradientType ret = (GcGiGradientFill.GradientType)pribemexPINVOKE.GcGiGradientFill_gradientType(swigCPtr);
    return ret;
  }

}
