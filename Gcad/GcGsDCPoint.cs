/*
 * Wraps a native point of two ints, x and y, behind a HandleRef, plus a flag that records whether
 * this wrapper must delete the native object. The constructors that build a new native point take
 * ownership. The IntPtr constructor lets other wrappers attach to a point they do not own. assign,
 * equal and notEqual pass the other point's handle through getCPtr and then rethrow any pending
 * native exception. Dispose or the finalizer frees owned memory at most once.
 */
using System;
using System.Runtime.InteropServices;

public class GcGsDCPoint : IDisposable {
  /// <summary>
  /// Dispose replaces this with a zero handle, so later property and method calls pass a zero
  /// pointer.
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

  public GcGsDCPoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGsDCPoint obj) {
    // A null wrapper maps to a zero handle, so a null argument reaches the native side as a zero
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to a new owner, and only an owning wrapper may do so. The flag is
  /// cleared first, so Dispose zeroes this wrapper's handle without deleting anything. The copied
  /// HandleRef it returns still holds the pointer.
  /// </summary>
  public static HandleRef swigRelease(GcGsDCPoint obj) {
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

  ~GcGsDCPoint() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Zeroing the handle on the first pass makes any later call skip all the work.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGsDCPoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public GcGsDCPoint() : this(pribemexPINVOKE.new_GcGsDCPoint__SWIG_0(), true) {
  }

  public GcGsDCPoint(int xin, int yin) : this(pribemexPINVOKE.new_GcGsDCPoint__SWIG_1(xin, yin), true) {
  }

  public GcGsDCPoint(MaxFlag arg0) : this(pribemexPINVOKE.new_GcGsDCPoint__SWIG_2((int)arg0), true) {
  }

  public GcGsDCPoint(MinFlag arg0) : this(pribemexPINVOKE.new_GcGsDCPoint__SWIG_3((int)arg0), true) {
  }

  public void assign(MaxFlag arg0) {
    pribemexPINVOKE.GcGsDCPoint_assign__SWIG_0(swigCPtr, (int)arg0);
  }

  public void assign(MinFlag arg0) {
    pribemexPINVOKE.GcGsDCPoint_assign__SWIG_1(swigCPtr, (int)arg0);
  }

  public void assign(GcGsDCPoint r) {
    pribemexPINVOKE.GcGsDCPoint_assign__SWIG_2(swigCPtr, GcGsDCPoint.getCPtr(r));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool equal(GcGsDCPoint r) {
    bool ret = pribemexPINVOKE.GcGsDCPoint_equal(swigCPtr, GcGsDCPoint.getCPtr(r));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool notEqual(GcGsDCPoint r) {
    bool ret = pribemexPINVOKE.GcGsDCPoint_notEqual(swigCPtr, GcGsDCPoint.getCPtr(r));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int x {
    set {
      pribemexPINVOKE.GcGsDCPoint_x_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.GcGsDCPoint_x_get(swigCPtr);
    } 
  }

  public int y {
    set {
      pribemexPINVOKE.GcGsDCPoint_y_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.GcGsDCPoint_y_get(swigCPtr);
    } 
  }

  public enum MaxFlag { Maximum }
  public enum MinFlag { Minimum }

}
