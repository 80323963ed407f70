/*
 * Wraps a native layer filter expression tree pointer. The wrapper deletes the tree on Dispose or
 * in the finalizer only when it owns it, and then zeroes the handle so any later call does
 * nothing.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The native expression tree of a layer filter.
/// </summary>
public class GcLyBoolExpr : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GcLyBoolExpr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcLyBoolExpr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GcLyBoolExpr() {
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
          pribemexPINVOKE.delete_GcLyBoolExpr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
}
