/*
 * Wraps a native object reactor in a managed class whose event methods each forward straight to
 * one pribemexPINVOKE entry point, passing the handles of their arguments. The constructor hands
 * an upcast copy of the pointer to GcRxObject and keeps its own typed copy. Dispose frees the
 * native object only when this wrapper owns it, and swigRelease passes that ownership to the
 * caller. isA, desc and cast return non-owning wrappers, or null for a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbObjectReactor : GcRxObject {
  /// <summary>
  /// Shadows the base field, so this level keeps the pointer typed for its own native calls while
  /// the base holds the upcast one; Dispose zeroes this copy and then calls the base to clear its
  /// own.
  /// </summary>
  internal new HandleRef swigCPtr;

  public GcDbObjectReactor(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbObjectReactor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbObjectReactor obj) {
    // A null wrapper maps to a zero handle, so callers can pass null through to native code
    // without checking first.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbObjectReactor obj) {
    if (obj != null) {
      // Throws ApplicationException for a wrapper that does not own its native object, such as one
      // returned by cast.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose, so the dispose path only zeroes the handles and does
      // not delete the object, and the returned pointer stays valid for the new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock plus the zero-handle check mean that repeated or concurrent Dispose calls on one
    // instance delete the native object at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbObjectReactor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbObjectReactor_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbObjectReactor_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcDbObjectReactor cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbObjectReactor_cast(GcRxObject.getCPtr(inPtr));
    // The result is built with false, so it does not own the native object and disposing it leaves
    // that object alive; a failed cast yields zero and so null.
    return (cPtr == IntPtr.Zero) ? null : new GcDbObjectReactor(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbObjectReactor_rxInit();
  }

  public virtual void cancelled(GcDbObject dbObj) {
    pribemexPINVOKE.GcDbObjectReactor_cancelled(swigCPtr, GcDbObject.getCPtr(dbObj));
  }

  public virtual void copied(GcDbObject dbObj, GcDbObject newObj) {
    pribemexPINVOKE.GcDbObjectReactor_copied(swigCPtr, GcDbObject.getCPtr(dbObj), GcDbObject.getCPtr(newObj));
  }

  public virtual void erased(GcDbObject dbObj, bool bErasing) {
    pribemexPINVOKE.GcDbObjectReactor_erased(swigCPtr, GcDbObject.getCPtr(dbObj), bErasing);
  }

  public virtual void goodbye(GcDbObject dbObj) {
    pribemexPINVOKE.GcDbObjectReactor_goodbye(swigCPtr, GcDbObject.getCPtr(dbObj));
  }

  public virtual void openedForModify(GcDbObject dbObj) {
    pribemexPINVOKE.GcDbObjectReactor_openedForModify(swigCPtr, GcDbObject.getCPtr(dbObj));
  }

  public virtual void modified(GcDbObject dbObj) {
    pribemexPINVOKE.GcDbObjectReactor_modified(swigCPtr, GcDbObject.getCPtr(dbObj));
  }

  public virtual void subObjModified(GcDbObject dbObj, GcDbObject subObj) {
    pribemexPINVOKE.GcDbObjectReactor_subObjModified(swigCPtr, GcDbObject.getCPtr(dbObj), GcDbObject.getCPtr(subObj));
  }

  public virtual void modifyUndone(GcDbObject dbObj) {
    pribemexPINVOKE.GcDbObjectReactor_modifyUndone(swigCPtr, GcDbObject.getCPtr(dbObj));
  }

  public virtual void modifiedXData(GcDbObject dbObj) {
    pribemexPINVOKE.GcDbObjectReactor_modifiedXData(swigCPtr, GcDbObject.getCPtr(dbObj));
  }

  public virtual void unappended(GcDbObject dbObj) {
    pribemexPINVOKE.GcDbObjectReactor_unappended(swigCPtr, GcDbObject.getCPtr(dbObj));
  }

  public virtual void reappended(GcDbObject dbObj) {
    pribemexPINVOKE.GcDbObjectReactor_reappended(swigCPtr, GcDbObject.getCPtr(dbObj));
  }

  public virtual void objectClosed(GcDbObjectId objId) {
    pribemexPINVOKE.GcDbObjectReactor_objectClosed(swigCPtr, GcDbObjectId.getCPtr(objId));
    // Unlike the other event methods here, this one rethrows any exception that the native call
    // left pending.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

}
