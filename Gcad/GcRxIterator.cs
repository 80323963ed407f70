/*
 * Exposes a native iterator as a managed class that keeps the same owning or borrowing pointer
 * pattern as its GcRxObject base. done, next and getObject each forward straight to the native
 * iterator and keep no managed state, so the position in the iteration exists only on the native
 * side. Dispose clears this class's handle first and then the base handle, and it deletes the
 * native iterator only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class GcRxIterator : GcRxObject {
  private HandleRef swigCPtr;

  public GcRxIterator(nint cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcRxIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcRxIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcRxIterator obj) {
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
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcRxIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcRxIterator_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static new GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcRxIterator_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static new GcRxIterator cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcRxIterator_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcRxIterator(cPtr, false);
  }

  public virtual bool done() {
    return pribemexPINVOKE.GcRxIterator_done(swigCPtr);
  }

  /// <summary>
  /// Returns the bool given back by the native next call unchanged; nothing on the managed side
  /// records the position.
  /// </summary>
  public virtual bool next() {
    return pribemexPINVOKE.GcRxIterator_next(swigCPtr);
  }

  /// <summary>
  /// Each call builds a fresh non-owning wrapper, so disposing the element never deletes it; a zero
  /// pointer gives null.
  /// </summary>
  public virtual GcRxObject getObject() {
    IntPtr cPtr = pribemexPINVOKE.GcRxIterator_getObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxObject(cPtr, false);
  }
}
