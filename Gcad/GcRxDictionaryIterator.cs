/*
 * Wraps a native iterator over a GcRxDictionary and adds key and id access to the base
 * GcRxIterator. The constructor passes the upcast pointer to the base and keeps the raw pointer in
 * swigCPtr for the calls made here. Instances made by GcRxDictionary.newIterator have swigCMemOwn
 * false, so Dispose only zeroes the handle and defers to the base.
 */
using System;
using System.Runtime.InteropServices;

public class GcRxDictionaryIterator : GcRxIterator {
  /// <summary>
  /// Raw pointer used by key, getObject and id, separate from the base's upcast pointer.
  /// </summary>
  internal new HandleRef swigCPtr;

  public GcRxDictionaryIterator(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcRxDictionaryIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcRxDictionaryIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcRxDictionaryIterator obj) {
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
      // A zero handle skips the delete, so Dispose can be called again.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcRxDictionaryIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcRxDictionaryIterator_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcRxDictionaryIterator_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxDictionaryIterator cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcRxDictionaryIterator_cast(GcRxObject.getCPtr(inPtr));
    // Returns null when the native cast gives a zero pointer.
    return (cPtr == IntPtr.Zero) ? null : new GcRxDictionaryIterator(cPtr, false);
  }

  public virtual string key() {
    return pribemexPINVOKE.GcRxDictionaryIterator_key(swigCPtr);
  }

  public override GcRxObject getObject() {
    // Wrapped without ownership, and null when the native call returns a zero pointer.
    IntPtr cPtr = pribemexPINVOKE.GcRxDictionaryIterator_getObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxObject(cPtr, false);
  }

  public virtual uint id() {
    // Returns a uint, the same id type that GcRxDictionary's id overloads accept.
    return pribemexPINVOKE.GcRxDictionaryIterator_id(swigCPtr);
  }

}
