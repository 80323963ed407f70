/*
 * Wraps native visual-style traits, whose only content here is a visual style: setGcGiVisualStyle
 * stores it and gcgiVisualStyle reads it back. Lifetime handling matches the other wrappers:
 * swigCPtr, an upcast handle given to GcGiDrawableTraits, and swigCMemOwn deciding whether Dispose
 * deletes the native object.
 */
using System;

public class GcGiVisualStyleTraits : GcGiDrawableTraits {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public GcGiVisualStyleTraits(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiVisualStyleTraits_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(GcGiVisualStyleTraits obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller by clearing the flag before Dispose, so the native object is
  /// kept and its handle returned. Throws if not owned.
  /// </summary>
  public new static System.Runtime.InteropServices.HandleRef swigRelease(GcGiVisualStyleTraits obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The native delete runs only for a non-zero, owned handle. The flag is cleared first so it
    // cannot run twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiVisualStyleTraits(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcGiVisualStyleTraits_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  new public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcGiVisualStyleTraits_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  new public static GcGiVisualStyleTraits cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcGiVisualStyleTraits_cast(GcRxObject.getCPtr(inPtr));
    // Non-owning result, or null when the native cast gives zero.
    return (cPtr == IntPtr.Zero) ? null : new GcGiVisualStyleTraits(cPtr, false);
  }

  new public static void rxInit() {
    pribemexPINVOKE.GcGiVisualStyleTraits_rxInit();
  }

  public virtual void setGcGiVisualStyle(GcGiVisualStyle visualStyle) {
    // The style crosses by handle, and a null style becomes a zero handle. Any exception the
    // native side recorded is rethrown on the next line.
    pribemexPINVOKE.GcGiVisualStyleTraits_setGcGiVisualStyle(swigCPtr, GcGiVisualStyle.getCPtr(visualStyle));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual GcGiVisualStyle gcgiVisualStyle() {
    // Wrapped with ownership false, so disposing the returned style never deletes the native style
    // it refers to.
    GcGiVisualStyle ret = new GcGiVisualStyle(pribemexPINVOKE.GcGiVisualStyleTraits_gcgiVisualStyle(swigCPtr), false);
    return ret;
  }

}
