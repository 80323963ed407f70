/*
 * Wraps one native viewport table record and exposes its viewport settings, such as corners, grid,
 * snap, the UCS icon and background, as getter and setter pairs that call straight into
 * pribemexPINVOKE. Point getters return owning LordeLioPoint2d wrappers. Point setters pass a
 * handle and then rethrow any exception the native side left pending. The graphics view and the
 * drawable come back as borrowed wrappers, so disposing them does not delete the native objects.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbViewportTableRecord : GcDbAbstractViewTableRecord {
  /// <summary>
  /// This class's own native pointer, kept apart from the upcast pointer handed to the base.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// With cMemoryOwn true, Dispose deletes the native record; with false, the record stays alive
  /// after this wrapper is gone.
  /// </summary>
  public GcDbViewportTableRecord(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbViewportTableRecord_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbViewportTableRecord obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership without deleting. It clears the flag, disposes so only the handle is reset,
  /// and returns the raw pointer. It throws if the wrapper never owned the record.
  /// </summary>
  public static HandleRef swigRelease(GcDbViewportTableRecord obj) {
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
  /// Runs under a lock on this instance. It deletes the native record only while the handle is
  /// non-zero and owned, then zeroes the handle so later calls skip the delete and go straight to
  /// the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbViewportTableRecord(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbViewportTableRecord_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbViewportTableRecord_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// A borrowed wrapper over the same native record, or null if the cast fails; disposing it does
  /// not delete the record.
  /// </summary>
  public static new GcDbViewportTableRecord cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbViewportTableRecord_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbViewportTableRecord(cPtr, false);
  }

  public new static void rxInit() {
    pribemexPINVOKE.GcDbViewportTableRecord_rxInit();
  }

  /// <summary>
  /// Creates a fresh native record that this wrapper owns.
  /// </summary>
  public GcDbViewportTableRecord() : this(pribemexPINVOKE.new_GcDbViewportTableRecord__SWIG_1(), true) {
  }

  public short number() {
    return pribemexPINVOKE.GcDbViewportTableRecord_number(swigCPtr);
  }

  /// <summary>
  /// Each call wraps a new native point as an owner, so every returned point should be disposed;
  /// two calls give two distinct wrapper objects.
  /// </summary>
  public LordeLioPoint2d lowerLeftCorner() {
    return new LordeLioPoint2d(pribemexPINVOKE.GcDbViewportTableRecord_lowerLeftCorner(swigCPtr), true);
  }

  /// <summary>
  /// After the native setter runs, any exception it left pending is rethrown here.
  /// </summary>
  public void setLowerLeftCorner(LordeLioPoint2d pt) {
    pribemexPINVOKE.GcDbViewportTableRecord_setLowerLeftCorner(swigCPtr, LordeLioPoint2d.getCPtr(pt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioPoint2d upperRightCorner() {
    return new LordeLioPoint2d(pribemexPINVOKE.GcDbViewportTableRecord_upperRightCorner(swigCPtr), true);
  }

  public void setUpperRightCorner(LordeLioPoint2d pt) {
    pribemexPINVOKE.GcDbViewportTableRecord_setUpperRightCorner(swigCPtr, LordeLioPoint2d.getCPtr(pt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ucsFollowMode() {
    return pribemexPINVOKE.GcDbViewportTableRecord_ucsFollowMode(swigCPtr);
  }

  public void setUcsFollowMode(bool enabled) {
    pribemexPINVOKE.GcDbViewportTableRecord_setUcsFollowMode(swigCPtr, enabled);
  }

  /// <summary>
  /// The count crosses the boundary as an unsigned 16-bit value, so it ranges from 0 to 65535 on
  /// this side.
  /// </summary>
  public ushort circleSides() {
    return pribemexPINVOKE.GcDbViewportTableRecord_circleSides(swigCPtr);
  }

  public void setCircleSides(ushort circleSides) {
    pribemexPINVOKE.GcDbViewportTableRecord_setCircleSides(swigCPtr, circleSides);
  }

  public bool fastZoomsEnabled() {
    return pribemexPINVOKE.GcDbViewportTableRecord_fastZoomsEnabled(swigCPtr);
  }

  public void setFastZoomsEnabled(bool enabled) {
    pribemexPINVOKE.GcDbViewportTableRecord_setFastZoomsEnabled(swigCPtr, enabled);
  }

  public bool iconEnabled() {
    return pribemexPINVOKE.GcDbViewportTableRecord_iconEnabled(swigCPtr);
  }

  public void setIconEnabled(bool enabled) {
    pribemexPINVOKE.GcDbViewportTableRecord_setIconEnabled(swigCPtr, enabled);
  }

  public bool iconAtOrigin() {
    return pribemexPINVOKE.GcDbViewportTableRecord_iconAtOrigin(swigCPtr);
  }

  public void setIconAtOrigin(bool atOrigin) {
    pribemexPINVOKE.GcDbViewportTableRecord_setIconAtOrigin(swigCPtr, atOrigin);
  }

  public bool gridEnabled() {
    return pribemexPINVOKE.GcDbViewportTableRecord_gridEnabled(swigCPtr);
  }

  public void setGridEnabled(bool enabled) {
    pribemexPINVOKE.GcDbViewportTableRecord_setGridEnabled(swigCPtr, enabled);
  }

  /// <summary>
  /// Returned as an owning point wrapper, like the corner getters.
  /// </summary>
  public LordeLioPoint2d gridIncrements() {
    return new LordeLioPoint2d(pribemexPINVOKE.GcDbViewportTableRecord_gridIncrements(swigCPtr), true);
  }

  /// <summary>
  /// Any exception the native setter leaves pending is rethrown after the call.
  /// </summary>
  public void setGridIncrements(LordeLioPoint2d base_) {
    pribemexPINVOKE.GcDbViewportTableRecord_setGridIncrements(swigCPtr, LordeLioPoint2d.getCPtr(base_));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool snapEnabled() {
    return pribemexPINVOKE.GcDbViewportTableRecord_snapEnabled(swigCPtr);
  }

  public void setSnapEnabled(bool enabled) {
    pribemexPINVOKE.GcDbViewportTableRecord_setSnapEnabled(swigCPtr, enabled);
  }

  public bool isometricSnapEnabled() {
    return pribemexPINVOKE.GcDbViewportTableRecord_isometricSnapEnabled(swigCPtr);
  }

  public void setIsometricSnapEnabled(bool enabled) {
    pribemexPINVOKE.GcDbViewportTableRecord_setIsometricSnapEnabled(swigCPtr, enabled);
  }

  /// <summary>
  /// The pair type travels as a raw short; this wrapper does no range checking.
  /// </summary>
  public short snapPair() {
    return pribemexPINVOKE.GcDbViewportTableRecord_snapPair(swigCPtr);
  }

  public void setSnapPair(short pairType) {
    pribemexPINVOKE.GcDbViewportTableRecord_setSnapPair(swigCPtr, pairType);
  }

  /// <summary>
  /// The angle is passed through unchanged, with no conversion or normalisation here.
  /// </summary>
  public double snapAngle() {
    return pribemexPINVOKE.GcDbViewportTableRecord_snapAngle(swigCPtr);
  }

  public void setSnapAngle(double angle) {
    pribemexPINVOKE.GcDbViewportTableRecord_setSnapAngle(swigCPtr, angle);
  }

  public LordeLioPoint2d snapBase() {
    return new LordeLioPoint2d(pribemexPINVOKE.GcDbViewportTableRecord_snapBase(swigCPtr), true);
  }

  /// <summary>
  /// Like the other point setters, this rethrows any pending native exception once the call
  /// returns.
  /// </summary>
  public void setSnapBase(LordeLioPoint2d base_) {
    pribemexPINVOKE.GcDbViewportTableRecord_setSnapBase(swigCPtr, LordeLioPoint2d.getCPtr(base_));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioPoint2d snapIncrements() {
    return new LordeLioPoint2d(pribemexPINVOKE.GcDbViewportTableRecord_snapIncrements(swigCPtr), true);
  }

  public void setSnapIncrements(LordeLioPoint2d base_) {
    pribemexPINVOKE.GcDbViewportTableRecord_setSnapIncrements(swigCPtr, LordeLioPoint2d.getCPtr(base_));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the view's handle is passed for the call; no field here keeps pView alive afterwards.
  /// </summary>
  public void setGsView(GcGsView pView) {
    pribemexPINVOKE.GcDbViewportTableRecord_setGsView(swigCPtr, GcGsView.getCPtr(pView));
  }

  /// <summary>
  /// The view is wrapped without ownership, so disposing it leaves the native view alone; a zero
  /// pointer gives null.
  /// </summary>
  public GcGsView gsView() {
    IntPtr cPtr = pribemexPINVOKE.GcDbViewportTableRecord_gsView(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcGsView(cPtr, false);
  }

  public bool isUcsSavedWithViewport() {
    return pribemexPINVOKE.GcDbViewportTableRecord_isUcsSavedWithViewport(swigCPtr);
  }

  public void setUcsPerViewport(bool ucsvp) {
    pribemexPINVOKE.GcDbViewportTableRecord_setUcsPerViewport(swigCPtr, ucsvp);
  }

  public bool isGridBoundToLimits() {
    return pribemexPINVOKE.GcDbViewportTableRecord_isGridBoundToLimits(swigCPtr);
  }

  public void setGridBoundToLimits(bool enabled) {
    pribemexPINVOKE.GcDbViewportTableRecord_setGridBoundToLimits(swigCPtr, enabled);
  }

  public bool isGridAdaptive() {
    return pribemexPINVOKE.GcDbViewportTableRecord_isGridAdaptive(swigCPtr);
  }

  public void setGridAdaptive(bool enabled) {
    pribemexPINVOKE.GcDbViewportTableRecord_setGridAdaptive(swigCPtr, enabled);
  }

  public bool isGridSubdivisionRestricted() {
    return pribemexPINVOKE.GcDbViewportTableRecord_isGridSubdivisionRestricted(swigCPtr);
  }

  public void setGridSubdivisionRestricted(bool enabled) {
    pribemexPINVOKE.GcDbViewportTableRecord_setGridSubdivisionRestricted(swigCPtr, enabled);
  }

  public bool isGridFollow() {
    return pribemexPINVOKE.GcDbViewportTableRecord_isGridFollow(swigCPtr);
  }

  public void setGridFollow(bool enabled) {
    pribemexPINVOKE.GcDbViewportTableRecord_setGridFollow(swigCPtr, enabled);
  }

  public short gridMajor() {
    return pribemexPINVOKE.GcDbViewportTableRecord_gridMajor(swigCPtr);
  }

  public void setGridMajor(short value) {
    pribemexPINVOKE.GcDbViewportTableRecord_setGridMajor(swigCPtr, value);
  }

  /// <summary>
  /// Returns the native status and also rethrows any exception left pending by the call.
  /// </summary>
  public Gcad.ErrorStatus setBackground(GcDbObjectId backgroundId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewportTableRecord_setBackground(swigCPtr, GcDbObjectId.getCPtr(backgroundId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The DrawableType enum is passed as its int value, and the returned id wrapper owns its native
  /// id.
  /// </summary>
  public GcDbObjectId previousBackground(GcGiDrawable.DrawableType type) {
    return new GcDbObjectId(pribemexPINVOKE.GcDbViewportTableRecord_previousBackground__SWIG_0(swigCPtr, (int)type), true);
  }

  /// <summary>
  /// Uses its own native entry point, which decides the drawable type when none is given.
  /// </summary>
  public GcDbObjectId previousBackground() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbViewportTableRecord_previousBackground__SWIG_1(swigCPtr), true);
  }

  public Gcad.ErrorStatus setPreviousBackground(GcDbObjectId backgroundId, GcGiDrawable.DrawableType type) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewportTableRecord_setPreviousBackground__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(backgroundId), (int)type);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus setPreviousBackground(GcDbObjectId backgroundId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewportTableRecord_setPreviousBackground__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(backgroundId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the two-argument form but also passes bForcedSwitch. Each of the three overloads
  /// reaches a separate native entry point and checks for pending exceptions.
  /// </summary>
  public Gcad.ErrorStatus setPreviousBackground(GcDbObjectId backgroundId, GcGiDrawable.DrawableType type, bool bForcedSwitch) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewportTableRecord_setPreviousBackground__SWIG_2(swigCPtr, GcDbObjectId.getCPtr(backgroundId), (int)type, bForcedSwitch);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool previousBackgroundForcedSwitch() {
    return pribemexPINVOKE.GcDbViewportTableRecord_previousBackgroundForcedSwitch(swigCPtr);
  }

  /// <summary>
  /// Overrides the base drawable with this record's native drawable, wrapped without ownership;
  /// null when the native side returns zero.
  /// </summary>
  public override GcGiDrawable drawable() {
    IntPtr cPtr = pribemexPINVOKE.GcDbViewportTableRecord_drawable(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcGiDrawable(cPtr, false);
  }

}
