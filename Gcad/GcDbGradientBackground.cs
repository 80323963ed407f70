/*
 * Wraps a native gradient background object and exposes three colours plus horizon, height and
 * rotation as getter and setter pairs over pribemexPINVOKE. The parameterless constructor
 * allocates a new native object and owns it, while the pointer constructor adopts an existing one
 * with the given ownership. Colour getters return fresh owning GcCmEntityColor wrappers. Colour
 * setters rethrow any exception queued by the native call, but the scalar accessors skip that
 * check. The four filer methods and copyFrom pass their argument's pointer to the native side and
 * cast its integer result to ErrorStatus.
 */
using System;
using System.Runtime.InteropServices;
using Gcad;

public class GcDbGradientBackground : GcDbBackground {
  /// <summary>
  /// Pointer typed for this class, while the base class receives the upcast pointer from the
  /// constructor instead.
  /// </summary>
  private HandleRef swigCPtr;

  public GcDbGradientBackground(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbGradientBackground_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbGradientBackground obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbGradientBackground obj) {
    // Gives native ownership to the caller. The flag is cleared before Dispose so no delete
    // happens, and the still-valid pointer is returned.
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
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object. Either way the handle is zeroed, so
        // later calls through this wrapper pass a null pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbGradientBackground(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbGradientBackground_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbGradientBackground_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcDbGradientBackground cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbGradientBackground_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbGradientBackground(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbGradientBackground_rxInit();
  }

  /// <summary>
  /// Ownership is true, so disposing this wrapper deletes the native background this constructor
  /// allocates.
  /// </summary>
  public GcDbGradientBackground() : this(pribemexPINVOKE.new_GcDbGradientBackground(), true) {
  }

  public void setColorTop(GcCmEntityColor color) {
    pribemexPINVOKE.GcDbGradientBackground_setColorTop(swigCPtr, GcCmEntityColor.getCPtr(color));
    // Rethrows any exception the native side queued while it was reading color, before the call
    // returns.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcCmEntityColor colorTop() {
    // The returned colour wrapper owns its own native object, so each call yields a separate
    // instance whose Dispose is independent of this background.
    return new GcCmEntityColor(pribemexPINVOKE.GcDbGradientBackground_colorTop(swigCPtr), true);
  }

  public void setColorMiddle(GcCmEntityColor color) {
    pribemexPINVOKE.GcDbGradientBackground_setColorMiddle(swigCPtr, GcCmEntityColor.getCPtr(color));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcCmEntityColor colorMiddle() {
    return new GcCmEntityColor(pribemexPINVOKE.GcDbGradientBackground_colorMiddle(swigCPtr), true);
  }

  public void setColorBottom(GcCmEntityColor color) {
    pribemexPINVOKE.GcDbGradientBackground_setColorBottom(swigCPtr, GcCmEntityColor.getCPtr(color));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcCmEntityColor colorBottom() {
    return new GcCmEntityColor(pribemexPINVOKE.GcDbGradientBackground_colorBottom(swigCPtr), true);
  }

  /// <summary>
  /// The value is passed through unchecked, and unlike the colour setters no pending-exception
  /// check follows.
  /// </summary>
  public void setHorizon(double horizon) {
    pribemexPINVOKE.GcDbGradientBackground_setHorizon(swigCPtr, horizon);
  }

  public double horizon() {
    return pribemexPINVOKE.GcDbGradientBackground_horizon(swigCPtr);
  }

  public void setHeight(double height) {
    pribemexPINVOKE.GcDbGradientBackground_setHeight(swigCPtr, height);
  }

  public double height() {
    return pribemexPINVOKE.GcDbGradientBackground_height(swigCPtr);
  }

  public void setRotation(double rotation) {
    pribemexPINVOKE.GcDbGradientBackground_setRotation(swigCPtr, rotation);
  }

  public double rotation() {
    return pribemexPINVOKE.GcDbGradientBackground_rotation(swigCPtr);
  }

  /// <summary>
  /// Forwards the filer's pointer; a null filer becomes a zero pointer through getCPtr.
  /// </summary>
  public override ErrorStatus dwgInFields(GcDbDwgFiler pFiler) {
    return (ErrorStatus)pribemexPINVOKE.GcDbGradientBackground_dwgInFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
  }

  public override ErrorStatus dwgOutFields(GcDbDwgFiler pFiler) {
    return (ErrorStatus)pribemexPINVOKE.GcDbGradientBackground_dwgOutFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
  }

  public override ErrorStatus dxfInFields(GcDbDxfFiler pFiler) {
    return (ErrorStatus)pribemexPINVOKE.GcDbGradientBackground_dxfInFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
  }

  public override ErrorStatus dxfOutFields(GcDbDxfFiler pFiler) {
    return (ErrorStatus)pribemexPINVOKE.GcDbGradientBackground_dxfOutFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
  }

  /// <summary>
  /// other is passed as its base GcRxObject pointer. The status is cast straight from the native
  /// int, with no exception check.
  /// </summary>
  public override ErrorStatus copyFrom(GcRxObject other) {
    return (ErrorStatus)pribemexPINVOKE.GcDbGradientBackground_copyFrom(swigCPtr, GcRxObject.getCPtr(other));
  }

  /// <summary>
  /// The native integer is cast without a range check, so a value outside the enum yields an
  /// unnamed DrawableType value.
  /// </summary>
  public override GcGiDrawable.DrawableType drawableType() {
    return (GcGiDrawable.DrawableType)pribemexPINVOKE.GcDbGradientBackground_drawableType(swigCPtr);
  }

}
