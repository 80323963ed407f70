/*
 * Managed wrapper for a native entity jig built on GcMgJig. A caller registers an update delegate
 * with RegisterUpdateCallback, passes a boolean with SetUpdateRet and attaches an entity with
 * SetEntity; update and entity then read their results from the native object. Ownership and
 * disposal follow the handle-and-flag rules of the other jig wrappers, with GcMgJig cleaning up
 * after this class.
 */
using System;
using System.Runtime.InteropServices;

public class GcMgEntityJig : GcMgJig {
  internal new HandleRef swigCPtr;

  /// <summary>
  /// GcMgJig receives the upcast pointer and the ownership flag, while this level keeps the raw
  /// pointer.
  /// </summary>
  public GcMgEntityJig(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcMgEntityJig_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcMgEntityJig obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcMgEntityJig obj) {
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
          // Clearing the shared flag before deleting stops GcMgJig.Dispose from deleting the same
          // object again.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcMgEntityJig(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcMgEntityJig_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }
  
  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcMgEntityJig_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcMgEntityJig cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcMgEntityJig_cast(GcRxObject.getCPtr(inPtr));
    // Returns a borrowing wrapper, or null when the native cast returns zero.
    return (cPtr == IntPtr.Zero) ? null : new GcMgEntityJig(cPtr, false);
  }
  
  public static void rxInit() {
    pribemexPINVOKE.GcMgEntityJig_rxInit();
  }
  
  /// <summary>
  /// Creates a new native jig that this wrapper owns.
  /// </summary>
  public GcMgEntityJig() : this(pribemexPINVOKE.new_GcMgEntityJig(), true) {
  }

  public void RegisterUpdateCallback(pribemex.GcEdJig_UpdateDelegate update) {
    pribemexPINVOKE.GcMgEntityJig_RegisterUpdateCallback(swigCPtr, update);
  }

  /// <summary>
  /// Only the native object keeps this value; the wrapper stores no copy.
  /// </summary>
  public void SetUpdateRet(bool ret) {
    pribemexPINVOKE.GcMgEntityJig_SetUpdateRet(swigCPtr, ret);
  }

  public void SetEntity(GcDbEntity entity) {
    // Only the entity's handle is passed across, so the native jig receives no reference to the
    // managed wrapper.
    pribemexPINVOKE.GcMgEntityJig_SetEntity(swigCPtr, GcDbEntity.getCPtr(entity));
  }

  public override bool update() {
    bool ret = pribemexPINVOKE.GcMgEntityJig_update(swigCPtr);
    return ret;
  }

  public override GcDbEntity entity() {
    IntPtr cPtr = pribemexPINVOKE.GcMgEntityJig_entity(swigCPtr);
    // Returns a borrowed wrapper, so disposing it does not delete the entity; a zero pointer gives
    // null.
    return (cPtr == IntPtr.Zero) ? null : new GcDbEntity(cPtr, false);
  }
}
