/*
 * Wraps a native entry of the loaded lisp application list. The entry is deleted on Dispose or by
 * the finalizer only when the wrapper owns it, and the handle is zeroed afterwards.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// A native entry of the document's list of loaded lisp applications.
/// </summary>
public class GcLispAppInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GcLispAppInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcLispAppInfo obj) {
    // A null wrapper gives a zero pointer for native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GcLispAppInfo() {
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
          pribemexPINVOKE.delete_GcLispAppInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
}
