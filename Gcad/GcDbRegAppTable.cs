/*
 * Wraps a native table of registered application records. Lookups by name either open a record,
 * returned through an out parameter as a new owning wrapper, or work with a caller-supplied
 * GcDbObjectId. newIterator hands out an owning iterator, and add inserts a record. Each overload
 * reaches its own native entry point, so omitted arguments such as the open mode or erased-record
 * flag are left to that entry point.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbRegAppTable : GcDbSymbolTable {
  private HandleRef swigCPtr;

  public GcDbRegAppTable(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbRegAppTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbRegAppTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbRegAppTable obj) {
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
  /// Deletes the native table only when owned, then zeroes the handle so repeated calls skip the
  /// delete. base.Dispose runs each time inside the lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbRegAppTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbRegAppTable_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbRegAppTable_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcDbRegAppTable cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbRegAppTable_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbRegAppTable(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbRegAppTable_rxInit();
  }

  /// <summary>
  /// tmp_pRec starts at zero, so if the native call leaves it zero, pRec comes back null. Otherwise
  /// pRec owns the opened record and the caller is responsible for disposing it. Check ret as well
  /// as pRec. openMode crosses the boundary as its int value.
  /// </summary>
  public Gcad.ErrorStatus getAt(string entryName, out GcDbRegAppTableRecord pRec, GcDb.OpenMode openMode, bool openErasedRec) {
    IntPtr tmp_pRec = IntPtr.Zero;
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbRegAppTable_getAt__SWIG_0(swigCPtr, entryName, out tmp_pRec, (int)openMode, openErasedRec);
    pRec = (tmp_pRec == IntPtr.Zero) ? null : new GcDbRegAppTableRecord(tmp_pRec, true);
    return ret;
  }

  /// <summary>
  /// Same as the four-argument form, but openErasedRec is left to the native entry point.
  /// </summary>
  public Gcad.ErrorStatus getAt(string entryName, out GcDbRegAppTableRecord pRec, GcDb.OpenMode openMode) {
    IntPtr tmp_pRec = IntPtr.Zero;
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbRegAppTable_getAt__SWIG_1(swigCPtr, entryName, out tmp_pRec, (int)openMode);
    pRec = (tmp_pRec == IntPtr.Zero) ? null : new GcDbRegAppTableRecord(tmp_pRec, true);
    return ret;
  }

  public Gcad.ErrorStatus getAt(string entryName, out GcDbRegAppTableRecord pRec) {
    IntPtr tmp_pRec = IntPtr.Zero;
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbRegAppTable_getAt__SWIG_2(swigCPtr, entryName, out tmp_pRec);
    pRec = (tmp_pRec == IntPtr.Zero) ? null : new GcDbRegAppTableRecord(tmp_pRec, true);
    return ret;
  }

  /// <summary>
  /// recordId is passed by its native handle, not as an out parameter, so the caller must create
  /// the GcDbObjectId beforehand. A pending native exception is rethrown before the status is
  /// returned.
  /// </summary>
  public Gcad.ErrorStatus getAt(string entryName, GcDbObjectId recordId, bool getErasedRec) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbRegAppTable_getAt__SWIG_3(swigCPtr, entryName, GcDbObjectId.getCPtr(recordId), getErasedRec);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus getAt(string entryName, GcDbObjectId recordId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbRegAppTable_getAt__SWIG_4(swigCPtr, entryName, GcDbObjectId.getCPtr(recordId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a new native table, so disposing this wrapper deletes it.
  /// </summary>
  public GcDbRegAppTable() : this(pribemexPINVOKE.new_GcDbRegAppTable__SWIG_1(), true) {
  }

  /// <summary>
  /// Like getAt, this starts from a zero pointer, yields null if the native side leaves it zero,
  /// and otherwise returns an iterator that owns its native counterpart. The two shorter overloads
  /// leave skipDeleted and then atBeginning to their entry points.
  /// </summary>
  public Gcad.ErrorStatus newIterator(out GcDbRegAppTableIterator pIterator, bool atBeginning, bool skipDeleted) {
    IntPtr tmp_pIterator = IntPtr.Zero;
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbRegAppTable_newIterator__SWIG_0(swigCPtr, out tmp_pIterator, atBeginning, skipDeleted);
    pIterator = (tmp_pIterator == IntPtr.Zero) ? null : new GcDbRegAppTableIterator(tmp_pIterator, true);
    return ret;
  }

  public Gcad.ErrorStatus newIterator(out GcDbRegAppTableIterator pIterator, bool atBeginning) {
    IntPtr tmp_pIterator = IntPtr.Zero;
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbRegAppTable_newIterator__SWIG_1(swigCPtr, out tmp_pIterator, atBeginning);
    pIterator = (tmp_pIterator == IntPtr.Zero) ? null : new GcDbRegAppTableIterator(tmp_pIterator, true);
    return ret;
  }

  public Gcad.ErrorStatus newIterator(out GcDbRegAppTableIterator pIterator) {
    IntPtr tmp_pIterator = IntPtr.Zero;
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbRegAppTable_newIterator__SWIG_2(swigCPtr, out tmp_pIterator);
    pIterator = (tmp_pIterator == IntPtr.Zero) ? null : new GcDbRegAppTableIterator(tmp_pIterator, true);
    return ret;
  }

  /// <summary>
  /// Returns the native status directly with no pending-exception check, unlike the two-argument
  /// form below.
  /// </summary>
  public Gcad.ErrorStatus add(GcDbRegAppTableRecord pRecord) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbRegAppTable_add__SWIG_0(swigCPtr, GcDbRegAppTableRecord.getCPtr(pRecord));
  }

  /// <summary>
  /// recordId goes by native handle next to the record, the same way getAt takes it, and a pending
  /// native exception replaces the returned status.
  /// </summary>
  public Gcad.ErrorStatus add(GcDbObjectId recordId, GcDbRegAppTableRecord pRecord) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbRegAppTable_add__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(recordId), GcDbRegAppTableRecord.getCPtr(pRecord));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
