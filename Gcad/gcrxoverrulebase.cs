/*
 * Wraps one native overrule-base object for managed code. Each member passes the stored pointer to
 * a matching pribemexPINVOKE entry point and wraps any pointer that comes back. The constructor
 * gives the base class the upcast pointer, while swigCPtr keeps the pointer as it was given. The
 * inherited swigCMemOwn flag decides whether Dispose deletes the native object or only forgets it.
 */
using System;
using System.Runtime.InteropServices;

public class GcRxOverruleBase : GcRxObject {
  private HandleRef swigCPtr;

  public GcRxOverruleBase(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcRxOverruleBase_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcRxOverruleBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. Because swigCMemOwn is cleared before Dispose runs, Dispose
  /// drops the handle without deleting, and the saved HandleRef still carries the pointer. A null
  /// argument returns a zero handle, and a wrapper that does not own its memory throws.
  /// </summary>
  public static HandleRef swigRelease(GcRxOverruleBase obj) {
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
  /// Deletes only when owned and then zeroes the handle, so a repeated call does nothing, before
  /// the base Dispose runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcRxOverruleBase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcRxOverruleBase_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcRxOverruleBase_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// The result never owns the native object, so disposing it leaves the object behind inPtr alone.
  /// A zero pointer from the native cast gives null.
  /// </summary>
  public static GcRxOverruleBase cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcRxOverruleBase_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcRxOverruleBase(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcRxOverruleBase_rxInit();
  }

  public GcRxOverruleBase() : this(pribemexPINVOKE.new_GcRxOverruleBase(), true) {
  }
}
