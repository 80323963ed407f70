/*
 * Wraps a native diametric dimension as a subclass of GcDbDimension and forwards its getters and
 * setters to pribemexPINVOKE with the held native pointer. The public constructors ask the native
 * side to create a new object and take ownership of it, so Dispose deletes it. Wrappers made by
 * cast, or with cMemoryOwn false, leave the native object alive. Point getters return owning
 * LordeLioPoint3d wrappers. Setters return the native integer as Gcad.ErrorStatus, and the point
 * setters first rethrow any exception queued during the call.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbDiametricDimension : GcDbDimension {
  /// <summary>
  /// Native pointer for this level of the hierarchy; the base chain holds the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  public new static HandleRef getCPtr(GcDbDiametricDimension obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before Dispose so the native object survives and its pointer can be returned
  /// to the caller. Throws if this wrapper never owned it.
  /// </summary>
  public static HandleRef swigRelease(GcDbDiametricDimension obj) {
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
  /// The upcast pointer goes to GcDbDimension while the original pointer stays here.
  /// </summary>
  public GcDbDiametricDimension(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbDiametricDimension_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbDiametricDimension(swigCPtr);
        }
        // A zero handle makes repeated Dispose calls skip deletion.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a native object with default values, owned by this wrapper.
  /// </summary>
  public GcDbDiametricDimension() : this(pribemexPINVOKE.new_GcDbDiametricDimension__SWIG_0(), true) {
  }

  public GcDbDiametricDimension(LordeLioPoint3d chordPoint, LordeLioPoint3d farChordPoint, double leaderLength, string dimText, GcDbObjectId dimStyle) : this(pribemexPINVOKE.new_GcDbDiametricDimension__SWIG_1(LordeLioPoint3d.getCPtr(chordPoint), LordeLioPoint3d.getCPtr(farChordPoint), leaderLength, dimText, GcDbObjectId.getCPtr(dimStyle)), true) {
    // The check runs after the native constructor and the base chain have finished, so an
    // exception from the native side surfaces here.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the previous constructor but without the dimension style id.
  /// </summary>
  public GcDbDiametricDimension(LordeLioPoint3d chordPoint, LordeLioPoint3d farChordPoint, double leaderLength, string dimText) : this(pribemexPINVOKE.new_GcDbDiametricDimension__SWIG_2(LordeLioPoint3d.getCPtr(chordPoint), LordeLioPoint3d.getCPtr(farChordPoint), leaderLength, dimText), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Drops the dimension text as well, keeping only the two points and the leader length.
  /// </summary>
  public GcDbDiametricDimension(LordeLioPoint3d chordPoint, LordeLioPoint3d farChordPoint, double leaderLength) : this(pribemexPINVOKE.new_GcDbDiametricDimension__SWIG_3(LordeLioPoint3d.getCPtr(chordPoint), LordeLioPoint3d.getCPtr(farChordPoint), leaderLength), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDiametricDimension_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDiametricDimension_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcDbDiametricDimension cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbDiametricDimension_cast(GcRxObject.getCPtr(inPtr));
    // Null when the native cast returns zero; otherwise a non-owning view of inPtr's native
    // object.
    return (cPtr == IntPtr.Zero) ? null : new GcDbDiametricDimension(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbDiametricDimension_rxInit();
  }

  public double leaderLength() {
    return pribemexPINVOKE.GcDbDiametricDimension_leaderLength(swigCPtr);
  }

  public Gcad.ErrorStatus setLeaderLength(double arg0) {
    // Passes the value straight to the native setter; no pending-exception check.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDiametricDimension_setLeaderLength(swigCPtr, arg0);
  }

  public LordeLioPoint3d chordPoint() {
    // The returned point owns its native memory, so each call gives an independent wrapper that
    // the caller disposes.
    return new LordeLioPoint3d(pribemexPINVOKE.GcDbDiametricDimension_chordPoint(swigCPtr), true);
  }

  public Gcad.ErrorStatus setChordPoint(LordeLioPoint3d arg0) {
    int ret = pribemexPINVOKE.GcDbDiametricDimension_setChordPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public LordeLioPoint3d farChordPoint() {
    return new LordeLioPoint3d(pribemexPINVOKE.GcDbDiametricDimension_farChordPoint(swigCPtr), true);
  }

  public Gcad.ErrorStatus setFarChordPoint(LordeLioPoint3d arg0) {
    int ret = pribemexPINVOKE.GcDbDiametricDimension_setFarChordPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Returns the native value unchanged; the managed side applies no range or unit conversion.
  /// </summary>
  public double extArcStartAngle() {
    return pribemexPINVOKE.GcDbDiametricDimension_extArcStartAngle(swigCPtr);
  }

  public Gcad.ErrorStatus setExtArcStartAngle(double newAngle) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDiametricDimension_setExtArcStartAngle(swigCPtr, newAngle);
  }

  public double extArcEndAngle() {
    return pribemexPINVOKE.GcDbDiametricDimension_extArcEndAngle(swigCPtr);
  }

  /// <summary>
  /// Like setExtArcStartAngle, no pending-exception check follows the native call.
  /// </summary>
  public Gcad.ErrorStatus setExtArcEndAngle(double newAngle) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDiametricDimension_setExtArcEndAngle(swigCPtr, newAngle);
  }

}
