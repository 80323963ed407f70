/*
 * Wraps a native marble procedural texture and adds stone color, vein color, vein spacing and vein
 * width to GcGiProceduralTexture. Disposal deletes through delete_GcGiMarbleTexture, clears the
 * shared ownership flag, then hands off to the base Dispose. Color getters return unowned
 * GcGiMaterialColor wrappers, while color setters pass the given wrapper's handle and rethrow any
 * pending native exception. Spacing and width are plain doubles sent without managed checks.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiMarbleTexture : GcGiProceduralTexture {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by GcGiMarbleTexture_SWIGUpcast; this class keeps the
  /// unconverted pointer for marble-specific calls.
  /// </summary>
  public GcGiMarbleTexture(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiMarbleTexture_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGiMarbleTexture obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcGiMarbleTexture obj) {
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
  /// Ownership is cleared before base.Dispose, so the shared swigCMemOwn is already false when the
  /// base class runs its own cleanup.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiMarbleTexture(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcGiMarbleTexture_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcGiMarbleTexture_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcGiMarbleTexture cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcGiMarbleTexture_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcGiMarbleTexture(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcGiMarbleTexture_rxInit();
  }

  public GcGiMarbleTexture() : this(pribemexPINVOKE.new_GcGiMarbleTexture__SWIG_0(), true) {
  }

  /// <summary>
  /// The copy is owned by this wrapper; a null texture is sent as a zero handle.
  /// </summary>
  public GcGiMarbleTexture(GcGiMarbleTexture texture) : this(pribemexPINVOKE.new_GcGiMarbleTexture__SWIG_1(GcGiMarbleTexture.getCPtr(texture)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcGiMarbleTexture assign(GcGiMarbleTexture texture) {
    // The result is a fresh unowned wrapper, not this instance.
    GcGiMarbleTexture ret = new GcGiMarbleTexture(pribemexPINVOKE.GcGiMarbleTexture_assign(swigCPtr, GcGiMarbleTexture.getCPtr(texture)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This takes the base GcGiMaterialTexture type, so any texture wrapper can be passed. The
  /// comparison itself happens in native code.
  /// </summary>
  public override bool equal(GcGiMaterialTexture texture) {
    bool ret = pribemexPINVOKE.GcGiMarbleTexture_equal(swigCPtr, GcGiMaterialTexture.getCPtr(texture));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Failure is reported through the returned Gcad.ErrorStatus and not as an exception; no
  /// pending-exception check follows this call.
  /// </summary>
  public override Gcad.ErrorStatus copyFrom(GcRxObject other) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcGiMarbleTexture_copyFrom(swigCPtr, GcRxObject.getCPtr(other));
  }

  public virtual void setStoneColor(GcGiMaterialColor stoneColor) {
    pribemexPINVOKE.GcGiMarbleTexture_setStoneColor(swigCPtr, GcGiMaterialColor.getCPtr(stoneColor));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual GcGiMaterialColor stoneColor() {
    // The color wrapper is created without ownership, so disposing it does not delete the native
    // color.
    return new GcGiMaterialColor(pribemexPINVOKE.GcGiMarbleTexture_stoneColor(swigCPtr), false);
  }

  public virtual void setVeinColor(GcGiMaterialColor veinColor) {
    pribemexPINVOKE.GcGiMarbleTexture_setVeinColor(swigCPtr, GcGiMaterialColor.getCPtr(veinColor));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual GcGiMaterialColor veinColor() {
    return new GcGiMaterialColor(pribemexPINVOKE.GcGiMarbleTexture_veinColor(swigCPtr), false);
  }

  /// <summary>
  /// No range check happens in managed code; the double is passed as is.
  /// </summary>
  public virtual void setVeinSpacing(double veinSpacing) {
    pribemexPINVOKE.GcGiMarbleTexture_setVeinSpacing(swigCPtr, veinSpacing);
  }

  public virtual double veinSpacing() {
    return pribemexPINVOKE.GcGiMarbleTexture_veinSpacing(swigCPtr);
  }

  public virtual void setVeinWidth(double veinWidth) {
    pribemexPINVOKE.GcGiMarbleTexture_setVeinWidth(swigCPtr, veinWidth);
  }

  public virtual double veinWidth() {
    return pribemexPINVOKE.GcGiMarbleTexture_veinWidth(swigCPtr);
  }
}
