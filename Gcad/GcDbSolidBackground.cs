/*
 * Wraps a native solid-background object in a managed class: every method passes the held native
 * pointer to a pribemexPINVOKE entry point and converts the result back. An instance either owns
 * its native object, when made by the parameterless constructor, or borrows one passed in with
 * ownership false. Only owned objects are deleted natively on Dispose, and swigRelease hands that
 * ownership to the caller instead.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbSolidBackground : GcDbBackground {
  private HandleRef swigCPtr;
  
  /// <summary>
  /// The base class receives the pointer after GcDbSolidBackground_SWIGUpcast converts it for the
  /// base type, while this class keeps the unconverted pointer for its own entry points.
  /// </summary>
  public GcDbSolidBackground(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbSolidBackground_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbSolidBackground obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbSolidBackground obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose, so Dispose zeroes the handle without deleting the
      // native object that the returned handle still refers to.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle marks an already-disposed wrapper, so repeated Dispose calls do nothing
      // beyond reaching base.Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbSolidBackground(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbSolidBackground_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbSolidBackground_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcDbSolidBackground cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbSolidBackground_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbSolidBackground(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbSolidBackground_rxInit();
  }

  public GcDbSolidBackground() : this(pribemexPINVOKE.new_GcDbSolidBackground(), true) {
  }

  public void setColorSolid(GcCmEntityColor color) {
    pribemexPINVOKE.GcDbSolidBackground_setColorSolid(swigCPtr, GcCmEntityColor.getCPtr(color));
    // Native failures are queued rather than thrown across the boundary, and this check rethrows
    // any queued exception once the call returns.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcCmEntityColor colorSolid() {
    // The returned color is wrapped with ownership true, so disposing it deletes the native color
    // it points to.
    GcCmEntityColor ret = new GcCmEntityColor(pribemexPINVOKE.GcDbSolidBackground_colorSolid(swigCPtr), true);
    return ret;
  }

  public override Gcad.ErrorStatus dwgInFields(GcDbDwgFiler pFiler) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSolidBackground_dwgInFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
  }

  public override Gcad.ErrorStatus dwgOutFields(GcDbDwgFiler pFiler) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSolidBackground_dwgOutFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
  }

  public override Gcad.ErrorStatus dxfInFields(GcDbDxfFiler pFiler) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSolidBackground_dxfInFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
  }

  public override Gcad.ErrorStatus dxfOutFields(GcDbDxfFiler pFiler) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSolidBackground_dxfOutFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
  }

  public override Gcad.ErrorStatus copyFrom(GcRxObject other) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSolidBackground_copyFrom(swigCPtr, GcRxObject.getCPtr(other));
  }

  public override GcGiDrawable.DrawableType drawableType() {
    return (GcGiDrawable.DrawableType)pribemexPINVOKE.GcDbSolidBackground_drawableType(swigCPtr);
  }

}
