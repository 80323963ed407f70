/*
 * Wraps a native sky background object, a GcDbBackground subtype, whose own data exposed here is
 * the id of a sun object read by sunId and written by setSunId. Filing, copying and drawable-type
 * queries are forwarded to native overrides and their int results cast to managed enums. The
 * parameterless constructor owns the new native object, cast and the descriptor lookups do not,
 * and Dispose deletes only when owning.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbSkyBackground : GcDbBackground {
  private HandleRef swigCPtr;

  public GcDbSkyBackground(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbSkyBackground_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbSkyBackground obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbSkyBackground obj) {
    if (obj != null) {
      // Releasing requires ownership, since the caller becomes responsible for deleting the native
      // object.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Cleared first so the following Dispose zeroes the handle without deleting the object whose
      // pointer is returned.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so only base.Dispose
      // runs.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbSkyBackground(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbSkyBackground_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbSkyBackground_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcDbSkyBackground cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbSkyBackground_cast(GcRxObject.getCPtr(inPtr));
    // Non-owning: disposing the result leaves the native object that inPtr refers to intact.
    return (cPtr == IntPtr.Zero) ? null : new GcDbSkyBackground(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbSkyBackground_rxInit();
  }

  public GcDbSkyBackground() : this(pribemexPINVOKE.new_GcDbSkyBackground(), true) {
  }

  public Gcad.ErrorStatus setSunId(GcDbObjectId sunId) {
    int ret = pribemexPINVOKE.GcDbSkyBackground_setSunId(swigCPtr, GcDbObjectId.getCPtr(sunId));
    // Surfaces an error recorded by the native call as a managed exception before the status is
    // returned.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public GcDbObjectId sunId() {
    // The wrapper owns the returned id pointer and deletes it when disposed.
    return new GcDbObjectId(pribemexPINVOKE.GcDbSkyBackground_sunId(swigCPtr), true);
  }

  /// <summary>
  /// Reading and writing go through the filer's native pointer; a null filer is passed as a zero
  /// handle.
  /// </summary>
  public override Gcad.ErrorStatus dwgInFields(GcDbDwgFiler pFiler) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSkyBackground_dwgInFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
  }

  public override Gcad.ErrorStatus dwgOutFields(GcDbDwgFiler pFiler) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSkyBackground_dwgOutFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
  }

  public override Gcad.ErrorStatus dxfInFields(GcDbDxfFiler pFiler) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSkyBackground_dxfInFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
  }

  public override Gcad.ErrorStatus dxfOutFields(GcDbDxfFiler pFiler) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSkyBackground_dxfOutFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
  }

  public override Gcad.ErrorStatus copyFrom(GcRxObject other) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSkyBackground_copyFrom(swigCPtr, GcRxObject.getCPtr(other));
  }

  public override GcGiDrawable.DrawableType drawableType() {
    // The native int is cast directly, so a value with no matching DrawableType member still
    // passes through as that number.
    return (GcGiDrawable.DrawableType)pribemexPINVOKE.GcDbSkyBackground_drawableType(swigCPtr);
  }
}
