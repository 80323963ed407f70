/*
 * Wraps a native dynamic block table record, opened from a block table record id. It reports
 * whether the record is dynamic, returns its id, fills a list of anonymous block ids and refreshes
 * those blocks. Ownership, disposal and swigRelease work as in the reference wrapper.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbDynBlockTableRecord : GcHeapOperators {
  private HandleRef swigCPtr;

  public GcDbDynBlockTableRecord(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbDynBlockTableRecord_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbDynBlockTableRecord obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbDynBlockTableRecord obj) {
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
          pribemexPINVOKE.delete_GcDbDynBlockTableRecord(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Any error the native constructor records, for example for the passed id, is rethrown after the
  /// owned wrapper exists.
  /// </summary>
  public GcDbDynBlockTableRecord(GcDbObjectId blockTableRecordId) : this(pribemexPINVOKE.new_GcDbDynBlockTableRecord(GcDbObjectId.getCPtr(blockTableRecordId)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isDynamicBlock() {
    return pribemexPINVOKE.GcDbDynBlockTableRecord_isDynamicBlock(swigCPtr);
  }

  public GcDbObjectId blockTableRecordId() {
    // Returns a new owned id wrapper on each call.
    return new GcDbObjectId(pribemexPINVOKE.GcDbDynBlockTableRecord_blockTableRecordId(swigCPtr), true);
  }

  public Gcad.ErrorStatus getAnonymousBlockIds(GcDbObjectIdArray anonymousIds) {
    // Fills the caller's array, returns the native status, and rethrows a pending exception.
    int ret = pribemexPINVOKE.GcDbDynBlockTableRecord_getAnonymousBlockIds(swigCPtr, GcDbObjectIdArray.getCPtr(anonymousIds));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus updateAnonymousBlocks() {
    // Returns only the native status, with no check for a pending exception.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDynBlockTableRecord_updateAnonymousBlocks(swigCPtr);
  }

}
