/*
 * Exposes a native large radial dimension to managed code. Besides a center and a chord point, it
 * carries an override center, a jog point and a jog angle, each read and written through
 * pribemexPINVOKE with the wrapper's pointer. Setters that take a point rethrow any pending native
 * exception before returning the status. Dispose deletes the native object only when this wrapper
 * owns it.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbRadialDimensionLarge : GcDbDimension {
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn goes to the base class, which keeps the ownership flag that swigRelease and Dispose
  /// read. swigCPtr holds this type's pointer, separate from the upcast pointer the base holds.
  /// </summary>
  public GcDbRadialDimensionLarge(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbRadialDimensionLarge_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbRadialDimensionLarge obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when this wrapper does not own the native object. Otherwise it clears ownership before
  /// Dispose, so nothing is deleted, and hands the pointer to the caller, who then owns it. A null
  /// argument yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(GcDbRadialDimensionLarge obj) {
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
  /// Runs under a lock and deletes the native object only if it is owned. The handle is zeroed
  /// afterwards, so a repeated Dispose does nothing here, while base.Dispose still runs each time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbRadialDimensionLarge(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native dimension and owns it, so disposing this wrapper deletes it.
  /// </summary>
  public GcDbRadialDimensionLarge() : this(pribemexPINVOKE.new_GcDbRadialDimensionLarge__SWIG_0(), true) {
  }

  /// <summary>
  /// Each overload passes the four points by native handle and the jog angle by value to its own
  /// native entry point. The shorter overloads leave dimText and then dimStyle to that entry point.
  /// A pending native exception is rethrown after the owning wrapper exists.
  /// </summary>
  public GcDbRadialDimensionLarge(LordeLioPoint3d center, LordeLioPoint3d chordPoint, LordeLioPoint3d overrideCenter, LordeLioPoint3d jogPoint, double jogAngle, string dimText, GcDbObjectId dimStyle) : this(pribemexPINVOKE.new_GcDbRadialDimensionLarge__SWIG_1(LordeLioPoint3d.getCPtr(center), LordeLioPoint3d.getCPtr(chordPoint), LordeLioPoint3d.getCPtr(overrideCenter), LordeLioPoint3d.getCPtr(jogPoint), jogAngle, dimText, GcDbObjectId.getCPtr(dimStyle)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbRadialDimensionLarge(LordeLioPoint3d center, LordeLioPoint3d chordPoint, LordeLioPoint3d overrideCenter, LordeLioPoint3d jogPoint, double jogAngle, string dimText) : this(pribemexPINVOKE.new_GcDbRadialDimensionLarge__SWIG_2(LordeLioPoint3d.getCPtr(center), LordeLioPoint3d.getCPtr(chordPoint), LordeLioPoint3d.getCPtr(overrideCenter), LordeLioPoint3d.getCPtr(jogPoint), jogAngle, dimText), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbRadialDimensionLarge(LordeLioPoint3d center, LordeLioPoint3d chordPoint, LordeLioPoint3d overrideCenter, LordeLioPoint3d jogPoint, double jogAngle) : this(pribemexPINVOKE.new_GcDbRadialDimensionLarge__SWIG_3(LordeLioPoint3d.getCPtr(center), LordeLioPoint3d.getCPtr(chordPoint), LordeLioPoint3d.getCPtr(overrideCenter), LordeLioPoint3d.getCPtr(jogPoint), jogAngle), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbRadialDimensionLarge_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbRadialDimensionLarge_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Returns null when the native cast gives a zero pointer. Otherwise the wrapper does not own the
  /// object, so disposing it does not delete the native dimension.
  /// </summary>
  public static GcDbRadialDimensionLarge cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbRadialDimensionLarge_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbRadialDimensionLarge(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbRadialDimensionLarge_rxInit();
  }

  /// <summary>
  /// Each point getter returns a new wrapper that owns its native point, separate from this
  /// dimension, so the caller disposes it independently.
  /// </summary>
  public LordeLioPoint3d center() {
    return new LordeLioPoint3d(pribemexPINVOKE.GcDbRadialDimensionLarge_center(swigCPtr), true);
  }

  /// <summary>
  /// The native status is returned only when no native exception was recorded during the call;
  /// otherwise that exception is thrown and the status is lost.
  /// </summary>
  public Gcad.ErrorStatus setCenter(LordeLioPoint3d centerPoint) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbRadialDimensionLarge_setCenter(swigCPtr, LordeLioPoint3d.getCPtr(centerPoint));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPoint3d chordPoint() {
    return new LordeLioPoint3d(pribemexPINVOKE.GcDbRadialDimensionLarge_chordPoint(swigCPtr), true);
  }

  public Gcad.ErrorStatus setChordPoint(LordeLioPoint3d chordPoint) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbRadialDimensionLarge_setChordPoint(swigCPtr, LordeLioPoint3d.getCPtr(chordPoint));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPoint3d overrideCenter() {
    return new LordeLioPoint3d(pribemexPINVOKE.GcDbRadialDimensionLarge_overrideCenter(swigCPtr), true);
  }

  public Gcad.ErrorStatus setOverrideCenter(LordeLioPoint3d overrideCenterPoint) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbRadialDimensionLarge_setOverrideCenter(swigCPtr, LordeLioPoint3d.getCPtr(overrideCenterPoint));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPoint3d jogPoint() {
    return new LordeLioPoint3d(pribemexPINVOKE.GcDbRadialDimensionLarge_jogPoint(swigCPtr), true);
  }

  public Gcad.ErrorStatus setJogPoint(LordeLioPoint3d jogPoint) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbRadialDimensionLarge_setJogPoint(swigCPtr, LordeLioPoint3d.getCPtr(jogPoint));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double jogAngle() {
    return pribemexPINVOKE.GcDbRadialDimensionLarge_jogAngle(swigCPtr);
  }

  /// <summary>
  /// The jog angle is a plain double, so this setter, like the arc angle setters below, returns the
  /// native status with no pending-exception check.
  /// </summary>
  public Gcad.ErrorStatus setJogAngle(double jogAngle) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbRadialDimensionLarge_setJogAngle(swigCPtr, jogAngle);
  }

  /// <summary>
  /// setOverrideCenterPP, setJogPointPP and setTextPositionPP call native entry points separate
  /// from setOverrideCenter and setJogPoint. On the managed side they behave the same way: they
  /// pass the point by handle and check for an exception before returning the status.
  /// </summary>
  public Gcad.ErrorStatus setOverrideCenterPP(LordeLioPoint3d overrideCenterPointPP) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbRadialDimensionLarge_setOverrideCenterPP(swigCPtr, LordeLioPoint3d.getCPtr(overrideCenterPointPP));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus setJogPointPP(LordeLioPoint3d jogPointPP) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbRadialDimensionLarge_setJogPointPP(swigCPtr, LordeLioPoint3d.getCPtr(jogPointPP));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus setTextPositionPP(LordeLioPoint3d textPointPP) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbRadialDimensionLarge_setTextPositionPP(swigCPtr, LordeLioPoint3d.getCPtr(textPointPP));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The arc start and end angles are read and written as independent doubles, and nothing here
  /// relates one to the other.
  /// </summary>
  public double extArcStartAngle() {
    return pribemexPINVOKE.GcDbRadialDimensionLarge_extArcStartAngle(swigCPtr);
  }

  public Gcad.ErrorStatus setExtArcStartAngle(double newAngle) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbRadialDimensionLarge_setExtArcStartAngle(swigCPtr, newAngle);
  }

  public double extArcEndAngle() {
    return pribemexPINVOKE.GcDbRadialDimensionLarge_extArcEndAngle(swigCPtr);
  }

  public Gcad.ErrorStatus setExtArcEndAngle(double newAngle) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbRadialDimensionLarge_setExtArcEndAngle(swigCPtr, newAngle);
  }

}
