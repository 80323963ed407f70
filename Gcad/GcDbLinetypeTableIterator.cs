/*
 * Wraps a native linetype table iterator: the getRecord overloads call native functions and wrap
 * any returned record pointer, and Dispose deletes the native object only while this wrapper owns
 * it.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbLinetypeTableIterator : GcDbSymbolTableIterator {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer, while swigCPtr keeps the original pointer for this class's
  /// own native calls.
  /// </summary>
  public GcDbLinetypeTableIterator(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbLinetypeTableIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbLinetypeTableIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing the ownership flag before Dispose keeps the native object alive for the caller;
  /// throws if this wrapper does not own it.
  /// </summary>
  public static HandleRef swigRelease(GcDbLinetypeTableIterator obj) {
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
    // The lock and the zeroed handle make a second Dispose skip the native delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbLinetypeTableIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public Gcad.ErrorStatus getRecord(out GcDbLinetypeTableRecord pRecord, GcDb.OpenMode openMode, bool openErasedRec) {
    IntPtr cPtr_pRecord = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinetypeTableIterator_getRecord__SWIG_0(swigCPtr, out cPtr_pRecord, (int)openMode, openErasedRec);
    } finally {
      // Assigned in finally so the out parameter is set even if the native call throws; a zero
      // pointer yields null, otherwise the new record wrapper owns its native object.
      pRecord = cPtr_pRecord == IntPtr.Zero ? null : new GcDbLinetypeTableRecord(cPtr_pRecord, true);
    }
  }

  public Gcad.ErrorStatus getRecord(out GcDbLinetypeTableRecord pRecord, GcDb.OpenMode openMode) {
    IntPtr cPtr_pRecord = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinetypeTableIterator_getRecord__SWIG_1(swigCPtr, out cPtr_pRecord, (int)openMode);
    } finally {
      pRecord = cPtr_pRecord == IntPtr.Zero ? null : new GcDbLinetypeTableRecord(cPtr_pRecord, true);
    }
  }

  public Gcad.ErrorStatus getRecord(out GcDbLinetypeTableRecord pRecord) {
    IntPtr cPtr_pRecord = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinetypeTableIterator_getRecord__SWIG_2(swigCPtr, out cPtr_pRecord);
    } finally {
      pRecord = cPtr_pRecord == IntPtr.Zero ? null : new GcDbLinetypeTableRecord(cPtr_pRecord, true);
    }
  }

}
