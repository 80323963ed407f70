/*
 * Wraps a native service object. The managed instance either creates and owns a new native service
 * or borrows one by pointer, and every call sends swigCPtr to pribemexPINVOKE. Besides the usual
 * class-descriptor and cast helpers, it exposes a settable system-info object plus dependency and
 * unloadable calls. These go straight to the native side and keep no managed bookkeeping.
 */
using System;
using System.Runtime.InteropServices;

public class GcRxService : GcRxObject {
  private HandleRef swigCPtr;

  public GcRxService(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcRxService_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcRxService obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcRxService obj) {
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
          pribemexPINVOKE.delete_GcRxService(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcRxService_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcRxService_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxService cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcRxService_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcRxService(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcRxService_rxInit();
  }

  public GcRxService() : this(pribemexPINVOKE.new_GcRxService(), true) {
  }

  /// <summary>
  /// Each call builds a new non-owning wrapper, so two calls give two distinct managed objects over
  /// the same native pointer. A zero pointer gives null.
  /// </summary>
  public GcRxObject getSysInfo() {
    IntPtr cPtr = pribemexPINVOKE.GcRxService_getSysInfo(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxObject(cPtr, false);
  }

  /// <summary>
  /// A null sysInfoObj is passed to the native setter as a zero handle.
  /// </summary>
  public void setSysInfo(GcRxObject sysInfoObj) {
    pribemexPINVOKE.GcRxService_setSysInfo(swigCPtr, GcRxObject.getCPtr(sysInfoObj));
  }

  /// <summary>
  /// No managed state changes here, so this wrapper does not track how many times addDependency and
  /// removeDependency are called.
  /// </summary>
  public void addDependency() {
    pribemexPINVOKE.GcRxService_addDependency(swigCPtr);
  }

  public void removeDependency() {
    pribemexPINVOKE.GcRxService_removeDependency(swigCPtr);
  }

  /// <summary>
  /// The answer is read from the native object on every call and never cached.
  /// </summary>
  public bool unloadable() {
    bool ret = pribemexPINVOKE.GcRxService_unloadable(swigCPtr);
    return ret;
  }
}
