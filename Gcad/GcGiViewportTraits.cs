/*
 * Wraps native viewport traits. Background, default lighting on/off and type, ambient light
 * colour, brightness, contrast, render environment and render settings each get a getter/setter
 * pair that forwards to pribemexPINVOKE. Lifetime follows the same pattern as the other wrappers:
 * swigCPtr, an upcast handle given to GcGiDrawableTraits, and swigCMemOwn deciding whether Dispose
 * deletes the native object. Setters that take an object argument check SWIGPendingException after
 * the call and rethrow whatever the native side recorded; the scalar setters do not. Getters for
 * object ids and colour wrap the result with ownership true.
 */
using System;

public class GcGiViewportTraits : GcGiDrawableTraits {
  /// <summary>
  /// Reset to a zero handle by Dispose. The base class keeps its own upcast handle.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public GcGiViewportTraits(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiViewportTraits_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(GcGiViewportTraits obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives the native object to the caller: the owned flag is cleared first, so the Dispose that
  /// follows only detaches the wrapper. Throws if this wrapper did not own the memory.
  /// </summary>
  public new static System.Runtime.InteropServices.HandleRef swigRelease(GcGiViewportTraits obj) {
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
    // Under the lock, the native delete happens only while the handle is non-zero and owned. The
    // flag is cleared before the delete, so a second Dispose skips it.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiViewportTraits(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcGiViewportTraits_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  new public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcGiViewportTraits_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  new public static GcGiViewportTraits cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcGiViewportTraits_cast(GcRxObject.getCPtr(inPtr));
    // Non-owning result. A zero native result becomes null instead of an empty wrapper.
    return (cPtr == IntPtr.Zero) ? null : new GcGiViewportTraits(cPtr, false);
  }

  new public static void rxInit() {
    pribemexPINVOKE.GcGiViewportTraits_rxInit();
  }

  /// <summary>
  /// Converted to int by setDefaultLightingType and cast back by defaultLightingType. A native
  /// value outside 0 to 2 therefore comes back as an unnamed enum value, not an error.
  /// </summary>
  public enum DefaultLightingType {
    kOneDistantLight = 0,
    kTwoDistantLights = 1,
    kBackLighting = 2
  }

  public virtual void setBackground(GcDbObjectId backgroundId) {
    pribemexPINVOKE.GcGiViewportTraits_setBackground(swigCPtr, GcDbObjectId.getCPtr(backgroundId));
    // Rethrows, in managed code, any exception the native call left pending.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual GcDbObjectId background() {
    // Built with ownership true, so disposing the returned id wrapper deletes its native memory,
    // separately from this traits object.
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcGiViewportTraits_background(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Plain bool round-trip with no exception check.
  /// </summary>
  public virtual bool isDefaultLightingOn() {
    return pribemexPINVOKE.GcGiViewportTraits_isDefaultLightingOn(swigCPtr);
  }

  public virtual void setDefaultLightingOn(bool on) {
    pribemexPINVOKE.GcGiViewportTraits_setDefaultLightingOn(swigCPtr, on);
  }

  public virtual GcGiViewportTraits.DefaultLightingType defaultLightingType() {
    // The int from native code is cast without validation.
    return (GcGiViewportTraits.DefaultLightingType)pribemexPINVOKE.GcGiViewportTraits_defaultLightingType(swigCPtr);
  }

  public virtual void setDefaultLightingType(GcGiViewportTraits.DefaultLightingType typ) {
    pribemexPINVOKE.GcGiViewportTraits_setDefaultLightingType(swigCPtr, (int)typ);
  }

  public virtual void setAmbientLightColor(GcCmColor clr) {
    pribemexPINVOKE.GcGiViewportTraits_setAmbientLightColor(swigCPtr, GcCmColor.getCPtr(clr));
    // Same pending-exception rethrow as the other object-taking setters.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual GcCmColor ambientLightColor() {
    // The colour wrapper is created as owning, like the object-id getters.
    GcCmColor ret = new GcCmColor(pribemexPINVOKE.GcGiViewportTraits_ambientLightColor(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// No range check on this side. The double goes to native code unchanged, and the same holds for
  /// setContrast.
  /// </summary>
  public virtual void setBrightness(double brightness) {
    pribemexPINVOKE.GcGiViewportTraits_setBrightness(swigCPtr, brightness);
  }

  public virtual double brightness() {
    return pribemexPINVOKE.GcGiViewportTraits_brightness(swigCPtr);
  }

  public virtual void setContrast(double contrast) {
    pribemexPINVOKE.GcGiViewportTraits_setContrast(swigCPtr, contrast);
  }

  public virtual double contrast() {
    return pribemexPINVOKE.GcGiViewportTraits_contrast(swigCPtr);
  }

  public virtual void setRenderEnvironment(GcDbObjectId renderEnvId) {
    // The id is passed by handle, so a null id reaches native code as a zero handle. Any recorded
    // exception is rethrown here.
    pribemexPINVOKE.GcGiViewportTraits_setRenderEnvironment(swigCPtr, GcDbObjectId.getCPtr(renderEnvId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual GcDbObjectId renderEnvironment() {
    // Owned result, like background().
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcGiViewportTraits_renderEnvironment(swigCPtr), true);
    return ret;
  }

  public virtual void setRenderSettings(GcDbObjectId renderSettingsId) {
    pribemexPINVOKE.GcGiViewportTraits_setRenderSettings(swigCPtr, GcDbObjectId.getCPtr(renderSettingsId));
    // Rethrows any exception pending after the native setter returns.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual GcDbObjectId renderSettings() {
    // Returns an owning wrapper around the id that native code returned.
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcGiViewportTraits_renderSettings(swigCPtr), true);
    return ret;
  }

}
