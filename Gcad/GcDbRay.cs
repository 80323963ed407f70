/*
 * Wraps a native ray curve that holds a base point, a unit direction and a second point, each
 * readable and settable through pribemexPINVOKE with the wrapper's pointer. Point and vector
 * results come back as new owning wrappers. Setters that take them rethrow any native exception
 * recorded during the call.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbRay : GcDbCurve {
  private HandleRef swigCPtr;

  public GcDbRay(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbRay_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbRay obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to the caller after clearing ownership, so the Dispose that follows
  /// does not delete the ray. A non-owning wrapper throws instead.
  /// </summary>
  public static HandleRef swigRelease(GcDbRay obj) {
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
          pribemexPINVOKE.delete_GcDbRay(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a fresh native ray and owns it, so this wrapper's Dispose deletes it.
  /// </summary>
  public GcDbRay() : this(pribemexPINVOKE.new_GcDbRay(), true) {
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbRay_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbRay_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcDbRay cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbRay_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbRay(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbRay_rxInit();
  }

  /// <summary>
  /// Overrides the curve version. offsetCurves goes to the native call by its handle, so the caller
  /// supplies the array and reads it afterwards. A pending native exception is thrown in place of
  /// the status.
  /// </summary>
  public override Gcad.ErrorStatus getOffsetCurvesGivenPlaneNormal(LordeLioVector3d normal, double offsetDist, LordeLioVoidPtrArray offsetCurves) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbRay_getOffsetCurvesGivenPlaneNormal(swigCPtr, LordeLioVector3d.getCPtr(normal), offsetDist, LordeLioVoidPtrArray.getCPtr(offsetCurves));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPoint3d basePoint() {
    return new LordeLioPoint3d(pribemexPINVOKE.GcDbRay_basePoint(swigCPtr), true);
  }

  /// <summary>
  /// setBasePoint and setUnitDir return nothing, so a pending native exception is the only failure
  /// they pass on; setSecondPoint also returns a status.
  /// </summary>
  public void setBasePoint(LordeLioPoint3d pt) {
    pribemexPINVOKE.GcDbRay_setBasePoint(swigCPtr, LordeLioPoint3d.getCPtr(pt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned vector wrapper owns its native vector and must be disposed on its own.
  /// </summary>
  public LordeLioVector3d unitDir() {
    return new LordeLioVector3d(pribemexPINVOKE.GcDbRay_unitDir(swigCPtr), true);
  }

  public void setUnitDir(LordeLioVector3d vec) {
    pribemexPINVOKE.GcDbRay_setUnitDir(swigCPtr, LordeLioVector3d.getCPtr(vec));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public LordeLioPoint3d secondPoint() {
    return new LordeLioPoint3d(pribemexPINVOKE.GcDbRay_secondPoint(swigCPtr), true);
  }

  public Gcad.ErrorStatus setSecondPoint(LordeLioPoint3d pt) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbRay_setSecondPoint(swigCPtr, LordeLioPoint3d.getCPtr(pt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
