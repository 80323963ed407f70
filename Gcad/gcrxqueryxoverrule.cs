/*
 * Wraps a native query-extension overrule object and follows the same create, wrap and dispose
 * pattern as the other GcRxObject-derived wrappers. Its one extra member, queryX, passes the
 * subject and protocol class to the native side as raw handles and wraps what comes back.
 * Instances are built only from an existing pointer, directly or through cast, because no
 * parameterless constructor is declared.
 */
using System;
using System.Runtime.InteropServices;

public class GcRxQueryXOverrule : GcRxOverrule {
  private HandleRef swigCPtr;

  public GcRxQueryXOverrule(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcRxQueryXOverrule_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcRxQueryXOverrule obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcRxQueryXOverrule obj) {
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
  /// The lock on this makes the owned check, the native delete and the handle reset one step, so
  /// two Dispose calls cannot both delete the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcRxQueryXOverrule(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcRxQueryXOverrule_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcRxQueryXOverrule_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxQueryXOverrule cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcRxQueryXOverrule_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcRxQueryXOverrule(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcRxQueryXOverrule_rxInit();
  }

  /// <summary>
  /// Null arguments reach the native call as zero handles through getCPtr. The result is a
  /// non-owning GcRxObject, so disposing it never deletes the returned native object, and a zero
  /// pointer comes back as null. Because the method is virtual, a subclass can replace this
  /// forwarding.
  /// </summary>
  public virtual GcRxObject queryX(GcRxObject pSubject, GcRxClass protocolClass) {
    IntPtr cPtr = pribemexPINVOKE.GcRxQueryXOverrule_queryX(swigCPtr, GcRxObject.getCPtr(pSubject), GcRxClass.getCPtr(protocolClass));
    return (cPtr == IntPtr.Zero) ? null : new GcRxObject(cPtr, false);
  }
}
