/*
 * Wraps a native jig entity so managed code can hand it delegates for its world and viewport draw
 * callbacks, set the boolean results it reports for those callbacks, and read its current
 * world-draw context and sub-entity traits. Each call forwards the native pointer held in swigCPtr
 * through pribemexPINVOKE. The swigCMemOwn flag decides whether Dispose deletes the native object:
 * the parameterless constructor creates and owns one, while cast and the draw getters return
 * wrappers that never delete.
 */
using System;
using System.Runtime.InteropServices;

public class CJigMEntity : GcDbEntity {
  /// <summary>
  /// Holds the pointer typed as this class; the base constructor receives a separately upcast
  /// pointer, so the two handles are kept apart.
  /// </summary>
  private HandleRef swigCPtr;

  public CJigMEntity(nint cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.CJigMEntity_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CJigMEntity obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller: the flag is cleared before Dispose so the native object
  /// survives, and the still-valid pointer is returned; a wrapper that does not own its memory
  /// throws instead.
  /// </summary>
  public static HandleRef swigRelease(CJigMEntity obj) {
    if(obj != null) {
      if(!obj.swigCMemOwn)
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
  /// The lock and the zero check make a second Dispose a no-op; the native delete runs only when
  /// this wrapper owns the object, and base cleanup runs either way.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_CJigMEntity(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.CJigMEntity_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcRxClass desc()  {
    nint cPtr = pribemexPINVOKE.CJigMEntity_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// A zero result from the native cast yields null rather than an exception; a match gets a
  /// non-owning wrapper.
  /// </summary>
  public new static CJigMEntity cast(GcRxObject inPtr)  {
    nint cPtr = pribemexPINVOKE.CJigMEntity_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new CJigMEntity(cPtr, false);
  }

  public new static void rxInit()  {
    pribemexPINVOKE.CJigMEntity_rxInit();
  }

  /// <summary>
  /// This wrapper keeps no reference to the delegate after the call returns, so keeping it
  /// reachable is left to the caller.
  /// </summary>
  public void RegisterSubWorldDrawCallback(pribemex.CJigMEntity_SubWorldDrawDelegate ptr) {
    pribemexPINVOKE.CJigMEntity_RegisterSubWorldDrawCallback(swigCPtr, ptr);
  }

  public void RegisterSubViewportDrawCallback(pribemex.CJigMEntity_SubViewportDrawDelegate ptr) {
    pribemexPINVOKE.CJigMEntity_RegisterSubViewportDrawCallback(swigCPtr, ptr);
  }

  public void SetSubWorldDrawRet(bool ret) {
    pribemexPINVOKE.CJigMEntity_SetSubWorldDrawRet(swigCPtr, ret);
  }

  public void SetSubViewportDrawRet(bool ret) {
    pribemexPINVOKE.CJigMEntity_SetSubViewportDrawRet(swigCPtr, ret);
  }

  /// <summary>
  /// Both getters build a new non-owning wrapper on every call, so disposing the result never frees
  /// the native draw context or traits.
  /// </summary>
  public GcGiWorldDraw GetWorldDraw() {
    nint cPtr = pribemexPINVOKE.CJigMEntity_GetWorldDraw(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcGiWorldDraw(cPtr, false);
  }

  public GcGiSubEntityTraits GetSubEntityTraits() {
    nint cPtr = pribemexPINVOKE.CJigMEntity_GetSubEntityTraits(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcGiSubEntityTraits(cPtr, false);
  }

  /// <summary>
  /// Creates a new native entity and takes ownership, so Dispose on this instance deletes it.
  /// </summary>
  public CJigMEntity() : this(pribemexPINVOKE.new_CJigMEntity(), true) {
  }
}
