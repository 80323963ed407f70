/*
 * Wraps a native object whose methods act on a GcDbMText passed in by the caller: they read and
 * set its horizontal and vertical modes and its reference rectangle width and height, read its
 * contents, and compute bounding points and extents. Every method forwards through pribemexPINVOKE
 * with this wrapper's own swigCPtr plus the handle from GcDbMText.getCPtr, so a null argument
 * reaches native code as a zero pointer. The base class gets the upcast pointer and this class
 * keeps the raw one. Dispose and swigRelease share swigCMemOwn to decide whether the native object
 * is deleted or handed to the caller.
 */
using System;
using System.Runtime.InteropServices;

public class GcRxDbMTextSvr : GcRxObject {
  /// <summary>
  /// Hides the base field, so this class's calls use cPtr as given while the base uses the upcast
  /// pointer. HandleRef also keeps this wrapper from being collected until a native call that
  /// receives it returns.
  /// </summary>
  internal new HandleRef swigCPtr;

  public GcRxDbMTextSvr(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcRxDbMTextSvr_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcRxDbMTextSvr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when swigCMemOwn is false, because this wrapper has no ownership to hand over.
  /// </summary>
  public static HandleRef swigRelease(GcRxDbMTextSvr obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is read before Dispose zeroes swigCPtr, and the flag is cleared first so
      // Dispose skips the native delete. The caller then holds the only owning reference.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The lock stops concurrent calls from both passing the checks. Clearing swigCMemOwn before the
  /// delete and zeroing the handle make a repeat call skip straight to base.Dispose, which runs on
  /// every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcRxDbMTextSvr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual GcDb.TextHorzMode horizontalMode(GcDbMText pThisObj) {
    // The native int is cast straight to the enum with no range check, so an unrecognised value
    // comes back as an undefined TextHorzMode.
    return (GcDb.TextHorzMode)pribemexPINVOKE.GcRxDbMTextSvr_horizontalMode(swigCPtr, GcDbMText.getCPtr(pThisObj));
  }

  public virtual void setHorizontalMode(GcDbMText pThisObj, GcDb.TextHorzMode mode) {
    pribemexPINVOKE.GcRxDbMTextSvr_setHorizontalMode(swigCPtr, GcDbMText.getCPtr(pThisObj), (int)mode);
  }

  public virtual GcDb.TextVertMode verticalMode(GcDbMText pThisObj) {
    return (GcDb.TextVertMode)pribemexPINVOKE.GcRxDbMTextSvr_verticalMode(swigCPtr, GcDbMText.getCPtr(pThisObj));
  }

  public virtual void setVerticalMode(GcDbMText pThisObj, GcDb.TextVertMode verticalMode) {
    pribemexPINVOKE.GcRxDbMTextSvr_setVerticalMode(swigCPtr, GcDbMText.getCPtr(pThisObj), (int)verticalMode);
  }

  public virtual double refRectWidth(GcDbMText pThisObj) {
    return pribemexPINVOKE.GcRxDbMTextSvr_refRectWidth(swigCPtr, GcDbMText.getCPtr(pThisObj));
  }

  /// <summary>
  /// Failure comes back as the returned ErrorStatus, not as an exception, so callers must check it.
  /// </summary>
  public virtual Gcad.ErrorStatus setRefRectWidth(GcDbMText pThisObj, double dWidth) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcRxDbMTextSvr_setRefRectWidth(swigCPtr, GcDbMText.getCPtr(pThisObj), dWidth);
  }

  public virtual double refRectHeight(GcDbMText pThisObj) {
    return pribemexPINVOKE.GcRxDbMTextSvr_refRectHeight(swigCPtr, GcDbMText.getCPtr(pThisObj));
  }

  public virtual Gcad.ErrorStatus setRefRectHeight(GcDbMText pThisObj, double dHeight) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcRxDbMTextSvr_setRefRectHeight(swigCPtr, GcDbMText.getCPtr(pThisObj), dHeight);
  }

  public virtual String contentsConst(GcDbMText pThisObj) {
    return pribemexPINVOKE.GcRxDbMTextSvr_contentsConst(swigCPtr, GcDbMText.getCPtr(pThisObj));
  }

  public virtual void getActualBoundingPoints(GcDbMText pThisObj, LordeLioPoint3dArray boundingPoints, double dGapX, double dGapY) {
    // boundingPoints is passed by handle and nothing is returned, so any output lands in the
    // caller's array.
    pribemexPINVOKE.GcRxDbMTextSvr_getActualBoundingPoints__SWIG_0(swigCPtr, GcDbMText.getCPtr(pThisObj), LordeLioPoint3dArray.getCPtr(boundingPoints), dGapX, dGapY);
    // An error raised during the native call is held as pending and rethrown here as a managed
    // exception once the call returns.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void getActualBoundingPoints(GcDbMText pThisObj, LordeLioPoint3dArray boundingPoints, double dGapX) {
    // Leaving out dGapY selects a separate native entry point, so the value used for it is decided
    // on the native side.
    pribemexPINVOKE.GcRxDbMTextSvr_getActualBoundingPoints__SWIG_1(swigCPtr, GcDbMText.getCPtr(pThisObj), LordeLioPoint3dArray.getCPtr(boundingPoints), dGapX);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void getActualBoundingPoints(GcDbMText pThisObj, LordeLioPoint3dArray boundingPoints) {
    pribemexPINVOKE.GcRxDbMTextSvr_getActualBoundingPoints__SWIG_2(swigCPtr, GcDbMText.getCPtr(pThisObj), LordeLioPoint3dArray.getCPtr(boundingPoints));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Gcad.ErrorStatus subGetGeomExtents(GcDbMText pObjThis, GcDbExtents extents) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcRxDbMTextSvr_subGetGeomExtents(swigCPtr, GcDbMText.getCPtr(pObjThis), GcDbExtents.getCPtr(extents));
    // ret is captured before the check, so a pending exception takes precedence over the returned
    // status.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
