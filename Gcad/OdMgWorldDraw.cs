/*
 * Wraps a native world-draw object behind a handle and tracks whether the managed side owns its
 * memory. Disposal deletes the native object only when owned, then zeroes the handle so later
 * Dispose calls skip the delete. swigRelease hands ownership to the caller by clearing the flag
 * before disposing. Geometry comes from a set managed wrapper or a registered callback delegate.
 */
using System;
using System.Runtime.InteropServices;

public class OdMgWorldDraw : OdMgWorldDrawBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer; this class keeps the original for its own native calls.
  /// </summary>
  public OdMgWorldDraw(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.OdMgWorldDraw_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OdMgWorldDraw obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(OdMgWorldDraw obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Clearing ownership before Dispose keeps the native object alive, so the returned pointer
      // stays valid.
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
          pribemexPINVOKE.delete_OdMgWorldDraw(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public void RegisterGeometryFuncPtr(pribemex.OdMgWorldDraw_geometry_FuncPtrDelegate geometry) {
    pribemexPINVOKE.OdMgWorldDraw_RegisterGeometryFuncPtr(swigCPtr, geometry);
  }

  public void SetGeometry(GcGiWorldGeometry geometry) {
    pribemexPINVOKE.OdMgWorldDraw_SetGeometry(swigCPtr, GcGiWorldGeometry.getCPtr(geometry));
  }

  public override GcGiWorldGeometry geometry() {
    // The wrapper is non-owning, so disposing it never deletes the native geometry.
    return new GcGiWorldGeometry(pribemexPINVOKE.OdMgWorldDraw_geometry(swigCPtr), false);
  }

  /// <summary>
  /// Creates a new native object and takes ownership of it.
  /// </summary>
  public OdMgWorldDraw() : this(pribemexPINVOKE.new_OdMgWorldDraw(), true) {
  }

}
