/*
 * Wraps a native layer table in a managed object and forwards its calls through pribemexPINVOKE,
 * keeping the native pointer in swigCPtr. The constructor passes an upcast pointer to the
 * GcDbSymbolTable base and keeps its own copy. The swigCMemOwn flag decides whether Dispose
 * deletes the native table. Lookups and iterator creation turn the native int into an ErrorStatus
 * and return results through out parameters, wrapped as owning objects or left null when the
 * native side gives a zero pointer.
 */
using System;
using System.Runtime.InteropServices;
using Gcad;

public class GcDbLayerTable : GcDbSymbolTable {
  /// <summary>
  /// Native pointer at this level of the hierarchy; Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// With cMemoryOwn true, this wrapper deletes the native table in Dispose; the base gets the
  /// pointer converted by GcDbLayerTable_SWIGUpcast.
  /// </summary>
  public GcDbLayerTable(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbLayerTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbLayerTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. It throws if this wrapper does not own the table, clears
  /// the flag so Dispose skips the delete, and returns the old handle, leaving the managed object
  /// disposed. Null gives a zero handle.
  /// </summary>
  public static HandleRef swigRelease(GcDbLayerTable obj) {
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
  /// The lock stops two concurrent disposals from both deleting. The delete runs only when the
  /// handle is non-zero and owned, and the base is disposed in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbLayerTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Descriptors are wrapped with false, so disposing the returned GcRxClass leaves the native
  /// descriptor alive.
  /// </summary>
  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbLayerTable_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbLayerTable_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Returns null when the native cast gives zero; on success the wrapper shares the pointer
  /// without owning it.
  /// </summary>
  public new static GcDbLayerTable cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbLayerTable_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbLayerTable(cPtr, false);
  }

  public new static void rxInit() {
    pribemexPINVOKE.GcDbLayerTable_rxInit();
  }

  public GcDbLayerTable() : this(pribemexPINVOKE.new_GcDbLayerTable__SWIG_1(), true) {
  }

  /// <summary>
  /// The finally block sets pRec even when the native call throws. A non-zero pointer becomes an
  /// owning record wrapper, so disposing it deletes the native record.
  /// </summary>
  public Gcad.ErrorStatus getAt(string entryName, out GcDbLayerTableRecord pRec, GcDb.OpenMode openMode, bool openErasedRec) {
    IntPtr cPtr_pRec = IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerTable_getAt__SWIG_0(swigCPtr, entryName, out cPtr_pRec, (int)openMode, openErasedRec);
      return ret;
    } finally {
      pRec = (cPtr_pRec == IntPtr.Zero) ? null : new GcDbLayerTableRecord(cPtr_pRec, true);
    }
}

  public Gcad.ErrorStatus getAt(string entryName, out GcDbLayerTableRecord pRec, GcDb.OpenMode openMode) {
    IntPtr cPtr_pRec = IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerTable_getAt__SWIG_1(swigCPtr, entryName, out cPtr_pRec, (int)openMode);
      return ret;
    } finally {
      pRec = (cPtr_pRec == IntPtr.Zero) ? null : new GcDbLayerTableRecord(cPtr_pRec, true);
    }
}

  public Gcad.ErrorStatus getAt(string entryName, out GcDbLayerTableRecord pRec) {
    IntPtr cPtr_pRec = IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerTable_getAt__SWIG_2(swigCPtr, entryName, out cPtr_pRec);
      return ret;
    } finally {
      pRec = (cPtr_pRec == IntPtr.Zero) ? null : new GcDbLayerTableRecord(cPtr_pRec, true);
    }
}

  /// <summary>
  /// Unlike the out-parameter overloads, these pass recordId's handle in and then rethrow any
  /// pending native exception before returning the status.
  /// </summary>
  public Gcad.ErrorStatus getAt(string entryName, GcDbObjectId recordId, bool getErasedRecord) {
    int ret = pribemexPINVOKE.GcDbLayerTable_getAt__SWIG_3(swigCPtr, entryName, GcDbObjectId.getCPtr(recordId), getErasedRecord);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus getAt(string entryName, GcDbObjectId recordId) {
    int ret = pribemexPINVOKE.GcDbLayerTable_getAt__SWIG_4(swigCPtr, entryName, GcDbObjectId.getCPtr(recordId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// The wrapper owns the returned iterator; a zero pointer leaves pIterator null.
  /// </summary>
  public Gcad.ErrorStatus newIterator(out GcDbLayerTableIterator pIterator, bool atBeginning, bool skipDeleted) {
    IntPtr cPtr_pIterator = IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerTable_newIterator__SWIG_0(swigCPtr, out cPtr_pIterator, atBeginning, skipDeleted);
      return ret;
    } finally {
      pIterator = (cPtr_pIterator == IntPtr.Zero) ? null : new GcDbLayerTableIterator(cPtr_pIterator, true);
    }
}

  public Gcad.ErrorStatus newIterator(out GcDbLayerTableIterator pIterator, bool atBeginning) {
    IntPtr cPtr_pIterator = IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerTable_newIterator__SWIG_1(swigCPtr, out cPtr_pIterator, atBeginning);
      return ret;
    } finally {
      pIterator = (cPtr_pIterator == IntPtr.Zero) ? null : new GcDbLayerTableIterator(cPtr_pIterator, true);
    }
}

  public Gcad.ErrorStatus newIterator(out GcDbLayerTableIterator pIterator) {
    IntPtr cPtr_pIterator = IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerTable_newIterator__SWIG_2(swigCPtr, out cPtr_pIterator);
      return ret;
    } finally {
      pIterator = (cPtr_pIterator == IntPtr.Zero) ? null : new GcDbLayerTableIterator(cPtr_pIterator, true);
    }
}

  /// <summary>
  /// Does not check SWIGPendingException, unlike the two-argument overload.
  /// </summary>
  public Gcad.ErrorStatus add(GcDbLayerTableRecord pRecord) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerTable_add__SWIG_0(swigCPtr, GcDbLayerTableRecord.getCPtr(pRecord));
  }

  public Gcad.ErrorStatus add(GcDbObjectId recordId, GcDbLayerTableRecord pRecord) {
    int ret = pribemexPINVOKE.GcDbLayerTable_add__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(recordId), GcDbLayerTableRecord.getCPtr(pRecord));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public void generateUsageData() {
    pribemexPINVOKE.GcDbLayerTable_generateUsageData(swigCPtr);
  }

  public bool hasUnreconciledLayers() {
    return pribemexPINVOKE.GcDbLayerTable_hasUnreconciledLayers(swigCPtr);
  }

  /// <summary>
  /// Only the handle of the caller's idArray crosses to native code; a pending native exception is
  /// rethrown before the status.
  /// </summary>
  public Gcad.ErrorStatus getUnreconciledLayers(GcDbObjectIdArray idArray) {
    int ret = pribemexPINVOKE.GcDbLayerTable_getUnreconciledLayers(swigCPtr, GcDbObjectIdArray.getCPtr(idArray));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

}
