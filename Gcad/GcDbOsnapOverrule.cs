/*
 * Wraps a native object-snap overrule that, for a given entity, produces snap points and reports
 * whether its content can be snapped. getOsnapPoints has two overloads, the second adding an
 * insertion matrix. Both pass every object argument as a native handle and the snap mode as its
 * int value, and both rethrow any pending native exception before returning the status. Release,
 * disposal and the class lookups follow the same pattern as the other wrappers, with the pointer
 * upcast to GcRxOverrule.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbOsnapOverrule : GcRxOverrule {
  /// <summary>
  /// Pointer typed for this class, kept beside the upcast copy that GcRxOverrule holds.
  /// </summary>
  internal new HandleRef swigCPtr;

  public GcDbOsnapOverrule(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbOsnapOverrule_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbOsnapOverrule obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbOsnapOverrule obj) {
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
          pribemexPINVOKE.delete_GcDbOsnapOverrule(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbOsnapOverrule_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbOsnapOverrule_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcDbOsnapOverrule cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbOsnapOverrule_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbOsnapOverrule(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbOsnapOverrule_rxInit();
  }

  /// <summary>
  /// osnapMode crosses as its int value, so the enum values must match the native ones. snapPoints
  /// and geomIds go across as the handles of the caller's own native arrays, not as managed copies,
  /// so the native call works on those same arrays.
  /// </summary>
  public virtual Gcad.ErrorStatus getOsnapPoints(GcDbEntity pSubject, GcDb.OsnapMode osnapMode, long gsSelectionMark, LordeLioPoint3d pickPoint, LordeLioPoint3d lastPoint, LordeLioMatrix3d viewXform, LordeLioPoint3dArray snapPoints, LordeLioIntArray geomIds) {
    Gcad.ErrorStatus retValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbOsnapOverrule_getOsnapPoints__SWIG_0(swigCPtr, GcDbEntity.getCPtr(pSubject), (int)osnapMode, gsSelectionMark, LordeLioPoint3d.getCPtr(pickPoint), LordeLioPoint3d.getCPtr(lastPoint), LordeLioMatrix3d.getCPtr(viewXform), LordeLioPoint3dArray.getCPtr(snapPoints), LordeLioIntArray.getCPtr(geomIds));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Same as the first overload, but it also passes insertionMat and calls a separate native entry
  /// point.
  /// </summary>
  public virtual Gcad.ErrorStatus getOsnapPoints(GcDbEntity pSubject, GcDb.OsnapMode osnapMode, long gsSelectionMark, LordeLioPoint3d pickPoint, LordeLioPoint3d lastPoint, LordeLioMatrix3d viewXform, LordeLioPoint3dArray snapPoints, LordeLioIntArray geomIds, LordeLioMatrix3d insertionMat) {
    Gcad.ErrorStatus retValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbOsnapOverrule_getOsnapPoints__SWIG_1(swigCPtr, GcDbEntity.getCPtr(pSubject), (int)osnapMode, gsSelectionMark, LordeLioPoint3d.getCPtr(pickPoint), LordeLioPoint3d.getCPtr(lastPoint), LordeLioMatrix3d.getCPtr(viewXform), LordeLioPoint3dArray.getCPtr(snapPoints), LordeLioIntArray.getCPtr(geomIds), LordeLioMatrix3d.getCPtr(insertionMat));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  public virtual bool isContentSnappable(GcDbEntity pSubject) {
    // Returns the native answer directly, with no pending-exception check.
    bool retValue = pribemexPINVOKE.GcDbOsnapOverrule_isContentSnappable(swigCPtr, GcDbEntity.getCPtr(pSubject));
    return retValue;
  }

}
