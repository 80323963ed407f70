
/*
 * Wraps a native transform overrule whose methods each take a subject entity and pass it, with a
 * matrix where needed, to pribemexPINVOKE. transformBy and explode report through a status and
 * caller-supplied objects, and getTransformedCopy returns a newly wrapped entity. The two dragging
 * queries return plain booleans. Methods are virtual, and Dispose deletes the native overrule only
 * when swigCMemOwn is set.
 */
using System;
using System.Runtime.InteropServices;

[
global::System.CodeDom.Compiler.GeneratedCodeAttribute("SWIG", "4.1.1")]
public class GcDbTransformOverrule : GcRxOverrule {
  private HandleRef swigCPtr;

  public GcDbTransformOverrule(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbTransformOverrule_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbTransformOverrule obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before Dispose so the native overrule survives, then returns its pointer;
  /// throws if this wrapper did not own it.
  /// </summary>
  public static HandleRef swigRelease(GcDbTransformOverrule obj) {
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
  /// Zeroes the handle after an owned delete, so later calls skip the delete and only reach
  /// base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbTransformOverrule(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbTransformOverrule_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbTransformOverrule_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcDbTransformOverrule cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbTransformOverrule_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbTransformOverrule(cPtr, false);
  }

  public new static void rxInit() {
    pribemexPINVOKE.GcDbTransformOverrule_rxInit();
  }

  /// <summary>
  /// A failure can surface either as a returned status or as a rethrown exception that the native
  /// side queued.
  /// </summary>
  public virtual Gcad.ErrorStatus transformBy(GcDbEntity pSubject, LordeLioMatrix3d xform) {
    int ret = pribemexPINVOKE.GcDbTransformOverrule_transformBy(swigCPtr, GcDbEntity.getCPtr(pSubject), LordeLioMatrix3d.getCPtr(xform));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// pEnt is assigned in finally, so it is set on every path. It is null when no pointer came back
  /// and otherwise an owning GcDbEntity around the copy.
  /// </summary>
  public virtual Gcad.ErrorStatus getTransformedCopy(GcDbEntity pSubject, LordeLioMatrix3d xform, out GcDbEntity pEnt) {
    IntPtr pEnt_ptr = IntPtr.Zero;
    Gcad.ErrorStatus ret;
    try {
      ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTransformOverrule_getTransformedCopy(swigCPtr, GcDbEntity.getCPtr(pSubject), LordeLioMatrix3d.getCPtr(xform), out pEnt_ptr);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      pEnt = pEnt_ptr == IntPtr.Zero ? null : new GcDbEntity(pEnt_ptr, true);
    }
    return ret;
  }

  /// <summary>
  /// Results go into the caller's entitySet, which is passed by native pointer rather than
  /// returned.
  /// </summary>
  public virtual Gcad.ErrorStatus explode(GcDbEntity pSubject, LordeLioVoidPtrArray entitySet) {
    int ret = pribemexPINVOKE.GcDbTransformOverrule_explode(swigCPtr, GcDbEntity.getCPtr(pSubject), LordeLioVoidPtrArray.getCPtr(entitySet));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Both dragging queries return a bare boolean, with no status and no pending-exception check.
  /// </summary>
  public virtual bool cloneMeForDragging(GcDbEntity pSubject) {
    bool ret = pribemexPINVOKE.GcDbTransformOverrule_cloneMeForDragging(swigCPtr, GcDbEntity.getCPtr(pSubject));
    return ret;
  }

  public virtual bool hideMeForDragging(GcDbEntity pSubject) {
    bool ret = pribemexPINVOKE.GcDbTransformOverrule_hideMeForDragging(swigCPtr, GcDbEntity.getCPtr(pSubject));
    return ret;
  }
}
