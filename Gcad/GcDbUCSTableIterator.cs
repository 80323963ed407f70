/*
 * Wraps a native iterator over a UCS table and fetches the record at its current position as a
 * GcDbUCSTableRecord. GcDbUCSTable.newIterator creates these wrappers with ownership true, so
 * disposing the iterator deletes its native object. Each fetched record is a separate owning
 * wrapper that must be disposed on its own.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbUCSTableIterator : GcDbSymbolTableIterator {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, while swigCPtr keeps the pointer typed for this class's
  /// native calls.
  /// </summary>
  public GcDbUCSTableIterator(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbUCSTableIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbUCSTableIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership: the flag is cleared first so Dispose does not delete, and the returned
  /// handle still holds the pointer. Throws when the memory was never owned.
  /// </summary>
  public static HandleRef swigRelease(GcDbUCSTableIterator obj) {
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
      // A zero handle means the wrapper is already disposed or released, so the delete is skipped.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbUCSTableIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public new Gcad.ErrorStatus getRecord(out GcDbUCSTableRecord pRecord, GcDb.OpenMode openMode, bool openErasedRec) {
    IntPtr ptr = IntPtr.Zero;
    // ptr stays zero when the native call does not set it, which leaves pRecord null. It is
    // assigned in finally even if the call throws.
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbUCSTableIterator_getRecord__SWIG_0(swigCPtr, out ptr, (int)openMode, openErasedRec);
    } finally {
      pRecord = (ptr == IntPtr.Zero) ? null : new GcDbUCSTableRecord(ptr, true);
    }
  }

  public new Gcad.ErrorStatus getRecord(out GcDbUCSTableRecord pRecord, GcDb.OpenMode openMode) {
    IntPtr ptr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbUCSTableIterator_getRecord__SWIG_1(swigCPtr, out ptr, (int)openMode);
    } finally {
      pRecord = (ptr == IntPtr.Zero) ? null : new GcDbUCSTableRecord(ptr, true);
    }
  }

  public new Gcad.ErrorStatus getRecord(out GcDbUCSTableRecord pRecord) {
    IntPtr ptr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbUCSTableIterator_getRecord__SWIG_2(swigCPtr, out ptr);
    } finally {
      pRecord = (ptr == IntPtr.Zero) ? null : new GcDbUCSTableRecord(ptr, true);
    }
  }

}
