/*
 * Wraps a native evaluation context whose contents are handled through GcDbEvalContextPair
 * arguments and a string key, and read back with getAt or an iterator wrapper. Unlike the wrappers
 * built from an existing pointer, it also has a public parameterless constructor that creates and
 * owns a new native object. Dispose deletes that object once, or swigRelease can hand it to native
 * code instead.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbEvalContext : GcRxObject {
  private HandleRef swigCPtr;

  public GcDbEvalContext(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbEvalContext_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbEvalContext obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbEvalContext obj) {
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
          pribemexPINVOKE.delete_GcDbEvalContext(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passes true for ownership, so Dispose deletes the object made by new_GcDbEvalContext unless
  /// swigRelease transfers it first.
  /// </summary>
  public GcDbEvalContext() : this(pribemexPINVOKE.new_GcDbEvalContext(), true) {
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbEvalContext_isA(swigCPtr);
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbEvalContext_desc();
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static GcDbEvalContext cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbEvalContext_cast(GcRxObject.getCPtr(inPtr));
    GcDbEvalContext ret = (cPtr == IntPtr.Zero) ? null : new GcDbEvalContext(cPtr, false);
    return ret;
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbEvalContext_rxInit();
  }

  public virtual void insertAt(GcDbEvalContextPair pair) {
    pribemexPINVOKE.GcDbEvalContext_insertAt(swigCPtr, GcDbEvalContextPair.getCPtr(pair));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeAt(string szKey) {
    pribemexPINVOKE.GcDbEvalContext_removeAt(swigCPtr, szKey);
  }

  /// <summary>
  /// pair is passed by handle and the status is the only return value. If the native call left an
  /// exception pending, it is thrown in place of that status.
  /// </summary>
  public virtual Gcad.ErrorStatus getAt(GcDbEvalContextPair pair) {
    int ret = pribemexPINVOKE.GcDbEvalContext_getAt(swigCPtr, GcDbEvalContextPair.getCPtr(pair));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Returns null if the native call gives a zero pointer. Otherwise the iterator wrapper is built
  /// with ownership false, so disposing it does not delete the native iterator.
  /// </summary>
  public virtual GcDbEvalContextIterator newIterator() {
    IntPtr cPtr = pribemexPINVOKE.GcDbEvalContext_newIterator(swigCPtr);
    GcDbEvalContextIterator ret = (cPtr == IntPtr.Zero) ? null : new GcDbEvalContextIterator(cPtr, false);
    return ret;
  }

}
