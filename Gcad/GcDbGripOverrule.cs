/*
 * Wraps a native grip overrule so managed code can query and move an entity's grip and stretch
 * points through pribemexPINVOKE. Ownership follows the same pattern as the other wrappers: an
 * owning wrapper deletes its native object once and then zeroes its handle, while swigRelease
 * hands that duty to the caller. The point queries fill caller-supplied arrays, and the move
 * methods take indices or application data plus an offset vector. Each of these rethrows any
 * queued native exception before returning an ErrorStatus, while gripStatus returns nothing and
 * skips that check.
 */
using System;
using System.Runtime.InteropServices;
using Gcad;

public class GcDbGripOverrule : GcRxOverrule {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer, while swigCPtr keeps the original pointer for
  /// calls made through this class.
  /// </summary>
  public GcDbGripOverrule(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbGripOverrule_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbGripOverrule obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbGripOverrule obj) {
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
    // Locking the wrapper stops two threads from deleting the same native object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbGripOverrule(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbGripOverrule_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbGripOverrule_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcDbGripOverrule cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbGripOverrule_cast(GcRxObject.getCPtr(inPtr));
    // Returns a non-owning wrapper, so disposing it leaves the native overrule alive. Returns null
    // when the native cast yields zero.
    return (cPtr == IntPtr.Zero) ? null : new GcDbGripOverrule(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbGripOverrule_rxInit();
  }

  /// <summary>
  /// gripPoints, osnapModes and geomIds are output arrays passed by pointer for the native side to
  /// write to.
  /// </summary>
  public virtual ErrorStatus getGripPoints(GcDbEntity pSubject, LordeLioPoint3dArray gripPoints, LordeLioIntArray osnapModes, LordeLioIntArray geomIds) {
    int ret = pribemexPINVOKE.GcDbGripOverrule_getGripPoints(swigCPtr, GcDbEntity.getCPtr(pSubject), LordeLioPoint3dArray.getCPtr(gripPoints), LordeLioIntArray.getCPtr(osnapModes), LordeLioIntArray.getCPtr(geomIds));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (ErrorStatus)ret;
  }

  /// <summary>
  /// This overload identifies grips by integer indices, while the next one uses an array of
  /// application data pointers plus bitflags. Each overload goes to a separate native entry point.
  /// </summary>
  public virtual ErrorStatus moveGripPointsAt(GcDbEntity pSubject, LordeLioIntArray indices, LordeLioVector3d offset) {
    int ret = pribemexPINVOKE.GcDbGripOverrule_moveGripPointsAt__SWIG_0(swigCPtr, GcDbEntity.getCPtr(pSubject), LordeLioIntArray.getCPtr(indices), LordeLioVector3d.getCPtr(offset));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (ErrorStatus)ret;
  }

  public virtual ErrorStatus moveGripPointsAt(GcDbEntity pSubject, LordeLioVoidPtrArray gripAppData, LordeLioVector3d offset, int bitflags) {
    int ret = pribemexPINVOKE.GcDbGripOverrule_moveGripPointsAt__SWIG_1(swigCPtr, GcDbEntity.getCPtr(pSubject), LordeLioVoidPtrArray.getCPtr(gripAppData), LordeLioVector3d.getCPtr(offset), bitflags);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (ErrorStatus)ret;
  }

  /// <summary>
  /// stretchPoints is an output array passed by pointer for the native side to write to.
  /// </summary>
  public virtual ErrorStatus getStretchPoints(GcDbEntity pSubject, LordeLioPoint3dArray stretchPoints) {
    int ret = pribemexPINVOKE.GcDbGripOverrule_getStretchPoints(swigCPtr, GcDbEntity.getCPtr(pSubject), LordeLioPoint3dArray.getCPtr(stretchPoints));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (ErrorStatus)ret;
  }

  public virtual ErrorStatus moveStretchPointsAt(GcDbEntity pSubject, LordeLioIntArray indices, LordeLioVector3d offset) {
    int ret = pribemexPINVOKE.GcDbGripOverrule_moveStretchPointsAt(swigCPtr, GcDbEntity.getCPtr(pSubject), LordeLioIntArray.getCPtr(indices), LordeLioVector3d.getCPtr(offset));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (ErrorStatus)ret;
  }

  /// <summary>
  /// status is passed as its int value. There is no return value and no pending-exception check, so
  /// no queued native exception is rethrown here.
  /// </summary>
  public virtual void gripStatus(GcDbEntity pSubject, GcDb.GripStat status) {
    pribemexPINVOKE.GcDbGripOverrule_gripStatus(swigCPtr, GcDbEntity.getCPtr(pSubject), (int)status);
  }

}
