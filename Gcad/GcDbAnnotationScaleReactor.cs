/*
 * Wraps a native annotation scale reactor pointer in a HandleRef tied to this wrapper, which keeps
 * the wrapper alive for the length of a native call. Dispose(bool) deletes the native reactor only
 * when the wrapper owns it, then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// A native reactor on the annotation scales, added and removed through the module functions.
/// </summary>
public class GcDbAnnotationScaleReactor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GcDbAnnotationScaleReactor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbAnnotationScaleReactor obj) {
    // A null wrapper maps to a zero pointer, so native calls receive a null reactor.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GcDbAnnotationScaleReactor() {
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
          pribemexPINVOKE.delete_GcDbAnnotationScaleReactor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
}
