/*
 * Wraps a native highlight overrule whose highlight and unhighlight calls take an entity, an
 * optional sub-entity path and an optional highlight-all flag. Each overload calls its own native
 * entry point, so leaving out arguments selects a different native function instead of passing
 * default values from here. Runtime class data comes from isA, desc and cast, which return
 * non-owning wrappers or null.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbHighlightOverrule : GcRxOverrule {
  private HandleRef swigCPtr;

  /// <summary>
  /// The caller's flag decides whether Dispose deletes the native overrule; the base class receives
  /// the pointer upcast to GcRxOverrule.
  /// </summary>
  public GcDbHighlightOverrule(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbHighlightOverrule_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbHighlightOverrule obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbHighlightOverrule obj) {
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
  /// Locked and guarded by the zero check, so disposing twice deletes the native overrule at most
  /// once; the base is disposed on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbHighlightOverrule(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbHighlightOverrule_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbHighlightOverrule_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcDbHighlightOverrule cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbHighlightOverrule_cast(GcRxObject.getCPtr(inPtr));
    // A native cast that fails returns zero and so null; a successful one wraps the same object
    // without owning it.
    return (cPtr == IntPtr.Zero) ? null : new GcDbHighlightOverrule(cPtr, false);
  }

  public static void rxInit() {
    // Forwards class initialisation to native code, with no return value and no pending-exception
    // step.
    pribemexPINVOKE.GcDbHighlightOverrule_rxInit();
  }

  public virtual Gcad.ErrorStatus highlight(GcDbEntity pSubject, GcDbFullSubentPath subId, bool highlightAll) {
    // The native status integer is checked for a pending exception first and then cast to
    // Gcad.ErrorStatus.
    int ret = pribemexPINVOKE.GcDbHighlightOverrule_highlight__SWIG_0(swigCPtr, GcDbEntity.getCPtr(pSubject), GcDbFullSubentPath.getCPtr(subId), highlightAll);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus highlight(GcDbEntity pSubject, GcDbFullSubentPath subId) {
    int ret = pribemexPINVOKE.GcDbHighlightOverrule_highlight__SWIG_1(swigCPtr, GcDbEntity.getCPtr(pSubject), GcDbFullSubentPath.getCPtr(subId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus highlight(GcDbEntity pSubject) {
    // This entity-only overload casts and returns the native status directly, with no
    // pending-exception step in between.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbHighlightOverrule_highlight__SWIG_2(swigCPtr, GcDbEntity.getCPtr(pSubject));
  }

  public virtual Gcad.ErrorStatus unhighlight(GcDbEntity pSubject, GcDbFullSubentPath subId, bool highlightAll) {
    // Uses the same three overload shapes as highlight; highlightAll is forwarded as a plain bool
    // and subId as its native handle.
    int ret = pribemexPINVOKE.GcDbHighlightOverrule_unhighlight__SWIG_0(swigCPtr, GcDbEntity.getCPtr(pSubject), GcDbFullSubentPath.getCPtr(subId), highlightAll);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus unhighlight(GcDbEntity pSubject, GcDbFullSubentPath subId) {
    int ret = pribemexPINVOKE.GcDbHighlightOverrule_unhighlight__SWIG_1(swigCPtr, GcDbEntity.getCPtr(pSubject), GcDbFullSubentPath.getCPtr(subId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus unhighlight(GcDbEntity pSubject) {
    // A null pSubject reaches native code as a zero handle, because getCPtr maps null to
    // IntPtr.Zero.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbHighlightOverrule_unhighlight__SWIG_2(swigCPtr, GcDbEntity.getCPtr(pSubject));
  }

}
