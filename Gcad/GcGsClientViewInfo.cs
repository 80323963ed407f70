/*
 * Wraps a native client view-info record, exposing viewport and window ids, contextual colors and
 * contextual attributes as properties that read or write native memory on each access. The wrapper
 * holds a HandleRef and an ownership flag. Dispose, called directly or from the finalizer, deletes
 * the native record only when it is owned and then zeroes the handle. The parameterless
 * constructor creates a record and owns it.
 */
using System;
using System.Runtime.InteropServices;

public class GcGsClientViewInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  public IntPtr getGcIntPtr()
  {
      return swigCPtr.Handle;
  }

  public bool getIsCMemOwn()
  {
      return this.swigCMemOwn;
  }

  public void setIsCMemOwn(bool isCMemOwn)
  {
      this.swigCMemOwn = isCMemOwn;
  }

  public GcGsClientViewInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGsClientViewInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the handle and gives up ownership, so the following Dispose only zeroes the handle. It
  /// throws if this wrapper doesn't own the record and returns a zero handle for null.
  /// </summary>
  public static HandleRef swigRelease(GcGsClientViewInfo obj) {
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
  /// Runs only when Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~GcGsClientViewInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGsClientViewInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public GcGsClientViewInfo() : this(pribemexPINVOKE.new_GcGsClientViewInfo(), true) {
  }

  public long viewportId {
    set {
      pribemexPINVOKE.GcGsClientViewInfo_viewportId_set(swigCPtr, value);
    } 
    get {
      long ret = pribemexPINVOKE.GcGsClientViewInfo_viewportId_get(swigCPtr);
      return ret;
    } 
  }

  public long acadWindowId {
    set {
      pribemexPINVOKE.GcGsClientViewInfo_acadWindowId_set(swigCPtr, value);
    } 
    get {
      long ret = pribemexPINVOKE.GcGsClientViewInfo_acadWindowId_get(swigCPtr);
      return ret;
    } 
  }

  public long viewportObjectId {
    set {
      pribemexPINVOKE.GcGsClientViewInfo_viewportObjectId_set(swigCPtr, value);
    } 
    get {
      long ret = pribemexPINVOKE.GcGsClientViewInfo_viewportObjectId_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter wraps the returned pointer without ownership, and setting null sends a zero handle
  /// to native code.
  /// </summary>
  public GcGiContextualColors contextColors {
    set {
      pribemexPINVOKE.GcGsClientViewInfo_contextColors_set(swigCPtr, GcGiContextualColors.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pribemexPINVOKE.GcGsClientViewInfo_contextColors_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new GcGiContextualColors(cPtr, false);
    } 
  }

  public SWIGTYPE_p_GcGiContextualAttributes contextualAttributes {
    set {
      pribemexPINVOKE.GcGsClientViewInfo_contextualAttributes_set(swigCPtr, SWIGTYPE_p_GcGiContextualAttributes.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pribemexPINVOKE.GcGsClientViewInfo_contextualAttributes_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_GcGiContextualAttributes(cPtr, false);
    } 
  }

  /// <summary>
  /// Unlike the property getters, the result is wrapped with ownership true, so disposing the
  /// returned id deletes the native object it wraps.
  /// </summary>
  public GcDbObjectId viewportObjectAsObjectId() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcGsClientViewInfo_viewportObjectAsObjectId(swigCPtr), true);
    return ret;
  }
}
