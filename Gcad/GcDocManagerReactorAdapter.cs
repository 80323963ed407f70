/// <summary>
/// Creates a native document-manager reactor and lets managed code attach delegates to document
/// events such as creation, destruction, lock-mode changes, activation and title updates. The
/// parameterless constructor allocates the native adapter and owns it, while the pointer
/// constructor wraps an existing one. Each ...Callback method passes this adapter's handle and the
/// delegate to a matching pribemexPINVOKE function and returns nothing, so registration reports no
/// status. Destruction, lock-mode changes, vetoed lock changes and activation changes each use
/// their own delegate signature, and the rest share StatusChangedDelegate.
/// </summary>
public class GcDocManagerReactorAdapter : GcApDocManagerReactor {
  /// <summary>
  /// Handle to the native adapter as this type sees it; after Dispose it is zero, so any later
  /// registration passes a null pointer.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn true makes Dispose delete the native adapter; the base class is given the pointer
  /// converted by the upcast call.
  /// </summary>
  public GcDocManagerReactorAdapter(System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDocManagerReactorAdapter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(GcDocManagerReactorAdapter obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static System.Runtime.InteropServices.HandleRef swigRelease(GcDocManagerReactorAdapter obj) {
    if (obj != null) {
      // Only an owning wrapper can hand over ownership; a borrowed one throws ApplicationException
      // instead.
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDocManagerReactorAdapter(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Allocates a new native adapter and wraps it as owned, so disposing this object deletes the
  /// adapter.
  /// </summary>
  public GcDocManagerReactorAdapter() : this(pribemexPINVOKE.new_GcDocManagerReactorAdapter(), true) {
  }

  public void documentCreateStartedCallback(pribemex.GcDocManagerReactorAdapter_StatusChangedDelegate callback) {
    // The delegate reaches native code as a function pointer that stays valid only while the
    // delegate object is reachable from managed code, so the caller must hold a reference to it
    // for as long as native code may invoke it.
    pribemexPINVOKE.GcDocManagerReactorAdapter_documentCreateStartedCallback(swigCPtr, callback);
  }

  public void documentCreatedCallback(pribemex.GcDocManagerReactorAdapter_StatusChangedDelegate callback) {
    pribemexPINVOKE.GcDocManagerReactorAdapter_documentCreatedCallback(swigCPtr, callback);
  }

  public void documentToBeDestroyedCallback(pribemex.GcDocManagerReactorAdapter_StatusChangedDelegate callback) {
    pribemexPINVOKE.GcDocManagerReactorAdapter_documentToBeDestroyedCallback(swigCPtr, callback);
  }

  public void documentDestroyedCallback(pribemex.GcDocManagerReactorAdapter_DestroyedDelegate callback) {
    // Destruction uses DestroyedDelegate rather than StatusChangedDelegate, so a handler written
    // for the other document events cannot be passed here.
    pribemexPINVOKE.GcDocManagerReactorAdapter_documentDestroyedCallback(swigCPtr, callback);
  }

  public void documentCreateCanceledCallback(pribemex.GcDocManagerReactorAdapter_StatusChangedDelegate callback) {
    pribemexPINVOKE.GcDocManagerReactorAdapter_documentCreateCanceledCallback(swigCPtr, callback);
  }

  public void documentLockModeWillChangeCallback(pribemex.GcDocManagerReactorAdapter_LockModeChangeDelegate callback) {
    // Will-change and changed share LockModeChangeDelegate, so one handler can be registered for
    // both steps; the vetoed step takes its own delegate type.
    pribemexPINVOKE.GcDocManagerReactorAdapter_documentLockModeWillChangeCallback(swigCPtr, callback);
  }

  public void documentLockModeChangeVetoedCallback(pribemex.GcDocManagerReactorAdapter_LockModeChangeVetoedDelegate callback) {
    pribemexPINVOKE.GcDocManagerReactorAdapter_documentLockModeChangeVetoedCallback(swigCPtr, callback);
  }

  public void documentLockModeChangedCallback(pribemex.GcDocManagerReactorAdapter_LockModeChangeDelegate callback) {
    pribemexPINVOKE.GcDocManagerReactorAdapter_documentLockModeChangedCallback(swigCPtr, callback);
  }

  public void documentBecameCurrentCallback(pribemex.GcDocManagerReactorAdapter_StatusChangedDelegate callback) {
    pribemexPINVOKE.GcDocManagerReactorAdapter_documentBecameCurrentCallback(swigCPtr, callback);
  }

  public void documentToBeActivatedCallback(pribemex.GcDocManagerReactorAdapter_StatusChangedDelegate callback) {
    pribemexPINVOKE.GcDocManagerReactorAdapter_documentToBeActivatedCallback(swigCPtr, callback);
  }

  public void documentToBeDeactivatedCallback(pribemex.GcDocManagerReactorAdapter_StatusChangedDelegate callback) {
    pribemexPINVOKE.GcDocManagerReactorAdapter_documentToBeDeactivatedCallback(swigCPtr, callback);
  }

  public void documentActivationModifiedCallback(pribemex.GcDocManagerReactorAdapter_ActivationModifiedDelegate callback) {
    pribemexPINVOKE.GcDocManagerReactorAdapter_documentActivationModifiedCallback(swigCPtr, callback);
  }

  public void documentActivatedCallback(pribemex.GcDocManagerReactorAdapter_StatusChangedDelegate callback) {
    pribemexPINVOKE.GcDocManagerReactorAdapter_documentActivatedCallback(swigCPtr, callback);
  }

  public void documentTitleUpdatedCallback(pribemex.GcDocManagerReactorAdapter_StatusChangedDelegate callback) {
    pribemexPINVOKE.GcDocManagerReactorAdapter_documentTitleUpdatedCallback(swigCPtr, callback);
  }

  public void vetoEx() {
    pribemexPINVOKE.GcDocManagerReactorAdapter_vetoEx(swigCPtr);
  }

}
