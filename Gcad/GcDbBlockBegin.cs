/*
 * Wraps a native block-begin entity as a GcDbEntity that can be created from managed code, cast
 * from a GcRxObject and queried for its class descriptor.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbBlockBegin : GcDbEntity {
  private HandleRef swigCPtr;

  public GcDbBlockBegin(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbBlockBegin_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbBlockBegin obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbBlockBegin obj) {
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
  /// Runs under a lock. The derived handle is zeroed whether or not it was owned, and base.Dispose
  /// runs afterwards even when this handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbBlockBegin(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// This wrapper owns the new native entity and deletes it on Dispose unless ownership is released
  /// first.
  /// </summary>
  public GcDbBlockBegin() : this(pribemexPINVOKE.new_GcDbBlockBegin(), true) {
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbBlockBegin_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbBlockBegin_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// A zero result from the native cast returns null rather than a wrapper, and any wrapper
  /// returned does not own the object.
  /// </summary>
  public static GcDbBlockBegin cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbBlockBegin_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbBlockBegin(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbBlockBegin_rxInit();
  }
}
