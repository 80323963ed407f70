/*
 * Wraps a native symbol-table iterator handle so managed code can walk a table's records. start
 * positions the iterator, done reports whether it has run past the end, step moves it, getRecordId
 * and getRecord read the current record, and seek repositions it to a given id or record. Every
 * call passes the stored pointer to pribemexPINVOKE, and swigCMemOwn decides whether disposal
 * deletes the native object.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbSymbolTableIterator : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native iterator. The flag is cleared before deletion or on
  /// release, so the native object is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }

  public GcDbSymbolTableIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbSymbolTableIterator obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than the
    // wrapper throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the raw pointer and then disposes the wrapper. Ownership is cleared first, so Dispose
  /// zeroes the handle without deleting the native object. This throws if the wrapper does not own
  /// the memory, and returns a zero handle for null.
  /// </summary>
  public static HandleRef swigRelease(GcDbSymbolTableIterator obj) {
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

  ~GcDbSymbolTableIterator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Explicit Dispose and the finalizer share this path. Zeroing the handle afterwards makes any
    // later call do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbSymbolTableIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The shorter overloads call separate native entry points instead of passing the omitted flags
  /// from here.
  /// </summary>
  public void start(bool atBeginning, bool skipDeleted) {
    pribemexPINVOKE.GcDbSymbolTableIterator_start__SWIG_0(swigCPtr, atBeginning, skipDeleted);
  }

  public void start(bool atBeginning) {
    pribemexPINVOKE.GcDbSymbolTableIterator_start__SWIG_1(swigCPtr, atBeginning);
  }

  public void start() {
    pribemexPINVOKE.GcDbSymbolTableIterator_start__SWIG_2(swigCPtr);
  }

  public bool done() {
    bool ret = pribemexPINVOKE.GcDbSymbolTableIterator_done(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus getRecordId(GcDbObjectId id) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSymbolTableIterator_getRecordId(swigCPtr, GcDbObjectId.getCPtr(id));
    // An error recorded on the native side during the call is rethrown here as a managed
    // exception.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus getRecord(out GcDbSymbolTableRecord pRecord, GcDb.OpenMode openMode, bool openErasedRec) {
    IntPtr pRecord_ = new IntPtr();
    try {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSymbolTableIterator_getRecord__SWIG_0(swigCPtr, out pRecord_, (int)openMode, openErasedRec);
    return ret;
    } finally {
    // Because this runs in finally, the out parameter is assigned even if the native call throws.
    // A zero pointer gives null; otherwise the new wrapper owns the native record and deletes it
    // when disposed.
    pRecord = (pRecord_ == IntPtr.Zero) ? null : new GcDbSymbolTableRecord(pRecord_, true);
    }
  }

  public Gcad.ErrorStatus getRecord(out GcDbSymbolTableRecord pRecord, GcDb.OpenMode openMode) {
    IntPtr pRecord_ = new IntPtr();
    try {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSymbolTableIterator_getRecord__SWIG_1(swigCPtr, out pRecord_, (int)openMode);
    return ret;
    } finally {
    pRecord = (pRecord_ == IntPtr.Zero) ? null : new GcDbSymbolTableRecord(pRecord_, true);
    }
  }

  public Gcad.ErrorStatus getRecord(out GcDbSymbolTableRecord pRecord) {
    IntPtr pRecord_ = new IntPtr();
    try {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSymbolTableIterator_getRecord__SWIG_2(swigCPtr, out pRecord_);
    return ret;
    } finally {
    pRecord = (pRecord_ == IntPtr.Zero) ? null : new GcDbSymbolTableRecord(pRecord_, true);
    }
  }

  public void step(bool forward, bool skipDeleted) {
    pribemexPINVOKE.GcDbSymbolTableIterator_step__SWIG_0(swigCPtr, forward, skipDeleted);
  }

  public void step(bool forward) {
    pribemexPINVOKE.GcDbSymbolTableIterator_step__SWIG_1(swigCPtr, forward);
  }

  public void step() {
    pribemexPINVOKE.GcDbSymbolTableIterator_step__SWIG_2(swigCPtr);
  }

  public Gcad.ErrorStatus seek(GcDbObjectId id) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSymbolTableIterator_seek__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(id));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus seek(GcDbSymbolTableRecord pRecord) {
    // A null record is sent as a zero handle through getCPtr.
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSymbolTableIterator_seek__SWIG_1(swigCPtr, GcDbSymbolTableRecord.getCPtr(pRecord));
    return ret;
  }

}
