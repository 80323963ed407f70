using System;
using System.Runtime.InteropServices;

/// <summary>
/// The native drag sequence. acquirePoint, acquireAngle, acquireDist and acquireString read one
/// input each while the jig drags; sampler, update and entity are what a derived jig supplies.
/// </summary>
public class GcEdJig : GcRxObject {
  private HandleRef swigCPtr;

  public GcEdJig(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcEdJig_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcEdJig obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcEdJig(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The keyword statuses run upward from kKW1 (kKW1 + n - 1 for the n-th keyword), so every other
  /// status stands below kKW1.
  /// </summary>
  public enum DragStatus {
    kModeless = -5,
    kNoChange = -4,
    kCancel = -3,
    kOther = -2,
    kNone = -1,
    kNormal = 0,
    kKW1 = 1
  }

  /// <summary>
  /// The native cursor number; the managed CursorType takes the same numbers and is cast to it.
  /// </summary>
  public enum CursorType {
  }

  /// <summary>
  /// The native input control bits; the managed UserInputControls takes the same numbers and is
  /// cast to it.
  /// </summary>
  public enum UserInputControls {
  }

  public GcEdJig.DragStatus drag() {
    return (GcEdJig.DragStatus)pribemexPINVOKE.GcEdJig_drag(swigCPtr);
  }

  public virtual GcEdJig.DragStatus sampler() {
    return (GcEdJig.DragStatus)pribemexPINVOKE.GcEdJig_sampler(swigCPtr);
  }

  public virtual bool update() {
    return pribemexPINVOKE.GcEdJig_update(swigCPtr);
  }

  public virtual GcDbEntity entity() {
    IntPtr cPtr = pribemexPINVOKE.GcEdJig_entity(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcDbEntity(cPtr, false);
  }

  public string dispPrompt() {
    return pribemexPINVOKE.GcEdJig_dispPrompt(swigCPtr);
  }

  public void setDispPrompt(string prompt) {
    pribemexPINVOKE.GcEdJig_setDispPrompt(swigCPtr, prompt);
  }

  public void setKeywordList(string kwList) {
    pribemexPINVOKE.GcEdJig_setKeywordList(swigCPtr, kwList);
  }

  public void setSpecialCursorType(GcEdJig.CursorType type) {
    pribemexPINVOKE.GcEdJig_setSpecialCursorType(swigCPtr, (int)type);
  }

  public void setUserInputControls(GcEdJig.UserInputControls uic) {
    pribemexPINVOKE.GcEdJig_setUserInputControls(swigCPtr, (int)uic);
  }

  public GcEdJig.DragStatus acquirePoint(LordeLioPoint3d point) {
    return (GcEdJig.DragStatus)pribemexPINVOKE.GcEdJig_acquirePoint__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(point));
  }

  public GcEdJig.DragStatus acquirePoint(LordeLioPoint3d point, LordeLioPoint3d basePoint) {
    return (GcEdJig.DragStatus)pribemexPINVOKE.GcEdJig_acquirePoint__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(point), LordeLioPoint3d.getCPtr(basePoint));
  }

  public GcEdJig.DragStatus acquireAngle(ref double angle) {
    return (GcEdJig.DragStatus)pribemexPINVOKE.GcEdJig_acquireAngle__SWIG_0(swigCPtr, ref angle);
  }

  public GcEdJig.DragStatus acquireAngle(ref double angle, LordeLioPoint3d basePoint) {
    return (GcEdJig.DragStatus)pribemexPINVOKE.GcEdJig_acquireAngle__SWIG_1(swigCPtr, ref angle, LordeLioPoint3d.getCPtr(basePoint));
  }

  public GcEdJig.DragStatus acquireDist(ref double distance) {
    return (GcEdJig.DragStatus)pribemexPINVOKE.GcEdJig_acquireDist__SWIG_0(swigCPtr, ref distance);
  }

  public GcEdJig.DragStatus acquireDist(ref double distance, LordeLioPoint3d basePoint) {
    return (GcEdJig.DragStatus)pribemexPINVOKE.GcEdJig_acquireDist__SWIG_1(swigCPtr, ref distance, LordeLioPoint3d.getCPtr(basePoint));
  }

  public GcEdJig.DragStatus acquireString(GcString str) {
    return (GcEdJig.DragStatus)pribemexPINVOKE.GcEdJig_acquireString(swigCPtr, GcString.getCPtr(str));
  }

}
