/*
 * Presents a native SignatureInfo structure as properties backed by per-access pribemexPINVOKE
 * calls. Scalar and string fields are copied across on each get or set. The three date fields come
 * back as GcDbDate wrappers that point into native memory but do not own it. Ownership of the
 * structure itself follows the flag set at construction.
 */
using System;
using System.Runtime.InteropServices;

public class SignatureInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IntPtr getGcIntPtr() { return swigCPtr.Handle; }

  public bool getIsCMemOwn() { return swigCMemOwn; }

  public void setIsCMemOwn(bool isCMemOwn) { swigCMemOwn = isCMemOwn; }

  public SignatureInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SignatureInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The handle is copied before Dispose clears it. Because the flag is cleared first, Dispose only
  /// zeroes the field, and the returned handle still refers to a live object.
  /// </summary>
  public static HandleRef swigRelease(SignatureInfo obj) {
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

  ~SignatureInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Resetting swigCPtr inside the lock makes any later Dispose, or the finalizer, skip the
    // delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_SignatureInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every accessor here forwards swigCPtr to native code; nothing is stored in the managed object.
  /// </summary>
  public ulong cbSize {
    set {
      pribemexPINVOKE.SignatureInfo_cbSize_set(swigCPtr, value);
    } 
    get {
      ulong ret = pribemexPINVOKE.SignatureInfo_cbSize_get(swigCPtr);
      return ret;
    } 
  }

  public ulong ulFlags {
    set {
      pribemexPINVOKE.SignatureInfo_ulFlags_set(swigCPtr, value);
    } 
    get {
      ulong ret = pribemexPINVOKE.SignatureInfo_ulFlags_get(swigCPtr);
      return ret;
    } 
  }

  public string wszCertSubject {
    set {
      pribemexPINVOKE.SignatureInfo_wszCertSubject_set(swigCPtr, value);
    } 
    get {
      string ret = pribemexPINVOKE.SignatureInfo_wszCertSubject_get(swigCPtr);
      return ret;
    } 
  }

  public string wszCertIssuer {
    set {
      pribemexPINVOKE.SignatureInfo_wszCertIssuer_set(swigCPtr, value);
    } 
    get {
      string ret = pribemexPINVOKE.SignatureInfo_wszCertIssuer_get(swigCPtr);
      return ret;
    } 
  }

  public string wszSubjectEMail {
    set {
      pribemexPINVOKE.SignatureInfo_wszSubjectEMail_set(swigCPtr, value);
    } 
    get {
      string ret = pribemexPINVOKE.SignatureInfo_wszSubjectEMail_get(swigCPtr);
      return ret;
    } 
  }

  public string wszCertSerialNum {
    set {
      pribemexPINVOKE.SignatureInfo_wszCertSerialNum_set(swigCPtr, value);
    } 
    get {
      string ret = pribemexPINVOKE.SignatureInfo_wszCertSerialNum_get(swigCPtr);
      return ret;
    } 
  }

  public string wszX500 {
    set {
      pribemexPINVOKE.SignatureInfo_wszX500_set(swigCPtr, value);
    } 
    get {
      string ret = pribemexPINVOKE.SignatureInfo_wszX500_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A zero native pointer comes back as null. Anything else is wrapped with cMemoryOwn false, so
  /// disposing the returned GcDbDate never deletes the native date. Each read builds a new wrapper
  /// object.
  /// </summary>
  public GcDbDate pTimeCertNotBefore {
    set {
      // A null value reaches native code as a zero handle via GcDbDate.getCPtr. The passed wrapper
      // keeps its own ownership flag unchanged.
      pribemexPINVOKE.SignatureInfo_pTimeCertNotBefore_set(swigCPtr, GcDbDate.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pribemexPINVOKE.SignatureInfo_pTimeCertNotBefore_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new GcDbDate(cPtr, false);
    } 
  }

  public GcDbDate pTimeCertNotAfter {
    set {
      pribemexPINVOKE.SignatureInfo_pTimeCertNotAfter_set(swigCPtr, GcDbDate.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pribemexPINVOKE.SignatureInfo_pTimeCertNotAfter_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new GcDbDate(cPtr, false);
    } 
  }

  public string wszComment {
    set {
      pribemexPINVOKE.SignatureInfo_wszComment_set(swigCPtr, value);
    } 
    get {
      string ret = pribemexPINVOKE.SignatureInfo_wszComment_get(swigCPtr);
      return ret;
    } 
  }

  public string wszTimeServer {
    set {
      pribemexPINVOKE.SignatureInfo_wszTimeServer_set(swigCPtr, value);
    } 
    get {
      string ret = pribemexPINVOKE.SignatureInfo_wszTimeServer_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Follows the same null and non-owning rules as the two certificate date properties above.
  /// </summary>
  public GcDbDate pTimestamp {
    set {
      pribemexPINVOKE.SignatureInfo_pTimestamp_set(swigCPtr, GcDbDate.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pribemexPINVOKE.SignatureInfo_pTimestamp_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new GcDbDate(cPtr, false);
    } 
  }

  /// <summary>
  /// Creates and owns a new native structure, which is deleted on Dispose or finalization.
  /// </summary>
  public SignatureInfo() : this(pribemexPINVOKE.new_SignatureInfo(), true) {
  }

}
