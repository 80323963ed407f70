/*
 * Wraps a native block-end entity in a managed class that keeps its own pointer handle alongside
 * the base class's upcast one. The ownership flag decides whether Dispose deletes the native
 * object, and swigRelease hands the pointer out while giving up ownership. Lookups return null for
 * a zero pointer, and otherwise a wrapper that does not own the object.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbBlockEnd : GcDbEntity {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer, while this class keeps the original one for its own
  /// native calls.
  /// </summary>
  public GcDbBlockEnd(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbBlockEnd_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbBlockEnd obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if the object is not owned. Otherwise it clears ownership before Dispose, so the native
  /// object survives and the caller gets its pointer.
  /// </summary>
  public static HandleRef swigRelease(GcDbBlockEnd obj) {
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
    lock (this) {
      // Zeroing the handle after deletion makes a repeated Dispose skip the delete.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbBlockEnd(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GcDbBlockEnd() : this(pribemexPINVOKE.new_GcDbBlockEnd(), true) {
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbBlockEnd_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbBlockEnd_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// A zero result means inPtr is not a block end, so this returns null.
  /// </summary>
  public new static GcDbBlockEnd cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbBlockEnd_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbBlockEnd(cPtr, false);
  }

  public new static void rxInit() {
    pribemexPINVOKE.GcDbBlockEnd_rxInit();
  }

}
