using System;
using System.Runtime.InteropServices;

/// <summary>
/// The native editor reactor with the extra events; the application reactor adapter derives from
/// it.
/// </summary>
public class GcEditorReactorEx : GcEditorReactor {
  private HandleRef swigCPtr;

  public GcEditorReactorEx(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcEditorReactorEx_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcEditorReactorEx obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcEditorReactorEx(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
}
