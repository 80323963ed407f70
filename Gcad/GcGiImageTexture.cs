/*
 * Wraps a native image texture as the middle level between GcGiMaterialTexture and types such as
 * GcGiImageFileTexture. It keeps a pointer of its own type beside the base's upcast one and shares
 * the inherited ownership flag. It answers runtime type queries through native GcRxClass
 * descriptors.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiImageTexture : GcGiMaterialTexture {
  private HandleRef swigCPtr;

  public GcGiImageTexture(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiImageTexture_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGiImageTexture obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcGiImageTexture obj) {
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
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiImageTexture(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Overrides the base query so the native call receives this type's pointer; a zero result
  /// becomes null and any other result is wrapped with ownership false.
  /// </summary>
  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcGiImageTexture_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcGiImageTexture_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcGiImageTexture cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcGiImageTexture_cast(GcRxObject.getCPtr(inPtr));
    // A zero result from the native cast becomes null; a match is wrapped with ownership false.
    return (cPtr == IntPtr.Zero) ? null : new GcGiImageTexture(cPtr, false);
  }

  public new static void rxInit() {
    pribemexPINVOKE.GcGiImageTexture_rxInit();
  }

  /// <summary>
  /// Creates a native image texture owned by the new wrapper.
  /// </summary>
  public GcGiImageTexture() : this(pribemexPINVOKE.new_GcGiImageTexture(), true) {
  }

}
