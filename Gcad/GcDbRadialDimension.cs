/*
 * Exposes a native radial dimension to managed code, forwarding each getter and setter through
 * pribemexPINVOKE with the wrapper's pointer. The public constructors create a new native
 * dimension and own it. The (IntPtr, bool) constructor wraps an existing one, and its ownership
 * flag decides whether Dispose deletes it. Setters that take a point check for a pending native
 * exception and rethrow it before returning the status.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbRadialDimension : GcDbDimension {
  private HandleRef swigCPtr;

  public GcDbRadialDimension(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbRadialDimension_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbRadialDimension obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears the ownership flag before calling Dispose, so the native object is not deleted, and
  /// then returns its pointer; from then on the caller owns it. A wrapper built with cMemoryOwn
  /// false throws here instead, and null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(GcDbRadialDimension obj) {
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
  /// The lock makes concurrent Dispose calls run one at a time. The handle is zeroed after the
  /// first pass, so a second call skips the delete. base.Dispose runs on every call so the base
  /// part is released as well.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbRadialDimension(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GcDbRadialDimension() : this(pribemexPINVOKE.new_GcDbRadialDimension__SWIG_0(), true) {
  }

  /// <summary>
  /// The five-, four- and three-argument constructors each call their own native entry point,
  /// leaving any omitted text or style to that entry point. A pending native exception is rethrown
  /// once the owning wrapper has been built.
  /// </summary>
  public GcDbRadialDimension(LordeLioPoint3d center, LordeLioPoint3d chordPoint, double leaderLength, string dimText, GcDbObjectId dimStyle) : this(pribemexPINVOKE.new_GcDbRadialDimension__SWIG_1(LordeLioPoint3d.getCPtr(center), LordeLioPoint3d.getCPtr(chordPoint), leaderLength, dimText, GcDbObjectId.getCPtr(dimStyle)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbRadialDimension(LordeLioPoint3d center, LordeLioPoint3d chordPoint, double leaderLength, string dimText) : this(pribemexPINVOKE.new_GcDbRadialDimension__SWIG_2(LordeLioPoint3d.getCPtr(center), LordeLioPoint3d.getCPtr(chordPoint), leaderLength, dimText), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbRadialDimension(LordeLioPoint3d center, LordeLioPoint3d chordPoint, double leaderLength) : this(pribemexPINVOKE.new_GcDbRadialDimension__SWIG_3(LordeLioPoint3d.getCPtr(center), LordeLioPoint3d.getCPtr(chordPoint), leaderLength), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbRadialDimension_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbRadialDimension_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcDbRadialDimension cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbRadialDimension_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbRadialDimension(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbRadialDimension_rxInit();
  }

  public double leaderLength() {
    return pribemexPINVOKE.GcDbRadialDimension_leaderLength(swigCPtr);
  }

  public Gcad.ErrorStatus setLeaderLength(double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbRadialDimension_setLeaderLength(swigCPtr, arg0);
  }

  /// <summary>
  /// The returned point wrapper owns its native point, so it is independent of this dimension and
  /// is released by its own Dispose.
  /// </summary>
  public LordeLioPoint3d center() {
    return new LordeLioPoint3d(pribemexPINVOKE.GcDbRadialDimension_center(swigCPtr), true);
  }

  /// <summary>
  /// The native status is kept and returned only if no native exception was recorded during the
  /// call; otherwise that exception is thrown instead.
  /// </summary>
  public Gcad.ErrorStatus setCenter(LordeLioPoint3d arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbRadialDimension_setCenter(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPoint3d chordPoint() {
    return new LordeLioPoint3d(pribemexPINVOKE.GcDbRadialDimension_chordPoint(swigCPtr), true);
  }

  public Gcad.ErrorStatus setChordPoint(LordeLioPoint3d arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbRadialDimension_setChordPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double extArcStartAngle() {
    return pribemexPINVOKE.GcDbRadialDimension_extArcStartAngle(swigCPtr);
  }

  /// <summary>
  /// Unlike the point setters, the angle setters pass a plain double and return the native status
  /// without checking for a pending exception.
  /// </summary>
  public Gcad.ErrorStatus setExtArcStartAngle(double newAngle) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbRadialDimension_setExtArcStartAngle(swigCPtr, newAngle);
  }

  public double extArcEndAngle() {
    return pribemexPINVOKE.GcDbRadialDimension_extArcEndAngle(swigCPtr);
  }

  public Gcad.ErrorStatus setExtArcEndAngle(double newAngle) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbRadialDimension_setExtArcEndAngle(swigCPtr, newAngle);
  }

}
