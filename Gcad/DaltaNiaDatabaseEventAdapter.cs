/*
 * Wraps a native database event adapter so that managed code can supply a handler for each
 * database event by passing a delegate. The object comes either from a new native adapter it owns
 * (the default constructor) or from an existing pointer with an ownership flag the caller chooses.
 * Every callback setter forwards its delegate and swigCPtr to a matching pribemexPINVOKE entry
 * point, so after Dispose they pass a zero handle. Dispose and swigRelease both read the inherited
 * ownership flag, which decides whether the native adapter is deleted here or handed to another
 * owner.
 */
using System;
using System.Runtime.InteropServices;

public class DaltaNiaDatabaseEventAdapter : GcEditorReactor {
  /// <summary>
  /// Handle to the native adapter as this class's own type; it becomes a zero handle once Dispose
  /// has run. As a HandleRef it also keeps this wrapper reachable while a native call that received
  /// it is in progress.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer after the native upcast, while swigCPtr keeps the original, so
  /// each level calls native code with a pointer of its own type. cMemoryOwn is passed on to the
  /// base; true means this wrapper is expected to delete the native adapter when disposed.
  /// </summary>
  public DaltaNiaDatabaseEventAdapter(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this adapter to native calls; a null argument gives a zero handle
  /// instead of throwing.
  /// </summary>
  public static HandleRef getCPtr(DaltaNiaDatabaseEventAdapter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Takes native ownership away from the wrapper: the flag is cleared before Dispose, so Dispose
  /// only zeroes the handle and skips the native delete, and freeing the returned handle becomes
  /// the caller's job. Throws ApplicationException if the wrapper did not own the adapter; null
  /// returns a zero handle.
  /// </summary>
  public static HandleRef swigRelease(DaltaNiaDatabaseEventAdapter obj) {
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

  /// <summary>
  /// Locked on the wrapper so a finalizer thread and an explicit Dispose cannot both reach the
  /// native delete. A second call finds a zero handle and does nothing at this level. The ownership
  /// flag is cleared before the delete, and base.Dispose runs on every call, after this level's
  /// handle is cleared.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_DaltaNiaDatabaseEventAdapter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native adapter and owns it, so Dispose deletes it.
  /// </summary>
  public DaltaNiaDatabaseEventAdapter() : this(pribemexPINVOKE.new_DaltaNiaDatabaseEventAdapter(), true) {
  }

  /// <summary>
  /// Each setter below hands one delegate and swigCPtr to its own pribemexPINVOKE entry point and
  /// returns nothing; what happens to the delegate is decided on the native side.
  /// </summary>
  public void dwgFileOpenedCallback(pribemex.DaltaNiaDatabaseEventAdapter_DwgFileOpenedDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_dwgFileOpenedCallback(swigCPtr, callback);
  }

  public void initialDwgFileOpenCompleteCallback(pribemex.DaltaNiaDatabaseEventAdapter_InitialDwgFileOpenCompleteDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_initialDwgFileOpenCompleteCallback(swigCPtr, callback);
  }

  /// <summary>
  /// databaseConstructedCallback and databaseToBeDestroyedCallback take the same delegate type,
  /// DatabaseStatusDelegate, so one handler method can be passed to both.
  /// </summary>
  public void databaseConstructedCallback(pribemex.DaltaNiaDatabaseEventAdapter_DatabaseStatusDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_databaseConstructedCallback(swigCPtr, callback);
  }

  public void databaseToBeDestroyedCallback(pribemex.DaltaNiaDatabaseEventAdapter_DatabaseStatusDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_databaseToBeDestroyedCallback(swigCPtr, callback);
  }

  public void beginSaveCallback(pribemex.DaltaNiaDatabaseEventAdapter_BeginSaveDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_beginSaveCallback(swigCPtr, callback);
  }

  public void saveCompleteCallback(pribemex.DaltaNiaDatabaseEventAdapter_SaveCompleteDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_saveCompleteCallback(swigCPtr, callback);
  }

  public void abortSaveCallback(pribemex.DaltaNiaDatabaseEventAdapter_AbortSaveDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_abortSaveCallback(swigCPtr, callback);
  }

  /// <summary>
  /// The three DXF-in setters share DxfInStatusDelegate; one handler can go to all three, or
  /// separate handlers can be used to tell the events apart.
  /// </summary>
  public void beginDxfInCallback(pribemex.DaltaNiaDatabaseEventAdapter_DxfInStatusDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_beginDxfInCallback(swigCPtr, callback);
  }

  public void abortDxfInCallback(pribemex.DaltaNiaDatabaseEventAdapter_DxfInStatusDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_abortDxfInCallback(swigCPtr, callback);
  }

  public void dxfInCompleteCallback(pribemex.DaltaNiaDatabaseEventAdapter_DxfInStatusDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_dxfInCompleteCallback(swigCPtr, callback);
  }

  /// <summary>
  /// Likewise the three DXF-out setters share DxfOutStatusDelegate.
  /// </summary>
  public void beginDxfOutCallback(pribemex.DaltaNiaDatabaseEventAdapter_DxfOutStatusDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_beginDxfOutCallback(swigCPtr, callback);
  }

  public void abortDxfOutCallback(pribemex.DaltaNiaDatabaseEventAdapter_DxfOutStatusDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_abortDxfOutCallback(swigCPtr, callback);
  }

  public void dxfOutCompleteCallback(pribemex.DaltaNiaDatabaseEventAdapter_DxfOutStatusDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_dxfOutCompleteCallback(swigCPtr, callback);
  }

  /// <summary>
  /// There are two begin-insert setters, one for each delegate type, and each has its own entry
  /// point.
  /// </summary>
  public void beginInsertWithNameCallback(pribemex.DaltaNiaDatabaseEventAdapter_BeginInsertWithNameDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_beginInsertWithNameCallback(swigCPtr, callback);
  }

  public void beginInsertWithMatrix3dCallback(pribemex.DaltaNiaDatabaseEventAdapter_BeginInsertWithMatrix3dDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_beginInsertWithMatrix3dCallback(swigCPtr, callback);
  }

  public void otherInsertCallback(pribemex.DaltaNiaDatabaseEventAdapter_OtherInsertDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_otherInsertCallback(swigCPtr, callback);
  }

  public void abortInsertCallback(pribemex.DaltaNiaDatabaseEventAdapter_AbortInsertDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_abortInsertCallback(swigCPtr, callback);
  }

  public void endInsertCallback(pribemex.DaltaNiaDatabaseEventAdapter_EndInsertDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_endInsertCallback(swigCPtr, callback);
  }

  public void wblockNoticeCallback(pribemex.DaltaNiaDatabaseEventAdapter_WblockNoticeDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_wblockNoticeCallback(swigCPtr, callback);
  }

  /// <summary>
  /// The three begin-wblock setters differ only in delegate type (with a Point3d, with an id, or
  /// with neither), and each goes to its own entry point.
  /// </summary>
  public void beginWblockWithPoint3dCallback(pribemex.DaltaNiaDatabaseEventAdapter_BeginWblockWithPoint3dDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_beginWblockWithPoint3dCallback(swigCPtr, callback);
  }

  public void beginWblockWithIdCallback(pribemex.DaltaNiaDatabaseEventAdapter_BeginWblockWithIdDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_beginWblockWithIdCallback(swigCPtr, callback);
  }

  public void beginWblockCallback(pribemex.DaltaNiaDatabaseEventAdapter_BeginWblockDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_beginWblockCallback(swigCPtr, callback);
  }

  public void otherWblockCallback(pribemex.DaltaNiaDatabaseEventAdapter_OtherWblockDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_otherWblockCallback(swigCPtr, callback);
  }

  public void abortWblockCallback(pribemex.DaltaNiaDatabaseEventAdapter_AbortWblockDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_abortWblockCallback(swigCPtr, callback);
  }

  public void endWblockCallback(pribemex.DaltaNiaDatabaseEventAdapter_EndWblockDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_endWblockCallback(swigCPtr, callback);
  }

  public void beginWblockObjectsCallback(pribemex.DaltaNiaDatabaseEventAdapter_BeginWblockObjectsDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_beginWblockObjectsCallback(swigCPtr, callback);
  }

  /// <summary>
  /// beginDeepCloneCallback and beginDeepCloneXlationCallback take different delegate types and go
  /// to different entry points.
  /// </summary>
  public void beginDeepCloneCallback(pribemex.DaltaNiaDatabaseEventAdapter_BeginDeepCloneDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_beginDeepCloneCallback(swigCPtr, callback);
  }

  public void beginDeepCloneXlationCallback(pribemex.DaltaNiaDatabaseEventAdapter_BeginDeepCloneXlationDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_beginDeepCloneXlationCallback(swigCPtr, callback);
  }

  public void abortDeepCloneCallback(pribemex.DaltaNiaDatabaseEventAdapter_AbortDeepCloneDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_abortDeepCloneCallback(swigCPtr, callback);
  }

  public void endDeepCloneCallback(pribemex.DaltaNiaDatabaseEventAdapter_EndDeepCloneDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_endDeepCloneCallback(swigCPtr, callback);
  }

  public void partialOpenNoticeCallback(pribemex.DaltaNiaDatabaseEventAdapter_PartialOpenNoticeDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_partialOpenNoticeCallback(swigCPtr, callback);
  }

  public void abortAttachCallback(pribemex.DaltaNiaDatabaseEventAdapter_AbortAttachDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_abortAttachCallback(swigCPtr, callback);
  }

  public void beginAttachCallback(pribemex.DaltaNiaDatabaseEventAdapter_BeginAttachDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_beginAttachCallback(swigCPtr, callback);
  }

  public void otherAttachCallback(pribemex.DaltaNiaDatabaseEventAdapter_OtherAttachDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_otherAttachCallback(swigCPtr, callback);
  }

  public void endAttachCallback(pribemex.DaltaNiaDatabaseEventAdapter_EndAttachDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_endAttachCallback(swigCPtr, callback);
  }

  public void redirectedCallback(pribemex.DaltaNiaDatabaseEventAdapter_RedirectedDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_redirectedCallback(swigCPtr, callback);
  }

  public void comandeeredCallback(pribemex.DaltaNiaDatabaseEventAdapter_ComandeeredDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_comandeeredCallback(swigCPtr, callback);
  }

  public void beginRestoreCallback(pribemex.DaltaNiaDatabaseEventAdapter_BeginRestoreDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_beginRestoreCallback(swigCPtr, callback);
  }

  public void abortRestoreCallback(pribemex.DaltaNiaDatabaseEventAdapter_AbortRestoreDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_abortRestoreCallback(swigCPtr, callback);
  }

  public void endRestoreCallback(pribemex.DaltaNiaDatabaseEventAdapter_EndRestoreDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_endRestoreCallback(swigCPtr, callback);
  }

  /// <summary>
  /// Like every setter here, it does not check for a pending native exception after the call.
  /// </summary>
  public void xrefSubcommandBindItemCallback(pribemex.DaltaNiaDatabaseEventAdapter_XrefSubcommandBindItemDelegate callback) {
    pribemexPINVOKE.DaltaNiaDatabaseEventAdapter_xrefSubcommandBindItemCallback(swigCPtr, callback);
  }

}
