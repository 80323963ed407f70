/*
 * Wraps a native configuration reactor with the same ownership scheme as GcGsConfig. The
 * parameterless constructor allocates and owns a native reactor, and each notification method
 * passes its arguments to that native object. GcGsConfig.addReactor registers an instance by
 * handle alone, so disposing an owned instance deletes the native reactor even while it is
 * registered.
 */
using System;
using System.Runtime.InteropServices;

public class GcGsConfigReactor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }
  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }

  public GcGsConfigReactor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGsConfigReactor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcGsConfigReactor obj) {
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

  ~GcGsConfigReactor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The native reactor is deleted only while owned, and the handle is then zeroed, so repeat calls
  /// do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGsConfigReactor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Owned allocation: the native reactor lives until this wrapper is disposed or finalized.
  /// </summary>
  public GcGsConfigReactor() : this(pribemexPINVOKE.new_GcGsConfigReactor(), true) {
  }

  /// <summary>
  /// Each of these methods invokes the native notification on this object's handle; after Dispose,
  /// the handle passed is zero.
  /// </summary>
  public virtual void hardwareAccelerationWasModified(bool arg0) {
    pribemexPINVOKE.GcGsConfigReactor_hardwareAccelerationWasModified(swigCPtr, arg0);
  }

  public virtual void configWasModified() {
    pribemexPINVOKE.GcGsConfigReactor_configWasModified(swigCPtr);
  }

  public virtual void deviceSwitchToBegin() {
    pribemexPINVOKE.GcGsConfigReactor_deviceSwitchToBegin(swigCPtr);
  }

  public virtual void deviceSwitchHasEnded() {
    pribemexPINVOKE.GcGsConfigReactor_deviceSwitchHasEnded(swigCPtr);
  }
}
