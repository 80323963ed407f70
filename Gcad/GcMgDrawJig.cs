/*
 * Managed wrapper for a native draw jig layered on GcMgJig. It keeps its own handle alongside the
 * upcast one held by GcMgJig, and overrides update and entity to call the native draw-jig entry
 * points. isA, desc and cast provide type lookup. Disposal deletes the native object once and then
 * lets GcMgJig clean up.
 */
using System;
using System.Runtime.InteropServices;

public class GcMgDrawJig : GcMgJig {
  internal new HandleRef swigCPtr;

  /// <summary>
  /// GcMgJig receives the upcast pointer and the ownership flag; this class keeps the original
  /// pointer.
  /// </summary>
  public GcMgDrawJig(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcMgDrawJig_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcMgDrawJig obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcMgDrawJig obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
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
          // Because the shared flag is cleared first, GcMgJig.Dispose, which runs next, skips
          // delete_GcMgJig and only zeroes its own handle.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcMgDrawJig(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcMgDrawJig_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }
  
  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcMgDrawJig_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcMgDrawJig cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcMgDrawJig_cast(GcRxObject.getCPtr(inPtr));
    // The wrapper made here borrows the native object, so disposing it never deletes what inPtr
    // refers to.
    return (cPtr == IntPtr.Zero) ? null : new GcMgDrawJig(cPtr, false);
  }
  
  public static void rxInit() {
    pribemexPINVOKE.GcMgDrawJig_rxInit();
  }
  
  public GcMgDrawJig() : this(pribemexPINVOKE.new_GcMgDrawJig(), true) {
  }

  /// <summary>
  /// Overrides GcMgJig.update so that the draw-jig native entry point is called instead.
  /// </summary>
  public override bool update() {
    bool ret = pribemexPINVOKE.GcMgDrawJig_update(swigCPtr);
    return ret;
  }

  public override GcDbEntity entity() {
    IntPtr cPtr = pribemexPINVOKE.GcMgDrawJig_entity(swigCPtr);
    // The entity wrapper does not own the native entity; a zero pointer means no entity and gives
    // null.
    return (cPtr == IntPtr.Zero) ? null : new GcDbEntity(cPtr, false);
  }
}
