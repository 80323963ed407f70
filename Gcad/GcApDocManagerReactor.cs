/*
 * Wraps a native document manager reactor: the notification methods forward a document handle, a
 * file name, lock modes or a flag to the matching native function through pribemexPINVOKE. Calling
 * one from managed code invokes the native notification directly. Ownership follows the same
 * pattern as the other wrappers: an owned instance deletes its native reactor on Dispose, while
 * cast returns a wrapper that never does. Instances are attached to a document manager through
 * GcApDocManager.addReactor and detached with removeReactor.
 */
using System;
using System.Runtime.InteropServices;

public class GcApDocManagerReactor : GcRxObject {
  /// <summary>
  /// Pointer typed as this class, kept apart from the upcast pointer held by the base.
  /// </summary>
  private HandleRef swigCPtr;

  public GcApDocManagerReactor(nint cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcApDocManagerReactor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcApDocManagerReactor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out without deleting: the flag is cleared first so Dispose only zeroes the
  /// handle.
  /// </summary>
  public static HandleRef swigRelease(GcApDocManagerReactor obj) {
    if(obj != null) {
      if(!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The native reactor is deleted only while owned; deleting one that is still attached would
  /// leave the manager pointing at freed memory, so removeReactor should come first.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcApDocManagerReactor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcApDocManagerReactor_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcApDocManagerReactor_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Returns null when the native cast fails, otherwise a wrapper that does not own the reactor.
  /// </summary>
  public new static GcApDocManagerReactor cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcApDocManagerReactor_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcApDocManagerReactor(cPtr, false);
  }

  public new static void rxInit() {
    pribemexPINVOKE.GcApDocManagerReactor_rxInit();
  }

  /// <summary>
  /// Each notification passes the document through GcApDocument.getCPtr, so a null document reaches
  /// native code as a zero handle.
  /// </summary>
  public virtual void documentCreateStarted(GcApDocument pDocCreating) {
    pribemexPINVOKE.GcApDocManagerReactor_documentCreateStarted(swigCPtr, GcApDocument.getCPtr(pDocCreating));
  }

  public virtual void documentCreated(GcApDocument pDocCreating) {
    pribemexPINVOKE.GcApDocManagerReactor_documentCreated(swigCPtr, GcApDocument.getCPtr(pDocCreating));
  }

  public virtual void documentToBeDestroyed(GcApDocument pDocToDestroy) {
    pribemexPINVOKE.GcApDocManagerReactor_documentToBeDestroyed(swigCPtr, GcApDocument.getCPtr(pDocToDestroy));
  }

  /// <summary>
  /// Unlike the other notifications this one takes a file name string instead of a document handle.
  /// </summary>
  public virtual void documentDestroyed(string fileName) {
    pribemexPINVOKE.GcApDocManagerReactor_documentDestroyed(swigCPtr, fileName);
  }

  public virtual void documentCreateCanceled(GcApDocument pDocCreateCancelled) {
    pribemexPINVOKE.GcApDocManagerReactor_documentCreateCanceled(swigCPtr, GcApDocument.getCPtr(pDocCreateCancelled));
  }

  /// <summary>
  /// Three lock modes are sent as ints in the order given, followed by the global command name.
  /// </summary>
  public virtual void documentLockModeWillChange(GcApDocument arg0, GcAp.DocLockMode myCurrentMode, GcAp.DocLockMode myNewMode, GcAp.DocLockMode currentMode, string pGlobalCmdName) {
    pribemexPINVOKE.GcApDocManagerReactor_documentLockModeWillChange(swigCPtr, GcApDocument.getCPtr(arg0), (int)myCurrentMode, (int)myNewMode, (int)currentMode, pGlobalCmdName);
  }

  public virtual void documentLockModeChangeVetoed(GcApDocument arg0, string pGlobalCmdName) {
    pribemexPINVOKE.GcApDocManagerReactor_documentLockModeChangeVetoed(swigCPtr, GcApDocument.getCPtr(arg0), pGlobalCmdName);
  }

  public virtual void documentLockModeChanged(GcApDocument arg0, GcAp.DocLockMode myPreviousMode, GcAp.DocLockMode myCurrentMode, GcAp.DocLockMode currentMode, string pGlobalCmdName) {
    pribemexPINVOKE.GcApDocManagerReactor_documentLockModeChanged(swigCPtr, GcApDocument.getCPtr(arg0), (int)myPreviousMode, (int)myCurrentMode, (int)currentMode, pGlobalCmdName);
  }

  public virtual void documentBecameCurrent(GcApDocument arg0) {
    pribemexPINVOKE.GcApDocManagerReactor_documentBecameCurrent(swigCPtr, GcApDocument.getCPtr(arg0));
  }

  public virtual void documentToBeActivated(GcApDocument pGctivatingDoc) {
    pribemexPINVOKE.GcApDocManagerReactor_documentToBeActivated(swigCPtr, GcApDocument.getCPtr(pGctivatingDoc));
  }

  public virtual void documentToBeDeactivated(GcApDocument pDeActivatedDoc) {
    pribemexPINVOKE.GcApDocManagerReactor_documentToBeDeactivated(swigCPtr, GcApDocument.getCPtr(pDeActivatedDoc));
  }

  /// <summary>
  /// Forwards the activation flag unchanged.
  /// </summary>
  public virtual void documentActivationModified(bool bActivation) {
    pribemexPINVOKE.GcApDocManagerReactor_documentActivationModified(swigCPtr, bActivation);
  }

  public virtual void documentActivated(GcApDocument pGctivatedDoc) {
    pribemexPINVOKE.GcApDocManagerReactor_documentActivated(swigCPtr, GcApDocument.getCPtr(pGctivatedDoc));
  }

  public virtual void documentTitleUpdated(GcApDocument arg0) {
    pribemexPINVOKE.GcApDocManagerReactor_documentTitleUpdated(swigCPtr, GcApDocument.getCPtr(arg0));
  }
}
