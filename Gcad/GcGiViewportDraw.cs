/*
 * Wraps a native per-viewport draw context, derived from GcGiCommonDraw, with the same handle,
 * ownership, Dispose and cast pattern as GcGiViewport. From it a caller reaches the viewport being
 * drawn and its geometry, plus a sequence number and id checks. The viewport and geometry wrappers
 * do not own their native objects, while viewportObjectId returns an owning id.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiViewportDraw : GcGiCommonDraw {
  /// <summary>
  /// Keeps the pointer before upcasting; the base class stores the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  public GcGiViewportDraw(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiViewportDraw_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGiViewportDraw obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless this wrapper owns the native object. It clears ownership before Dispose and
  /// returns the handle, or a zero handle for null.
  /// </summary>
  public static HandleRef swigRelease(GcGiViewportDraw obj) {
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
  /// Deletes only when owned and the handle is non-zero, under a lock, then zeroes the handle so
  /// repeat calls do nothing.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiViewportDraw(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcGiViewportDraw_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static new GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcGiViewportDraw_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcGiViewportDraw cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcGiViewportDraw_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcGiViewportDraw(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcGiViewportDraw_rxInit();
  }

  public virtual GcGiViewport viewport() {
    // Always builds a wrapper, even from a zero pointer, whereas isA and cast map zero to null.
    // Ownership stays on the native side.
    return new GcGiViewport(pribemexPINVOKE.GcGiViewportDraw_viewport(swigCPtr), false);
  }

  public virtual GcGiViewportGeometry geometry() {
    return new GcGiViewportGeometry(pribemexPINVOKE.GcGiViewportDraw_geometry(swigCPtr), false);
  }

  public virtual uint sequenceNumber() {
    return pribemexPINVOKE.GcGiViewportDraw_sequenceNumber(swigCPtr);
  }

  public virtual bool isValidId(ulong gcgiId) {
    return pribemexPINVOKE.GcGiViewportDraw_isValidId(swigCPtr, gcgiId);
  }

  public virtual GcDbObjectId viewportObjectId() {
    // Wrapped with cMemoryOwn true, so the returned id owns its native copy and deletes it on
    // Dispose.
    return new GcDbObjectId(pribemexPINVOKE.GcGiViewportDraw_viewportObjectId(swigCPtr), true);
  }

}
