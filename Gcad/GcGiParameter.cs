/*
 * Wraps a native parameter object whose base is GcRxCopyOnWriteObject, adding access to its
 * implementation pointer and native construction and assignment. write and read each return a
 * non-owning wrapper around the pointer the native call gives back, or null when it is zero. New
 * instances come from an implementation pointer or from another parameter and own their native
 * object. assign calls the native assignment on this object and returns a non-owning wrapper of
 * its result.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiParameter : GcRxCopyOnWriteObject {
  private HandleRef swigCPtr;

  public GcGiParameter(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiParameter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGiParameter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcGiParameter obj) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiParameter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcGiParameter_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcGiParameter_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcGiParameter cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcGiParameter_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcGiParameter(cPtr, false);
  }

  /// <summary>
  /// The returned wrapper has ownership false, so disposing it leaves the implementation object
  /// alone.
  /// </summary>
  public SWIGTYPE_p_GcGiParameterImp write() {
    IntPtr cPtr = pribemexPINVOKE.GcGiParameter_write(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_GcGiParameterImp(cPtr, false);
  }

  public SWIGTYPE_p_GcGiParameterImp read() {
    IntPtr cPtr = pribemexPINVOKE.GcGiParameter_read(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_GcGiParameterImp(cPtr, false);
  }

  public GcGiParameter(SWIGTYPE_p_GcGiParameterImp pImp) : this(pribemexPINVOKE.new_GcGiParameter__SWIG_0(SWIGTYPE_p_GcGiParameterImp.getCPtr(pImp)), true) {
  }

  /// <summary>
  /// The pending-exception check runs in the body, after this(...) has already built the native
  /// object and taken ownership of it. If the check throws, that pointer is still held by the
  /// wrapper being constructed.
  /// </summary>
  public GcGiParameter(GcGiParameter other) : this(pribemexPINVOKE.new_GcGiParameter__SWIG_1(GcGiParameter.getCPtr(other)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result does not own its pointer, so disposing it never deletes a native object; the
  /// lifetime stays with this wrapper.
  /// </summary>
  public GcGiParameter assign(GcGiParameter other) {
    GcGiParameter ret = new GcGiParameter(pribemexPINVOKE.GcGiParameter_assign(swigCPtr, GcGiParameter.getCPtr(other)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
