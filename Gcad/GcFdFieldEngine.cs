/*
 * Wraps the native field engine pointer. Dispose(bool) deletes it only when the wrapper owns it,
 * then zeroes the handle so later calls do nothing.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The native field engine; the module hands out a borrowed pointer.
/// </summary>
public class GcFdFieldEngine : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Pass false for the engine the module lends out, so Dispose never deletes it.
  /// </summary>
  public GcFdFieldEngine(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcFdFieldEngine obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GcFdFieldEngine() {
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
          pribemexPINVOKE.delete_GcFdFieldEngine(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
}
