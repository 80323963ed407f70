/*
 * Wraps a native iterator over layer table records and uses the same owning-handle and Dispose
 * scheme as the table wrapper. getRecord returns the current record as an owning
 * GcDbLayerTableRecord, or null for a zero pointer. The skip flags are read and written on the
 * native iterator itself.
 */
using System;
using System.Runtime.InteropServices;
using Gcad;

public class GcDbLayerTableIterator : GcDbSymbolTableIterator {
  private HandleRef swigCPtr;

  public GcDbLayerTableIterator(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbLayerTableIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbLayerTableIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless owned; otherwise clears ownership, disposes the wrapper without deleting, and
  /// returns the handle.
  /// </summary>
  public static HandleRef swigRelease(GcDbLayerTableIterator obj) {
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
  /// Deletes the native iterator only when owned; the handle is zeroed and the base disposed either
  /// way.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbLayerTableIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// pRecord is assigned in finally, so it is set even if the native call throws; the owning
  /// wrapper deletes the record on Dispose.
  /// </summary>
  public Gcad.ErrorStatus getRecord(out GcDbLayerTableRecord pRecord, GcDb.OpenMode openMode, bool openErasedRec) {
    IntPtr cPtr_pRecord = IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerTableIterator_getRecord__SWIG_0(swigCPtr, out cPtr_pRecord, (int)openMode, openErasedRec);
      return ret;
    } finally {
      pRecord = (cPtr_pRecord == IntPtr.Zero) ? null : new GcDbLayerTableRecord(cPtr_pRecord, true);
    }
}

  public Gcad.ErrorStatus getRecord(out GcDbLayerTableRecord pRecord, GcDb.OpenMode openMode) {
    IntPtr cPtr_pRecord = IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerTableIterator_getRecord__SWIG_1(swigCPtr, out cPtr_pRecord, (int)openMode);
      return ret;
    } finally {
      pRecord = (cPtr_pRecord == IntPtr.Zero) ? null : new GcDbLayerTableRecord(cPtr_pRecord, true);
    }
}

  public Gcad.ErrorStatus getRecord(out GcDbLayerTableRecord pRecord) {
    IntPtr cPtr_pRecord = IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerTableIterator_getRecord__SWIG_2(swigCPtr, out cPtr_pRecord);
      return ret;
    } finally {
      pRecord = (cPtr_pRecord == IntPtr.Zero) ? null : new GcDbLayerTableRecord(cPtr_pRecord, true);
    }
}

  public bool getSkipHidden() {
    return pribemexPINVOKE.GcDbLayerTableIterator_getSkipHidden(swigCPtr);
  }

  /// <summary>
  /// The value is stored on the native iterator, so getSkipHidden reads back what is set here.
  /// </summary>
  public void setSkipHidden(bool value) {
    pribemexPINVOKE.GcDbLayerTableIterator_setSkipHidden(swigCPtr, value);
  }

  public bool getSkipReconciled() {
    return pribemexPINVOKE.GcDbLayerTableIterator_getSkipReconciled(swigCPtr);
  }

  /// <summary>
  /// As with setSkipHidden, the value lives in the native iterator and getSkipReconciled returns
  /// it.
  /// </summary>
  public void setSkipReconciled(bool value) {
    pribemexPINVOKE.GcDbLayerTableIterator_setSkipReconciled(swigCPtr, value);
  }

}
