/// <summary>
/// Wraps a native iterator over RegApp table records and hands each record it reaches back as a
/// managed GcDbRegAppTableRecord. The native pointer is stored twice: the base class gets an upcast
/// pointer, while swigCPtr keeps this class's own pointer for its calls. The inherited swigCMemOwn
/// flag decides ownership: Dispose deletes the native iterator only while the flag is set, and
/// swigRelease clears it first so the caller can take the pointer over. The three getRecord
/// overloads differ only in how many options they pass on.
/// </summary>
public class GcDbRegAppTableIterator : GcDbSymbolTableIterator {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper is not collected while a
  /// native call is still using the pointer.
  /// </summary>
  public GcDbRegAppTableIterator(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbRegAppTableIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(GcDbRegAppTableIterator obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when this wrapper never owned the native iterator. Otherwise the flag is cleared before
  /// Dispose, so Dispose zeroes the handle without deleting, and the saved pointer goes back to the
  /// caller.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(GcDbRegAppTableIterator obj) {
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
    // Zeroing the handle under the lock turns any later Dispose into a no-op, so the native delete
    // runs at most once.
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbRegAppTableIterator(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public Gcad.ErrorStatus getRecord(out GcDbRegAppTableRecord pRecord, GcDb.OpenMode openMode, bool openErasedRec) {
    global::System.IntPtr cPtr_pRecord = global::System.IntPtr.Zero;

    try {
      Gcad.ErrorStatus rtvalue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbRegAppTableIterator_getRecord__SWIG_0(swigCPtr, out cPtr_pRecord, (int)openMode, openErasedRec);
      return rtvalue;
    } finally {
      // This runs in finally, so the out parameter is set even if the call throws. A zero pointer
      // gives null; any other pointer gets a wrapper that owns the record and deletes it on
      // Dispose.
      pRecord = (cPtr_pRecord == global::System.IntPtr.Zero) ? null : new GcDbRegAppTableRecord(cPtr_pRecord, true);
    }
  }

  public Gcad.ErrorStatus getRecord(out GcDbRegAppTableRecord pRecord, GcDb.OpenMode openMode) {
    global::System.IntPtr cPtr_pRecord = global::System.IntPtr.Zero;

    try {
      Gcad.ErrorStatus rtvalue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbRegAppTableIterator_getRecord__SWIG_1(swigCPtr, out cPtr_pRecord, (int)openMode);
      return rtvalue;
    } finally {
      pRecord = (cPtr_pRecord == global::System.IntPtr.Zero) ? null : new GcDbRegAppTableRecord(cPtr_pRecord, true);
    }
  }

  public Gcad.ErrorStatus getRecord(out GcDbRegAppTableRecord pRecord) {
    global::System.IntPtr cPtr_pRecord = global::System.IntPtr.Zero;

    try {
      Gcad.ErrorStatus rtvalue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbRegAppTableIterator_getRecord__SWIG_2(swigCPtr, out cPtr_pRecord);
      return rtvalue;
    } finally {
      pRecord = (cPtr_pRecord == global::System.IntPtr.Zero) ? null : new GcDbRegAppTableRecord(cPtr_pRecord, true);
    }
  }

}
