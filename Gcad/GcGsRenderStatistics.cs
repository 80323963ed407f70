/*
 * Wraps one native render-statistics record as a managed object whose five properties each read or
 * write a single native field through pribemexPINVOKE using the held pointer. The swigCMemOwn flag
 * decides whether Dispose or the finalizer deletes the native record. swigRelease hands the
 * pointer to a new owner, and the parameterless constructor allocates a fresh record that this
 * wrapper owns.
 */
using System;
using System.Runtime.InteropServices;

public class GcGsRenderStatistics : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record on disposal; setIsCMemOwn can flip it, so
  /// a caller that changes it takes over or gives up that duty.
  /// </summary>
  protected bool swigCMemOwn;

  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  public void setIsCMemOwn(bool isCMemOwn) {
    this.swigCMemOwn = isCMemOwn;
  }

  public GcGsRenderStatistics(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper reachable while a native call uses the pointer, so the
    // finalizer cannot delete the record mid-call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGsRenderStatistics obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcGsRenderStatistics obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose, so Dispose only zeroes the handle and leaves the
      // native record alive for whoever receives ptr.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~GcGsRenderStatistics() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGsRenderStatistics(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public float fRenderTime {
    set {
      pribemexPINVOKE.GcGsRenderStatistics_fRenderTime_set(swigCPtr, value);
    } 
    get {
      float ret = pribemexPINVOKE.GcGsRenderStatistics_fRenderTime_get(swigCPtr);
      return ret;
    } 
  }

  public uint iMemory {
    set {
      pribemexPINVOKE.GcGsRenderStatistics_iMemory_set(swigCPtr, value);
    } 
    get {
      uint ret = pribemexPINVOKE.GcGsRenderStatistics_iMemory_get(swigCPtr);
      return ret;
    } 
  }

  public uint iMaterialCount {
    set {
      pribemexPINVOKE.GcGsRenderStatistics_iMaterialCount_set(swigCPtr, value);
    } 
    get {
      uint ret = pribemexPINVOKE.GcGsRenderStatistics_iMaterialCount_get(swigCPtr);
      return ret;
    } 
  }

  public uint iLightCount {
    set {
      pribemexPINVOKE.GcGsRenderStatistics_iLightCount_set(swigCPtr, value);
    } 
    get {
      uint ret = pribemexPINVOKE.GcGsRenderStatistics_iLightCount_get(swigCPtr);
      return ret;
    } 
  }

  public uint iTriangleCount {
    set {
      pribemexPINVOKE.GcGsRenderStatistics_iTriangleCount_set(swigCPtr, value);
    } 
    get {
      uint ret = pribemexPINVOKE.GcGsRenderStatistics_iTriangleCount_get(swigCPtr);
      return ret;
    } 
  }

  public GcGsRenderStatistics() : this(pribemexPINVOKE.new_GcGsRenderStatistics(), true) {
  }

}
