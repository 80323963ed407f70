/*
 * Wraps a native graphics kernel behind a handle and a flag that says whether this wrapper must
 * delete it. Construction either adopts a given pointer or creates a native kernel and owns it.
 * Dispose, the finalizer or swigRelease end the link, and only an owning wrapper issues the native
 * delete.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiGraphicsKernel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }

  public GcGiGraphicsKernel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGiGraphicsKernel obj) {
    // A null wrapper maps to a zero handle rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcGiGraphicsKernel obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership before Dispose makes Dispose zero the handle without deleting, so the
      // returned handle's native object passes to the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

~GcGiGraphicsKernel() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiGraphicsKernel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual GcGiKernelDescriptor getDescriptor() {
    return new GcGiKernelDescriptor(pribemexPINVOKE.GcGiGraphicsKernel_getDescriptor(swigCPtr), false);
  }

  public GcGiGraphicsKernel() : this(pribemexPINVOKE.new_GcGiGraphicsKernel(), true) {
  }

}
