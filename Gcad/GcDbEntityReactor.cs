/*
 * Wraps a native entity reactor so managed code can ask for its runtime class and pass entity
 * notifications to the native side. The constructor keeps the native pointer and gives an upcast
 * copy to the base. Each instance method passes that stored handle to a pribemexPINVOKE call.
 * swigRelease and Dispose share the swigCMemOwn flag, which decides whether the native object is
 * deleted.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbEntityReactor : GcDbObjectReactor {
  private HandleRef swigCPtr;

  /// <summary>
  /// Two pointers are kept: the base gets the pointer converted by GcDbEntityReactor_SWIGUpcast,
  /// while swigCPtr keeps the original for this type's own calls, and cMemoryOwn says whether
  /// Dispose deletes the native object.
  /// </summary>
  public GcDbEntityReactor(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbEntityReactor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbEntityReactor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbEntityReactor obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Clearing the flag before Dispose makes Dispose zero the handle without deleting the native
      // object, so the caller gets back a live pointer that it now owns.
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
      // A zero handle means this layer was already disposed or released, so repeated calls go
      // straight to the base.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbEntityReactor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbEntityReactor_isA(swigCPtr);
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbEntityReactor_desc();
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static GcDbEntityReactor cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbEntityReactor_cast(GcRxObject.getCPtr(inPtr));
    GcDbEntityReactor ret = (cPtr == IntPtr.Zero) ? null : new GcDbEntityReactor(cPtr, false);
    return ret;
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbEntityReactor_rxInit();
  }

  public virtual void modifiedGraphics(GcDbEntity dbObj) {
    pribemexPINVOKE.GcDbEntityReactor_modifiedGraphics(swigCPtr, GcDbEntity.getCPtr(dbObj));
  }

  public virtual void dragCloneToBeDeleted(GcDbEntity pOriginalObj, GcDbEntity pClone) {
    pribemexPINVOKE.GcDbEntityReactor_dragCloneToBeDeleted(swigCPtr, GcDbEntity.getCPtr(pOriginalObj), GcDbEntity.getCPtr(pClone));
  }

}
