/*
 * Managed base for the jig wrappers, layered on GcEdJig and holding its own handle to the native
 * jig. A sampler delegate given to RegisterSamplerCallback and a status given to SetDragStatus are
 * passed to the native object, and the sampler, entity and update overrides return what the native
 * side reports. GcMgDrawJig and GcMgEntityJig derive from it and clear the shared ownership flag
 * before calling its Dispose, so an object owned by a subclass is deleted once, by that subclass.
 */
using System;
using System.Runtime.InteropServices;

public class GcMgJig : GcEdJig {
  internal new HandleRef swigCPtr;

  /// <summary>
  /// GcEdJig receives the upcast pointer and the ownership flag; this class keeps the pointer as
  /// passed.
  /// </summary>
  public GcMgJig(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcMgJig_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcMgJig obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcMgJig obj) {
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
          // Clearing the flag before the delete ensures that a second Dispose finds nothing owned
          // and skips the delete.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcMgJig(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcMgJig_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }
  
  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcMgJig_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcMgJig cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcMgJig_cast(GcRxObject.getCPtr(inPtr));
    // Returns a borrowing wrapper, or null when the native cast gives zero.
    return (cPtr == IntPtr.Zero) ? null : new GcMgJig(cPtr, false);
  }
  
  public static void rxInit() {
    pribemexPINVOKE.GcMgJig_rxInit();
  }

  public void RegisterSamplerCallback(pribemex.GcEdJig_SamplerDelegate sampler) {
    pribemexPINVOKE.GcMgJig_RegisterSamplerCallback(swigCPtr, sampler);
  }

  public void SetDragStatus(GcEdJig.DragStatus status) {
    // The status is sent as its underlying int value.
    pribemexPINVOKE.GcMgJig_SetDragStatus(swigCPtr, (int)status);
  }

  public override GcEdJig.DragStatus sampler() {
    // The native int is cast back to DragStatus without a range check, so a value outside the enum
    // is returned unchanged.
    return (GcEdJig.DragStatus)pribemexPINVOKE.GcMgJig_sampler(swigCPtr);
  }

  public override GcDbEntity entity() {
    IntPtr cPtr = pribemexPINVOKE.GcMgJig_entity(swigCPtr);
    // Returns a borrowed entity wrapper, or null when the native jig reports no entity.
    return (cPtr == IntPtr.Zero) ? null : new GcDbEntity(cPtr, false);
  }

  public override bool update() {
    bool ret = pribemexPINVOKE.GcMgJig_update(swigCPtr);
    return ret;
  }
  
  /// <summary>
  /// Creates a new native jig that this wrapper owns.
  /// </summary>
  public GcMgJig() : this(pribemexPINVOKE.new_GcMgJig(), true) {
  }
}
