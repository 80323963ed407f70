/*
 * Serves as the root managed wrapper: it holds a native pointer and a flag saying whether this
 * wrapper must delete that object. Derived wrappers call this constructor with an upcast pointer
 * and keep their own typed pointer as well. Cleanup runs through Dispose(bool), reached either
 * from Dispose() or from the finalizer, and deletes the native object only while swigCMemOwn is
 * true. Members such as isKindOf, queryX, isEqualTo and comparedTo pass handles to native
 * functions and wrap any object pointer they get back without taking ownership.
 */
using System;
using System.Runtime.InteropServices;

public class GcRxObject : IDisposable
{
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so that derived Dispose overrides and swigRelease can clear it; true means this
  /// wrapper deletes the native object.
  /// </summary>
  protected bool swigCMemOwn;

  public nint getGcIntPtr() { return swigCPtr.Handle; }
  public bool getIsCMemOwn() { return swigCMemOwn; }
  /// <summary>
  /// Changing the flag changes whether a later Dispose or the finalizer deletes the native object.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) { swigCMemOwn = isCMemOwn; }

  public GcRxObject(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcRxObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcRxObject obj) {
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
  /// The finalizer passes false and goes down the same locked, idempotent path as an explicit
  /// Dispose.
  /// </summary>
  ~GcRxObject() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize runs after cleanup, so an object that was disposed explicitly is not
  /// processed again by the finalizer.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The zero-handle check makes a second call do nothing, and the flag is cleared before delete so
  /// the object cannot be deleted twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcRxObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcRxObject_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxObject cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcRxObject_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcRxObject(cPtr, false);
  }

  public bool isKindOf(GcRxClass gClass) {
    return pribemexPINVOKE.GcRxObject_isKindOf(swigCPtr, GcRxClass.getCPtr(gClass));
  }

  /// <summary>
  /// queryX and x both return a non-owning wrapper, or null when the native call yields zero.
  /// </summary>
  public GcRxObject queryX(GcRxClass protocolClass) {
    IntPtr cPtr = pribemexPINVOKE.GcRxObject_queryX(swigCPtr, GcRxClass.getCPtr(protocolClass));
    return (cPtr == IntPtr.Zero) ? null : new GcRxObject(cPtr, false);
  }

  public GcRxObject x(GcRxClass protocolClass) {
    IntPtr cPtr = pribemexPINVOKE.GcRxObject_x(swigCPtr, GcRxClass.getCPtr(protocolClass));
    return (cPtr == IntPtr.Zero) ? null : new GcRxObject(cPtr, false);
  }

  public virtual GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcRxObject_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public virtual GcRxObject clone() {
    IntPtr cPtr = pribemexPINVOKE.GcRxObject_clone(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxObject(cPtr, false);
  }

  /// <summary>
  /// The native integer result is cast straight to ErrorStatus with no range check.
  /// </summary>
  public virtual Gcad.ErrorStatus copyFrom(GcRxObject other) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcRxObject_copyFrom(swigCPtr, GcRxObject.getCPtr(other));
  }

  public virtual bool isEqualTo(GcRxObject other) {
    return pribemexPINVOKE.GcRxObject_isEqualTo(swigCPtr, GcRxObject.getCPtr(other));
  }

  public virtual GcRx.Ordering comparedTo(GcRxObject other) {
    return (GcRx.Ordering)pribemexPINVOKE.GcRxObject_comparedTo(swigCPtr, GcRxObject.getCPtr(other));
  }

}
