
/*
 * Wraps a native drawable overrule in a managed GcRxOverrule, whose calls each pass the stored
 * native handle and the wrapped arguments to a pribemexPINVOKE entry point and return the result.
 * The ownership flag set at construction governs lifetime: Dispose deletes the native object only
 * when this wrapper owns it, and swigRelease hands that ownership to the caller. Class descriptors
 * and cast results come back as non-owning wrappers.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiDrawableOverrule : GcRxOverrule {
  /// <summary>
  /// Handle typed for this class, while the base keeps its own upcast pointer; wrapping this in the
  /// HandleRef keeps the wrapper reachable until each native call returns.
  /// </summary>
  private HandleRef swigCPtr;

  public GcGiDrawableOverrule(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiDrawableOverrule_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGiDrawableOverrule obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcGiDrawableOverrule obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose so that Dispose skips the native delete and the
      // returned pointer stays valid for the caller who now owns it.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock stops two disposals from both deleting the object; after the first, the zeroed
    // handle sends later calls straight to the base Dispose.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiDrawableOverrule(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcGiDrawableOverrule_isA(swigCPtr);
    // Passing false means disposing this wrapper never deletes the descriptor; a zero pointer
    // becomes null.
    GcRxClass ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static GcRxClass desc() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcGiDrawableOverrule_desc();
    GcRxClass ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static new GcGiDrawableOverrule cast(GcRxObject inPtr) {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcGiDrawableOverrule_cast(GcRxObject.getCPtr(inPtr));
    // A zero pointer from the native cast gives null rather than a wrapper around address zero.
    GcGiDrawableOverrule ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcGiDrawableOverrule(cPtr, false);
    return ret;
  }

  public static void rxInit() {
    pribemexPINVOKE.GcGiDrawableOverrule_rxInit();
  }

  public virtual uint setAttributes(GcGiDrawable pSubject, GcGiDrawableTraits traits) {
    // A null subject or traits object reaches native code as a zero handle through getCPtr.
    uint ret = pribemexPINVOKE.GcGiDrawableOverrule_setAttributes(swigCPtr, GcGiDrawable.getCPtr(pSubject), GcGiDrawableTraits.getCPtr(traits));
    return ret;
  }

  public virtual bool worldDraw(GcGiDrawable pSubject, GcGiWorldDraw wd) {
    bool ret = pribemexPINVOKE.GcGiDrawableOverrule_worldDraw(swigCPtr, GcGiDrawable.getCPtr(pSubject), GcGiWorldDraw.getCPtr(wd));
    return ret;
  }

  public virtual void viewportDraw(GcGiDrawable pSubject, GcGiViewportDraw vd) {
    pribemexPINVOKE.GcGiDrawableOverrule_viewportDraw(swigCPtr, GcGiDrawable.getCPtr(pSubject), GcGiViewportDraw.getCPtr(vd));
  }

  public virtual uint viewportDrawLogicalFlags(GcGiDrawable pSubject, GcGiViewportDraw vd) {
    uint ret = pribemexPINVOKE.GcGiDrawableOverrule_viewportDrawLogicalFlags(swigCPtr, GcGiDrawable.getCPtr(pSubject), GcGiViewportDraw.getCPtr(vd));
    return ret;
  }

}

