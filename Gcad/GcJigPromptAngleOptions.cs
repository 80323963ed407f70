using System;
using System.Runtime.InteropServices;

/// <summary>
/// The native options of a jig angle prompt; the managed JigPromptAngleOptions names it as the
/// engine class it stands for.
/// </summary>
public class GcJigPromptAngleOptions : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GcJigPromptAngleOptions(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcJigPromptAngleOptions obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GcJigPromptAngleOptions() {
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
          pribemexPINVOKE.delete_GcJigPromptAngleOptions(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
}
