/*
 * Lets managed code query a native drawing context for its regeneration type, abort state,
 * sub-entity traits, raw geometry, drag state, deviation, isoline count and attached GcGiContext.
 * Each method passes swigCPtr to the matching pribemexPINVOKE entry point and converts the result.
 * Enums come back by cast, object pointers become non-owning wrappers, and zero pointers usually
 * become null. The constructor gives GcRxObject an upcast pointer and the ownership flag. Dispose
 * and swigRelease use that flag to decide whether the native object is deleted.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiCommonDraw : GcRxObject {
  /// <summary>
  /// The HandleRef refers back to this wrapper, so the wrapper stays reachable and cannot be
  /// finalized while a native call is still using the pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by GcGiCommonDraw_SWIGUpcast, while this class
  /// keeps the unconverted pointer for its own calls.
  /// </summary>
  public GcGiCommonDraw(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiCommonDraw_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGiCommonDraw obj) {
    // A null wrapper maps to a zero handle, so null can be passed straight through to native
    // calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller. It throws if this wrapper does not own the native object.
  /// Otherwise it clears the flag before Dispose, so the object is not deleted, and returns the
  /// pointer saved before Dispose zeroes it.
  /// </summary>
  public static HandleRef swigRelease(GcGiCommonDraw obj) {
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
  /// The lock stops two concurrent disposals from both deleting the object. Zeroing the handle
  /// makes any later call skip the block.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiCommonDraw(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcGiCommonDraw_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcGiCommonDraw_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcGiCommonDraw cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcGiCommonDraw_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcGiCommonDraw(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcGiCommonDraw_rxInit();
  }

  public virtual GcGiRegenType regenType() {
    return (GcGiRegenType)pribemexPINVOKE.GcGiCommonDraw_regenType(swigCPtr);
  }

  public virtual bool regenAbort() {
    return pribemexPINVOKE.GcGiCommonDraw_regenAbort(swigCPtr);
  }

  public virtual GcGiSubEntityTraits subEntityTraits() {
    // Unlike rawGeometry, this result is not checked for zero, so a wrapper is always returned,
    // and it never owns the traits.
    GcGiSubEntityTraits ret = new GcGiSubEntityTraits(pribemexPINVOKE.GcGiCommonDraw_subEntityTraits(swigCPtr), false);
    return ret;
  }

  public virtual GcGiGeometry rawGeometry() {
    IntPtr cPtr = pribemexPINVOKE.GcGiCommonDraw_rawGeometry(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcGiGeometry(cPtr, false);
  }

  public virtual bool isDragging() {
    return pribemexPINVOKE.GcGiCommonDraw_isDragging(swigCPtr);
  }

  public virtual double deviation(GcGiDeviationType arg0, LordeLioPoint3d arg1) {
    double ret = pribemexPINVOKE.GcGiCommonDraw_deviation(swigCPtr, (int)arg0, LordeLioPoint3d.getCPtr(arg1));
    // A native failure during the call is rethrown here as a managed exception, and ret is
    // discarded.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint numberOfIsolines() {
    return pribemexPINVOKE.GcGiCommonDraw_numberOfIsolines(swigCPtr);
  }

  public virtual GcGiContext context() {
    IntPtr cPtr = pribemexPINVOKE.GcGiCommonDraw_context(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcGiContext(cPtr, false);
  }

  public virtual bool secondaryCall() {
    return pribemexPINVOKE.GcGiCommonDraw_secondaryCall(swigCPtr);
  }

}
