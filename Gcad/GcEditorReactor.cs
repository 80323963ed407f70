using System;
using System.Runtime.InteropServices;

/// <summary>
/// The native editor reactor; the adapters derive from it and forward its events to managed
/// delegates.
/// </summary>
public class GcEditorReactor : GcRxEventReactor {
  private HandleRef swigCPtr;

  public GcEditorReactor(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcEditorReactor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcEditorReactor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcEditorReactor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
}
