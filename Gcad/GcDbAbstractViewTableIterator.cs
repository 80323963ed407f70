/*
 * Wraps a native view table iterator of the kind returned by GcDbAbstractViewTable.newIterator and
 * reads the record at its current position. Each getRecord overload forwards to pribemexPINVOKE
 * and returns a status code. The record is assigned in a finally block, so the out parameter is
 * set even if the call throws.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbAbstractViewTableIterator : GcDbSymbolTableIterator {
  /// <summary>
  /// Unconverted pointer for this type, while GcDbSymbolTableIterator holds the upcast one.
  /// </summary>
  private HandleRef swigCPtr;

  public GcDbAbstractViewTableIterator(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbAbstractViewTableIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbAbstractViewTableIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbAbstractViewTableIterator obj) {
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
  /// Deletes the native iterator at most once, and only while this wrapper owns it.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbAbstractViewTableIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// pRecord is null for a zero pointer, and otherwise its wrapper owns and deletes the native
  /// record on Dispose.
  /// </summary>
  public Gcad.ErrorStatus getRecord(out GcDbAbstractViewTableRecord pRecord, GcDb.OpenMode openMode, bool openErasedRec) {
    IntPtr cPtr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAbstractViewTableIterator_getRecord__SWIG_0(swigCPtr, out cPtr, (int)openMode, openErasedRec);
    } finally {
      pRecord = (cPtr == IntPtr.Zero) ? null : new GcDbAbstractViewTableRecord(cPtr, true);
    }
  }

  public Gcad.ErrorStatus getRecord(out GcDbAbstractViewTableRecord pRecord, GcDb.OpenMode openMode) {
    IntPtr cPtr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAbstractViewTableIterator_getRecord__SWIG_1(swigCPtr, out cPtr, (int)openMode);
    } finally {
      pRecord = (cPtr == IntPtr.Zero) ? null : new GcDbAbstractViewTableRecord(cPtr, true);
    }
  }

  /// <summary>
  /// Omits openMode and openErasedRec and leaves them to the native overload.
  /// </summary>
  public Gcad.ErrorStatus getRecord(out GcDbAbstractViewTableRecord pRecord) {
    IntPtr cPtr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAbstractViewTableIterator_getRecord__SWIG_2(swigCPtr, out cPtr);
    } finally {
      pRecord = (cPtr == IntPtr.Zero) ? null : new GcDbAbstractViewTableRecord(cPtr, true);
    }
  }

}
