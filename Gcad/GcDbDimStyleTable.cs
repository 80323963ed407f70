/*
 * Wraps a native dimension-style table so managed code can look up and add dimension style records
 * through pribemexPINVOKE. Each wrapper keeps its own HandleRef, while the base class gets the
 * upcast pointer. The swigCMemOwn flag decides whether Dispose frees the native table. Lookups
 * either return a record wrapper through an out parameter or take a caller-supplied GcDbObjectId.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbDimStyleTable : GcDbSymbolTable {
  private HandleRef swigCPtr;

  public GcDbDimStyleTable(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbDimStyleTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbDimStyleTable obj) {
    // A null wrapper yields a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing swigCMemOwn before Dispose stops the delete but still zeroes this wrapper's handle,
  /// so only the returned pointer stays usable. Throws for non-owning wrappers, such as those made
  /// by cast.
  /// </summary>
  public static HandleRef swigRelease(GcDbDimStyleTable obj) {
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
  /// A second call finds a zero handle and skips the delete; base Dispose runs either way.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbDimStyleTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDimStyleTable_isA(swigCPtr);
    // Class descriptors are wrapped with ownership false; a zero pointer becomes null.
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDimStyleTable_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcDbDimStyleTable cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbDimStyleTable_cast(GcRxObject.getCPtr(inPtr));
    // A failed cast yields null, and the result never owns the object, so swigRelease on it
    // throws.
    return (cPtr == IntPtr.Zero) ? null : new GcDbDimStyleTable(cPtr, false);
  }

  public new static void rxInit() {
    pribemexPINVOKE.GcDbDimStyleTable_rxInit();
  }

  /// <summary>
  /// The wrapper owns a table created here, so Dispose deletes it unless ownership is released.
  /// </summary>
  public GcDbDimStyleTable() : this(pribemexPINVOKE.new_GcDbDimStyleTable__SWIG_1(), true) {
  }

  public Gcad.ErrorStatus getAt(string entryName, out GcDbDimStyleTableRecord pRec, GcDb.OpenMode openMode, bool openErasedRec) {
    IntPtr cPtr = IntPtr.Zero;
    // The finally block assigns pRec even if the native call throws; a found record is wrapped as
    // owning.
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTable_getAt__SWIG_0(swigCPtr, entryName, out cPtr, (int)openMode, openErasedRec);
    } finally {
      pRec = (cPtr == IntPtr.Zero) ? null : new GcDbDimStyleTableRecord(cPtr, true);
    }
  }

  public Gcad.ErrorStatus getAt(string entryName, out GcDbDimStyleTableRecord pRec, GcDb.OpenMode openMode) {
    IntPtr cPtr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTable_getAt__SWIG_1(swigCPtr, entryName, out cPtr, (int)openMode);
    } finally {
      pRec = (cPtr == IntPtr.Zero) ? null : new GcDbDimStyleTableRecord(cPtr, true);
    }
  }

  public Gcad.ErrorStatus getAt(string entryName, out GcDbDimStyleTableRecord pRec) {
    IntPtr cPtr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTable_getAt__SWIG_2(swigCPtr, entryName, out cPtr);
    } finally {
      pRec = (cPtr == IntPtr.Zero) ? null : new GcDbDimStyleTableRecord(cPtr, true);
    }
  }

  public Gcad.ErrorStatus getAt(string entryName, GcDbObjectId recordId, bool getErasedRec) {
    int ret = pribemexPINVOKE.GcDbDimStyleTable_getAt__SWIG_3(swigCPtr, entryName, GcDbObjectId.getCPtr(recordId), getErasedRec);
    // An exception left pending by the native layer is rethrown before the status is converted.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus getAt(string entryName, GcDbObjectId recordId) {
    int ret = pribemexPINVOKE.GcDbDimStyleTable_getAt__SWIG_4(swigCPtr, entryName, GcDbObjectId.getCPtr(recordId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus add(GcDbDimStyleTableRecord pRecord) {
    // Only the pointer is passed; the record wrapper's ownership flag is left unchanged.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTable_add__SWIG_0(swigCPtr, GcDbDimStyleTableRecord.getCPtr(pRecord));
  }

  public Gcad.ErrorStatus add(GcDbObjectId recordId, GcDbDimStyleTableRecord pRecord) {
    int ret = pribemexPINVOKE.GcDbDimStyleTable_add__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(recordId), GcDbDimStyleTableRecord.getCPtr(pRecord));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

}
