/*
 * Gives managed access to a native view table, looking up, iterating and adding view table records
 * through pribemexPINVOKE. As with the other wrappers, swigCPtr holds this type's pointer and the
 * base class gets the upcast one. Dispose deletes the native table only while swigCMemOwn is set.
 * Lookups and iterator creation return Gcad.ErrorStatus and hand objects back through out
 * parameters. Any non-zero pointer they return is wrapped in a new wrapper that owns it.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbAbstractViewTable : GcDbSymbolTable {
  /// <summary>
  /// Unconverted native pointer, kept apart from the upcast pointer given to GcDbSymbolTable.
  /// </summary>
  private HandleRef swigCPtr;

  public GcDbAbstractViewTable(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbAbstractViewTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbAbstractViewTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before Dispose so the table survives, then returns its pointer to the caller.
  /// It throws if this wrapper never owned it.
  /// </summary>
  public static HandleRef swigRelease(GcDbAbstractViewTable obj) {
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
  /// Lock plus cleared flag and zeroed handle mean the native delete happens at most once, even if
  /// Dispose is called again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbAbstractViewTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbAbstractViewTable_isA(swigCPtr);
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbAbstractViewTable_desc();
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static GcDbAbstractViewTable cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbAbstractViewTable_cast(GcRxObject.getCPtr(inPtr));
    GcDbAbstractViewTable ret = (cPtr == IntPtr.Zero) ? null : new GcDbAbstractViewTable(cPtr, false);
    return ret;
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbAbstractViewTable_rxInit();
  }

  /// <summary>
  /// Allocates a new native table owned by this wrapper.
  /// </summary>
  public GcDbAbstractViewTable() : this(pribemexPINVOKE.new_GcDbAbstractViewTable__SWIG_1(), true) {
  }

  /// <summary>
  /// Forwards openMode as an int and openErasedRec unchanged.
  /// </summary>
  public Gcad.ErrorStatus getAt(string entryName, out GcDbAbstractViewTableRecord pRec, GcDb.OpenMode openMode, bool openErasedRec) {
    // Starting at zero lets the finally block tell whether native code wrote a pointer.
    IntPtr cPtr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAbstractViewTable_getAt__SWIG_0(swigCPtr, entryName, out cPtr, (int)openMode, openErasedRec);
    } finally {
      // Set in finally, so pRec is assigned even if the native call throws. It is null for a zero
      // pointer, and otherwise the wrapper owns the record.
      pRec = (cPtr == IntPtr.Zero) ? null : new GcDbAbstractViewTableRecord(cPtr, true);
    }
  }

  /// <summary>
  /// Omits openErasedRec and leaves it to the native overload.
  /// </summary>
  public Gcad.ErrorStatus getAt(string entryName, out GcDbAbstractViewTableRecord pRec, GcDb.OpenMode openMode) {
    IntPtr cPtr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAbstractViewTable_getAt__SWIG_1(swigCPtr, entryName, out cPtr, (int)openMode);
    } finally {
      pRec = (cPtr == IntPtr.Zero) ? null : new GcDbAbstractViewTableRecord(cPtr, true);
    }
  }

  public Gcad.ErrorStatus getAt(string entryName, out GcDbAbstractViewTableRecord pRec) {
    IntPtr cPtr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAbstractViewTable_getAt__SWIG_2(swigCPtr, entryName, out cPtr);
    } finally {
      pRec = (cPtr == IntPtr.Zero) ? null : new GcDbAbstractViewTableRecord(cPtr, true);
    }
  }

  /// <summary>
  /// Returns no record wrapper. recordId is passed as its native pointer, and a pending native
  /// exception is rethrown before the status comes back.
  /// </summary>
  public Gcad.ErrorStatus getAt(string entryName, GcDbObjectId recordId, bool getErasedRecord) {
    int ret = pribemexPINVOKE.GcDbAbstractViewTable_getAt__SWIG_3(swigCPtr, entryName, GcDbObjectId.getCPtr(recordId), getErasedRecord);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus getAt(string entryName, GcDbObjectId recordId) {
    int ret = pribemexPINVOKE.GcDbAbstractViewTable_getAt__SWIG_4(swigCPtr, entryName, GcDbObjectId.getCPtr(recordId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// atBeginning and skipDeleted pass through unchanged. The iterator is null for a zero pointer
  /// and otherwise owns its native iterator.
  /// </summary>
  public Gcad.ErrorStatus newIterator(out GcDbAbstractViewTableIterator pIterator, bool atBeginning, bool skipDeleted) {
    IntPtr cPtr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAbstractViewTable_newIterator__SWIG_0(swigCPtr, out cPtr, atBeginning, skipDeleted);
    } finally {
      pIterator = (cPtr == IntPtr.Zero) ? null : new GcDbAbstractViewTableIterator(cPtr, true);
    }
  }

  public Gcad.ErrorStatus newIterator(out GcDbAbstractViewTableIterator pIterator, bool atBeginning) {
    IntPtr cPtr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAbstractViewTable_newIterator__SWIG_1(swigCPtr, out cPtr, atBeginning);
    } finally {
      pIterator = (cPtr == IntPtr.Zero) ? null : new GcDbAbstractViewTableIterator(cPtr, true);
    }
  }

  /// <summary>
  /// Shortest form, leaving both position and deleted-entry handling to the native overload.
  /// </summary>
  public Gcad.ErrorStatus newIterator(out GcDbAbstractViewTableIterator pIterator) {
    IntPtr cPtr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAbstractViewTable_newIterator__SWIG_2(swigCPtr, out cPtr);
    } finally {
      pIterator = (cPtr == IntPtr.Zero) ? null : new GcDbAbstractViewTableIterator(cPtr, true);
    }
  }

  /// <summary>
  /// A null record passes as a zero pointer. No pending-exception check follows, unlike the
  /// overload that also takes recordId.
  /// </summary>
  public Gcad.ErrorStatus add(GcDbAbstractViewTableRecord pRecord) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAbstractViewTable_add__SWIG_0(swigCPtr, GcDbAbstractViewTableRecord.getCPtr(pRecord));
    return ret;
  }

  public Gcad.ErrorStatus add(GcDbObjectId recordId, GcDbAbstractViewTableRecord pRecord) {
    int ret = pribemexPINVOKE.GcDbAbstractViewTable_add__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(recordId), GcDbAbstractViewTableRecord.getCPtr(pRecord));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

}
