/*
 * Wraps the native linetype table so records can be looked up, iterated and added from managed
 * code. Calls go through pribemexPINVOKE with swigCPtr as the target. Lookups and iterators come
 * back as owning wrappers, while cast and the class lookups return non-owning ones. Disposal and
 * ownership follow the swigCMemOwn flag in the same way as the other wrappers.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbLinetypeTable : GcDbSymbolTable {
  /// <summary>
  /// Native pointer to the table as this class addresses it. The base class is given its own upcast
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;

  public GcDbLinetypeTable(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbLinetypeTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbLinetypeTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller: it throws for a non-owning wrapper, and clears the flag before
  /// Dispose so the native table is not deleted.
  /// </summary>
  public static HandleRef swigRelease(GcDbLinetypeTable obj) {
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
      // The native table is deleted only while this wrapper owns it. The handle is then zeroed so
      // that repeated Dispose calls do nothing here.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbLinetypeTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr tmp = pribemexPINVOKE.GcDbLinetypeTable_isA(swigCPtr);
    return (tmp == IntPtr.Zero) ? null : new GcRxClass(tmp, false);
  }

  public static GcRxClass desc() {
    IntPtr tmp = pribemexPINVOKE.GcDbLinetypeTable_desc();
    return (tmp == IntPtr.Zero) ? null : new GcRxClass(tmp, false);
  }

  /// <summary>
  /// Non-owning view of the same native object, or null when the native cast returns zero.
  /// Disposing it does not delete the table.
  /// </summary>
  public static GcDbLinetypeTable cast(GcRxObject inPtr) {
    IntPtr tmp = pribemexPINVOKE.GcDbLinetypeTable_cast(GcRxObject.getCPtr(inPtr));
    return (tmp == IntPtr.Zero) ? null : new GcDbLinetypeTable(tmp, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbLinetypeTable_rxInit();
  }

  /// <summary>
  /// Creates and owns a new native table.
  /// </summary>
  public GcDbLinetypeTable() : this(pribemexPINVOKE.new_GcDbLinetypeTable__SWIG_1(), true) {
  }

  /// <summary>
  /// The open mode enum is passed to native code as an int. A found record comes back as an owning
  /// wrapper that the caller must dispose, and a zero pointer gives null.
  /// </summary>
  public Gcad.ErrorStatus getAt(string entryName, out GcDbLinetypeTableRecord pRec, GcDb.OpenMode openMode, bool openErasedRec) {
    IntPtr pRecp = IntPtr.Zero;
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinetypeTable_getAt__SWIG_0(swigCPtr, entryName, out pRecp, (int)openMode, openErasedRec);
    pRec = (pRecp == IntPtr.Zero) ? null : new GcDbLinetypeTableRecord(pRecp, true);
    return ret;
  }

  public Gcad.ErrorStatus getAt(string entryName, out GcDbLinetypeTableRecord pRec, GcDb.OpenMode openMode) {
    IntPtr pRecp = IntPtr.Zero;
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinetypeTable_getAt__SWIG_1(swigCPtr, entryName, out pRecp, (int)openMode);
    pRec = (pRecp == IntPtr.Zero) ? null : new GcDbLinetypeTableRecord(pRecp, true);
    return ret;
  }

  /// <summary>
  /// The shorter overloads call their own native entry points, so the default open mode and
  /// erased-record handling are chosen natively.
  /// </summary>
  public Gcad.ErrorStatus getAt(string entryName, out GcDbLinetypeTableRecord pRec) {
    IntPtr pRecp = IntPtr.Zero;
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinetypeTable_getAt__SWIG_2(swigCPtr, entryName, out pRecp);
    pRec = (pRecp == IntPtr.Zero) ? null : new GcDbLinetypeTableRecord(pRecp, true);
    return ret;
  }

  /// <summary>
  /// These overloads return the record id instead of an open record. The id goes through the
  /// caller's GcDbObjectId, passed by its native handle, and a pending exception is checked
  /// afterwards.
  /// </summary>
  public Gcad.ErrorStatus getAt(string entryName, GcDbObjectId recordId, bool getErasedRec) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinetypeTable_getAt__SWIG_3(swigCPtr, entryName, GcDbObjectId.getCPtr(recordId), getErasedRec);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus getAt(string entryName, GcDbObjectId recordId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinetypeTable_getAt__SWIG_4(swigCPtr, entryName, GcDbObjectId.getCPtr(recordId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The iterator wrapper owns the native iterator, so the caller disposes it when finished.
  /// </summary>
  public Gcad.ErrorStatus newIterator(out GcDbLinetypeTableIterator pIterator, bool atBeginning, bool skipDeleted) {
    IntPtr pIteratorp = IntPtr.Zero;
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinetypeTable_newIterator__SWIG_0(swigCPtr, out pIteratorp, atBeginning, skipDeleted);
    pIterator = (pIteratorp == IntPtr.Zero) ? null : new GcDbLinetypeTableIterator(pIteratorp, true);
    return ret;
  }

  public Gcad.ErrorStatus newIterator(out GcDbLinetypeTableIterator pIterator, bool atBeginning) {
    IntPtr pIteratorp = IntPtr.Zero;
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinetypeTable_newIterator__SWIG_1(swigCPtr, out pIteratorp, atBeginning);
    pIterator = (pIteratorp == IntPtr.Zero) ? null : new GcDbLinetypeTableIterator(pIteratorp, true);
    return ret;
  }

  public Gcad.ErrorStatus newIterator(out GcDbLinetypeTableIterator pIterator) {
    IntPtr pIteratorp = IntPtr.Zero;
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinetypeTable_newIterator__SWIG_2(swigCPtr, out pIteratorp);
    pIterator = (pIteratorp == IntPtr.Zero) ? null : new GcDbLinetypeTableIterator(pIteratorp, true);
    return ret;
  }

  /// <summary>
  /// Passes only the record's handle and checks for no pending exception. The two-argument overload
  /// also supplies a GcDbObjectId and does check.
  /// </summary>
  public Gcad.ErrorStatus add(GcDbLinetypeTableRecord pRecord) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinetypeTable_add__SWIG_0(swigCPtr, GcDbLinetypeTableRecord.getCPtr(pRecord));
    return ret;
  }

  public Gcad.ErrorStatus add(GcDbObjectId recordId, GcDbLinetypeTableRecord pRecord) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinetypeTable_add__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(recordId), GcDbLinetypeTableRecord.getCPtr(pRecord));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
