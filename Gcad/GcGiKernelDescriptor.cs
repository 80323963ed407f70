/*
 * Wraps a native kernel descriptor that extends GcUniqueStringPtrArray. It records required
 * capabilities and tests support for single capabilities or for whole descriptors.
 * GcGiGraphicsKernel.getDescriptor hands these out with ownership false, while the parameterless
 * constructor creates an owned one.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiKernelDescriptor : GcUniqueStringPtrArray {
  private HandleRef swigCPtr;

  public GcGiKernelDescriptor(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiKernelDescriptor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGiKernelDescriptor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcGiKernelDescriptor obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Follows the same teardown as the other wrappers: delete through this pointer if owned, zero
  /// it, then let GcUniqueStringPtrArray clear its own handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiKernelDescriptor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The capability is passed as a handle, so a null one arrives at native code as a zero pointer.
  /// </summary>
  public void addRequirement(GcUniqueString capability) {
    pribemexPINVOKE.GcGiKernelDescriptor_addRequirement(swigCPtr, GcUniqueString.getCPtr(capability));
  }

  public bool supports(GcUniqueString capability) {
    return pribemexPINVOKE.GcGiKernelDescriptor_supports__SWIG_0(swigCPtr, GcUniqueString.getCPtr(capability));
  }

  public bool supports(GcGiKernelDescriptor desc) {
    // Only this overload checks for a pending native error and throws it here.
    bool ret = pribemexPINVOKE.GcGiKernelDescriptor_supports__SWIG_1(swigCPtr, GcGiKernelDescriptor.getCPtr(desc));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcGiKernelDescriptor() : this(pribemexPINVOKE.new_GcGiKernelDescriptor(), true) {
  }

}
