/*
 * Wraps a native procedural texture, a kind of material texture, with the same pointer and
 * ownership handling as the other wrappers. The base class gets an upcast pointer, and this class
 * keeps its own typed one. The parameterless constructor creates a new native texture and owns it.
 * cast, isA and desc return non-owning wrappers, or null when the native side gives a zero
 * pointer. rxInit is a static call passed straight to the native side.
 */
using System;

public class GcGiProceduralTexture : GcGiMaterialTexture {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public GcGiProceduralTexture(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiProceduralTexture_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(GcGiProceduralTexture obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static global::System.Runtime.InteropServices.HandleRef swigRelease(GcGiProceduralTexture obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Owned objects are deleted here before base disposal; the flag is cleared first, so it is
  /// already false when the base disposal runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiProceduralTexture(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcGiProceduralTexture_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcGiProceduralTexture_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcGiProceduralTexture cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcGiProceduralTexture_cast(GcRxObject.getCPtr(inPtr));
    // Returns null when the native cast gives zero for inPtr.
    return (cPtr == IntPtr.Zero) ? null : new GcGiProceduralTexture(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcGiProceduralTexture_rxInit();
  }

  public GcGiProceduralTexture() : this(pribemexPINVOKE.new_GcGiProceduralTexture(), true) {
  }

  /// <summary>
  /// Values count up from 0, so kMarble is 1 and kGeneric is 2; no member in this class reads or
  /// takes this enum.
  /// </summary>
  public enum Type {
    kWood = 0,
    kMarble,
    kGeneric
  }

}
