/*
 * Wraps a native properties overrule object for managed code: the wrapper keeps the native pointer
 * and passes it to pribemexPINVOKE on every call. The ownership flag set at construction is shared
 * by swigRelease and Dispose and decides whether disposing deletes the native object.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbPropertiesOverrule : GcRxOverrule {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer, while swigCPtr keeps this type's own pointer.
  /// HandleRef ties that pointer to this wrapper, so the wrapper is not collected while a native
  /// call is using it.
  /// </summary>
  public GcDbPropertiesOverrule(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbPropertiesOverrule_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbPropertiesOverrule obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbPropertiesOverrule obj) {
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
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbPropertiesOverrule(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbPropertiesOverrule_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbPropertiesOverrule_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// A zero pointer from the native cast gives null. A non-null result never owns the native
  /// object, so disposing it leaves that object alive.
  /// </summary>
  public static GcDbPropertiesOverrule cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbPropertiesOverrule_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbPropertiesOverrule(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbPropertiesOverrule_rxInit();
  }

  public virtual void list(GcDbEntity pSubject) {
    pribemexPINVOKE.GcDbPropertiesOverrule_list(swigCPtr, GcDbEntity.getCPtr(pSubject));
  }

}
