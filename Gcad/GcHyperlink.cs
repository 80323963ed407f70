/*
 * Wraps a native hyperlink pointer. Dispose deletes it only when this wrapper owns it, and the
 * finalizer runs the same path if Dispose was never called.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// A native hyperlink, as a field reads and writes it.
/// </summary>
public class GcHyperlink : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GcHyperlink(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcHyperlink obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GcHyperlink() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The zero check makes a second Dispose do nothing after the handle is cleared.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcHyperlink(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
}
