/*
 * Wraps a native ground-plane background object behind managed handles and forwards every call
 * through pribemexPINVOKE. The default constructor creates a native object that the wrapper owns,
 * while the pointer constructor adopts an existing one with a caller-chosen ownership flag.
 * Dispose and swigRelease both read that flag to decide who frees the native memory. Six colour
 * settings come as setter and getter pairs: setters rethrow any exception left pending by the
 * native call, and getters return a fresh colour wrapper that owns its object.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbGroundPlaneBackground : GcDbBackground {
  /// <summary>
  /// Pointer to this class's view of the native object, kept apart from the upcast pointer the base
  /// class stores; it becomes a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; the upcast converts the pointer
  /// to the base type before the base wrapper stores it.
  /// </summary>
  public GcDbGroundPlaneBackground(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbGroundPlaneBackground_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbGroundPlaneBackground obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
    // NullReferenceException being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Passes native ownership to the caller. Clearing the flag before Dispose keeps the native
  /// object alive, and the returned handle stays valid even though this wrapper's own handle is
  /// zeroed. A wrapper that never owned its memory throws instead.
  /// </summary>
  public static HandleRef swigRelease(GcDbGroundPlaneBackground obj) {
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

  protected override void Dispose(bool disposing) {
    // The lock plus the zero check mean a second Dispose skips the delete, while base.Dispose
    // still runs each time to release the base handle.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbGroundPlaneBackground(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbGroundPlaneBackground_isA(swigCPtr);
    // The descriptor comes back as a non-owning wrapper, so disposing it never frees native class
    // data; a zero pointer becomes null.
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbGroundPlaneBackground_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcDbGroundPlaneBackground cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbGroundPlaneBackground_cast(GcRxObject.getCPtr(inPtr));
    // A failed native cast yields a zero pointer and so null. A success gives a non-owning view of
    // the object behind inPtr, which must outlive the result.
    return (cPtr == IntPtr.Zero) ? null : new GcDbGroundPlaneBackground(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbGroundPlaneBackground_rxInit();
  }

  public GcDbGroundPlaneBackground() : this(pribemexPINVOKE.new_GcDbGroundPlaneBackground(), true) {
  }

  public void setColorSkyZenith(GcCmEntityColor color) {
    pribemexPINVOKE.GcDbGroundPlaneBackground_setColorSkyZenith(swigCPtr, GcCmEntityColor.getCPtr(color));
    // Native errors are stored as a pending exception during the call; checking straight after
    // rethrows it here rather than on some later, unrelated call.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcCmEntityColor colorSkyZenith() {
    // The new wrapper owns its colour, so each call yields a separate object for the caller to
    // dispose.
    return new GcCmEntityColor(pribemexPINVOKE.GcDbGroundPlaneBackground_colorSkyZenith(swigCPtr), true);
  }

  public void setColorSkyHorizon(GcCmEntityColor color) {
    pribemexPINVOKE.GcDbGroundPlaneBackground_setColorSkyHorizon(swigCPtr, GcCmEntityColor.getCPtr(color));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcCmEntityColor colorSkyHorizon() {
    return new GcCmEntityColor(pribemexPINVOKE.GcDbGroundPlaneBackground_colorSkyHorizon(swigCPtr), true);
  }

  public void setColorUndergroundHorizon(GcCmEntityColor color) {
    pribemexPINVOKE.GcDbGroundPlaneBackground_setColorUndergroundHorizon(swigCPtr, GcCmEntityColor.getCPtr(color));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcCmEntityColor colorUndergroundHorizon() {
    return new GcCmEntityColor(pribemexPINVOKE.GcDbGroundPlaneBackground_colorUndergroundHorizon(swigCPtr), true);
  }

  public void setColorUndergroundAzimuth(GcCmEntityColor color) {
    pribemexPINVOKE.GcDbGroundPlaneBackground_setColorUndergroundAzimuth(swigCPtr, GcCmEntityColor.getCPtr(color));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcCmEntityColor colorUndergroundAzimuth() {
    return new GcCmEntityColor(pribemexPINVOKE.GcDbGroundPlaneBackground_colorUndergroundAzimuth(swigCPtr), true);
  }

  public void setColorGroundPlaneNear(GcCmEntityColor color) {
    pribemexPINVOKE.GcDbGroundPlaneBackground_setColorGroundPlaneNear(swigCPtr, GcCmEntityColor.getCPtr(color));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcCmEntityColor colorGroundPlaneNear() {
    return new GcCmEntityColor(pribemexPINVOKE.GcDbGroundPlaneBackground_colorGroundPlaneNear(swigCPtr), true);
  }

  public void setColorGroundPlaneFar(GcCmEntityColor color) {
    pribemexPINVOKE.GcDbGroundPlaneBackground_setColorGroundPlaneFar(swigCPtr, GcCmEntityColor.getCPtr(color));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcCmEntityColor colorGroundPlaneFar() {
    return new GcCmEntityColor(pribemexPINVOKE.GcDbGroundPlaneBackground_colorGroundPlaneFar(swigCPtr), true);
  }

  public override Gcad.ErrorStatus dwgInFields(GcDbDwgFiler pFiler) {
    // The native integer status is cast straight to the enum; a null filer reaches native code as
    // a null pointer.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbGroundPlaneBackground_dwgInFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
  }

  public override Gcad.ErrorStatus dwgOutFields(GcDbDwgFiler pFiler) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbGroundPlaneBackground_dwgOutFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
  }

  public override Gcad.ErrorStatus dxfInFields(GcDbDxfFiler pFiler) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbGroundPlaneBackground_dxfInFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
  }

  public override Gcad.ErrorStatus dxfOutFields(GcDbDxfFiler pFiler) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbGroundPlaneBackground_dxfOutFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
  }

  public override Gcad.ErrorStatus copyFrom(GcRxObject other) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbGroundPlaneBackground_copyFrom(swigCPtr, GcRxObject.getCPtr(other));
  }

  public override GcGiDrawable.DrawableType drawableType() {
    return (GcGiDrawable.DrawableType)pribemexPINVOKE.GcDbGroundPlaneBackground_drawableType(swigCPtr);
  }

}
