/*
 * Wraps a native binary chunk by pointer and deletes it on Dispose or finalization only when the
 * wrapper owns it; getCPtr gives a zero handle for null, so a native call receives a null pointer.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// A native binary chunk (length and bytes) as the filers read and write it.
/// </summary>
public class gds_binary : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public gds_binary(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(gds_binary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~gds_binary() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the ownership flag before the delete means the delete runs at most once for
        // this wrapper.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_gds_binary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
}
