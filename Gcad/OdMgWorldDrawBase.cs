/*
 * Exposes a native world-draw object through the GcGiWorldDraw overrides by forwarding each call
 * to a pribemexPINVOKE function with the stored handle and converting the result into an enum, a
 * primitive or a non-owning wrapper. The constructor hands an upcast pointer to the base and keeps
 * the raw pointer here. swigCMemOwn decides who frees the native object: Dispose deletes it only
 * while owned, and swigRelease passes that duty to the caller.
 */
using System;
using System.Runtime.InteropServices;

public class OdMgWorldDrawBase : GcGiWorldDraw {
  /// <summary>
  /// The HandleRef keeps this wrapper alive for the length of each native call. Dispose resets it
  /// to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  public OdMgWorldDrawBase(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.OdMgWorldDrawBase_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OdMgWorldDrawBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing swigCMemOwn before Dispose makes Dispose skip the native delete, so the returned
  /// pointer stays valid for the new owner. A null argument yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(OdMgWorldDrawBase obj) {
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
    // The lock stops concurrent disposals from racing, and the zero-handle check turns a second
    // Dispose into a no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_OdMgWorldDrawBase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcGiRegenType regenType() {
    return (GcGiRegenType)pribemexPINVOKE.OdMgWorldDrawBase_regenType(swigCPtr);
  }

  public override bool regenAbort() {
    bool ret = pribemexPINVOKE.OdMgWorldDrawBase_regenAbort(swigCPtr);
    return ret;
  }

  public override GcGiSubEntityTraits subEntityTraits() {
    // The wrapper is built with ownership false, so disposing it never deletes the traits. Unlike
    // rawGeometry, a zero pointer is not mapped to null.
    GcGiSubEntityTraits ret = new GcGiSubEntityTraits(pribemexPINVOKE.OdMgWorldDrawBase_subEntityTraits(swigCPtr), false);
    return ret;
  }

  public override GcGiGeometry rawGeometry() {
    IntPtr cPtr = pribemexPINVOKE.OdMgWorldDrawBase_rawGeometry(swigCPtr);
    GcGiGeometry ret = (cPtr == IntPtr.Zero) ? null : new GcGiGeometry(cPtr, false);
    return ret;
  }

  public override bool isDragging() {
    bool ret = pribemexPINVOKE.OdMgWorldDrawBase_isDragging(swigCPtr);
    return ret;
  }

  public override double deviation(GcGiDeviationType deviationType, LordeLioPoint3d pointOnCurve) {
    double ret = pribemexPINVOKE.OdMgWorldDrawBase_deviation(swigCPtr, (int)deviationType, LordeLioPoint3d.getCPtr(pointOnCurve));
    // A native failure is recorded as a pending exception, which is rethrown here before the
    // return value is used.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override uint numberOfIsolines() {
    uint ret = pribemexPINVOKE.OdMgWorldDrawBase_numberOfIsolines(swigCPtr);
    return ret;
  }

  public override GcGiContext context() {
    IntPtr cPtr = pribemexPINVOKE.OdMgWorldDrawBase_context(swigCPtr);
    GcGiContext ret = (cPtr == IntPtr.Zero) ? null : new GcGiContext(cPtr, false);
    return ret;
  }

}
