/// <summary>
/// Wraps a native iterator over text style table records, so that the record at the current
/// position can be opened as a managed GcDbTextStyleTableRecord. GcDbTextStyleTable.newIterator
/// returns instances of it as owning wrappers. Dispose deletes the native iterator only while this
/// wrapper owns it, then hands off to the base iterator's Dispose.
/// </summary>
public class GcDbTextStyleTableIterator : GcDbSymbolTableIterator {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public GcDbTextStyleTableIterator(nint cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbTextStyleTableIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(GcDbTextStyleTableIterator obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership without deleting: the flag is cleared before Dispose and the live handle is
  /// returned. Throws when nothing is owned.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(GcDbTextStyleTableIterator obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // Deletes only while owned, then zeroes the handle so repeated Dispose calls do nothing here
    // before the base cleanup runs.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbTextStyleTableIterator(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public Gcad.ErrorStatus getRecord(out GcDbTextStyleTableRecord pRecord, GcDb.OpenMode openMode, bool openErasedRec) {
    nint pRecordPtr = System.IntPtr.Zero;
    try {
      // openMode crosses as its int value, and openErasedRec is forwarded unchanged.
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTextStyleTableIterator_getRecord__SWIG_0(swigCPtr, out pRecordPtr, (int)openMode, openErasedRec);
      return ret;
    } finally {
      // Set in finally, so pRecord is assigned even if the call throws. A non-zero pointer becomes
      // an owning record that the caller must dispose for each record it opens; zero gives null.
      pRecord = (pRecordPtr == System.IntPtr.Zero) ? null : new GcDbTextStyleTableRecord(pRecordPtr, true);
    }
  }

  public Gcad.ErrorStatus getRecord(out GcDbTextStyleTableRecord pRecord, GcDb.OpenMode openMode) {
    nint pRecordPtr = System.IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTextStyleTableIterator_getRecord__SWIG_1(swigCPtr, out pRecordPtr, (int)openMode);
      return ret;
    } finally {
      pRecord = (pRecordPtr == System.IntPtr.Zero) ? null : new GcDbTextStyleTableRecord(pRecordPtr, true);
    }
  }

  /// <summary>
  /// Calls a separate native entry that takes neither an open mode nor an erased-record flag.
  /// </summary>
  public Gcad.ErrorStatus getRecord(out GcDbTextStyleTableRecord pRecord) {
    nint pRecordPtr = System.IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTextStyleTableIterator_getRecord__SWIG_2(swigCPtr, out pRecordPtr);
      return ret;
    } finally {
      pRecord = (pRecordPtr == System.IntPtr.Zero) ? null : new GcDbTextStyleTableRecord(pRecordPtr, true);
    }
  }

}
