/*
 * Wraps the native annotative protocol extension and forwards its query and its two updates to
 * native calls. The base GcRxObject gets the upcast pointer, while this class keeps the pointer of
 * its own type for its own calls. Each level's Dispose clears its own handle.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Protocol extension for annotative objects. An object without it is not annotative at all.
/// </summary>
public class GcDbAnnotativeObjectPE : GcRxObject {
  private HandleRef swigCPtr;

  public GcDbAnnotativeObjectPE(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbAnnotativeObjectPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbAnnotativeObjectPE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// This level deletes through its own native delete and clears the shared ownership flag first.
  /// base.Dispose then only zeroes its handle and does not delete again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbAnnotativeObjectPE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbAnnotativeObjectPE_desc();
    // The class descriptor is borrowed, so disposing the returned wrapper leaves the native
    // descriptor alone.
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcDbAnnotativeObjectPE cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbAnnotativeObjectPE_cast(GcRxObject.getCPtr(inPtr));
    // A zero result means the object is not of this type, so the method returns null; otherwise
    // the wrapper borrows the pointer and does not own it.
    return (cPtr == IntPtr.Zero) ? null : new GcDbAnnotativeObjectPE(cPtr, false);
  }

  public virtual bool annotative(GcDbObject pObject) {
    return pribemexPINVOKE.GcDbAnnotativeObjectPE_annotative(swigCPtr, GcDbObject.getCPtr(pObject));
  }

  public virtual Gcad.ErrorStatus setAnnotative(GcDbObject pObject, bool bAnnotative) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAnnotativeObjectPE_setAnnotative(swigCPtr, GcDbObject.getCPtr(pObject), bAnnotative);
  }

  public virtual Gcad.ErrorStatus setFromStyle(GcDbObject pObject, ref bool bUpdated) {
    // bUpdated goes by reference, so the native call can write its result back into the caller's
    // variable.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAnnotativeObjectPE_setFromStyle(swigCPtr, GcDbObject.getCPtr(pObject), ref bUpdated);
  }

}
