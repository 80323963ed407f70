/*
 * Wraps a native object that reads, sets and applies the paper orientation of a database object,
 * the last of these with respect to a viewport. Each virtual method forwards the wrapper's handle
 * and its arguments' handles to one native call and returns the result directly, without checking
 * for a pending exception. Release, disposal and the class lookups follow the same pattern as the
 * other wrappers, with the pointer upcast to GcRxObject.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbPaperOrientationPE : GcRxObject {
  /// <summary>
  /// Pointer typed for this class; GcRxObject holds the upcast copy passed by the constructor.
  /// </summary>
  internal new HandleRef swigCPtr;

  public GcDbPaperOrientationPE(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbPaperOrientationPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbPaperOrientationPE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbPaperOrientationPE obj) {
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
          pribemexPINVOKE.delete_GcDbPaperOrientationPE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbPaperOrientationPE_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbPaperOrientationPE_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcDbPaperOrientationPE cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbPaperOrientationPE_cast(GcRxObject.getCPtr(inPtr));
    // Returns a non-owning wrapper, or null when the native cast yields a zero pointer.
    return (cPtr == IntPtr.Zero) ? null : new GcDbPaperOrientationPE(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbPaperOrientationPE_rxInit();
  }

  public virtual bool paperOrientation(GcDbObject pObject) {
    // A null pObject crosses as a zero handle, and the native call alone decides the result in
    // that case.
    bool retValue = pribemexPINVOKE.GcDbPaperOrientationPE_paperOrientation(swigCPtr, GcDbObject.getCPtr(pObject));
    return retValue;
  }

  public virtual Gcad.ErrorStatus setPaperOrientation(GcDbObject pObject, bool bPaperOrientation) {
    // The bool is passed by value and the native status is cast straight to Gcad.ErrorStatus.
    Gcad.ErrorStatus retValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPaperOrientationPE_setPaperOrientation(swigCPtr, GcDbObject.getCPtr(pObject), bPaperOrientation);
    return retValue;
  }

  public virtual Gcad.ErrorStatus applyPaperOrientationTransform(GcDbObject pObject, GcDbViewport pVport) {
    // pVport travels as a second handle; a null viewport becomes a zero handle rather than an
    // exception on the managed side.
    Gcad.ErrorStatus retValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPaperOrientationPE_applyPaperOrientationTransform(swigCPtr, GcDbObject.getCPtr(pObject), GcDbViewport.getCPtr(pVport));
    return retValue;
  }

}
