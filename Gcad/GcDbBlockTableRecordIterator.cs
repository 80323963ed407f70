/*
 * Wraps a native block table record iterator behind a managed handle and forwards every call
 * through the pribemexPINVOKE bindings. The handle and an ownership flag decide whether Dispose or
 * the finalizer deletes the native object, and disposal zeroes the handle. A caller starts the
 * iterator, checks done, reads an entity id or opens an entity, and moves with step or seek.
 * Entities from getEntity are wrapped as owned, while blockTableRecord returns a wrapper that does
 * not own its record.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbBlockTableRecordIterator : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose or the finalizer deletes the native iterator; setIsCMemOwn can change this.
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

  public GcDbBlockTableRecordIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbBlockTableRecordIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller by clearing the flag before Dispose, so the native object
  /// survives and its old handle is returned. Throws if this wrapper does not own it; null gives a
  /// zero handle.
  /// </summary>
  public static HandleRef swigRelease(GcDbBlockTableRecordIterator obj) {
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

  ~GcDbBlockTableRecordIterator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The zero-handle check makes repeated calls no-ops, and the handle is cleared even when not
  /// owned.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call, so a later Dispose cannot delete the object a second
          // time.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbBlockTableRecordIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Shorter overloads call separate native entry points and leave the omitted flags to the native
  /// side.
  /// </summary>
  public void start(bool atBeginning, bool skipDeleted) {
    pribemexPINVOKE.GcDbBlockTableRecordIterator_start__SWIG_0(swigCPtr, atBeginning, skipDeleted);
  }

  public void start(bool atBeginning) {
    pribemexPINVOKE.GcDbBlockTableRecordIterator_start__SWIG_1(swigCPtr, atBeginning);
  }

  public void start() {
    pribemexPINVOKE.GcDbBlockTableRecordIterator_start__SWIG_2(swigCPtr);
  }

  public bool done() {
    return pribemexPINVOKE.GcDbBlockTableRecordIterator_done(swigCPtr);
  }

  public Gcad.ErrorStatus getEntityId(GcDbObjectId entityId) {
    int ret = pribemexPINVOKE.GcDbBlockTableRecordIterator_getEntityId(swigCPtr, GcDbObjectId.getCPtr(entityId));
    // The native side can record an exception instead of returning one; it is rethrown here before
    // the status is cast.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus getEntity(out GcDbEntity pEntity, GcDb.OpenMode openMode, bool openErasedEntity) {
    IntPtr cPtr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecordIterator_getEntity__SWIG_0(swigCPtr, out cPtr, (int)openMode, openErasedEntity);
    } finally {
      // The finally block sets pEntity on every exit path; a nonzero pointer is wrapped with
      // ownership set to true, and zero gives null.
      pEntity = (cPtr == IntPtr.Zero) ? null : new GcDbEntity(cPtr, true);
    }
  }

  public Gcad.ErrorStatus getEntity(out GcDbEntity pEntity, GcDb.OpenMode openMode) {
    IntPtr cPtr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecordIterator_getEntity__SWIG_1(swigCPtr, out cPtr, (int)openMode);
    } finally {
      pEntity = (cPtr == IntPtr.Zero) ? null : new GcDbEntity(cPtr, true);
    }
  }

  public Gcad.ErrorStatus getEntity(out GcDbEntity pEntity) {
    IntPtr cPtr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecordIterator_getEntity__SWIG_2(swigCPtr, out cPtr);
    } finally {
      pEntity = (cPtr == IntPtr.Zero) ? null : new GcDbEntity(cPtr, true);
    }
  }

  public GcDbBlockTableRecord blockTableRecord() {
    IntPtr cPtr = pribemexPINVOKE.GcDbBlockTableRecordIterator_blockTableRecord(swigCPtr);
    // The wrapper is created with ownership false, unlike the entities returned by getEntity.
    return (cPtr == IntPtr.Zero) ? null : new GcDbBlockTableRecord(cPtr, false);
  }

  public void step(bool forward, bool skipDeleted) {
    pribemexPINVOKE.GcDbBlockTableRecordIterator_step__SWIG_0(swigCPtr, forward, skipDeleted);
  }

  public void step(bool forward) {
    pribemexPINVOKE.GcDbBlockTableRecordIterator_step__SWIG_1(swigCPtr, forward);
  }

  public void step() {
    pribemexPINVOKE.GcDbBlockTableRecordIterator_step__SWIG_2(swigCPtr);
  }

  public Gcad.ErrorStatus seek(GcDbObjectId id) {
    int ret = pribemexPINVOKE.GcDbBlockTableRecordIterator_seek__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(id));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Unlike the id overload, this one does not check for a pending native exception.
  /// </summary>
  public Gcad.ErrorStatus seek(GcDbEntity pEntity) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockTableRecordIterator_seek__SWIG_1(swigCPtr, GcDbEntity.getCPtr(pEntity));
  }

}
