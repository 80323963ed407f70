/*
 * Wraps a native date and time value by pointer; the native memory is deleted only when the
 * wrapper owns it, through Dispose or through the finalizer.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// A native date and time value, as GcValue reads and writes it.
/// </summary>
public class SYSTEMTIME : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SYSTEMTIME(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SYSTEMTIME obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SYSTEMTIME() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // The handle is zeroed after the first release, so a second Dispose or a later finalizer run
      // does nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_SYSTEMTIME(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
}
