/*
 * Wraps a native world-draw object through a HandleRef. isA, desc and cast return null for a zero
 * pointer and non-owning wrappers otherwise. Dispose deletes the native object only when this
 * wrapper owns it, then zeroes the handle before the base class runs its own disposal.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiWorldDraw : GcGiCommonDraw {
  private HandleRef swigCPtr;
  
  public GcGiWorldDraw(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiWorldDraw_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(GcGiWorldDraw obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Throws when the wrapper doesn't own the native object. Otherwise it drops ownership before
  /// Dispose, so the returned handle stays valid for the caller.
  /// </summary>
  public static new HandleRef swigRelease(GcGiWorldDraw obj) {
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
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiWorldDraw(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcGiWorldDraw_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcGiWorldDraw_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcGiWorldDraw cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcGiWorldDraw_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcGiWorldDraw(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcGiWorldDraw_rxInit();
  }

  /// <summary>
  /// Each call builds a new wrapper that doesn't own the native geometry, so disposing it leaves
  /// the geometry in place.
  /// </summary>
  public virtual GcGiWorldGeometry geometry() {
    GcGiWorldGeometry ret = new GcGiWorldGeometry(pribemexPINVOKE.GcGiWorldDraw_geometry(swigCPtr), false);
    return ret;
  }
}
