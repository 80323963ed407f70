/*
 * Wraps a native event object so managed code can attach and detach event reactors. Both calls
 * send this object's handle and the reactor's handle to pribemexPINVOKE. Wrappers that own the
 * native event delete it on Dispose, while those made by cast or built with ownership false never
 * do.
 */
using System;
using System.Runtime.InteropServices;

public class GcRxEvent : GcRxObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer, while swigCPtr keeps the original for this class's
  /// calls.
  /// </summary>
  public GcRxEvent(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcRxEvent_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcRxEvent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcRxEvent obj) {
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
  /// Zeroing swigCPtr after the optional delete makes repeated Dispose calls skip the delete. Later
  /// calls through this wrapper then pass a zero handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcRxEvent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcRxEvent_isA(swigCPtr);
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcRxEvent_desc();
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  /// <summary>
  /// inPtr may be null, in which case getCPtr sends a zero handle. A zero result gives null, and a
  /// non-null one gets a wrapper that does not own it.
  /// </summary>
  public new static GcRxEvent cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcRxEvent_cast(GcRxObject.getCPtr(inPtr));
    GcRxEvent ret = (cPtr == IntPtr.Zero) ? null : new GcRxEvent(cPtr, false);
    return ret;
  }

  public new static void rxInit() {
    pribemexPINVOKE.GcRxEvent_rxInit();
  }

  /// <summary>
  /// Only newObj's handle is passed and no managed reference is kept. A null reactor sends a zero
  /// handle.
  /// </summary>
  public virtual void addReactor(GcRxEventReactor newObj) {
    pribemexPINVOKE.GcRxEvent_addReactor(swigCPtr, GcRxEventReactor.getCPtr(newObj));
  }

  /// <summary>
  /// Removal is matched by native handle, so pass the same reactor that was added.
  /// </summary>
  public virtual void removeReactor(GcRxEventReactor delObj) {
    pribemexPINVOKE.GcRxEvent_removeReactor(swigCPtr, GcRxEventReactor.getCPtr(delObj));
  }

}
