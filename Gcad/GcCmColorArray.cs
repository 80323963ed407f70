/*
 * Wraps a native color array pointer for managed code and frees the array only when this wrapper
 * owns it. Both the finalizer and Dispose run Dispose(bool), which zeroes the pointer so that any
 * later call does nothing.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// A native array of colors, as a gradient fill holds it.
/// </summary>
public class GcCmColorArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GcCmColorArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcCmColorArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GcCmColorArray() {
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
          // Ownership is cleared before the delete, so no later path deletes the same array a
          // second time.
          pribemexPINVOKE.delete_GcCmColorArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
}
