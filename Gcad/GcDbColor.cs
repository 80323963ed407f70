/*
 * Wraps a native database object that holds one colour, letting managed code fill a GcCmColor from
 * it, set it from one, read its entity colour, and pass it through the native DWG and DXF filing
 * and save-decomposition calls. It keeps its own native pointer beside the base class's upcast one
 * and deletes the native object in Dispose only when it owns it. The colour and save calls rethrow
 * exceptions left pending by the native side, while the four filing calls report only through
 * their ErrorStatus.
 */
using System;
using System.Runtime.InteropServices;
using Gcad;
using static GcDb;

public class GcDbColor : GcDbObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by GcDbColor_SWIGUpcast; cMemoryOwn decides whether
  /// Dispose deletes the native object.
  /// </summary>
  public GcDbColor(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbColor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbColor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before Dispose so the native object survives and the returned handle passes
  /// to the caller; throws if this wrapper did not own it.
  /// </summary>
  public static HandleRef swigRelease(GcDbColor obj) {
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
  /// Locked, and it deletes only an owned, nonzero handle before zeroing it, so repeated calls
  /// delete at most once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbColor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbColor_isA(swigCPtr);
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbColor_desc();
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns null when the native cast yields a zero pointer; the result is non-owning.
  /// </summary>
  public static new GcDbColor cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbColor_cast(GcRxObject.getCPtr(inPtr));
    GcDbColor ret = (cPtr == IntPtr.Zero) ? null : new GcDbColor(cPtr, false);
    return ret;
  }

  public new static void rxInit() {
    pribemexPINVOKE.GcDbColor_rxInit();
  }

  /// <summary>
  /// Creates a new native colour object owned by this wrapper.
  /// </summary>
  public GcDbColor() : this(pribemexPINVOKE.new_GcDbColor__SWIG_1(), true) {
  }

  /// <summary>
  /// Writes into the caller-supplied color rather than returning a new object.
  /// </summary>
  public void getColor(GcCmColor color) {
    pribemexPINVOKE.GcDbColor_getColor(swigCPtr, GcCmColor.getCPtr(color));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setColor(GcCmColor color) {
    pribemexPINVOKE.GcDbColor_setColor(swigCPtr, GcCmColor.getCPtr(color));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped without ownership, so disposing the result frees nothing.
  /// </summary>
  public GcCmEntityColor entityColor() {
    GcCmEntityColor ret = new GcCmEntityColor(pribemexPINVOKE.GcDbColor_entityColor(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// ver is passed as its int value; replaceObj is an owning wrapper, or null when no replacement
  /// comes back, and is assigned in finally so it is set on every path.
  /// </summary>
  public override ErrorStatus decomposeForSave(GcDb.GcDbDwgVersion ver, out GcDbObject replaceObj, GcDbObjectId replaceId, out bool exchangeXData) {
    IntPtr cPtr = IntPtr.Zero;
    ErrorStatus ret;
    try {
      ret = (ErrorStatus)pribemexPINVOKE.GcDbColor_decomposeForSave(swigCPtr, (int)ver, out cPtr, GcDbObjectId.getCPtr(replaceId), out exchangeXData);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      replaceObj = (cPtr == IntPtr.Zero) ? null : new GcDbObject(cPtr, true);
    }
    return ret;
  }

  /// <summary>
  /// No pending-exception check follows; any failure shows only in the ErrorStatus.
  /// </summary>
  public override ErrorStatus dwgInFields(GcDbDwgFiler pFiler) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbColor_dwgInFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
    return ret;
  }

  public override ErrorStatus dwgOutFields(GcDbDwgFiler pFiler) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbColor_dwgOutFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
    return ret;
  }

  public override ErrorStatus dxfInFields(GcDbDxfFiler pFiler) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbColor_dxfInFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
    return ret;
  }

  public override ErrorStatus dxfOutFields(GcDbDxfFiler pFiler) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbColor_dxfOutFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
    return ret;
  }

}
