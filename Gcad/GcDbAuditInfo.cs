/*
 * Wraps a native audit-info object so managed code can read and update its error, fix and entity
 * counters, print errors, and fetch, register or update objects during an audit. Each public
 * method passes the held handle and its arguments to a pribemexPINVOKE function, and casts any int
 * result to an enum. The swigCMemOwn flag decides whether disposal deletes the native object.
 * swigRelease, Dispose and the finalizer all share that flag and the handle, and disposal changes
 * them under a lock on the instance. Methods that pass other wrappers' handles check for a pending
 * native exception and rethrow it before returning.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbAuditInfo : IDisposable {
  /// <summary>
  /// Native pointer held in a HandleRef, so this wrapper stays reachable until each native call
  /// that receives it returns; it is zero after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposal should delete the native object; it is cleared once that happens or once
  /// ownership is released.
  /// </summary>
  protected bool swigCMemOwn;
  public IntPtr getGcIntPtr () {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn () {
    return swigCMemOwn;
  }

  /// <summary>
  /// Changing this flag changes whether Dispose deletes the native object, so setting it true on a
  /// pointer owned elsewhere makes this wrapper delete that memory.
  /// </summary>
  public void setIsCMemOwn (bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }

  public GcDbAuditInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null through to native code.
  /// </summary>
  public static HandleRef getCPtr(GcDbAuditInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to the caller. The flag is cleared before Dispose, so Dispose only
  /// zeros this wrapper's handle without deleting anything, and the saved HandleRef is returned. It
  /// throws if the wrapper does not own the memory.
  /// </summary>
  public static HandleRef swigRelease(GcDbAuditInfo obj) {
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

  ~GcDbAuditInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serialises an explicit Dispose with the finalizer. Zeroing the handle turns later
  /// calls into no-ops, so this wrapper's native delete runs at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbAuditInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a fresh native object that this wrapper owns, so Dispose deletes it.
  /// </summary>
  public GcDbAuditInfo() : this(pribemexPINVOKE.new_GcDbAuditInfo(), true) {
  }

  public bool fixErrors() {
    return pribemexPINVOKE.GcDbAuditInfo_fixErrors(swigCPtr);
  }

  public int numErrors() {
    return pribemexPINVOKE.GcDbAuditInfo_numErrors(swigCPtr);
  }

  public int numFixes() {
    return pribemexPINVOKE.GcDbAuditInfo_numFixes(swigCPtr);
  }

  public void errorsFound(int count) {
    pribemexPINVOKE.GcDbAuditInfo_errorsFound(swigCPtr, count);
  }

  public void errorsFixed(int count) {
    pribemexPINVOKE.GcDbAuditInfo_errorsFixed(swigCPtr, count);
  }

  /// <summary>
  /// The native int is cast without a range check, so a value other than 1 or 2 yields an AuditPass
  /// with no named member.
  /// </summary>
  public GcDbAuditInfo.AuditPass auditPass() {
    return (GcDbAuditInfo.AuditPass)pribemexPINVOKE.GcDbAuditInfo_auditPass(swigCPtr);
  }

  public void printError(string name, string value, string validation, string defaultValue) {
    pribemexPINVOKE.GcDbAuditInfo_printError__SWIG_0(swigCPtr, name, value, validation, defaultValue);
  }

  public void printError(GcDbObject pObj, string value, string validation, string defaultValue) {
    pribemexPINVOKE.GcDbAuditInfo_printError__SWIG_1(swigCPtr, GcDbObject.getCPtr(pObj), value, validation, defaultValue);
  }

  public void requestRegen() {
    pribemexPINVOKE.GcDbAuditInfo_requestRegen(swigCPtr);
  }

  public void resetNumEntities() {
    pribemexPINVOKE.GcDbAuditInfo_resetNumEntities(swigCPtr);
  }

  public void incNumEntities() {
    pribemexPINVOKE.GcDbAuditInfo_incNumEntities(swigCPtr);
  }

  public int numEntities() {
    return pribemexPINVOKE.GcDbAuditInfo_numEntities(swigCPtr);
  }

  public void printNumEntities(string msg) {
    pribemexPINVOKE.GcDbAuditInfo_printNumEntities(swigCPtr, msg);
  }

  /// <summary>
  /// All four overloads follow the same path: wrapper arguments become handles, the native result
  /// is cast to ErrorStatus, and an exception left pending by the native side is thrown here
  /// instead of the status being returned.
  /// </summary>
  public Gcad.ErrorStatus fetchObject(GcDbObjectId originalObjId, GcDbObjectId newObjId, GcRxClass pObjClass, bool uneraseIfPossible, bool createIfNotFound, bool externalDbOk) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAuditInfo_fetchObject__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(originalObjId), GcDbObjectId.getCPtr(newObjId), GcRxClass.getCPtr(pObjClass), uneraseIfPossible, createIfNotFound, externalDbOk);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus fetchObject(GcDbObjectId originalObjId, GcDbObjectId newObjId, GcRxClass pObjClass, bool uneraseIfPossible, bool createIfNotFound) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAuditInfo_fetchObject__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(originalObjId), GcDbObjectId.getCPtr(newObjId), GcRxClass.getCPtr(pObjClass), uneraseIfPossible, createIfNotFound);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus fetchObject(GcDbObjectId originalObjId, GcDbObjectId newObjId, GcRxClass pObjClass, bool uneraseIfPossible) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAuditInfo_fetchObject__SWIG_2(swigCPtr, GcDbObjectId.getCPtr(originalObjId), GcDbObjectId.getCPtr(newObjId), GcRxClass.getCPtr(pObjClass), uneraseIfPossible);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus fetchObject(GcDbObjectId originalObjId, GcDbObjectId newObjId, GcRxClass pObjClass) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAuditInfo_fetchObject__SWIG_3(swigCPtr, GcDbObjectId.getCPtr(originalObjId), GcDbObjectId.getCPtr(newObjId), GcRxClass.getCPtr(pObjClass));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus registerObject(GcDbHandle handle, bool objIsValid, GcRxClass pObjClass) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAuditInfo_registerObject(swigCPtr, GcDbHandle.getCPtr(handle), objIsValid, GcRxClass.getCPtr(pObjClass));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same handle conversion and pending-exception check as fetchObject.
  /// </summary>
  public Gcad.ErrorStatus updateObject(GcDbHandle handle, bool setFileObjIsValid, bool setNewObjIsValid, bool setFileObjClass, bool setNewObjClass, bool setNewObjId, bool fileObjIsValid, bool newObjIsValid, GcRxClass pFileObjClass, GcRxClass pNewObjClass, GcDbObjectId newObjId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAuditInfo_updateObject(swigCPtr, GcDbHandle.getCPtr(handle), setFileObjIsValid, setNewObjIsValid, setFileObjClass, setNewObjClass, setNewObjId, fileObjIsValid, newObjIsValid, GcRxClass.getCPtr(pFileObjClass), GcRxClass.getCPtr(pNewObjClass), GcDbObjectId.getCPtr(newObjId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public enum AuditPass {
    PASS1 = 1,
    PASS2 = 2
  }

}
