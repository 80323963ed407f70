using System;
using System.Runtime.InteropServices;

/// <summary>
/// The native options of a jig point prompt; the managed JigPromptPointOptions names it as the
/// engine class it stands for.
/// </summary>
public class GcJigPromptPointOptions : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GcJigPromptPointOptions(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcJigPromptPointOptions obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GcJigPromptPointOptions() {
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
          pribemexPINVOKE.delete_GcJigPromptPointOptions(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
}
