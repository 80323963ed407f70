/*
 * Wraps a native iterator over dimension style records, exposing its current record as a managed
 * wrapper. As with the table wrapper, this class keeps its own HandleRef, the base class holds the
 * upcast pointer, and swigCMemOwn decides whether Dispose deletes the native iterator.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbDimStyleTableIterator : GcDbSymbolTableIterator {
  private HandleRef swigCPtr;

  public GcDbDimStyleTableIterator(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbDimStyleTableIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbDimStyleTableIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller and zeroes this wrapper's handle; throws if not owned.
  /// </summary>
  public static HandleRef swigRelease(GcDbDimStyleTableIterator obj) {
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
  /// Deletes the native iterator only when owned; later calls see a zero handle and skip it.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbDimStyleTableIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public Gcad.ErrorStatus getRecord(out GcDbDimStyleTableRecord pRecord, GcDb.OpenMode openMode, bool openErasedRec) {
    IntPtr cPtr = IntPtr.Zero;
    // pRecord is set in finally even when the call throws; a non-zero result is wrapped as owning,
    // a zero one gives null.
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableIterator_getRecord__SWIG_0(swigCPtr, out cPtr, (int)openMode, openErasedRec);
    } finally {
      pRecord = (cPtr == IntPtr.Zero) ? null : new GcDbDimStyleTableRecord(cPtr, true);
    }
  }

  public Gcad.ErrorStatus getRecord(out GcDbDimStyleTableRecord pRecord, GcDb.OpenMode openMode) {
    IntPtr cPtr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableIterator_getRecord__SWIG_1(swigCPtr, out cPtr, (int)openMode);
    } finally {
      pRecord = (cPtr == IntPtr.Zero) ? null : new GcDbDimStyleTableRecord(cPtr, true);
    }
  }

  public Gcad.ErrorStatus getRecord(out GcDbDimStyleTableRecord pRecord) {
    IntPtr cPtr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableIterator_getRecord__SWIG_2(swigCPtr, out cPtr);
    } finally {
      pRecord = (cPtr == IntPtr.Zero) ? null : new GcDbDimStyleTableRecord(cPtr, true);
    }
  }

}
