/*
 * Wraps a native view table iterator so managed code can read view table records from it. The
 * wrapper keeps its own typed native handle, while the base class receives the upcast one. Whether
 * the native iterator is deleted on dispose depends on the ownership flag given at construction or
 * cleared by swigRelease. Each getRecord overload hands back a new record wrapper that owns its
 * native record.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbViewTableIterator : GcDbAbstractViewTableIterator {
  private HandleRef swigCPtr;

  public GcDbViewTableIterator(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbViewTableIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbViewTableIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to the caller. The flag is cleared before Dispose so the native
  /// iterator is not deleted, and a wrapper that never owned its iterator throws instead.
  /// </summary>
  public static HandleRef swigRelease(GcDbViewTableIterator obj) {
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
  /// Deletes the native iterator only when owned, then zeroes the handle so a second call goes
  /// straight to the base dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbViewTableIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public Gcad.ErrorStatus getRecord(out GcDbViewTableRecord pRecord, GcDb.OpenMode openMode, bool openErasedRec) {
    IntPtr cPtr_pRecord = IntPtr.Zero;
    Gcad.ErrorStatus ret;
    try {
    ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewTableIterator_getRecord__SWIG_0(swigCPtr, out cPtr_pRecord, (int)openMode, openErasedRec);
    } finally {
        pRecord = (cPtr_pRecord == IntPtr.Zero) ? null : new GcDbViewTableRecord(cPtr_pRecord, true);
    }
    return ret;
  }

  public Gcad.ErrorStatus getRecord(out GcDbViewTableRecord pRecord, GcDb.OpenMode openMode) {
    IntPtr cPtr_pRecord = IntPtr.Zero;
    Gcad.ErrorStatus ret;
    try {
    ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewTableIterator_getRecord__SWIG_1(swigCPtr, out cPtr_pRecord, (int)openMode);
    } finally {
        pRecord = (cPtr_pRecord == IntPtr.Zero) ? null : new GcDbViewTableRecord(cPtr_pRecord, true);
    }
    return ret;
  }

  public Gcad.ErrorStatus getRecord(out GcDbViewTableRecord pRecord) {
    IntPtr cPtr_pRecord = IntPtr.Zero;
    Gcad.ErrorStatus ret;
    try {
    ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbViewTableIterator_getRecord__SWIG_2(swigCPtr, out cPtr_pRecord);
    } finally {
        pRecord = (cPtr_pRecord == IntPtr.Zero) ? null : new GcDbViewTableRecord(cPtr_pRecord, true);
    }
    return ret;
  }

}
