/*
 * Wraps a native progress meter pointer and deletes it on Dispose only when the wrapper was
 * created as its owner. The finalizer and Dispose share Dispose(bool), which zeroes the handle so
 * the work is done at most once.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// A native progress meter of the host application services.
/// </summary>
public class GcDbHostApplicationProgressMeter : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GcDbHostApplicationProgressMeter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbHostApplicationProgressMeter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GcDbHostApplicationProgressMeter() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps an explicit Dispose and the finalizer from running this body at the same time.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbHostApplicationProgressMeter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
}
