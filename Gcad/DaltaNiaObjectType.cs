/*
 * Root wrapper for a native object holding an assembly name and a class name. It owns the handle
 * and the ownership flag that Dispose, the finalizer and swigRelease consult, and exposes both
 * through getGcIntPtr, getIsCMemOwn and setIsCMemOwn. The two string properties read and write the
 * native fields through pribemexPINVOKE.
 */
using System;
using System.Runtime.InteropServices;

public class DaltaNiaObjectType : IDisposable {
  internal HandleRef swigCPtr;
  /// <summary>
  /// True when disposing this wrapper must delete the native object; set by the constructor and
  /// changeable through setIsCMemOwn.
  /// </summary>
  protected bool swigCMemOwn;

  public IntPtr getGcIntPtr() {
    // Returns zero once the wrapper has been disposed, because Dispose resets the handle.
    return this.swigCPtr.Handle;
  }
  
  public bool getIsCMemOwn() {
    return this.swigCMemOwn;
  }
  
  /// <summary>
  /// Setting false leaves the native object alive after Dispose; setting true on a borrowed pointer
  /// makes Dispose delete it.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) {
    this.swigCMemOwn = isCMemOwn;
  }
  
  public DaltaNiaObjectType(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DaltaNiaObjectType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(DaltaNiaObjectType obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs Dispose(false) only when Dispose() was never called, since that call suppresses
  /// finalization.
  /// </summary>
  ~DaltaNiaObjectType() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zero-handle check together ensure that repeated or concurrent disposal
    // deletes the native object at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_DaltaNiaObjectType(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public GcString assemblyName {
    set {
      pribemexPINVOKE.DaltaNiaObjectType_assemblyName_set(swigCPtr, GcString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pribemexPINVOKE.DaltaNiaObjectType_assemblyName_get(swigCPtr);
      // The returned GcString does not own its native string, so disposing it leaves the field
      // intact; a zero pointer becomes null.
      return (cPtr == IntPtr.Zero) ? null : new GcString(cPtr, false);
    } 
  }

  public GcString className {
    set {
      pribemexPINVOKE.DaltaNiaObjectType_className_set(swigCPtr, GcString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pribemexPINVOKE.DaltaNiaObjectType_className_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new GcString(cPtr, false);
    } 
  }

  /// <summary>
  /// Creates a new native object from the two managed strings and owns it.
  /// </summary>
  public DaltaNiaObjectType(string assembly, string cName) : this(pribemexPINVOKE.new_DaltaNiaObjectType(assembly, cName), true) {
  }
}
