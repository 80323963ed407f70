/// <summary>
/// Creates a native editor reactor and lets managed code register delegates for editor events.
/// These cover commands starting, ending, being cancelled or failing, unknown commands, Lisp
/// evaluation, document closing, pickfirst changes, drawing open, view changes and layout switches.
/// Each ...Callback method sends this adapter's handle and the delegate to the matching
/// pribemexPINVOKE function and returns nothing. Dispose deletes the native adapter only when this
/// wrapper owns it, which holds for objects built with the parameterless constructor.
/// </summary>
public class GcDocumentReactorAdapter : GcEditorReactor {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public GcDocumentReactorAdapter(System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDocumentReactorAdapter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(GcDocumentReactorAdapter obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static System.Runtime.InteropServices.HandleRef swigRelease(GcDocumentReactorAdapter obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first means the following Dispose zeroes the handle without deleting,
      // leaving the returned pointer valid for its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // Base Dispose runs after this level's handle is cleared, whether or not this level deleted
    // anything.
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDocumentReactorAdapter(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Owned from construction, so disposing this object deletes the native adapter.
  /// </summary>
  public GcDocumentReactorAdapter() : this(pribemexPINVOKE.new_GcDocumentReactorAdapter(), true) {
  }

  /// <summary>
  /// Native code receives a function pointer for the delegate, so keep the delegate referenced;
  /// once it is collected, that pointer no longer leads to live code.
  /// </summary>
  public void unknownCommandCallback(pribemex.GcDocumentReactorAdapter_UnknownCommandDelegate callback) {
    pribemexPINVOKE.GcDocumentReactorAdapter_unknownCommandCallback(swigCPtr, callback);
  }

  /// <summary>
  /// Command start, end, cancel and failure share CommandDelegate, so one handler can serve all
  /// four registrations.
  /// </summary>
  public void commandWillStartCallback(pribemex.GcDocumentReactorAdapter_CommandDelegate callback) {
    pribemexPINVOKE.GcDocumentReactorAdapter_commandWillStartCallback(swigCPtr, callback);
  }

  public void commandEndedCallback(pribemex.GcDocumentReactorAdapter_CommandDelegate callback) {
    pribemexPINVOKE.GcDocumentReactorAdapter_commandEndedCallback(swigCPtr, callback);
  }

  public void commandCancelledCallback(pribemex.GcDocumentReactorAdapter_CommandDelegate callback) {
    pribemexPINVOKE.GcDocumentReactorAdapter_commandCancelledCallback(swigCPtr, callback);
  }

  public void commandFailedCallback(pribemex.GcDocumentReactorAdapter_CommandDelegate callback) {
    pribemexPINVOKE.GcDocumentReactorAdapter_commandFailedCallback(swigCPtr, callback);
  }

  /// <summary>
  /// Each Lisp event has its own delegate type, unlike the command events.
  /// </summary>
  public void lispWillStartCallback(pribemex.GcDocumentReactorAdapter_LispWillStartDelegate callback) {
    pribemexPINVOKE.GcDocumentReactorAdapter_lispWillStartCallback(swigCPtr, callback);
  }

  public void lispEndedCallback(pribemex.GcDocumentReactorAdapter_LispEndedDelegate callback) {
    pribemexPINVOKE.GcDocumentReactorAdapter_lispEndedCallback(swigCPtr, callback);
  }

  public void lispCancelledCallback(pribemex.GcDocumentReactorAdapter_LispCancelledDelegate callback) {
    pribemexPINVOKE.GcDocumentReactorAdapter_lispCancelledCallback(swigCPtr, callback);
  }

  /// <summary>
  /// Begin, aborted and will-start close events share DocStatusDelegate, so one handler fits all
  /// three.
  /// </summary>
  public void beginDocCloseCallback(pribemex.GcDocumentReactorAdapter_DocStatusDelegate callback) {
    pribemexPINVOKE.GcDocumentReactorAdapter_beginDocCloseCallback(swigCPtr, callback);
  }

  public void docCloseAbortedCallback(pribemex.GcDocumentReactorAdapter_DocStatusDelegate callback) {
    pribemexPINVOKE.GcDocumentReactorAdapter_docCloseAbortedCallback(swigCPtr, callback);
  }

  public void docCloseWillStartCallback(pribemex.GcDocumentReactorAdapter_DocStatusDelegate callback) {
    pribemexPINVOKE.GcDocumentReactorAdapter_docCloseWillStartCallback(swigCPtr, callback);
  }

  public void pickfirstModifiedCallback(pribemex.GcDocumentReactorAdapter_PickfirstModifiedDelegate callback) {
    pribemexPINVOKE.GcDocumentReactorAdapter_pickfirstModifiedCallback(swigCPtr, callback);
  }

  /// <summary>
  /// Open start and open end take different delegate types, as do layout switched and layout
  /// to-be-switched below.
  /// </summary>
  public void beginDwgOpenCallback(pribemex.GcDocumentReactorAdapter_BeginDwgOpenDelegate callback) {
    pribemexPINVOKE.GcDocumentReactorAdapter_beginDwgOpenCallback(swigCPtr, callback);
  }

  public void endDwgOpenCallback(pribemex.GcDocumentReactorAdapter_EndDwgOpenDelegate callback) {
    pribemexPINVOKE.GcDocumentReactorAdapter_endDwgOpenCallback(swigCPtr, callback);
  }

  public void viewChangedCallback(pribemex.GcDocumentReactorAdapter_ViewChangedDelegate callback) {
    pribemexPINVOKE.GcDocumentReactorAdapter_viewChangedCallback(swigCPtr, callback);
  }

  public void layoutSwitchedCallback(pribemex.GcDocumentReactorAdapter_LayoutSwitchedDelegate callback) {
    pribemexPINVOKE.GcDocumentReactorAdapter_layoutSwitchedCallback(swigCPtr, callback);
  }

  public void layoutToBeSwitchedCallback(pribemex.GcDocumentReactorAdapter_LayoutToBeSwitchedDelegate callback) {
    pribemexPINVOKE.GcDocumentReactorAdapter_layoutToBeSwitchedCallback(swigCPtr, callback);
  }

}
