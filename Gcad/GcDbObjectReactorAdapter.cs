/*
 * Lets managed code receive native object reactor events through delegates. The parameterless
 * constructor creates a native adapter that this wrapper owns, and each ...Callback method hands
 * one delegate to that adapter for one event. As a GcDbObjectReactor it shares that class's
 * ownership and release rules. Callbacks must be registered while the wrapper is live, because
 * each registration passes swigCPtr and that handle is zero once the wrapper is disposed.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbObjectReactorAdapter : GcDbObjectReactor {
  /// <summary>
  /// Holds the adapter's own pointer; the constructor gives an upcast copy to GcDbObjectReactor,
  /// which keeps it in its own field.
  /// </summary>
  internal new HandleRef swigCPtr;

  public GcDbObjectReactorAdapter(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbObjectReactorAdapter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbObjectReactorAdapter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbObjectReactorAdapter obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // swigCMemOwn is already false at this point, so Dispose only zeroes the handles at each
      // level and the native adapter survives under the caller's control.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Deletion happens here, at the most derived level, and clears the shared swigCMemOwn flag
      // first, so the base Dispose that follows sees the object as not owned and only zeroes its
      // own handle.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbObjectReactorAdapter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passing true marks the newly created native adapter as owned by this wrapper, so Dispose
  /// deletes it.
  /// </summary>
  public GcDbObjectReactorAdapter() : this(pribemexPINVOKE.new_GcDbObjectReactorAdapter(), true) {
  }

  /// <summary>
  /// cancelled, goodbye, openedForModify, modified, modifyUndone, modifiedXData, unappended and
  /// reappended all take the same StatusDelegate type, so one delegate can be registered for
  /// several of them.
  /// </summary>
  public void cancelledCallback(pribemex.GcDbObjectReactorAdapter_StatusDelegate callback) {
    pribemexPINVOKE.GcDbObjectReactorAdapter_cancelledCallback(swigCPtr, callback);
  }

  public void copiedCallback(pribemex.GcDbObjectReactorAdapter_CopiedDelegate callback) {
    pribemexPINVOKE.GcDbObjectReactorAdapter_copiedCallback(swigCPtr, callback);
  }

  public void erasedCallback(pribemex.GcDbObjectReactorAdapter_ErasedDelegate callback) {
    pribemexPINVOKE.GcDbObjectReactorAdapter_erasedCallback(swigCPtr, callback);
  }

  public void goodbyeCallback(pribemex.GcDbObjectReactorAdapter_StatusDelegate callback) {
    pribemexPINVOKE.GcDbObjectReactorAdapter_goodbyeCallback(swigCPtr, callback);
  }

  public void openedForModifyCallback(pribemex.GcDbObjectReactorAdapter_StatusDelegate callback) {
    pribemexPINVOKE.GcDbObjectReactorAdapter_openedForModifyCallback(swigCPtr, callback);
  }

  public void modifiedCallback(pribemex.GcDbObjectReactorAdapter_StatusDelegate callback) {
    pribemexPINVOKE.GcDbObjectReactorAdapter_modifiedCallback(swigCPtr, callback);
  }

  public void subObjModifiedCallback(pribemex.GcDbObjectReactorAdapter_SubObjModifiedDelegate callback) {
    pribemexPINVOKE.GcDbObjectReactorAdapter_subObjModifiedCallback(swigCPtr, callback);
  }

  public void modifyUndoneCallback(pribemex.GcDbObjectReactorAdapter_StatusDelegate callback) {
    pribemexPINVOKE.GcDbObjectReactorAdapter_modifyUndoneCallback(swigCPtr, callback);
  }

  public void modifiedXDataCallback(pribemex.GcDbObjectReactorAdapter_StatusDelegate callback) {
    pribemexPINVOKE.GcDbObjectReactorAdapter_modifiedXDataCallback(swigCPtr, callback);
  }

  public void unappendedCallback(pribemex.GcDbObjectReactorAdapter_StatusDelegate callback) {
    pribemexPINVOKE.GcDbObjectReactorAdapter_unappendedCallback(swigCPtr, callback);
  }

  public void reappendedCallback(pribemex.GcDbObjectReactorAdapter_StatusDelegate callback) {
    pribemexPINVOKE.GcDbObjectReactorAdapter_reappendedCallback(swigCPtr, callback);
  }

  public void objectClosedCallback(pribemex.GcDbObjectReactorAdapter_ObjectClosedDelegate callback) {
    pribemexPINVOKE.GcDbObjectReactorAdapter_objectClosedCallback(swigCPtr, callback);
  }

}
