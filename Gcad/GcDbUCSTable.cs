/*
 * Wraps a native UCS symbol table so managed code can look up, iterate and add UCS records,
 * sending every call through pribemexPINVOKE with the pointer held in swigCPtr. Records and
 * iterators come back as new wrapper objects that own their native memory, so callers should
 * dispose them. The table owns its own native object only when built by the parameterless
 * constructor or with cMemoryOwn true. The overloads that take a GcDbObjectId rethrow any
 * exception the native layer left pending.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbUCSTable : GcDbSymbolTable {
  /// <summary>
  /// Pointer to the native object as this type; the base class is given a separately upcast
  /// pointer, so both are kept.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; cast passes false so its result
  /// never deletes an object another wrapper owns.
  /// </summary>
  public GcDbUCSTable(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbUCSTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbUCSTable obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of this
    // method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to the caller. The flag is cleared before Dispose so Dispose skips the
  /// delete, and the handle copied beforehand still holds the pointer after Dispose zeroes the
  /// field. Throws if this wrapper never owned the memory.
  /// </summary>
  public static HandleRef swigRelease(GcDbUCSTable obj) {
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
    // Zeroing the handle after the first call makes later Dispose calls skip the delete, so the
    // native object is freed at most once; the lock keeps two threads from both deleting it.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbUCSTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbUCSTable_isA(swigCPtr);
    // The class descriptor wrapper is created without ownership, so disposing it leaves the native
    // descriptor alone.
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbUCSTable_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static new GcDbUCSTable cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbUCSTable_cast(GcRxObject.getCPtr(inPtr));
    // Zero from the native cast means inPtr is not a UCS table, and null is returned; the result
    // shares the object and does not own it.
    return (cPtr == IntPtr.Zero) ? null : new GcDbUCSTable(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbUCSTable_rxInit();
  }

  /// <summary>
  /// Creates a new native table and takes ownership of it.
  /// </summary>
  public GcDbUCSTable() : this(pribemexPINVOKE.new_GcDbUCSTable__SWIG_1(), true) {
  }

  public new Gcad.ErrorStatus getAt(string entryName, out GcDbUCSTableRecord pRec, GcDb.OpenMode openMode, bool openErasedRec) {
    IntPtr ptr = IntPtr.Zero;
    // The finally block assigns pRec even if the native call throws. ptr stays zero unless the
    // call sets it, which gives null, and a non-zero ptr becomes a wrapper that deletes the native
    // record when disposed.
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbUCSTable_getAt__SWIG_0(swigCPtr, entryName, out ptr, (int)openMode, openErasedRec);
    } finally {
      pRec = (ptr == IntPtr.Zero) ? null : new GcDbUCSTableRecord(ptr, true);
    }
  }

  public new Gcad.ErrorStatus getAt(string entryName, out GcDbUCSTableRecord pRec, GcDb.OpenMode openMode) {
    IntPtr ptr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbUCSTable_getAt__SWIG_1(swigCPtr, entryName, out ptr, (int)openMode);
    } finally {
      pRec = (ptr == IntPtr.Zero) ? null : new GcDbUCSTableRecord(ptr, true);
    }
  }

  public new Gcad.ErrorStatus getAt(string entryName, out GcDbUCSTableRecord pRec) {
    IntPtr ptr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbUCSTable_getAt__SWIG_2(swigCPtr, entryName, out ptr);
    } finally {
      pRec = (ptr == IntPtr.Zero) ? null : new GcDbUCSTableRecord(ptr, true);
    }
  }

  public new Gcad.ErrorStatus getAt(string entryName, GcDbObjectId recordId, bool getErasedRecord) {
    // recordId is passed as its native pointer; a null recordId becomes a zero handle through
    // getCPtr.
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbUCSTable_getAt__SWIG_3(swigCPtr, entryName, GcDbObjectId.getCPtr(recordId), getErasedRecord);
    // Turns an error recorded during the native call into a managed exception before the status is
    // returned.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new Gcad.ErrorStatus getAt(string entryName, GcDbObjectId recordId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbUCSTable_getAt__SWIG_4(swigCPtr, entryName, GcDbObjectId.getCPtr(recordId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new Gcad.ErrorStatus newIterator(out GcDbUCSTableIterator pIterator, bool atBeginning, bool skipDeleted) {
    IntPtr ptr = IntPtr.Zero;
    try {
      // As with getAt, a non-zero iterator pointer becomes a wrapper that owns it, and the caller
      // must dispose it.
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbUCSTable_newIterator__SWIG_0(swigCPtr, out ptr, atBeginning, skipDeleted);
    } finally {
      pIterator = (ptr == IntPtr.Zero) ? null : new GcDbUCSTableIterator(ptr, true);
    }
  }

  public new Gcad.ErrorStatus newIterator(out GcDbUCSTableIterator pIterator, bool atBeginning) {
    IntPtr ptr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbUCSTable_newIterator__SWIG_1(swigCPtr, out ptr, atBeginning);
    } finally {
      pIterator = (ptr == IntPtr.Zero) ? null : new GcDbUCSTableIterator(ptr, true);
    }
  }

  public new Gcad.ErrorStatus newIterator(out GcDbUCSTableIterator pIterator) {
    IntPtr ptr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbUCSTable_newIterator__SWIG_2(swigCPtr, out ptr);
    } finally {
      pIterator = (ptr == IntPtr.Zero) ? null : new GcDbUCSTableIterator(ptr, true);
    }
  }

  public new Gcad.ErrorStatus add(GcDbUCSTableRecord pRecord) {
    // Unlike the overload below, this one does not check for a pending native exception.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbUCSTable_add__SWIG_0(swigCPtr, GcDbUCSTableRecord.getCPtr(pRecord));
  }

  public new Gcad.ErrorStatus add(GcDbObjectId recordId, GcDbUCSTableRecord pRecord) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbUCSTable_add__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(recordId), GcDbUCSTableRecord.getCPtr(pRecord));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
