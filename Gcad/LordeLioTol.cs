/*
 * Holds a pointer to a native object and forwards the getters and setters for its two doubles to
 * pribemexPINVOKE, caching nothing. The parameterless constructor creates and owns a native
 * instance, and the IntPtr constructor adopts one with the ownership the caller passes.
 */
using System;
using System.Runtime.InteropServices;

public class LordeLioTol : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  public void setIsCMemOwn(bool isCMemOwn) {
    this.swigCMemOwn = isCMemOwn;
  }

  public LordeLioTol(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LordeLioTol obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if this wrapper does not own the memory. Otherwise ownership is cleared before Dispose,
  /// so only the handle is zeroed and the native object survives for whoever takes the returned
  /// handle. A null obj yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(LordeLioTol obj) {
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

  ~LordeLioTol() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops concurrent calls from both deleting, and the handle is zeroed afterwards so any
  /// repeated call does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_LordeLioTol(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public LordeLioTol() : this(pribemexPINVOKE.new_LordeLioTol(), true) {
  }

  public double equalPoint() {
    double ret = pribemexPINVOKE.LordeLioTol_equalPoint(swigCPtr);
    return ret;
  }

  public double equalVector() {
    double ret = pribemexPINVOKE.LordeLioTol_equalVector(swigCPtr);
    return ret;
  }

  public void setEqualPoint(double val) {
    pribemexPINVOKE.LordeLioTol_setEqualPoint(swigCPtr, val);
  }

  public void setEqualVector(double val) {
    pribemexPINVOKE.LordeLioTol_setEqualVector(swigCPtr, val);
  }

}
