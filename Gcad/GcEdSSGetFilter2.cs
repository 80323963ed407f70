using System;
using System.Runtime.InteropServices;

/// <summary>
/// The native selection-set filter that a document calls while a selection is made; the input
/// context reactor adapter derives from it.
/// </summary>
public class GcEdSSGetFilter2 : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GcEdSSGetFilter2(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcEdSSGetFilter2 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GcEdSSGetFilter2() {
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
          pribemexPINVOKE.delete_GcEdSSGetFilter2(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
}
