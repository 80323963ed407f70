/*
 * Wraps a native block-reference-id iterator held as a raw pointer in a HandleRef. The pointer is
 * kept together with an ownership flag, and every operation forwards that pointer to a matching
 * pribemexPINVOKE function. The ownership flag decides whether Dispose or the finalizer deletes
 * the native object. Once Dispose has zeroed the pointer, later calls pass a null pointer to
 * native code.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbBlockReferenceIdIterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return this.swigCMemOwn;
  }

  public void setIsCMemOwn(bool isCMemOwn) {
    this.swigCMemOwn = isCMemOwn;
  }

  public GcDbBlockReferenceIdIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbBlockReferenceIdIterator obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of C#
    // throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbBlockReferenceIdIterator obj) {
    if (obj != null) {
      // Only an owning wrapper can hand its pointer off. Clearing the flag before Dispose makes
      // Dispose skip the native delete, so the caller receives a live pointer that it must now
      // free.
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
  /// This runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~GcDbBlockReferenceIdIterator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The zero check makes repeated Dispose calls no-ops, and the lock serializes concurrent calls
    // on the same wrapper.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so that no later path can delete the same native
          // object again.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbBlockReferenceIdIterator(swigCPtr);
        }
        // The handle is cleared even when not owned, so the wrapper stops pointing at the native
        // object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public void start() {
    pribemexPINVOKE.GcDbBlockReferenceIdIterator_start(swigCPtr);
  }

  public bool done() {
    bool ret = pribemexPINVOKE.GcDbBlockReferenceIdIterator_done(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus getBlockReferenceId(GcDbObjectId id) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockReferenceIdIterator_getBlockReferenceId(swigCPtr, GcDbObjectId.getCPtr(id));
    // Native code may record a managed exception during the call. It is rethrown here after the
    // status has been read.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus getDatabase(out GcDbDatabase pDb) {
    IntPtr cPtr_pDb = IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockReferenceIdIterator_getDatabase(swigCPtr, out cPtr_pDb);
      return ret;
    } finally {
      // This runs even if the native call throws, so the out parameter is always set. A zero
      // pointer gives null. Otherwise the new wrapper does not own the pointer, as the database
      // stays with the host.
      pDb = (cPtr_pDb == IntPtr.Zero) ? null : new GcDbDatabase(cPtr_pDb, false);
    }
  }

  public Gcad.ErrorStatus getBlockReference(out GcDbBlockReference pBlkRef, GcDb.OpenMode openMode, bool openErasedEntity) {
    IntPtr cPtr_pBlkRef = IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockReferenceIdIterator_getBlockReference__SWIG_0(swigCPtr, out cPtr_pBlkRef, (int)openMode, openErasedEntity);
      return ret;
    } finally {
      // Unlike getDatabase, the wrapper created here owns the pointer, so disposing it deletes the
      // native block reference.
      pBlkRef = (cPtr_pBlkRef == IntPtr.Zero) ? null : new GcDbBlockReference(cPtr_pBlkRef, true);
    }
  }

  /// <summary>
  /// This overload passes fewer arguments to a separate native entry point.
  /// </summary>
  public Gcad.ErrorStatus getBlockReference(out GcDbBlockReference pBlkRef, GcDb.OpenMode openMode) {
    IntPtr cPtr_pBlkRef = IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockReferenceIdIterator_getBlockReference__SWIG_1(swigCPtr, out cPtr_pBlkRef, (int)openMode);
      return ret;
    } finally {
      pBlkRef = (cPtr_pBlkRef == IntPtr.Zero) ? null : new GcDbBlockReference(cPtr_pBlkRef, true);
    }
  }

  /// <summary>
  /// Only the output pointer is passed here, again through its own native entry point.
  /// </summary>
  public Gcad.ErrorStatus getBlockReference(out GcDbBlockReference pBlkRef) {
    IntPtr cPtr_pBlkRef = IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockReferenceIdIterator_getBlockReference__SWIG_2(swigCPtr, out cPtr_pBlkRef);
      return ret;
    } finally {
      pBlkRef = (cPtr_pBlkRef == IntPtr.Zero) ? null : new GcDbBlockReference(cPtr_pBlkRef, true);
    }
  }

  public void step() {
    pribemexPINVOKE.GcDbBlockReferenceIdIterator_step(swigCPtr);
  }

  public Gcad.ErrorStatus seek(GcDbObjectId id) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbBlockReferenceIdIterator_seek(swigCPtr, GcDbObjectId.getCPtr(id));
    // As in getBlockReferenceId, an exception recorded by native code is rethrown before the
    // status is returned.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
