/*
 * Exposes a native overrule as a managed class whose Dispose chain clears its own handle before
 * base.Dispose runs. Instances report through isApplicable whether they apply to a subject. Static
 * methods register an overrule against a GcRxClass or remove it, switch overruling on or off, and
 * ask whether a subject has an overrule of a given class. These static calls take no instance of
 * their own, so the registrations and the overruling switch are held on the native side, not in
 * managed fields.
 */
using System;
using System.Runtime.InteropServices;

public class GcRxOverrule : GcRxOverruleBase {
  private HandleRef swigCPtr;

  public GcRxOverrule(nint cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcRxOverrule_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcRxOverrule obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcRxOverrule obj) {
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
          pribemexPINVOKE.delete_GcRxOverrule(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcRxOverrule_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static new GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcRxOverrule_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static new GcRxOverrule cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcRxOverrule_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcRxOverrule(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcRxOverrule_rxInit();
  }

  /// <summary>
  /// Passes the subject's handle to the native side; a null subject arrives there as a zero
  /// pointer.
  /// </summary>
  public virtual bool isApplicable(GcRxObject pOverruledSubject) {
    return pribemexPINVOKE.GcRxOverrule_isApplicable(swigCPtr, GcRxObject.getCPtr(pOverruledSubject));
  }

  /// <summary>
  /// bAddAtLast is forwarded unchanged to decide where in the native list the overrule goes; the
  /// status code is cast from the native result.
  /// </summary>
  public static Gcad.ErrorStatus addOverrule(GcRxClass pClass, GcRxOverrule pOverrule, bool bAddAtLast) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcRxOverrule_addOverrule__SWIG_0(GcRxClass.getCPtr(pClass), getCPtr(pOverrule), bAddAtLast);
  }

  /// <summary>
  /// Leaves out bAddAtLast and calls a separate native entry point, so the position used is
  /// whatever that native overload chooses.
  /// </summary>
  public static Gcad.ErrorStatus addOverrule(GcRxClass pClass, GcRxOverrule pOverrule) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcRxOverrule_addOverrule__SWIG_1(GcRxClass.getCPtr(pClass), getCPtr(pOverrule));
  }

  public static Gcad.ErrorStatus removeOverrule(GcRxClass pClass, GcRxOverrule pOverrule) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcRxOverrule_removeOverrule(GcRxClass.getCPtr(pClass), getCPtr(pOverrule));
  }

  /// <summary>
  /// A static switch with no instance argument; the native overruling state it sets is not tied to
  /// any one overrule.
  /// </summary>
  public static void setIsOverruling(bool bIsOverruling) {
    pribemexPINVOKE.GcRxOverrule_setIsOverruling(bIsOverruling);
  }

  public static bool isOverruling() {
    return pribemexPINVOKE.GcRxOverrule_isOverruling();
  }

  /// <summary>
  /// A null subject or class is passed as a zero handle, not rejected in managed code.
  /// </summary>
  public static bool hasOverrule(GcRxObject pSubject, GcRxClass pOverruleClass) {
    return pribemexPINVOKE.GcRxOverrule_hasOverrule(GcRxObject.getCPtr(pSubject), GcRxClass.getCPtr(pOverruleClass));
  }
}
