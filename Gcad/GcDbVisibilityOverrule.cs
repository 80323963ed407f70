/*
 * Wraps a native visibility overrule. Its visibility and setVisibility calls take an entity
 * wrapper and forward to the native overrule by handle, converting the visibility enum to and from
 * int across the boundary. Ownership follows the same scheme as the other wrappers: owned
 * instances delete the native overrule on dispose, while those from cast borrow it.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbVisibilityOverrule : GcRxOverrule {
  private HandleRef swigCPtr;

  public GcDbVisibilityOverrule(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbVisibilityOverrule_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbVisibilityOverrule obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before disposing so the native object outlives the wrapper, then returns its
  /// handle; throws if nothing was owned.
  /// </summary>
  public static HandleRef swigRelease(GcDbVisibilityOverrule obj) {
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
  /// Under a lock, deletes the native overrule only if owned and zeroes the handle, so repeated
  /// calls just reach the base dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbVisibilityOverrule(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbVisibilityOverrule_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbVisibilityOverrule_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcDbVisibilityOverrule cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbVisibilityOverrule_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbVisibilityOverrule(cPtr, false);
  }

  public new static void rxInit() {
    pribemexPINVOKE.GcDbVisibilityOverrule_rxInit();
  }

  /// <summary>
  /// The subject entity is passed by its native handle, and the returned int is cast back to
  /// GcDb.Visibility.
  /// </summary>
  public virtual GcDb.Visibility visibility(GcDbEntity pSubject) {
    GcDb.Visibility ret = (GcDb.Visibility)pribemexPINVOKE.GcDbVisibilityOverrule_visibility(swigCPtr, GcDbEntity.getCPtr(pSubject));
    return ret;
  }

  public virtual Gcad.ErrorStatus setVisibility(GcDbEntity pSubject, GcDb.Visibility newVal, bool doSubents) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbVisibilityOverrule_setVisibility__SWIG_0(swigCPtr, GcDbEntity.getCPtr(pSubject), (int)newVal, doSubents);
    return ret;
  }

  /// <summary>
  /// Omits doSubents, leaving that argument to the native overload's default.
  /// </summary>
  public virtual Gcad.ErrorStatus setVisibility(GcDbEntity pSubject, GcDb.Visibility newVal) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbVisibilityOverrule_setVisibility__SWIG_1(swigCPtr, GcDbEntity.getCPtr(pSubject), (int)newVal);
    return ret;
  }

}
