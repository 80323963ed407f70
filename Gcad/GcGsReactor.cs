/*
 * Wraps a native view reactor whose six view notifications each forward this wrapper's handle and
 * the view's handle to pribemexPINVOKE. The parameterless constructor creates and owns the native
 * reactor, while the pointer constructor wraps an existing one. Disposal deletes the native object
 * only while swigCMemOwn is true.
 */
using System;
using System.Runtime.InteropServices;

public class GcGsReactor : IDisposable {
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

  public GcGsReactor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(GcGsReactor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcGsReactor obj) {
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

  ~GcGsReactor() {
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
          pribemexPINVOKE.delete_GcGsReactor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Ownership is true, so disposing or finalizing this wrapper calls delete_GcGsReactor.
  /// </summary>
  public GcGsReactor() : this(pribemexPINVOKE.new_GcGsReactor(), true) {
  }

  /// <summary>
  /// These methods are virtual, and an override that skips the base call also skips the native
  /// call. A null view reaches native code as a zero handle.
  /// </summary>
  public virtual void viewWasCreated(GcGsView arg0) {
    pribemexPINVOKE.GcGsReactor_viewWasCreated(swigCPtr, GcGsView.getCPtr(arg0));
  }

  public virtual void viewToBeDestroyed(GcGsView arg0) {
    pribemexPINVOKE.GcGsReactor_viewToBeDestroyed(swigCPtr, GcGsView.getCPtr(arg0));
  }

  /// <summary>
  /// The int argument is forwarded unchanged, with no conversion to or check against
  /// ViewUpdateFlags.
  /// </summary>
  public virtual void viewToBeUpdated(GcGsView arg0, int arg1) {
    pribemexPINVOKE.GcGsReactor_viewToBeUpdated(swigCPtr, GcGsView.getCPtr(arg0), arg1);
  }

  public virtual void viewWasUpdated(GcGsView arg0, int arg1) {
    pribemexPINVOKE.GcGsReactor_viewWasUpdated(swigCPtr, GcGsView.getCPtr(arg0), arg1);
  }

  public virtual void viewInteractivityToBeChanged(GcGsView arg0, bool arg1) {
    pribemexPINVOKE.GcGsReactor_viewInteractivityToBeChanged(swigCPtr, GcGsView.getCPtr(arg0), arg1);
  }

  public virtual void viewInteractivityWasChanged(GcGsView arg0, bool arg1) {
    pribemexPINVOKE.GcGsReactor_viewInteractivityWasChanged(swigCPtr, GcGsView.getCPtr(arg0), arg1);
  }

  public enum ViewUpdateFlags {
    kCameraChanged = 1
  }

}
