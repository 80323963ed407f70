/*
 * Wraps a native transparency object held by pointer and forwards every operation to
 * pribemexPINVOKE. The swigCMemOwn flag decides whether disposal deletes the native object: the
 * public constructors set it, while assign returns a wrapper that does not own its pointer.
 * Methods that take another instance check for a pending native exception after the call and
 * rethrow it in managed code. Dispose and the finalizer share one locked path that zeroes the
 * handle, so the native delete runs at most once.
 */
using System;
using System.Runtime.InteropServices;

public class GcCmTransparency : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
  /// cannot run while a call is still using the pointer.
  /// </summary>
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

  public GcCmTransparency(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcCmTransparency obj) {
    // A null argument becomes a zero handle instead of throwing, so the native side receives a
    // null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller by clearing the flag before Dispose, so the native object
  /// survives and its pointer is returned. It throws if this wrapper never owned the memory.
  /// </summary>
  public static HandleRef swigRelease(GcCmTransparency obj) {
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

  ~GcCmTransparency() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The zero-handle check makes a second Dispose, or the finalizer after Dispose, do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcCmTransparency(swigCPtr);
        }
        // The handle is zeroed even when the memory was not owned, so later calls on this wrapper
        // pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public enum transparencyMethod {
    kByLayer,
    kByBlock,
    kByAlpha,
    kErrorValue
  }

  /// <summary>
  /// These values are read from native code once, when the type is first initialized.
  /// </summary>
  public static readonly int kTransparencyByLayer = pribemexPINVOKE.GcCmTransparency_kTransparencyByLayer_get();
  public static readonly int kTransparencyByBlock = pribemexPINVOKE.GcCmTransparency_kTransparencyByBlock_get();
  public static readonly int kTransparencySolid = pribemexPINVOKE.GcCmTransparency_kTransparencySolid_get();
  public static readonly int kTransparencyClear = pribemexPINVOKE.GcCmTransparency_kTransparencyClear_get();
  public GcCmTransparency() : this(pribemexPINVOKE.new_GcCmTransparency__SWIG_0(), true) {
  }

  public GcCmTransparency(byte alpha) : this(pribemexPINVOKE.new_GcCmTransparency__SWIG_1(alpha), true) {
  }

  public GcCmTransparency(double alphaPercent) : this(pribemexPINVOKE.new_GcCmTransparency__SWIG_2(alphaPercent), true) {
  }

  public GcCmTransparency(GcCmTransparency other) : this(pribemexPINVOKE.new_GcCmTransparency__SWIG_3(GcCmTransparency.getCPtr(other)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcCmTransparency assign(GcCmTransparency other) {
    // The result is created with ownership false, so disposing it never deletes the object that
    // the native assign returned.
    GcCmTransparency ret = new GcCmTransparency(pribemexPINVOKE.GcCmTransparency_assign(swigCPtr, GcCmTransparency.getCPtr(other)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool equal(GcCmTransparency other) {
    bool ret = pribemexPINVOKE.GcCmTransparency_equal(swigCPtr, GcCmTransparency.getCPtr(other));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool notEqual(GcCmTransparency other) {
    bool ret = pribemexPINVOKE.GcCmTransparency_notEqual(swigCPtr, GcCmTransparency.getCPtr(other));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the comparison methods, the setters and getters from here on do not check for a pending
  /// native exception.
  /// </summary>
  public void setAlpha(byte alpha) {
    pribemexPINVOKE.GcCmTransparency_setAlpha(swigCPtr, alpha);
  }

  public void setAlphaPercent(double alphaPercent) {
    pribemexPINVOKE.GcCmTransparency_setAlphaPercent(swigCPtr, alphaPercent);
  }

  public void setMethod(GcCmTransparency.transparencyMethod method) {
    // The enum crosses as its default int value, so kByLayer is 0, kByBlock 1, kByAlpha 2 and
    // kErrorValue 3.
    pribemexPINVOKE.GcCmTransparency_setMethod(swigCPtr, (int)method);
  }

  public byte alpha() {
    return pribemexPINVOKE.GcCmTransparency_alpha(swigCPtr);
  }

  public double alphaPercent() {
    return pribemexPINVOKE.GcCmTransparency_alphaPercent(swigCPtr);
  }

  public bool isByAlpha() {
    return pribemexPINVOKE.GcCmTransparency_isByAlpha(swigCPtr);
  }

  public bool isByBlock() {
    return pribemexPINVOKE.GcCmTransparency_isByBlock(swigCPtr);
  }

  public bool isByLayer() {
    return pribemexPINVOKE.GcCmTransparency_isByLayer(swigCPtr);
  }

  public bool isInvalid() {
    return pribemexPINVOKE.GcCmTransparency_isInvalid(swigCPtr);
  }

  public bool isClear() {
    return pribemexPINVOKE.GcCmTransparency_isClear(swigCPtr);
  }

  public bool isSolid() {
    return pribemexPINVOKE.GcCmTransparency_isSolid(swigCPtr);
  }

  public uint serializeOut() {
    return pribemexPINVOKE.GcCmTransparency_serializeOut(swigCPtr);
  }

  public void serializeIn(uint arg0) {
    pribemexPINVOKE.GcCmTransparency_serializeIn(swigCPtr, arg0);
  }

}
