using System;
using System.Runtime.InteropServices;

/// <summary>
/// The native options of a jig distance prompt; the managed JigPromptDistanceOptions names it as
/// the engine class it stands for.
/// </summary>
public class GcJigPromptDistanceOptions : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GcJigPromptDistanceOptions(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcJigPromptDistanceOptions obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GcJigPromptDistanceOptions() {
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
          pribemexPINVOKE.delete_GcJigPromptDistanceOptions(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
}
