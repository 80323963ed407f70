/*
 * Wraps a native IBL background object and exposes its enable flag, image name, rotation,
 * image-display flag, secondary background id, drawable and DWG/DXF filing through
 * pribemexPINVOKE. Ownership follows the same pattern as the other wrappers: the parameterless
 * constructor creates a native object that this wrapper owns, while wrappers built by cast or
 * around returned class pointers own nothing. Dispose deletes only owned objects, then zeroes the
 * handle and defers to GcDbBackground.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbIBLBackground : GcDbBackground {
  /// <summary>
  /// Pointer to this class's own native object. Dispose zeroes it, so calls made after disposal
  /// pass a null pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer, and this class keeps the original for its own calls.
  /// </summary>
  public GcDbIBLBackground(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbIBLBackground_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbIBLBackground obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbIBLBackground obj) {
    if (obj != null) {
      // A wrapper that does not own its object cannot transfer ownership, so it throws.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose so the native object survives and the returned pointer
      // stays valid for its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock and the flag reset together ensure this wrapper deletes the native object at most
    // once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbIBLBackground(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbIBLBackground_isA(swigCPtr);
    // A zero pointer gives null. The returned descriptor is non-owning and is never deleted by
    // this wrapper.
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static new GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbIBLBackground_desc();
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static new GcDbIBLBackground cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbIBLBackground_cast(GcRxObject.getCPtr(inPtr));
    // A zero result gives null. The wrapper is non-owning, so disposing it leaves the object that
    // inPtr refers to alive.
    GcDbIBLBackground ret = (cPtr == IntPtr.Zero) ? null : new GcDbIBLBackground(cPtr, false);
    return ret;
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbIBLBackground_rxInit();
  }

  /// <summary>
  /// Creates a native object and passes true, so this wrapper owns it and deletes it on Dispose.
  /// </summary>
  public GcDbIBLBackground() : this(pribemexPINVOKE.new_GcDbIBLBackground(), true) {
  }

  public override GcGiDrawable drawable() {
    IntPtr cPtr = pribemexPINVOKE.GcDbIBLBackground_drawable(swigCPtr);
    // The drawable is a non-owning view of the native object's drawable.
    GcGiDrawable ret = (cPtr == IntPtr.Zero) ? null : new GcGiDrawable(cPtr, false);
    return ret;
  }

  public virtual Gcad.ErrorStatus setEnable(bool bEnable) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbIBLBackground_setEnable(swigCPtr, bEnable);
    return ret;
  }

  public virtual bool enable() {
    bool ret = pribemexPINVOKE.GcDbIBLBackground_enable(swigCPtr);
    return ret;
  }

  public virtual Gcad.ErrorStatus setIBLImageName(GcString name) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbIBLBackground_setIBLImageName(swigCPtr, GcString.getCPtr(name));
    // If native code recorded a managed exception while reading name, it is thrown here instead of
    // the status being returned.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual GcString IBLImageName() {
    // The returned string is wrapped as owning, so disposing it frees its native memory.
    GcString ret = new GcString(pribemexPINVOKE.GcDbIBLBackground_IBLImageName(swigCPtr), true);
    return ret;
  }

  public virtual Gcad.ErrorStatus setRotation(double rotation) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbIBLBackground_setRotation(swigCPtr, rotation);
    return ret;
  }

  public virtual double rotation() {
    double ret = pribemexPINVOKE.GcDbIBLBackground_rotation(swigCPtr);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDisplayImage(bool bdisplay) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbIBLBackground_setDisplayImage(swigCPtr, bdisplay);
    return ret;
  }

  public virtual bool displayImage() {
    bool ret = pribemexPINVOKE.GcDbIBLBackground_displayImage(swigCPtr);
    return ret;
  }

  public virtual Gcad.ErrorStatus setSecondaryBackground(GcDbObjectId bg) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbIBLBackground_setSecondaryBackground(swigCPtr, GcDbObjectId.getCPtr(bg));
    // A pending managed exception from the id conversion is rethrown before the status is
    // returned.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual GcDbObjectId secondaryBackground() {
    // The id comes back as an owned native value; disposing it does not affect the background.
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbIBLBackground_secondaryBackground(swigCPtr), true);
    return ret;
  }

  public override Gcad.ErrorStatus dwgInFields(GcDbDwgFiler pFiler) {
    // The filer pointer is passed straight through, and a null filer becomes a zero handle.
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbIBLBackground_dwgInFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
    return ret;
  }

  public override Gcad.ErrorStatus dwgOutFields(GcDbDwgFiler pFiler) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbIBLBackground_dwgOutFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
    return ret;
  }

  public override Gcad.ErrorStatus dxfInFields(GcDbDxfFiler pFiler) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbIBLBackground_dxfInFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
    return ret;
  }

  public override Gcad.ErrorStatus dxfOutFields(GcDbDxfFiler pFiler) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbIBLBackground_dxfOutFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
    return ret;
  }

  public override GcGiDrawable.DrawableType drawableType() {
    GcGiDrawable.DrawableType ret = (GcGiDrawable.DrawableType)pribemexPINVOKE.GcDbIBLBackground_drawableType(swigCPtr);
    return ret;
  }

}
