/*
 * Exposes a native event reactor as a managed class. Each virtual notification method forwards its
 * call, with the native handles of its arguments, to a matching entry point in pribemexPINVOKE.
 * The constructor gives the GcRxObject base an upcast pointer and keeps the pointer it was given
 * in its own swigCPtr, so this class and its base each hold a handle that Dispose clears. Whether
 * the native object is deleted depends on the inherited swigCMemOwn flag, which only an owning
 * wrapper has set. Several methods check a pending-exception slot after the native call and
 * rethrow what they find there as a managed exception.
 */
using System;
using System.Runtime.InteropServices;

public class GcRxEventReactor : GcRxObject {
  /// <summary>
  /// Pointer to the native object as this type, which can differ from the upcast pointer the base
  /// holds; it is reset to a zero handle once Dispose runs.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// With cMemoryOwn true, Dispose deletes the native object; with false, as in cast, the wrapper
  /// only borrows it. HandleRef(this, ...) keeps this wrapper reachable while a native call that
  /// uses the handle is running.
  /// </summary>
  public GcRxEventReactor(nint cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcRxEventReactor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native entry points receive a null pointer instead of
  /// a NullReferenceException being thrown in managed code.
  /// </summary>
  public static HandleRef getCPtr(GcRxEventReactor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership over to the caller. The flag is cleared before Dispose, so Dispose only zeroes
  /// the handles and deletes nothing, while the returned HandleRef still carries the live pointer.
  /// A non-owning wrapper throws and a null one gives a zero handle.
  /// </summary>
  public static HandleRef swigRelease(GcRxEventReactor obj) {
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
  /// The lock serializes this with the finalizer and with other callers. The nonzero-handle test
  /// makes repeated calls no-ops, and clearing swigCMemOwn before the delete means that
  /// base.Dispose sees false and does not delete the same object through delete_GcRxObject.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcRxEventReactor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The returned GcRxClass is non-owning, so disposing it leaves the native class descriptor
  /// alone; a zero pointer gives null.
  /// </summary>
  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcRxEventReactor_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// The new modifier hides GcRxObject.desc, so the descriptor you get depends on the static type
  /// named in the call.
  /// </summary>
  public static new GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcRxEventReactor_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Returns null when the native cast yields zero. Otherwise it returns a second, non-owning
  /// wrapper over the same native object as inPtr, and disposing that wrapper never deletes it.
  /// </summary>
  public static new GcRxEventReactor cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcRxEventReactor_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcRxEventReactor(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcRxEventReactor_rxInit();
  }

  /// <summary>
  /// Every notification body only forwards to the native implementation, so an override that does
  /// not call base skips that native call.
  /// </summary>
  public virtual void dwgFileOpened(GcDbDatabase arg0, string arg1) {
    pribemexPINVOKE.GcRxEventReactor_dwgFileOpened(swigCPtr, GcDbDatabase.getCPtr(arg0), arg1);
  }

  public virtual void initialDwgFileOpenComplete(GcDbDatabase arg0) {
    pribemexPINVOKE.GcRxEventReactor_initialDwgFileOpenComplete(swigCPtr, GcDbDatabase.getCPtr(arg0));
  }

  public virtual void databaseConstructed(GcDbDatabase arg0) {
    pribemexPINVOKE.GcRxEventReactor_databaseConstructed(swigCPtr, GcDbDatabase.getCPtr(arg0));
  }

  public virtual void databaseToBeDestroyed(GcDbDatabase arg0) {
    pribemexPINVOKE.GcRxEventReactor_databaseToBeDestroyed(swigCPtr, GcDbDatabase.getCPtr(arg0));
  }

  public virtual void beginSave(GcDbDatabase arg0, string pIntendedName) {
    pribemexPINVOKE.GcRxEventReactor_beginSave(swigCPtr, GcDbDatabase.getCPtr(arg0), pIntendedName);
  }

  public virtual void saveComplete(GcDbDatabase arg0, string pActualName) {
    pribemexPINVOKE.GcRxEventReactor_saveComplete(swigCPtr, GcDbDatabase.getCPtr(arg0), pActualName);
  }

  public virtual void abortSave(GcDbDatabase arg0) {
    pribemexPINVOKE.GcRxEventReactor_abortSave(swigCPtr, GcDbDatabase.getCPtr(arg0));
  }

  public virtual void beginDxfIn(GcDbDatabase arg0) {
    pribemexPINVOKE.GcRxEventReactor_beginDxfIn(swigCPtr, GcDbDatabase.getCPtr(arg0));
  }

  public virtual void abortDxfIn(GcDbDatabase arg0) {
    pribemexPINVOKE.GcRxEventReactor_abortDxfIn(swigCPtr, GcDbDatabase.getCPtr(arg0));
  }

  public virtual void dxfInComplete(GcDbDatabase arg0) {
    pribemexPINVOKE.GcRxEventReactor_dxfInComplete(swigCPtr, GcDbDatabase.getCPtr(arg0));
  }

  public virtual void beginDxfOut(GcDbDatabase arg0) {
    pribemexPINVOKE.GcRxEventReactor_beginDxfOut(swigCPtr, GcDbDatabase.getCPtr(arg0));
  }

  public virtual void abortDxfOut(GcDbDatabase arg0) {
    pribemexPINVOKE.GcRxEventReactor_abortDxfOut(swigCPtr, GcDbDatabase.getCPtr(arg0));
  }

  public virtual void dxfOutComplete(GcDbDatabase arg0) {
    pribemexPINVOKE.GcRxEventReactor_dxfOutComplete(swigCPtr, GcDbDatabase.getCPtr(arg0));
  }

  /// <summary>
  /// The two beginInsert overloads differ in their second argument, a block name or a
  /// LordeLioMatrix3d transform; only the matrix overload checks for a pending exception.
  /// </summary>
  public virtual void beginInsert(GcDbDatabase pTo, string pBlockName, GcDbDatabase pFrom) {
    pribemexPINVOKE.GcRxEventReactor_beginInsert__SWIG_0(swigCPtr, GcDbDatabase.getCPtr(pTo), pBlockName, GcDbDatabase.getCPtr(pFrom));
  }

  public virtual void beginInsert(GcDbDatabase pTo, LordeLioMatrix3d xform, GcDbDatabase pFrom) {
    pribemexPINVOKE.GcRxEventReactor_beginInsert__SWIG_1(swigCPtr, GcDbDatabase.getCPtr(pTo), LordeLioMatrix3d.getCPtr(xform), GcDbDatabase.getCPtr(pFrom));
    // Each method here that takes a GcDbObjectId, GcDbIdMapping or LordeLioMatrix3d argument
    // checks this slot after the native call returns, and Retrieve rethrows whatever was recorded
    // during that call.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void otherInsert(GcDbDatabase pTo, GcDbIdMapping idMap, GcDbDatabase pFrom) {
    pribemexPINVOKE.GcRxEventReactor_otherInsert(swigCPtr, GcDbDatabase.getCPtr(pTo), GcDbIdMapping.getCPtr(idMap), GcDbDatabase.getCPtr(pFrom));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void abortInsert(GcDbDatabase pTo) {
    pribemexPINVOKE.GcRxEventReactor_abortInsert(swigCPtr, GcDbDatabase.getCPtr(pTo));
  }

  public virtual void endInsert(GcDbDatabase pTo) {
    pribemexPINVOKE.GcRxEventReactor_endInsert(swigCPtr, GcDbDatabase.getCPtr(pTo));
  }

  public virtual void wblockNotice(GcDbDatabase pDb) {
    pribemexPINVOKE.GcRxEventReactor_wblockNotice(swigCPtr, GcDbDatabase.getCPtr(pDb));
  }

  /// <summary>
  /// cPtr starts at zero and is assigned in finally, so insertionPoint is set even if the native
  /// call throws. A nonzero result is wrapped as owning, so disposing that point frees native
  /// memory; zero gives null.
  /// </summary>
  public virtual void beginWblock(GcDbDatabase pTo, GcDbDatabase pFrom, out LordeLioPoint3d insertionPoint) {
    IntPtr cPtr = (IntPtr)IntPtr.Zero;
    try {
      pribemexPINVOKE.GcRxEventReactor_beginWblock__SWIG_0(swigCPtr, GcDbDatabase.getCPtr(pTo), GcDbDatabase.getCPtr(pFrom), out cPtr);
    } finally {
      insertionPoint = (cPtr == IntPtr.Zero) ? null : new LordeLioPoint3d(cPtr, true);
    }
  }

  /// <summary>
  /// This overload passes a block id and checks for a pending exception; the two-database overload
  /// below does neither.
  /// </summary>
  public virtual void beginWblock(GcDbDatabase pTo, GcDbDatabase pFrom, GcDbObjectId blockId) {
    pribemexPINVOKE.GcRxEventReactor_beginWblock__SWIG_1(swigCPtr, GcDbDatabase.getCPtr(pTo), GcDbDatabase.getCPtr(pFrom), GcDbObjectId.getCPtr(blockId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void beginWblock(GcDbDatabase pTo, GcDbDatabase pFrom) {
    pribemexPINVOKE.GcRxEventReactor_beginWblock__SWIG_2(swigCPtr, GcDbDatabase.getCPtr(pTo), GcDbDatabase.getCPtr(pFrom));
  }

  public virtual void otherWblock(GcDbDatabase pTo, GcDbIdMapping arg1, GcDbDatabase pFrom) {
    pribemexPINVOKE.GcRxEventReactor_otherWblock(swigCPtr, GcDbDatabase.getCPtr(pTo), GcDbIdMapping.getCPtr(arg1), GcDbDatabase.getCPtr(pFrom));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void abortWblock(GcDbDatabase pTo) {
    pribemexPINVOKE.GcRxEventReactor_abortWblock(swigCPtr, GcDbDatabase.getCPtr(pTo));
  }

  public virtual void endWblock(GcDbDatabase pTo) {
    pribemexPINVOKE.GcRxEventReactor_endWblock(swigCPtr, GcDbDatabase.getCPtr(pTo));
  }

  public virtual void beginWblockObjects(GcDbDatabase arg0, GcDbIdMapping arg1) {
    pribemexPINVOKE.GcRxEventReactor_beginWblockObjects(swigCPtr, GcDbDatabase.getCPtr(arg0), GcDbIdMapping.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void beginDeepClone(GcDbDatabase pTo, GcDbIdMapping arg1) {
    pribemexPINVOKE.GcRxEventReactor_beginDeepClone(swigCPtr, GcDbDatabase.getCPtr(pTo), GcDbIdMapping.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The status is passed by ref, so a value the native side writes is seen by the caller once the
  /// call returns.
  /// </summary>
  public virtual void beginDeepCloneXlation(GcDbIdMapping arg0, ref Gcad.ErrorStatus arg1) {
    pribemexPINVOKE.GcRxEventReactor_beginDeepCloneXlation(swigCPtr, GcDbIdMapping.getCPtr(arg0), ref arg1);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void abortDeepClone(GcDbIdMapping arg0) {
    pribemexPINVOKE.GcRxEventReactor_abortDeepClone(swigCPtr, GcDbIdMapping.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void endDeepClone(GcDbIdMapping arg0) {
    pribemexPINVOKE.GcRxEventReactor_endDeepClone(swigCPtr, GcDbIdMapping.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void partialOpenNotice(GcDbDatabase pDb) {
    pribemexPINVOKE.GcRxEventReactor_partialOpenNotice(swigCPtr, GcDbDatabase.getCPtr(pDb));
  }

  public virtual void beginAttach(GcDbDatabase pTo, string arg1, GcDbDatabase pFrom) {
    pribemexPINVOKE.GcRxEventReactor_beginAttach(swigCPtr, GcDbDatabase.getCPtr(pTo), arg1, GcDbDatabase.getCPtr(pFrom));
  }

  public virtual void otherAttach(GcDbDatabase pTo, GcDbDatabase pFrom) {
    pribemexPINVOKE.GcRxEventReactor_otherAttach(swigCPtr, GcDbDatabase.getCPtr(pTo), GcDbDatabase.getCPtr(pFrom));
  }

  public virtual void abortAttach(GcDbDatabase pFrom) {
    pribemexPINVOKE.GcRxEventReactor_abortAttach(swigCPtr, GcDbDatabase.getCPtr(pFrom));
  }

  public virtual void endAttach(GcDbDatabase pTo) {
    pribemexPINVOKE.GcRxEventReactor_endAttach(swigCPtr, GcDbDatabase.getCPtr(pTo));
  }

  public virtual void redirected(GcDbObjectId newId, GcDbObjectId oldId) {
    pribemexPINVOKE.GcRxEventReactor_redirected(swigCPtr, GcDbObjectId.getCPtr(newId), GcDbObjectId.getCPtr(oldId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void comandeered(GcDbDatabase pTo, GcDbObjectId id, GcDbDatabase pFrom) {
    pribemexPINVOKE.GcRxEventReactor_comandeered(swigCPtr, GcDbDatabase.getCPtr(pTo), GcDbObjectId.getCPtr(id), GcDbDatabase.getCPtr(pFrom));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void beginRestore(GcDbDatabase pTo, string arg1, GcDbDatabase pFrom) {
    pribemexPINVOKE.GcRxEventReactor_beginRestore(swigCPtr, GcDbDatabase.getCPtr(pTo), arg1, GcDbDatabase.getCPtr(pFrom));
  }

  public virtual void abortRestore(GcDbDatabase pTo) {
    pribemexPINVOKE.GcRxEventReactor_abortRestore(swigCPtr, GcDbDatabase.getCPtr(pTo));
  }

  public virtual void endRestore(GcDbDatabase pTo) {
    pribemexPINVOKE.GcRxEventReactor_endRestore(swigCPtr, GcDbDatabase.getCPtr(pTo));
  }

  public virtual void xrefSubcommandBindItem(GcDbDatabase pHost, int activity, GcDbObjectId blockId) {
    pribemexPINVOKE.GcRxEventReactor_xrefSubcommandBindItem(swigCPtr, GcDbDatabase.getCPtr(pHost), activity, GcDbObjectId.getCPtr(blockId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void xrefSubcommandAttachItem(GcDbDatabase pHost, int activity, string pPath) {
    pribemexPINVOKE.GcRxEventReactor_xrefSubcommandAttachItem(swigCPtr, GcDbDatabase.getCPtr(pHost), activity, pPath);
  }

  public virtual void xrefSubcommandOverlayItem(GcDbDatabase pHost, int activity, string pPath) {
    pribemexPINVOKE.GcRxEventReactor_xrefSubcommandOverlayItem(swigCPtr, GcDbDatabase.getCPtr(pHost), activity, pPath);
  }

  public virtual void xrefSubcommandDetachItem(GcDbDatabase pHost, int activity, GcDbObjectId blockId) {
    pribemexPINVOKE.GcRxEventReactor_xrefSubcommandDetachItem(swigCPtr, GcDbDatabase.getCPtr(pHost), activity, GcDbObjectId.getCPtr(blockId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the other xref subcommand methods, this one takes no host database and passes the
  /// activity code first.
  /// </summary>
  public virtual void xrefSubcommandPathItem(int activity, GcDbObjectId blockId, string pNewPath) {
    pribemexPINVOKE.GcRxEventReactor_xrefSubcommandPathItem(swigCPtr, activity, GcDbObjectId.getCPtr(blockId), pNewPath);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void xrefSubcommandReloadItem(GcDbDatabase pHost, int activity, GcDbObjectId blockId) {
    pribemexPINVOKE.GcRxEventReactor_xrefSubcommandReloadItem(swigCPtr, GcDbDatabase.getCPtr(pHost), activity, GcDbObjectId.getCPtr(blockId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void xrefSubcommandUnloadItem(GcDbDatabase pHost, int activity, GcDbObjectId blockId) {
    pribemexPINVOKE.GcRxEventReactor_xrefSubcommandUnloadItem(swigCPtr, GcDbDatabase.getCPtr(pHost), activity, GcDbObjectId.getCPtr(blockId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void preXrefLockFile(GcDbDatabase pDb, GcDbObjectId btrId) {
    pribemexPINVOKE.GcRxEventReactor_preXrefLockFile(swigCPtr, GcDbDatabase.getCPtr(pDb), GcDbObjectId.getCPtr(btrId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native reactor and owns it, so Dispose or the finalizer deletes it unless
  /// ownership is released first.
  /// </summary>
  public GcRxEventReactor() : this(pribemexPINVOKE.new_GcRxEventReactor(), true) {
  }
}
