/*
 * Wraps a native rectangle with two GcGsDCPoint corners, m_min and m_max, using the same handle
 * and ownership flag as the point wrapper. Rectangles built by these constructors own their native
 * memory. The corner getters and assign return wrappers built with ownership false, so disposing
 * those frees nothing. Methods that take another rectangle check for a pending native exception
 * afterwards and rethrow it, as does the constructor that takes two points.
 */
using System;
using System.Runtime.InteropServices;

public class GcGsDCRect : IDisposable {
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

  public GcGsDCRect(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGsDCRect obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcGsDCRect obj) {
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

  ~GcGsDCRect() {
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
          pribemexPINVOKE.delete_GcGsDCRect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public GcGsDCRect() : this(pribemexPINVOKE.new_GcGsDCRect__SWIG_0(), true) {
  }

  /// <summary>
  /// A null corner goes to the native side as a zero pointer, and any exception raised there is
  /// rethrown once construction finishes.
  /// </summary>
  public GcGsDCRect(GcGsDCPoint min, GcGsDCPoint max) : this(pribemexPINVOKE.new_GcGsDCRect__SWIG_1(GcGsDCPoint.getCPtr(min), GcGsDCPoint.getCPtr(max)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ints go in left, right, bottom, top order, unlike the x, y order of the point constructor.
  /// </summary>
  public GcGsDCRect(int l, int r, int b, int t) : this(pribemexPINVOKE.new_GcGsDCRect__SWIG_2(l, r, b, t), true) {
  }

  public GcGsDCRect(NullFlag arg0) : this(pribemexPINVOKE.new_GcGsDCRect__SWIG_3((int)arg0), true) {
  }

  /// <summary>
  /// The returned wrapper has ownership false, so disposing it never deletes the native rectangle
  /// that the call handed back.
  /// </summary>
  public GcGsDCRect assign(GcGsDCRect other) {
    GcGsDCRect ret = new GcGsDCRect(pribemexPINVOKE.GcGsDCRect_assign(swigCPtr, GcGsDCRect.getCPtr(other)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool equal(GcGsDCRect rightside) {
    bool ret = pribemexPINVOKE.GcGsDCRect_equal(swigCPtr, GcGsDCRect.getCPtr(rightside));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool notEqual(GcGsDCRect rightside) {
    bool ret = pribemexPINVOKE.GcGsDCRect_notEqual(swigCPtr, GcGsDCRect.getCPtr(rightside));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_null() {
    pribemexPINVOKE.GcGsDCRect_set_null(swigCPtr);
  }

  /// <summary>
  /// The native result is returned directly, with no pending exception check, unlike equal and
  /// within.
  /// </summary>
  public bool is_null() {
    bool ret = pribemexPINVOKE.GcGsDCRect_is_null(swigCPtr);
    return ret;
  }

  public bool within(GcGsDCRect rightside) {
    bool ret = pribemexPINVOKE.GcGsDCRect_within(swigCPtr, GcGsDCRect.getCPtr(rightside));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcGsDCPoint m_min {
    set {
      // The point's handle is passed, and a null value sends a zero pointer.
      pribemexPINVOKE.GcGsDCRect_m_min_set(swigCPtr, GcGsDCPoint.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pribemexPINVOKE.GcGsDCRect_m_min_get(swigCPtr);
      // A zero pointer gives null. Otherwise each read creates a new non-owning wrapper, so two
      // reads yield distinct wrapper objects over one pointer.
      GcGsDCPoint ret = (cPtr == IntPtr.Zero) ? null : new GcGsDCPoint(cPtr, false);
      return ret;
    } 
  }

  public GcGsDCPoint m_max {
    set {
      pribemexPINVOKE.GcGsDCRect_m_max_set(swigCPtr, GcGsDCPoint.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pribemexPINVOKE.GcGsDCRect_m_max_get(swigCPtr);
      GcGsDCPoint ret = (cPtr == IntPtr.Zero) ? null : new GcGsDCPoint(cPtr, false);
      return ret;
    } 
  }

  public enum NullFlag { Null }

}
