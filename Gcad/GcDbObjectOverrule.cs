/*
 * Wraps a native overrule object as a subclass of GcRxOverrule, and each of its virtual methods
 * forwards to the native implementation through this wrapper's handle. open, close, cancel and
 * erase pass the subject's handle and cast the native int result to Gcad.ErrorStatus. The clone
 * methods receive the cloned object's pointer through an out IntPtr and assign the out parameter
 * in a finally block, wrapping a non-zero pointer as a GcDbObject that has ownership. Disposal
 * deletes through this class's handle and clears the shared flag before the base class disposes.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbObjectOverrule : GcRxOverrule {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer, and swigCPtr keeps the original pointer for the overrule
  /// calls.
  /// </summary>
  public GcDbObjectOverrule(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbObjectOverrule_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbObjectOverrule obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The flag is cleared before Dispose so that neither level deletes the object, and the returned
  /// handle passes ownership to the caller. It throws when the wrapper is not owned.
  /// </summary>
  public static HandleRef swigRelease(GcDbObjectOverrule obj) {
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
          // The flag was cleared just before this delete, so the base.Dispose call that follows
          // only zeroes the base handle.
          pribemexPINVOKE.delete_GcDbObjectOverrule(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called inside the lock whether or not this handle was already zero.
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbObjectOverrule_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbObjectOverrule_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcDbObjectOverrule cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbObjectOverrule_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbObjectOverrule(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbObjectOverrule_rxInit();
  }

  /// <summary>
  /// mode is sent as its int value, and the int that comes back is cast without a range check, so
  /// an unknown code becomes an ErrorStatus value that has no name.
  /// </summary>
  public virtual Gcad.ErrorStatus open(GcDbObject pSubject, GcDb.OpenMode mode) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObjectOverrule_open(swigCPtr, GcDbObject.getCPtr(pSubject), (int)mode);
  }

  public virtual Gcad.ErrorStatus close(GcDbObject pSubject) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObjectOverrule_close(swigCPtr, GcDbObject.getCPtr(pSubject));
  }

  public virtual Gcad.ErrorStatus cancel(GcDbObject pSubject) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObjectOverrule_cancel(swigCPtr, GcDbObject.getCPtr(pSubject));
  }

  /// <summary>
  /// erasing is forwarded exactly as given.
  /// </summary>
  public virtual Gcad.ErrorStatus erase(GcDbObject pSubject, bool erasing) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObjectOverrule_erase(swigCPtr, GcDbObject.getCPtr(pSubject), erasing);
  }

  public virtual Gcad.ErrorStatus deepClone(GcDbObject pSubject, GcDbObject pOwnerObject, out GcDbObject pClonedObject, GcDbIdMapping idMap, bool isPrimary) {
    // Starts at zero, so that if the native call never sets it, pClonedObject comes out null.
    IntPtr pClonedObject_cPtr = System.IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObjectOverrule_deepClone__SWIG_0(swigCPtr, GcDbObject.getCPtr(pSubject), GcDbObject.getCPtr(pOwnerObject), out pClonedObject_cPtr, GcDbIdMapping.getCPtr(idMap), isPrimary);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // The finally block assigns pClonedObject even when the pending-exception check throws, so a
      // clone the native call produced is still wrapped, with ownership true. The caller must
      // Dispose it or leave it to the finalizer. For example, if the pointer stays zero and a
      // status is returned, pClonedObject is null.
      pClonedObject = (pClonedObject_cPtr == IntPtr.Zero) ? null : new GcDbObject(pClonedObject_cPtr, true);
    }
  }

  /// <summary>
  /// Same handling as the overload above, but isPrimary is left to the native side.
  /// </summary>
  public virtual Gcad.ErrorStatus deepClone(GcDbObject pSubject, GcDbObject pOwnerObject, out GcDbObject pClonedObject, GcDbIdMapping idMap) {
    IntPtr pClonedObject_cPtr = System.IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObjectOverrule_deepClone__SWIG_1(swigCPtr, GcDbObject.getCPtr(pSubject), GcDbObject.getCPtr(pOwnerObject), out pClonedObject_cPtr, GcDbIdMapping.getCPtr(idMap));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      pClonedObject = (pClonedObject_cPtr == IntPtr.Zero) ? null : new GcDbObject(pClonedObject_cPtr, true);
    }
  }

  /// <summary>
  /// The owner is taken as a GcRxObject here rather than a GcDbObject, and the out handling matches
  /// deepClone.
  /// </summary>
  public virtual Gcad.ErrorStatus wblockClone(GcDbObject pSubject, GcRxObject pOwnerObject, out GcDbObject pClonedObject, GcDbIdMapping idMap, bool isPrimary) {
    IntPtr pClonedObject_cPtr = System.IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObjectOverrule_wblockClone__SWIG_0(swigCPtr, GcDbObject.getCPtr(pSubject), GcRxObject.getCPtr(pOwnerObject), out pClonedObject_cPtr, GcDbIdMapping.getCPtr(idMap), isPrimary);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      pClonedObject = (pClonedObject_cPtr == IntPtr.Zero) ? null : new GcDbObject(pClonedObject_cPtr, true);
    }
  }

  /// <summary>
  /// Same out handling, with isPrimary left to the native side.
  /// </summary>
  public virtual Gcad.ErrorStatus wblockClone(GcDbObject pSubject, GcRxObject pOwnerObject, out GcDbObject pClonedObject, GcDbIdMapping idMap) {
    IntPtr pClonedObject_cPtr = System.IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbObjectOverrule_wblockClone__SWIG_1(swigCPtr, GcDbObject.getCPtr(pSubject), GcRxObject.getCPtr(pOwnerObject), out pClonedObject_cPtr, GcDbIdMapping.getCPtr(idMap));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      pClonedObject = (pClonedObject_cPtr == IntPtr.Zero) ? null : new GcDbObject(pClonedObject_cPtr, true);
    }
  }
}
