/*
 * Exposes the fields of a native SecurityParams structure as properties, each of which reads or
 * writes the native field on every access. No value is cached on the managed side, so two wrappers
 * over the same pointer see each other's writes. Lifetime follows the usual pattern: an owning
 * wrapper deletes the native structure on Dispose or finalization, and a non-owning one only
 * forgets the handle.
 */
using System;
using System.Runtime.InteropServices;

public class SecurityParams : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IntPtr getGcIntPtr() { return swigCPtr.Handle; }

  public bool getIsCMemOwn() { return swigCMemOwn; }

  public void setIsCMemOwn(bool isCMemOwn) { swigCMemOwn = isCMemOwn; }

  public SecurityParams(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SecurityParams obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives the caller the raw handle and leaves this wrapper disposed and non-owning. It throws
  /// rather than hand over a handle this wrapper never owned.
  /// </summary>
  public static HandleRef swigRelease(SecurityParams obj) {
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

  ~SecurityParams() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The handle is reset even when the object is not owned, so no property call can reach native
    // memory through this instance after Dispose.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_SecurityParams(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each get and each set of every property in this class is a separate native call using
  /// swigCPtr. After Dispose that handle is zero.
  /// </summary>
  public ulong cbSize {
    set {
      pribemexPINVOKE.SecurityParams_cbSize_set(swigCPtr, value);
    } 
    get {
      ulong ret = pribemexPINVOKE.SecurityParams_cbSize_get(swigCPtr);
      return ret;
    } 
  }

  public ulong ulFlags {
    set {
      pribemexPINVOKE.SecurityParams_ulFlags_set(swigCPtr, value);
    } 
    get {
      ulong ret = pribemexPINVOKE.SecurityParams_ulFlags_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter marshals a fresh managed string on each read. Changing that string has no effect on
  /// the native field until it is passed back through set.
  /// </summary>
  public string wszPassword {
    set {
      pribemexPINVOKE.SecurityParams_wszPassword_set(swigCPtr, value);
    } 
    get {
      string ret = pribemexPINVOKE.SecurityParams_wszPassword_get(swigCPtr);
      return ret;
    } 
  }

  public ulong ulProvType {
    set {
      pribemexPINVOKE.SecurityParams_ulProvType_set(swigCPtr, value);
    } 
    get {
      ulong ret = pribemexPINVOKE.SecurityParams_ulProvType_get(swigCPtr);
      return ret;
    } 
  }

  public string wszProvName {
    set {
      pribemexPINVOKE.SecurityParams_wszProvName_set(swigCPtr, value);
    } 
    get {
      string ret = pribemexPINVOKE.SecurityParams_wszProvName_get(swigCPtr);
      return ret;
    } 
  }

  public ulong ulAlgId {
    set {
      pribemexPINVOKE.SecurityParams_ulAlgId_set(swigCPtr, value);
    } 
    get {
      ulong ret = pribemexPINVOKE.SecurityParams_ulAlgId_get(swigCPtr);
      return ret;
    } 
  }

  public ulong ulKeyLength {
    set {
      pribemexPINVOKE.SecurityParams_ulKeyLength_set(swigCPtr, value);
    } 
    get {
      ulong ret = pribemexPINVOKE.SecurityParams_ulKeyLength_get(swigCPtr);
      return ret;
    } 
  }

  public string wszCertSubject {
    set {
      pribemexPINVOKE.SecurityParams_wszCertSubject_set(swigCPtr, value);
    } 
    get {
      string ret = pribemexPINVOKE.SecurityParams_wszCertSubject_get(swigCPtr);
      return ret;
    } 
  }

  public string wszCertIssuer {
    set {
      pribemexPINVOKE.SecurityParams_wszCertIssuer_set(swigCPtr, value);
    } 
    get {
      string ret = pribemexPINVOKE.SecurityParams_wszCertIssuer_get(swigCPtr);
      return ret;
    } 
  }

  public string wszCertSerialNum {
    set {
      pribemexPINVOKE.SecurityParams_wszCertSerialNum_set(swigCPtr, value);
    } 
    get {
      string ret = pribemexPINVOKE.SecurityParams_wszCertSerialNum_get(swigCPtr);
      return ret;
    } 
  }

  public string wszComment {
    set {
      pribemexPINVOKE.SecurityParams_wszComment_set(swigCPtr, value);
    } 
    get {
      string ret = pribemexPINVOKE.SecurityParams_wszComment_get(swigCPtr);
      return ret;
    } 
  }

  public string wszTimeServer {
    set {
      pribemexPINVOKE.SecurityParams_wszTimeServer_set(swigCPtr, value);
    } 
    get {
      string ret = pribemexPINVOKE.SecurityParams_wszTimeServer_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native structure through new_SecurityParams and takes ownership, so disposing
  /// this instance deletes it.
  /// </summary>
  public SecurityParams() : this(pribemexPINVOKE.new_SecurityParams(), true) {
  }

}
