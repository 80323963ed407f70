/// <summary>
/// Wraps a native text style symbol table, whose records can be looked up by name, enumerated with
/// an iterator, or added. Lookups that yield a record, and iterator creation, return owning
/// wrappers through out parameters. Each out parameter is set in a finally block from a raw
/// pointer, so it is assigned even when the call throws, and it is null when the native side
/// returns no pointer. The lookups that take an object id, and the add overload that takes an id,
/// pass the caller's GcDbObjectId by handle and rethrow any exception recorded by the native call.
/// </summary>
public class GcDbTextStyleTable : GcDbSymbolTable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public GcDbTextStyleTable(nint cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbTextStyleTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null table maps to a zero handle instead of throwing in managed code.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(GcDbTextStyleTable obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before Dispose, so the native table survives and its handle is returned.
  /// Releasing a wrapper that owns nothing throws.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(GcDbTextStyleTable obj) {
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
    // Deletes only while this wrapper owns the pointer, then zeroes the handle and always disposes
    // the base wrapper.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbTextStyleTable(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    nint cPtr = pribemexPINVOKE.GcDbTextStyleTable_isA(swigCPtr);
    GcRxClass ret = (cPtr == System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static GcRxClass desc() {
    nint cPtr = pribemexPINVOKE.GcDbTextStyleTable_desc();
    GcRxClass ret = (cPtr == System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static GcDbTextStyleTable cast(GcRxObject inPtr) {
    nint cPtr = pribemexPINVOKE.GcDbTextStyleTable_cast(GcRxObject.getCPtr(inPtr));
    // A zero result, meaning not a text style table, gives null. A match is wrapped without
    // ownership.
    GcDbTextStyleTable ret = (cPtr == System.IntPtr.Zero) ? null : new GcDbTextStyleTable(cPtr, false);
    return ret;
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbTextStyleTable_rxInit();
  }

  public GcDbTextStyleTable() : this(pribemexPINVOKE.new_GcDbTextStyleTable__SWIG_1(), true) {
  }

  public Gcad.ErrorStatus getAt(string entryName, out GcDbTextStyleTableRecord pRec, GcDb.OpenMode openMode, bool openErasedRec) {
    nint pRecPtr = System.IntPtr.Zero;
    try {
      // openMode crosses as its int value and openErasedRec is forwarded unchanged. The shorter
      // overloads call separate native entries that omit these arguments.
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTextStyleTable_getAt__SWIG_0(swigCPtr, entryName, out pRecPtr, (int)openMode, openErasedRec);
      return ret;
    } finally {
      // The record wrapper owns the native record, so the caller must dispose it. A zero pointer
      // gives null.
      pRec = (pRecPtr == System.IntPtr.Zero) ? null : new GcDbTextStyleTableRecord(pRecPtr, true);
    }
  }

  public Gcad.ErrorStatus getAt(string entryName, out GcDbTextStyleTableRecord pRec, GcDb.OpenMode openMode) {
    nint pRecPtr = System.IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTextStyleTable_getAt__SWIG_1(swigCPtr, entryName, out pRecPtr, (int)openMode);
      return ret;
    } finally {
      pRec = (pRecPtr == System.IntPtr.Zero) ? null : new GcDbTextStyleTableRecord(pRecPtr, true);
    }
  }

  public Gcad.ErrorStatus getAt(string entryName, out GcDbTextStyleTableRecord pRec) {
    nint pRecPtr = System.IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTextStyleTable_getAt__SWIG_2(swigCPtr, entryName, out pRecPtr);
      return ret;
    } finally {
      pRec = (pRecPtr == System.IntPtr.Zero) ? null : new GcDbTextStyleTableRecord(pRecPtr, true);
    }
  }

  /// <summary>
  /// Takes no out parameter: the caller's GcDbObjectId is passed by its native handle, which is
  /// zero when the id is null. A pending native exception is rethrown after the call.
  /// </summary>
  public Gcad.ErrorStatus getAt(string entryName, GcDbObjectId recordId, bool getErasedRecord) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTextStyleTable_getAt__SWIG_3(swigCPtr, entryName, GcDbObjectId.getCPtr(recordId), getErasedRecord);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus getAt(string entryName, GcDbObjectId recordId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTextStyleTable_getAt__SWIG_4(swigCPtr, entryName, GcDbObjectId.getCPtr(recordId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus newIterator(out GcDbTextStyleTableIterator pIterator, bool atBeginning, bool skipDeleted) {
    nint pIteratorPtr = System.IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTextStyleTable_newIterator__SWIG_0(swigCPtr, out pIteratorPtr, atBeginning, skipDeleted);
      return ret;
    } finally {
      // The iterator wrapper owns its native object and must be disposed by the caller; a zero
      // pointer gives null. atBeginning and skipDeleted are forwarded unchanged, and the shorter
      // overloads call entries that omit them.
      pIterator = (pIteratorPtr == System.IntPtr.Zero) ? null : new GcDbTextStyleTableIterator(pIteratorPtr, true);
    }
  }

  public Gcad.ErrorStatus newIterator(out GcDbTextStyleTableIterator pIterator, bool atBeginning) {
    nint pIteratorPtr = System.IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTextStyleTable_newIterator__SWIG_1(swigCPtr, out pIteratorPtr, atBeginning);
      return ret;
    } finally {
      pIterator = (pIteratorPtr == System.IntPtr.Zero) ? null : new GcDbTextStyleTableIterator(pIteratorPtr, true);
    }
  }

  public Gcad.ErrorStatus newIterator(out GcDbTextStyleTableIterator pIterator) {
    nint pIteratorPtr = System.IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTextStyleTable_newIterator__SWIG_2(swigCPtr, out pIteratorPtr);
      return ret;
    } finally {
      pIterator = (pIteratorPtr == System.IntPtr.Zero) ? null : new GcDbTextStyleTableIterator(pIteratorPtr, true);
    }
  }

  /// <summary>
  /// Passes only the record's handle, which is zero for a null record. Unlike the id-taking
  /// overload below, this one does not check for a pending native exception.
  /// </summary>
  public Gcad.ErrorStatus add(GcDbTextStyleTableRecord pRecord) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTextStyleTable_add__SWIG_0(swigCPtr, GcDbTextStyleTableRecord.getCPtr(pRecord));
    return ret;
  }

  public Gcad.ErrorStatus add(GcDbObjectId recordId, GcDbTextStyleTableRecord pRecord) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTextStyleTable_add__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(recordId), GcDbTextStyleTableRecord.getCPtr(pRecord));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
