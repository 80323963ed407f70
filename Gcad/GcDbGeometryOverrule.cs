/*
 * Wraps a native geometry overrule in a managed class that forwards every call through
 * pribemexPINVOKE, passing swigCPtr as the receiver. A wrapper is built from a native pointer and
 * an ownership flag. Only an owning wrapper deletes the native object on Dispose, and swigRelease
 * hands that duty to the caller. isA, desc and cast return non-owning wrappers, or null when the
 * native side yields a zero pointer. Each intersectWith overload and getGeomExtents writes into
 * caller-supplied output objects, rethrows any exception queued during the native call and
 * converts the integer result to ErrorStatus.
 */
using System;
using System.Runtime.InteropServices;
using Gcad;

public class GcDbGeometryOverrule : GcRxOverrule {
  /// <summary>
  /// Pointer typed for this class, while the base class receives the result of the upcast call
  /// instead. HandleRef keeps this wrapper reachable while a native call that uses it is running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object, so pass false for pointers held
  /// by someone else.
  /// </summary>
  public GcDbGeometryOverrule(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbGeometryOverrule_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbGeometryOverrule obj) {
    // A null wrapper maps to a zero handle, so native functions receive a null pointer instead of
    // a NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbGeometryOverrule obj) {
    if (obj != null) {
      // Only an owning wrapper can give ownership away; a non-owning one throws
      // ApplicationException.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before Dispose makes Dispose skip the native delete, so the returned
      // pointer stays valid and now belongs to the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock serialises concurrent Dispose calls on the same wrapper.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbGeometryOverrule(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip this block, so the native delete runs at
        // most once per wrapper.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not a pointer was still held, so the base class always gets its own
      // Dispose call.
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbGeometryOverrule_isA(swigCPtr);
    // The class descriptor is wrapped without ownership, so disposing it never deletes the native
    // descriptor.
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbGeometryOverrule_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcDbGeometryOverrule cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbGeometryOverrule_cast(GcRxObject.getCPtr(inPtr));
    // A zero result means the native cast did not accept the object. A successful cast shares
    // inPtr's native object without owning it.
    return (cPtr == IntPtr.Zero) ? null : new GcDbGeometryOverrule(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbGeometryOverrule_rxInit();
  }

  /// <summary>
  /// The overloads either drop trailing GS markers or add a projection plane, and each one maps to
  /// its own native entry point. Any points found are written into points.
  /// </summary>
  public virtual ErrorStatus intersectWith(GcDbEntity pSubject, GcDbEntity pEnt, GcDb.Intersect intType, LordeLioPoint3dArray points, long thisGsMarker, long otherGsMarker) {
    int ret = pribemexPINVOKE.GcDbGeometryOverrule_intersectWith__SWIG_0(swigCPtr, GcDbEntity.getCPtr(pSubject), GcDbEntity.getCPtr(pEnt), (int)intType, LordeLioPoint3dArray.getCPtr(points), thisGsMarker, otherGsMarker);
    // An exception raised on the native side is only queued during the call. This check rethrows
    // it in managed code before the status is returned.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (ErrorStatus)ret;
  }

  public virtual ErrorStatus intersectWith(GcDbEntity pSubject, GcDbEntity pEnt, GcDb.Intersect intType, LordeLioPoint3dArray points, long thisGsMarker) {
    int ret = pribemexPINVOKE.GcDbGeometryOverrule_intersectWith__SWIG_1(swigCPtr, GcDbEntity.getCPtr(pSubject), GcDbEntity.getCPtr(pEnt), (int)intType, LordeLioPoint3dArray.getCPtr(points), thisGsMarker);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (ErrorStatus)ret;
  }

  public virtual ErrorStatus intersectWith(GcDbEntity pSubject, GcDbEntity pEnt, GcDb.Intersect intType, LordeLioPoint3dArray points) {
    int ret = pribemexPINVOKE.GcDbGeometryOverrule_intersectWith__SWIG_2(swigCPtr, GcDbEntity.getCPtr(pSubject), GcDbEntity.getCPtr(pEnt), (int)intType, LordeLioPoint3dArray.getCPtr(points));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (ErrorStatus)ret;
  }

  /// <summary>
  /// Same as the overloads above, except that projPlane is also passed to the native call.
  /// </summary>
  public virtual ErrorStatus intersectWith(GcDbEntity pSubject, GcDbEntity pEnt, GcDb.Intersect intType, LordeLioPlane projPlane, LordeLioPoint3dArray points, long thisGsMarker, long otherGsMarker) {
    int ret = pribemexPINVOKE.GcDbGeometryOverrule_intersectWith__SWIG_3(swigCPtr, GcDbEntity.getCPtr(pSubject), GcDbEntity.getCPtr(pEnt), (int)intType, LordeLioPlane.getCPtr(projPlane), LordeLioPoint3dArray.getCPtr(points), thisGsMarker, otherGsMarker);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (ErrorStatus)ret;
  }

  public virtual ErrorStatus intersectWith(GcDbEntity pSubject, GcDbEntity pEnt, GcDb.Intersect intType, LordeLioPlane projPlane, LordeLioPoint3dArray points, long thisGsMarker) {
    int ret = pribemexPINVOKE.GcDbGeometryOverrule_intersectWith__SWIG_4(swigCPtr, GcDbEntity.getCPtr(pSubject), GcDbEntity.getCPtr(pEnt), (int)intType, LordeLioPlane.getCPtr(projPlane), LordeLioPoint3dArray.getCPtr(points), thisGsMarker);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (ErrorStatus)ret;
  }

  public virtual ErrorStatus intersectWith(GcDbEntity pSubject, GcDbEntity pEnt, GcDb.Intersect intType, LordeLioPlane projPlane, LordeLioPoint3dArray points) {
    int ret = pribemexPINVOKE.GcDbGeometryOverrule_intersectWith__SWIG_5(swigCPtr, GcDbEntity.getCPtr(pSubject), GcDbEntity.getCPtr(pEnt), (int)intType, LordeLioPlane.getCPtr(projPlane), LordeLioPoint3dArray.getCPtr(points));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (ErrorStatus)ret;
  }

  /// <summary>
  /// extents is passed by pointer so the native call can write the result into it.
  /// </summary>
  public virtual ErrorStatus getGeomExtents(GcDbEntity pSubject, GcDbExtents extents) {
    int ret = pribemexPINVOKE.GcDbGeometryOverrule_getGeomExtents(swigCPtr, GcDbEntity.getCPtr(pSubject), GcDbExtents.getCPtr(extents));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (ErrorStatus)ret;
  }

}
