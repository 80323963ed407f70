/*
 * Wraps a native layout-manager reactor in a managed class that stores its native pointer and
 * passes managed delegates to native functions, which can then call them on layout events. The
 * constructor gives the base class an upcast view of the same pointer. getCPtr and swigRelease
 * hand the pointer to other wrappers. Dispose deletes the native object only while this wrapper
 * owns it. After release or disposal the pointer is zero, so later callback registrations pass a
 * zero handle.
 */
using System;
using System.Runtime.InteropServices;

public class GcLayoutManagerReactorAdapter : GcDbLayoutManagerReactor {
  /// <summary>
  /// Derived-type pointer for every native call here; Dispose sets it to zero once the wrapper is
  /// finished.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class keeps the upcast pointer while this class keeps the derived one. cMemoryOwn
  /// decides whether Dispose deletes the native object.
  /// </summary>
  public GcLayoutManagerReactorAdapter(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcLayoutManagerReactorAdapter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcLayoutManagerReactorAdapter obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller. It throws if this wrapper does not own the memory.
  /// Otherwise it clears the owned flag first, so Dispose zeroes swigCPtr without deleting the
  /// native object, and the returned handle still points at the live object.
  /// </summary>
  public static HandleRef swigRelease(GcLayoutManagerReactorAdapter obj) {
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
    // Serialises concurrent Dispose calls so only one of them can reach the native delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before deleting means a repeated Dispose skips the delete.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcLayoutManagerReactorAdapter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The delegate is marshalled to native code. The caller must keep it referenced for as long as
  /// native code may invoke it.
  /// </summary>
  public void layoutCreatedCallback(pribemex.GcLayoutManagerReactorAdapter_LayoutStatusDelegate callback) {
    pribemexPINVOKE.GcLayoutManagerReactorAdapter_layoutCreatedCallback(swigCPtr, callback);
  }

  public void layoutToBeRemovedCallback(pribemex.GcLayoutManagerReactorAdapter_LayoutStatusDelegate callback) {
    pribemexPINVOKE.GcLayoutManagerReactorAdapter_layoutToBeRemovedCallback(swigCPtr, callback);
  }

  public void layoutRemovedCallback(pribemex.GcLayoutManagerReactorAdapter_LayoutStatusDelegate callback) {
    pribemexPINVOKE.GcLayoutManagerReactorAdapter_layoutRemovedCallback(swigCPtr, callback);
  }

  public void abortLayoutRemovedCallback(pribemex.GcLayoutManagerReactorAdapter_LayoutStatusDelegate callback) {
    pribemexPINVOKE.GcLayoutManagerReactorAdapter_abortLayoutRemovedCallback(swigCPtr, callback);
  }

  public void layoutToBeCopiedCallback(pribemex.GcLayoutManagerReactorAdapter_LayoutStatusDelegate callback) {
    pribemexPINVOKE.GcLayoutManagerReactorAdapter_layoutToBeCopiedCallback(swigCPtr, callback);
  }

  /// <summary>
  /// This registration takes a different delegate type from the plain status callbacks.
  /// </summary>
  public void layoutCopiedCallback(pribemex.GcLayoutManagerReactorAdapter_LayoutCopiedDelegate callback) {
    pribemexPINVOKE.GcLayoutManagerReactorAdapter_layoutCopiedCallback(swigCPtr, callback);
  }

  public void abortLayoutCopiedCallback(pribemex.GcLayoutManagerReactorAdapter_LayoutStatusDelegate callback) {
    pribemexPINVOKE.GcLayoutManagerReactorAdapter_abortLayoutCopiedCallback(swigCPtr, callback);
  }

  public void layoutToBeRenamedCallback(pribemex.GcLayoutManagerReactorAdapter_LayoutRenameStatusDelegate callback) {
    pribemexPINVOKE.GcLayoutManagerReactorAdapter_layoutToBeRenamedCallback(swigCPtr, callback);
  }

  public void layoutRenamedCallback(pribemex.GcLayoutManagerReactorAdapter_LayoutRenameStatusDelegate callback) {
    pribemexPINVOKE.GcLayoutManagerReactorAdapter_layoutRenamedCallback(swigCPtr, callback);
  }

  public void abortLayoutRenameCallback(pribemex.GcLayoutManagerReactorAdapter_LayoutRenameStatusDelegate callback) {
    pribemexPINVOKE.GcLayoutManagerReactorAdapter_abortLayoutRenameCallback(swigCPtr, callback);
  }

  public void layoutSwitchedCallback(pribemex.GcLayoutManagerReactorAdapter_LayoutStatusDelegate callback) {
    pribemexPINVOKE.GcLayoutManagerReactorAdapter_layoutSwitchedCallback(swigCPtr, callback);
  }

  public void plotStyleTableChangedCallback(pribemex.GcLayoutManagerReactorAdapter_LayoutStatusDelegate callback) {
    pribemexPINVOKE.GcLayoutManagerReactorAdapter_plotStyleTableChangedCallback(swigCPtr, callback);
  }

  public void layoutsReorderedCallback(pribemex.GcLayoutManagerReactorAdapter_LayoutsReorderedDelegate callback) {
    pribemexPINVOKE.GcLayoutManagerReactorAdapter_layoutsReorderedCallback(swigCPtr, callback);
  }

  public void refreshLayoutTabsCallback(pribemex.GcLayoutManagerReactorAdapter_RefreshLayoutTabsDelegate callback) {
    pribemexPINVOKE.GcLayoutManagerReactorAdapter_refreshLayoutTabsCallback(swigCPtr, callback);
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns.
  /// </summary>
  public GcLayoutManagerReactorAdapter() : this(pribemexPINVOKE.new_GcLayoutManagerReactorAdapter(), true) {
  }

}
