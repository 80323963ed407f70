/*
 * Lets managed code look up, test, iterate and add records of a native symbol table by name or
 * object id. Each method forwards swigCPtr and its arguments' native handles to a pribemexPINVOKE
 * entry point and casts the integer result to Gcad.ErrorStatus. Records and iterators returned
 * through out parameters get wrappers that own their native memory; descriptor and cast results
 * get wrappers that do not. Disposal deletes the native table only while swigCMemOwn is set, and
 * it zeroes the handle on the first call.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbSymbolTable : GcDbObject {
  private HandleRef swigCPtr;
  public GcDbSymbolTable(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbSymbolTable_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base class keeps its own upcast pointer, so this field is the one passed to the
    // table-specific native calls.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null table maps to a zero handle, so callers can pass null into native calls without a
  /// check.
  /// </summary>
  public static HandleRef getCPtr(GcDbSymbolTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The handle is read before Dispose zeroes it. Clearing the flag first stops Dispose from
  /// deleting the object the caller now owns.
  /// </summary>
  public static HandleRef swigRelease(GcDbSymbolTable obj) {
    if (obj != null) {
      // Releasing a table this wrapper does not own would hand out memory freed elsewhere, so this
      // throws.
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
    // The lock keeps a concurrent Dispose from passing the handle check and deleting the native
    // table twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbSymbolTable(swigCPtr);
        }
        // The handle is reset even for non-owning wrappers, so later calls on a disposed wrapper
        // pass a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbSymbolTable_isA(swigCPtr);
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public new static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbSymbolTable_desc();
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  /// <summary>
  /// A failed native cast returns zero and yields null. A success yields a wrapper that does not
  /// own the table.
  /// </summary>
  public new static GcDbSymbolTable cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbSymbolTable_cast(GcRxObject.getCPtr(inPtr));
    GcDbSymbolTable ret = (cPtr == IntPtr.Zero) ? null : new GcDbSymbolTable(cPtr, false);
    return ret;
  }

  public new static void rxInit() {
    pribemexPINVOKE.GcDbSymbolTable_rxInit();
  }

  /// <summary>
  /// Creates a new native table and marks this wrapper as its owner, so Dispose deletes it.
  /// </summary>
  public GcDbSymbolTable() : this(pribemexPINVOKE.new_GcDbSymbolTable__SWIG_1(), true) {
  }

  /// <summary>
  /// Opens the record named entryName with the given open mode. openErasedRec is forwarded so
  /// native code may also return an erased record.
  /// </summary>
  public Gcad.ErrorStatus getAt(string entryName, out GcDbSymbolTableRecord pRec, GcDb.OpenMode openMode, bool openErasedRec) {
    IntPtr cPtr_pRec = IntPtr.Zero;
    Gcad.ErrorStatus ret;
    try {
      ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSymbolTable_getAt__SWIG_0(swigCPtr, entryName, out cPtr_pRec, (int)openMode, openErasedRec);
    } finally {
      // Assigned in finally so pRec is always set. The wrapper owns the opened record, so the
      // caller must dispose it. A zero pointer, as on a failed lookup, gives null.
      pRec = (cPtr_pRec == IntPtr.Zero) ? null : new GcDbSymbolTableRecord(cPtr_pRec, true);
    }
    return ret;
  }

  /// <summary>
  /// Same as above without openErasedRec.
  /// </summary>
  public Gcad.ErrorStatus getAt(string entryName, out GcDbSymbolTableRecord pRec, GcDb.OpenMode openMode) {
    IntPtr cPtr_pRec = IntPtr.Zero;
    Gcad.ErrorStatus ret;
    try {
      ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSymbolTable_getAt__SWIG_1(swigCPtr, entryName, out cPtr_pRec, (int)openMode);
    } finally {
      pRec = (cPtr_pRec == IntPtr.Zero) ? null : new GcDbSymbolTableRecord(cPtr_pRec, true);
    }
    return ret;
  }

  /// <summary>
  /// Same again with only the name, leaving the open mode to the native overload.
  /// </summary>
  public Gcad.ErrorStatus getAt(string entryName, out GcDbSymbolTableRecord pRec) {
    IntPtr cPtr_pRec = IntPtr.Zero;
    Gcad.ErrorStatus ret;
    try {
      ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSymbolTable_getAt__SWIG_2(swigCPtr, entryName, out cPtr_pRec);
    } finally {
      pRec = (cPtr_pRec == IntPtr.Zero) ? null : new GcDbSymbolTableRecord(cPtr_pRec, true);
    }
    return ret;
  }

  /// <summary>
  /// recordId is passed as its native handle rather than as an out parameter, so the caller
  /// supplies the id object.
  /// </summary>
  public Gcad.ErrorStatus getIdAt(string entryName, GcDbObjectId recordId, bool getErasedRecord) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSymbolTable_getIdAt__SWIG_0(swigCPtr, entryName, GcDbObjectId.getCPtr(recordId), getErasedRecord);
    // Unlike the record-opening getAt overloads, these id lookups check for a pending native
    // exception and rethrow it.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus getIdAt(string entryName, GcDbObjectId recordId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSymbolTable_getIdAt__SWIG_1(swigCPtr, entryName, GcDbObjectId.getCPtr(recordId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same native handle passing as getIdAt, through a separate native entry point.
  /// </summary>
  public Gcad.ErrorStatus getAt(string entryName, GcDbObjectId recordId, bool getErasedRecord) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSymbolTable_getAt__SWIG_3(swigCPtr, entryName, GcDbObjectId.getCPtr(recordId), getErasedRecord);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus getAt(string entryName, GcDbObjectId recordId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSymbolTable_getAt__SWIG_4(swigCPtr, entryName, GcDbObjectId.getCPtr(recordId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tests by name. It does no pending-exception check, unlike the id overload below.
  /// </summary>
  public bool has(string name) {
    bool ret = pribemexPINVOKE.GcDbSymbolTable_has__SWIG_0(swigCPtr, name);
    return ret;
  }

  public bool has(GcDbObjectId id) {
    bool ret = pribemexPINVOKE.GcDbSymbolTable_has__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(id));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The iterator's start position and whether it skips deleted entries come from the two flags.
  /// </summary>
  public Gcad.ErrorStatus newIterator(out GcDbSymbolTableIterator pIterator, bool atBeginning, bool skipDeleted) {
    IntPtr cPtr_pIterator = IntPtr.Zero;
    Gcad.ErrorStatus ret;
    try {
      ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSymbolTable_newIterator__SWIG_0(swigCPtr, out cPtr_pIterator, atBeginning, skipDeleted);
    } finally {
      // The returned iterator wrapper owns its native memory, so disposing it frees the native
      // iterator. A zero pointer yields null.
      pIterator = (cPtr_pIterator == IntPtr.Zero) ? null : new GcDbSymbolTableIterator(cPtr_pIterator, true);
    }
    return ret;
  }

  /// <summary>
  /// Omits skipDeleted.
  /// </summary>
  public Gcad.ErrorStatus newIterator(out GcDbSymbolTableIterator pIterator, bool atBeginning) {
    IntPtr cPtr_pIterator = IntPtr.Zero;
    Gcad.ErrorStatus ret;
    try {
      ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSymbolTable_newIterator__SWIG_1(swigCPtr, out cPtr_pIterator, atBeginning);
    } finally {
      pIterator = (cPtr_pIterator == IntPtr.Zero) ? null : new GcDbSymbolTableIterator(cPtr_pIterator, true);
    }
    return ret;
  }

  /// <summary>
  /// Omits both flags.
  /// </summary>
  public Gcad.ErrorStatus newIterator(out GcDbSymbolTableIterator pIterator) {
    IntPtr cPtr_pIterator = IntPtr.Zero;
    Gcad.ErrorStatus ret;
    try {
      ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSymbolTable_newIterator__SWIG_2(swigCPtr, out cPtr_pIterator);
    } finally {
      pIterator = (cPtr_pIterator == IntPtr.Zero) ? null : new GcDbSymbolTableIterator(cPtr_pIterator, true);
    }
    return ret;
  }

  /// <summary>
  /// Adds the record by its handle and returns the native status without a pending-exception check.
  /// </summary>
  public Gcad.ErrorStatus add(GcDbSymbolTableRecord pRecord) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSymbolTable_add__SWIG_0(swigCPtr, GcDbSymbolTableRecord.getCPtr(pRecord));
    return ret;
  }

  /// <summary>
  /// recordId is passed by native handle alongside the record.
  /// </summary>
  public Gcad.ErrorStatus add(GcDbObjectId recordId, GcDbSymbolTableRecord pRecord) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSymbolTable_add__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(recordId), GcDbSymbolTableRecord.getCPtr(pRecord));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
