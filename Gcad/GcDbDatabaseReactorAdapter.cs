/*
 * Wraps a native database-reactor adapter so that a managed delegate can be registered for each
 * database notification, with one registration method per event. The parameterless constructor
 * creates a native adapter that this object owns, while the IntPtr constructor wraps an existing
 * one. In that case the base class gets the upcast pointer and this class keeps the adapter's own
 * pointer. Every registration method passes swigCPtr to native code, and after Dispose or
 * swigRelease that handle is zero.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Two wrappers share one native object here: the base holds the upcast pointer and this class
/// holds the adapter pointer, and each side clears only its own handle.
/// </summary>
public class GcDbDatabaseReactorAdapter : GcDbDatabaseReactor {
  private HandleRef swigCPtr;
  
  public GcDbDatabaseReactorAdapter(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbDatabaseReactorAdapter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(GcDbDatabaseReactorAdapter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers native ownership to the caller. It throws if this wrapper does not own the memory,
  /// and it clears swigCMemOwn before Dispose so that Dispose only zeroes the handles. The returned
  /// pointer is therefore still live.
  /// </summary>
  public static new HandleRef swigRelease(GcDbDatabaseReactorAdapter obj) {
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
  /// The lock and the zero-handle check make a second Dispose a no-op. Only an owning wrapper
  /// deletes the native adapter, and base.Dispose always runs to release the base class's handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbDatabaseReactorAdapter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  
  /// <summary>
  /// Objects built this way own the new native adapter, so disposing them deletes it.
  /// </summary>
  public GcDbDatabaseReactorAdapter() : this(pribemexPINVOKE.new_GcDbDatabaseReactorAdapter(), true) {
  }
  
  /// <summary>
  /// No managed reference to callback is kept in this method, so the caller has to hold the
  /// delegate for as long as native code may invoke it. The same holds for every registration
  /// method below.
  /// </summary>
  public void objectAppendedCallback(pribemex.GcDbDatabaseReactorAdapter_ObjectAppendedDelegate callback) {
    pribemexPINVOKE.GcDbDatabaseReactorAdapter_objectAppendedCallback(swigCPtr, callback);
  }
  
  public void objectUnAppendedCallback(pribemex.GcDbDatabaseReactorAdapter_ObjectUnAppendedDelegate callback) {
    pribemexPINVOKE.GcDbDatabaseReactorAdapter_objectUnAppendedCallback(swigCPtr, callback);
  }
  
  public void objectReAppendedCallback(pribemex.GcDbDatabaseReactorAdapter_ObjectReAppendedDelegate callback) {
    pribemexPINVOKE.GcDbDatabaseReactorAdapter_objectReAppendedCallback(swigCPtr, callback);
  }
  
  public void objectOpenedForModifyCallback(pribemex.GcDbDatabaseReactorAdapter_ObjectOpenedForModifyDelegate callback) {
    pribemexPINVOKE.GcDbDatabaseReactorAdapter_objectOpenedForModifyCallback(swigCPtr, callback);
  }
  
  public void objectModifiedCallback(pribemex.GcDbDatabaseReactorAdapter_ObjectModifiedDelegate callback) {
    pribemexPINVOKE.GcDbDatabaseReactorAdapter_objectModifiedCallback(swigCPtr, callback);
  }
  
  public void objectErasedCallback(pribemex.GcDbDatabaseReactorAdapter_ObjectErasedDelegate callback) {
    pribemexPINVOKE.GcDbDatabaseReactorAdapter_objectErasedCallback(swigCPtr, callback);
  }
  
  public void headerSysVarWillChangeCallback(pribemex.GcDbDatabaseReactorAdapter_HeaderSysVarWillChangeDelegate callback) {
    pribemexPINVOKE.GcDbDatabaseReactorAdapter_headerSysVarWillChangeCallback(swigCPtr, callback);
  }
  
  public void headerSysVarChangedCallback(pribemex.GcDbDatabaseReactorAdapter_HeaderSysVarChangedDelegate callback) {
    pribemexPINVOKE.GcDbDatabaseReactorAdapter_headerSysVarChangedCallback(swigCPtr, callback);
  }
  
  public void proxyResurrectionCompletedCallback(pribemex.GcDbDatabaseReactorAdapter_ProxyResurrectionCompletedDelegate callback) {
    pribemexPINVOKE.GcDbDatabaseReactorAdapter_proxyResurrectionCompletedCallback(swigCPtr, callback);
  }
  
  public void goodbyeCallback(pribemex.GcDbDatabaseReactorAdapter_GoodbyeDelegate callback) {
    pribemexPINVOKE.GcDbDatabaseReactorAdapter_goodbyeCallback(swigCPtr, callback);
  }
}
