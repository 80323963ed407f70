/*
 * Holds a native security-parameters record and exposes its fields as properties whose getters and
 * setters each call pribemexPINVOKE directly, so no value is cached in managed memory. The wrapper
 * handles ownership itself rather than through a base class. swigCMemOwn, which callers can read
 * and change, decides whether Dispose or the finalizer deletes the native record. String fields
 * come back as GcString wrappers that do not own their native strings.
 */
using System;
using System.Runtime.InteropServices;

public class GcSecurityParams : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Returns the raw native pointer, which is zero once Dispose has run.
  /// </summary>
  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  /// <summary>
  /// Setting true on a borrowed pointer makes this wrapper delete it on Dispose. Setting false on
  /// an owned one means this wrapper never deletes it.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }

  public GcSecurityParams(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcSecurityParams obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcSecurityParams obj) {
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
  /// Runs only when Dispose was never called, because Dispose suppresses finalization. It takes the
  /// same cleanup path with disposing false.
  /// </summary>
  ~GcSecurityParams() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clears the flag before deleting the owned record, then zeroes the handle. After this, later
  /// Dispose calls do nothing and property access passes a zero pointer to native code.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcSecurityParams(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public GcSecurityParams() : this(pribemexPINVOKE.new_GcSecurityParams(), true) {
  }

  /// <summary>
  /// Every read and write is a separate native call, so two reads return whatever the native record
  /// holds at each moment.
  /// </summary>
  public uint nFlags {
    set {
      pribemexPINVOKE.GcSecurityParams_nFlags_set(swigCPtr, value);
    } 
    get {
      uint ret = pribemexPINVOKE.GcSecurityParams_nFlags_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter returns a new non-owning wrapper on each call, or null for a zero pointer. Setting
  /// null passes a zero handle to the native setter. The other GcString properties below behave the
  /// same way.
  /// </summary>
  public GcString password {
    set {
      pribemexPINVOKE.GcSecurityParams_password_set(swigCPtr, GcString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pribemexPINVOKE.GcSecurityParams_password_get(swigCPtr);
      GcString ret = (cPtr == IntPtr.Zero) ? null : new GcString(cPtr, false);
      return ret;
    } 
  }

  public uint nProvType {
    set {
      pribemexPINVOKE.GcSecurityParams_nProvType_set(swigCPtr, value);
    } 
    get {
      uint ret = pribemexPINVOKE.GcSecurityParams_nProvType_get(swigCPtr);
      return ret;
    } 
  }

  public GcString provName {
    set {
      pribemexPINVOKE.GcSecurityParams_provName_set(swigCPtr, GcString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pribemexPINVOKE.GcSecurityParams_provName_get(swigCPtr);
      GcString ret = (cPtr == IntPtr.Zero) ? null : new GcString(cPtr, false);
      return ret;
    } 
  }

  public uint nAlgId {
    set {
      pribemexPINVOKE.GcSecurityParams_nAlgId_set(swigCPtr, value);
    } 
    get {
      uint ret = pribemexPINVOKE.GcSecurityParams_nAlgId_get(swigCPtr);
      return ret;
    } 
  }

  public uint nKeyLength {
    set {
      pribemexPINVOKE.GcSecurityParams_nKeyLength_set(swigCPtr, value);
    } 
    get {
      uint ret = pribemexPINVOKE.GcSecurityParams_nKeyLength_get(swigCPtr);
      return ret;
    } 
  }

  public GcString sCertSubject {
    set {
      pribemexPINVOKE.GcSecurityParams_sCertSubject_set(swigCPtr, GcString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pribemexPINVOKE.GcSecurityParams_sCertSubject_get(swigCPtr);
      GcString ret = (cPtr == IntPtr.Zero) ? null : new GcString(cPtr, false);
      return ret;
    } 
  }

  public GcString sCertIssuer {
    set {
      pribemexPINVOKE.GcSecurityParams_sCertIssuer_set(swigCPtr, GcString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pribemexPINVOKE.GcSecurityParams_sCertIssuer_get(swigCPtr);
      GcString ret = (cPtr == IntPtr.Zero) ? null : new GcString(cPtr, false);
      return ret;
    } 
  }

  public GcString sCertSerialNum {
    set {
      pribemexPINVOKE.GcSecurityParams_sCertSerialNum_set(swigCPtr, GcString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pribemexPINVOKE.GcSecurityParams_sCertSerialNum_get(swigCPtr);
      GcString ret = (cPtr == IntPtr.Zero) ? null : new GcString(cPtr, false);
      return ret;
    } 
  }

  public GcString sComment {
    set {
      pribemexPINVOKE.GcSecurityParams_sComment_set(swigCPtr, GcString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pribemexPINVOKE.GcSecurityParams_sComment_get(swigCPtr);
      GcString ret = (cPtr == IntPtr.Zero) ? null : new GcString(cPtr, false);
      return ret;
    } 
  }

  public GcString sTimeServer {
    set {
      pribemexPINVOKE.GcSecurityParams_sTimeServer_set(swigCPtr, GcString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pribemexPINVOKE.GcSecurityParams_sTimeServer_get(swigCPtr);
      GcString ret = (cPtr == IntPtr.Zero) ? null : new GcString(cPtr, false);
      return ret;
    } 
  }

}
