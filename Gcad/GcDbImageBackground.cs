/*
 * Wraps a native image background object so managed code can read and set its image file name,
 * fit, aspect, tiling, offset and scale options, and run its file I/O and copy operations. Each
 * instance keeps two handles to the native object: the upcast pointer handed to GcDbBackground,
 * and swigCPtr, which every method here passes to pribemexPINVOKE. Ownership is tracked in the
 * inherited swigCMemOwn flag. Wrappers from the public parameterless constructor own their native
 * object, while those built by cast start unowned. Dispose deletes the native object only while
 * the flag is set, then hands over to the base class.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbImageBackground : GcDbBackground {
  /// <summary>
  /// Handle to the native object as this class's own type. Passing this as the HandleRef wrapper
  /// keeps the managed object alive during a native call, and the handle is zeroed once the object
  /// is disposed.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by GcDbImageBackground_SWIGUpcast, while this class
  /// keeps the unconverted cPtr, so each level calls native code with a pointer of its own type.
  /// </summary>
  public GcDbImageBackground(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbImageBackground_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new static HandleRef getCPtr(GcDbImageBackground obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of
    // managed code throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. The handle is saved and the flag cleared, then Dispose
  /// runs and only zeroes the handle because it no longer owns anything. The saved handle is
  /// returned still pointing at the live native object. Throws when the wrapper does not own its
  /// memory; null gives a zero handle.
  /// </summary>
  public new static HandleRef swigRelease(GcDbImageBackground obj) {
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
    // The lock keeps two threads from both seeing a nonzero handle and deleting the native object
    // twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The shared flag is cleared before deleting, so the base Dispose that follows sees the
          // object as unowned.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbImageBackground(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbImageBackground_isA(swigCPtr);
    // Class descriptors are wrapped without ownership, so disposing the returned GcRxClass leaves
    // the native descriptor in place; a zero pointer becomes null.
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  new public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbImageBackground_desc();
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns null when the native cast yields a zero pointer. Otherwise it returns a new unowned
  /// wrapper over the same native object as inPtr, so disposing the result never deletes it.
  /// </summary>
  public static GcDbImageBackground cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbImageBackground_cast(GcRxObject.getCPtr(inPtr));
    GcDbImageBackground ret = (cPtr == IntPtr.Zero) ? null : new GcDbImageBackground(cPtr, false);
    return ret;
  }

  public new static void rxInit() {
    pribemexPINVOKE.GcDbImageBackground_rxInit();
  }

  public GcDbImageBackground() : this(pribemexPINVOKE.new_GcDbImageBackground(), true) {
  }

  /// <summary>
  /// Setters and getters forward straight to native code with no managed-side checks on the values.
  /// </summary>
  public void setImageFilename(string filename) {
    pribemexPINVOKE.GcDbImageBackground_setImageFilename(swigCPtr, filename);
  }

  public string imageFilename() {
    string ret = pribemexPINVOKE.GcDbImageBackground_imageFilename(swigCPtr);
    return ret;
  }

  public void setFitToScreen(bool bFitToScreen) {
    pribemexPINVOKE.GcDbImageBackground_setFitToScreen(swigCPtr, bFitToScreen);
  }

  public bool fitToScreen() {
    bool ret = pribemexPINVOKE.GcDbImageBackground_fitToScreen(swigCPtr);
    return ret;
  }

  public void setMaintainAspectRatio(bool bMaintainAspectRatio) {
    pribemexPINVOKE.GcDbImageBackground_setMaintainAspectRatio(swigCPtr, bMaintainAspectRatio);
  }

  public bool maintainAspectRatio() {
    bool ret = pribemexPINVOKE.GcDbImageBackground_maintainAspectRatio(swigCPtr);
    return ret;
  }

  public void setUseTiling(bool bUseTiling) {
    pribemexPINVOKE.GcDbImageBackground_setUseTiling(swigCPtr, bUseTiling);
  }

  public bool useTiling() {
    bool ret = pribemexPINVOKE.GcDbImageBackground_useTiling(swigCPtr);
    return ret;
  }

  public void setXOffset(double xOffset) {
    pribemexPINVOKE.GcDbImageBackground_setXOffset(swigCPtr, xOffset);
  }

  public double xOffset() {
    double ret = pribemexPINVOKE.GcDbImageBackground_xOffset(swigCPtr);
    return ret;
  }

  public void setYOffset(double yOffset) {
    pribemexPINVOKE.GcDbImageBackground_setYOffset(swigCPtr, yOffset);
  }

  public double yOffset() {
    double ret = pribemexPINVOKE.GcDbImageBackground_yOffset(swigCPtr);
    return ret;
  }

  public void setXScale(double xScale) {
    pribemexPINVOKE.GcDbImageBackground_setXScale(swigCPtr, xScale);
  }

  public double xScale() {
    double ret = pribemexPINVOKE.GcDbImageBackground_xScale(swigCPtr);
    return ret;
  }

  public void setYScale(double yScale) {
    pribemexPINVOKE.GcDbImageBackground_setYScale(swigCPtr, yScale);
  }

  public double yScale() {
    double ret = pribemexPINVOKE.GcDbImageBackground_yScale(swigCPtr);
    return ret;
  }

  public override Gcad.ErrorStatus dwgInFields(GcDbDwgFiler pFiler) {
    // The native int result is cast to Gcad.ErrorStatus without any range check; the same holds
    // for the other file and copy methods below.
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbImageBackground_dwgInFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
    return ret;
  }

  public override Gcad.ErrorStatus dwgOutFields(GcDbDwgFiler pFiler) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbImageBackground_dwgOutFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
    return ret;
  }

  public override Gcad.ErrorStatus dxfInFields(GcDbDxfFiler pFiler) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbImageBackground_dxfInFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
    return ret;
  }

  public override Gcad.ErrorStatus dxfOutFields(GcDbDxfFiler pFiler) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbImageBackground_dxfOutFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
    return ret;
  }

  public override Gcad.ErrorStatus copyFrom(GcRxObject other) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbImageBackground_copyFrom(swigCPtr, GcRxObject.getCPtr(other));
    return ret;
  }

  public override GcGiDrawable.DrawableType drawableType() {
    GcGiDrawable.DrawableType ret = (GcGiDrawable.DrawableType)pribemexPINVOKE.GcDbImageBackground_drawableType(swigCPtr);
    return ret;
  }
}
