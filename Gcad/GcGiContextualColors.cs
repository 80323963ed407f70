/*
 * Reads the colors a native contextual-colors object supplies for grid lines, light glyphs and
 * camera glyphs, and sets or tests its context flags. Colors come back as uint and grid tints as
 * int, passed through unchanged. Each accessor is one pribemexPINVOKE call on swigCPtr, so values
 * reflect the native state at the moment of the call. Construction, release and disposal follow
 * the same ownership pattern as the other wrappers. Dispose deletes only when swigCMemOwn is set,
 * which GcGiContextualColors2 relies on.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiContextualColors : GcRxObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// GcRxObject gets the upcast pointer, and this class keeps its own in swigCPtr. Subclasses do
  /// the same, so each level holds its own pointer.
  /// </summary>
  public GcGiContextualColors(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiContextualColors_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGiContextualColors obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing swigCMemOwn before Dispose keeps the native object alive. The pointer returned is the
  /// one captured before Dispose zeroes swigCPtr.
  /// </summary>
  public static HandleRef swigRelease(GcGiContextualColors obj) {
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
  /// The flag is cleared before deleting, so a subclass that already deleted the object and cleared
  /// the flag makes this branch only zero the handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiContextualColors(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcGiContextualColors_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcGiContextualColors_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcGiContextualColors cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcGiContextualColors_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcGiContextualColors(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcGiContextualColors_rxInit();
  }

  public virtual uint gridMajorLines() {
    // The value is returned as the native uint, with no conversion into a managed color type.
    return pribemexPINVOKE.GcGiContextualColors_gridMajorLines(swigCPtr);
  }

  public virtual uint gridMinorLines() {
    return pribemexPINVOKE.GcGiContextualColors_gridMinorLines(swigCPtr);
  }

  public virtual uint gridAxisLines() {
    return pribemexPINVOKE.GcGiContextualColors_gridAxisLines(swigCPtr);
  }

  public virtual int gridMajorLineTintXYZ() {
    // The tint accessors return signed int, unlike the uint color accessors, and the value is
    // passed on untouched.
    return pribemexPINVOKE.GcGiContextualColors_gridMajorLineTintXYZ(swigCPtr);
  }

  public virtual int gridMinorLineTintXYZ() {
    return pribemexPINVOKE.GcGiContextualColors_gridMinorLineTintXYZ(swigCPtr);
  }

  public virtual int gridAxisLineTintXYZ() {
    return pribemexPINVOKE.GcGiContextualColors_gridAxisLineTintXYZ(swigCPtr);
  }

  public virtual uint lightGlyphs() {
    // The light and camera accessors follow the same pattern: one native read per call, with
    // nothing cached.
    return pribemexPINVOKE.GcGiContextualColors_lightGlyphs(swigCPtr);
  }

  public virtual uint lightHotspot() {
    return pribemexPINVOKE.GcGiContextualColors_lightHotspot(swigCPtr);
  }

  public virtual uint lightFalloff() {
    return pribemexPINVOKE.GcGiContextualColors_lightFalloff(swigCPtr);
  }

  public virtual uint lightStartLimit() {
    return pribemexPINVOKE.GcGiContextualColors_lightStartLimit(swigCPtr);
  }

  public virtual uint lightEndLimit() {
    return pribemexPINVOKE.GcGiContextualColors_lightEndLimit(swigCPtr);
  }

  public virtual uint cameraGlyphs() {
    return pribemexPINVOKE.GcGiContextualColors_cameraGlyphs(swigCPtr);
  }

  /// <summary>
  /// The spelling matches the pribemexPINVOKE member it calls.
  /// </summary>
  public virtual uint cameraFrustrum() {
    return pribemexPINVOKE.GcGiContextualColors_cameraFrustrum(swigCPtr);
  }

  public virtual uint cameraClipping() {
    return pribemexPINVOKE.GcGiContextualColors_cameraClipping(swigCPtr);
  }

  public virtual void setContextFlags(uint flg, bool set) {
    // The two-argument overload and the one-argument overload below call different native entry
    // points (_SWIG_0 and _SWIG_1). The native side decides how the call without set behaves.
    pribemexPINVOKE.GcGiContextualColors_setContextFlags__SWIG_0(swigCPtr, flg, set);
  }

  public virtual void setContextFlags(uint flg) {
    pribemexPINVOKE.GcGiContextualColors_setContextFlags__SWIG_1(swigCPtr, flg);
  }

  public virtual bool flagsSet(uint flg) {
    // The flag test is done natively against the current flags.
    return pribemexPINVOKE.GcGiContextualColors_flagsSet(swigCPtr, flg);
  }

}
