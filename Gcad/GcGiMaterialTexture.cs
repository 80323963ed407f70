/*
 * Wraps a native material texture object in a managed class that keeps its own pointer in
 * swigCPtr, while the base class holds the upcast one. Ownership decides cleanup: an owning
 * wrapper deletes the native object at most once in Dispose, and swigRelease hands that duty to
 * the caller. cast, isA and desc return wrappers that never delete what they point to.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiMaterialTexture : GcRxObject {
  private HandleRef swigCPtr;

  public GcGiMaterialTexture(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiMaterialTexture_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGiMaterialTexture obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcGiMaterialTexture obj) {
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
  /// Ownership is cleared before the native delete and the handle is zeroed after it, so a second
  /// Dispose finds a zero handle and deletes nothing.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiMaterialTexture(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcGiMaterialTexture_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcGiMaterialTexture_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcGiMaterialTexture cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcGiMaterialTexture_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcGiMaterialTexture(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcGiMaterialTexture_rxInit();
  }

  public virtual bool equal(GcGiMaterialTexture texture) {
    // A null texture is sent as a zero handle, and any pending native exception is rethrown before
    // the result is returned.
    bool ret = pribemexPINVOKE.GcGiMaterialTexture_equal(swigCPtr, GcGiMaterialTexture.getCPtr(texture));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The default constructor builds a new native texture and owns it, so Dispose will delete it.
  /// </summary>
  public GcGiMaterialTexture() : this(pribemexPINVOKE.new_GcGiMaterialTexture(), true) {
  }

}
