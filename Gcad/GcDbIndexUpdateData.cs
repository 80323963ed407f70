/*
 * Wraps a native collection of per-object update records that GcDbIndex.rebuildFull receives. Each
 * record is keyed by a GcDbObjectId and holds a byte of flags and a 64-bit data value. Ids are
 * added with addId, then flags and data are set or read back by id. Each call returns a
 * Gcad.ErrorStatus and rethrows any exception native code left pending. The wrapper is built only
 * from an existing native pointer, and no path in Dispose deletes native memory.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbIndexUpdateData : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Exposes the raw pointer and the ownership flag; setIsCMemOwn changes only the managed flag,
  /// which decides which branch Dispose takes.
  /// </summary>
  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }

  public GcDbIndexUpdateData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbIndexUpdateData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbIndexUpdateData obj) {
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
  /// The finalizer calls Dispose(false); an explicit Dispose suppresses it, so the cleanup path
  /// runs once.
  /// </summary>
  ~GcDbIndexUpdateData() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // An owning wrapper has its flag cleared, and a MethodAccessException is then thrown
        // before the handle is reset. A non-owning wrapper just drops its handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Distinct bit values, so flags combine: kModified | kDeleted gives 3, which setIdFlags takes as
  /// a byte.
  /// </summary>
  public enum UpdateFlags {
    kModified = 1,
    kDeleted = 2,
    kProcessed = 4,
    kUnknownKey = 8
  }

  public Gcad.ErrorStatus addId(GcDbObjectId id) {
    int ret = pribemexPINVOKE.GcDbIndexUpdateData_addId(swigCPtr, GcDbObjectId.getCPtr(id));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus setIdFlags(GcDbObjectId id, byte flags) {
    int ret = pribemexPINVOKE.GcDbIndexUpdateData_setIdFlags(swigCPtr, GcDbObjectId.getCPtr(id), flags);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus setIdData(GcDbObjectId id, ulong data) {
    int ret = pribemexPINVOKE.GcDbIndexUpdateData_setIdData(swigCPtr, GcDbObjectId.getCPtr(id), data);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// data is an out value filled by native code; check the returned status before relying on it.
  /// </summary>
  public Gcad.ErrorStatus getIdData(GcDbObjectId id, out ulong data) {
    int ret = pribemexPINVOKE.GcDbIndexUpdateData_getIdData(swigCPtr, GcDbObjectId.getCPtr(id), out data);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus getIdFlags(GcDbObjectId id, out byte flags) {
    int ret = pribemexPINVOKE.GcDbIndexUpdateData_getIdFlags(swigCPtr, GcDbObjectId.getCPtr(id), out flags);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus getFlagsAndData(GcDbObjectId id, out byte flags, out ulong data) {
    int ret = pribemexPINVOKE.GcDbIndexUpdateData_getFlagsAndData(swigCPtr, GcDbObjectId.getCPtr(id), out flags, out data);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }
}
