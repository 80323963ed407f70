/*
 * Holds an RGBA colour as four doubles inside a native object, with the same
 * pointer-plus-ownership scheme as the RGB colour. Both convenience constructors allocate the
 * native object and take ownership. Each component property reads or writes native memory through
 * pribemexPINVOKE when it is accessed, and Dispose or the finalizer frees the object only if it is
 * owned.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiColorRGBA : IDisposable {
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

  public GcGiColorRGBA(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGiColorRGBA obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out. A non-owning wrapper throws; otherwise the flag is cleared before
  /// Dispose so the native colour survives, and its address is returned.
  /// </summary>
  public static HandleRef swigRelease(GcGiColorRGBA obj) {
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

  ~GcGiColorRGBA() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock so finalizer and explicit disposal cannot both delete. After the first call
  /// the handle is zero, and later calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiColorRGBA(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public GcGiColorRGBA() : this(pribemexPINVOKE.new_GcGiColorRGBA__SWIG_0(), true) {
  }

  /// <summary>
  /// r, g, b and a are passed unchanged to the native constructor, and the new object is owned by
  /// this wrapper.
  /// </summary>
  public GcGiColorRGBA(double r, double g, double b, double a) : this(pribemexPINVOKE.new_GcGiColorRGBA__SWIG_1(r, g, b, a), true) {
  }

  public double red {
    set {
      pribemexPINVOKE.GcGiColorRGBA_red_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.GcGiColorRGBA_red_get(swigCPtr);
    } 
  }

  public double green {
    set {
      pribemexPINVOKE.GcGiColorRGBA_green_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.GcGiColorRGBA_green_get(swigCPtr);
    } 
  }

  public double blue {
    set {
      pribemexPINVOKE.GcGiColorRGBA_blue_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.GcGiColorRGBA_blue_get(swigCPtr);
    } 
  }

  public double alpha {
    set {
      pribemexPINVOKE.GcGiColorRGBA_alpha_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.GcGiColorRGBA_alpha_get(swigCPtr);
    } 
  }

}
