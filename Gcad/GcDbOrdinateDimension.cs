/*
 * Wraps a native ordinate dimension. The public constructors create a native object and own it,
 * built either empty or from an axis flag and two points, optionally followed by dimension text
 * and a style id. The IntPtr constructor instead wraps an existing pointer with whatever ownership
 * it is given. Getters return new LordeLioPoint3d wrappers that own the points returned by native
 * code, and setters return a Gcad.ErrorStatus but throw when the native call leaves an exception
 * pending. Release and disposal follow the same pattern as the other wrappers, with the pointer
 * upcast to GcDbDimension.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbOrdinateDimension : GcDbDimension {
  /// <summary>
  /// Pointer typed for this class; the base GcDbDimension keeps the upcast copy that the
  /// constructor passes to it.
  /// </summary>
  internal new HandleRef swigCPtr;

  public GcDbOrdinateDimension(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbOrdinateDimension_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbOrdinateDimension obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbOrdinateDimension obj) {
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
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so the base Dispose, which runs next under the
          // same lock, sees the object as not owned.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbOrdinateDimension(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GcDbOrdinateDimension() : this(pribemexPINVOKE.new_GcDbOrdinateDimension__SWIG_0(), true) {
  }

  /// <summary>
  /// Each point and the style id cross as handles, and dimText goes across as a string. If the
  /// native constructor leaves an exception pending, the next line throws it, but by then this
  /// wrapper has already taken ownership of the pointer that came back.
  /// </summary>
  public GcDbOrdinateDimension(bool useXAxis, LordeLioPoint3d definingPoint, LordeLioPoint3d leaderEndPoint, string dimText, GcDbObjectId dimStyle) : this(pribemexPINVOKE.new_GcDbOrdinateDimension__SWIG_1(useXAxis, LordeLioPoint3d.getCPtr(definingPoint), LordeLioPoint3d.getCPtr(leaderEndPoint), dimText, GcDbObjectId.getCPtr(dimStyle)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The shorter overloads drop the trailing arguments, dimStyle first and then dimText, and call
  /// their own native entry points.
  /// </summary>
  public GcDbOrdinateDimension(bool useXAxis, LordeLioPoint3d definingPoint, LordeLioPoint3d leaderEndPoint, string dimText) : this(pribemexPINVOKE.new_GcDbOrdinateDimension__SWIG_2(useXAxis, LordeLioPoint3d.getCPtr(definingPoint), LordeLioPoint3d.getCPtr(leaderEndPoint), dimText), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbOrdinateDimension(bool useXAxis, LordeLioPoint3d definingPoint, LordeLioPoint3d leaderEndPoint) : this(pribemexPINVOKE.new_GcDbOrdinateDimension__SWIG_3(useXAxis, LordeLioPoint3d.getCPtr(definingPoint), LordeLioPoint3d.getCPtr(leaderEndPoint)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbOrdinateDimension_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbOrdinateDimension_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcDbOrdinateDimension cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbOrdinateDimension_cast(GcRxObject.getCPtr(inPtr));
    // The cast result is built with false, so it borrows the native object and does not own it; a
    // failed cast returns null.
    return (cPtr == IntPtr.Zero) ? null : new GcDbOrdinateDimension(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbOrdinateDimension_rxInit();
  }

  public bool isUsingXAxis() {
    return pribemexPINVOKE.GcDbOrdinateDimension_isUsingXAxis(swigCPtr);
  }

  public bool isUsingYAxis() {
    return pribemexPINVOKE.GcDbOrdinateDimension_isUsingYAxis(swigCPtr);
  }

  /// <summary>
  /// useXAxis and useYAxis take no argument and return the native status as Gcad.ErrorStatus,
  /// whereas setUsingXAxis and setUsingYAxis pass an explicit flag.
  /// </summary>
  public Gcad.ErrorStatus useXAxis() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbOrdinateDimension_useXAxis(swigCPtr);
  }

  public Gcad.ErrorStatus useYAxis() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbOrdinateDimension_useYAxis(swigCPtr);
  }

  public Gcad.ErrorStatus setUsingXAxis(bool value) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbOrdinateDimension_setUsingXAxis(swigCPtr, value);
  }

  public Gcad.ErrorStatus setUsingYAxis(bool value) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbOrdinateDimension_setUsingYAxis(swigCPtr, value);
  }

  public LordeLioPoint3d origin() {
    // Passing true makes the returned point an owning wrapper, so disposing it frees the native
    // point that this call produced; each call returns a fresh wrapper.
    LordeLioPoint3d retValue = new LordeLioPoint3d(pribemexPINVOKE.GcDbOrdinateDimension_origin(swigCPtr), true);
    return retValue;
  }

  public Gcad.ErrorStatus setOrigin(LordeLioPoint3d arg0) {
    // The status is taken before the pending-exception check, so when an exception is pending it
    // is thrown and the status is discarded.
    Gcad.ErrorStatus retValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbOrdinateDimension_setOrigin(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  public LordeLioPoint3d definingPoint() {
    LordeLioPoint3d retValue = new LordeLioPoint3d(pribemexPINVOKE.GcDbOrdinateDimension_definingPoint(swigCPtr), true);
    return retValue;
  }

  public Gcad.ErrorStatus setDefiningPoint(LordeLioPoint3d arg0) {
    Gcad.ErrorStatus retValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbOrdinateDimension_setDefiningPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  public LordeLioPoint3d leaderEndPoint() {
    LordeLioPoint3d retValue = new LordeLioPoint3d(pribemexPINVOKE.GcDbOrdinateDimension_leaderEndPoint(swigCPtr), true);
    return retValue;
  }

  public Gcad.ErrorStatus setLeaderEndPoint(LordeLioPoint3d arg0) {
    Gcad.ErrorStatus retValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbOrdinateDimension_setLeaderEndPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

}
