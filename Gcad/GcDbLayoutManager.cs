/*
 * Wraps a native layout manager behind a managed object so callers can switch, find, count,
 * create, copy, rename, delete and clone layouts, and attach reactors. Every method passes the
 * native handle in swigCPtr, plus handles or plain values for its arguments, to a matching
 * pribemexPINVOKE entry point, and casts integer results to Gcad.ErrorStatus. Overloads that take
 * a GcDbDatabase call a different entry point from those that do not. Object ids and layouts that
 * come back are wrapped as owning objects. The swigCMemOwn flag decides whether Dispose deletes
 * the native object.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbLayoutManager : GcRxObject {
  /// <summary>
  /// Raw native pointer for this type, used in every call below; the base class receives the upcast
  /// pointer instead.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// When cMemoryOwn is true, this wrapper deletes the native object in Dispose; when false, it
  /// never deletes it.
  /// </summary>
  public GcDbLayoutManager(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbLayoutManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a null argument reaches native code as a null pointer
  /// instead of throwing here.
  /// </summary>
  public static HandleRef getCPtr(GcDbLayoutManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller: the flag is cleared before Dispose, so Dispose only
  /// zeroes the handle and the returned pointer stays live. Calling it on a non-owning wrapper
  /// throws.
  /// </summary>
  public static HandleRef swigRelease(GcDbLayoutManager obj) {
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
  /// The lock keeps two threads from deleting the same native object. Zeroing the handle makes a
  /// second Dispose skip the delete, and the base is disposed in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbLayoutManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual Gcad.ErrorStatus setCurrentLayout(String newname, GcDbDatabase pDb) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayoutManager_setCurrentLayout__SWIG_0(swigCPtr, newname, GcDbDatabase.getCPtr(pDb));
  }

  /// <summary>
  /// Without pDb a separate native entry point is used; it is not the same call as passing a null
  /// database.
  /// </summary>
  public virtual Gcad.ErrorStatus setCurrentLayout(String newname) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayoutManager_setCurrentLayout__SWIG_1(swigCPtr, newname);
  }

  /// <summary>
  /// Unlike the name-based overloads, this call checks for a managed exception raised during the
  /// native call and rethrows it, discarding the status.
  /// </summary>
  public virtual Gcad.ErrorStatus setCurrentLayoutId(GcDbObjectId layoutId) {
    int ret = pribemexPINVOKE.GcDbLayoutManager_setCurrentLayoutId(swigCPtr, GcDbObjectId.getCPtr(layoutId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// The name is written into the caller's sName, so sName must already exist; allowModel is passed
  /// through unchanged.
  /// </summary>
  public virtual Gcad.ErrorStatus getActiveLayoutName(GcString sName, bool allowModel, GcDbDatabase pDb) {
    int ret = pribemexPINVOKE.GcDbLayoutManager_getActiveLayoutName__SWIG_0(swigCPtr, GcString.getCPtr(sName), allowModel, GcDbDatabase.getCPtr(pDb));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus getActiveLayoutName(GcString sName, bool allowModel) {
    int ret = pribemexPINVOKE.GcDbLayoutManager_getActiveLayoutName__SWIG_1(swigCPtr, GcString.getCPtr(sName), allowModel);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Returns the name directly instead of filling a GcString, and gives no status.
  /// </summary>
  public virtual string findActiveLayout(bool allowModel, GcDbDatabase pDb) {
    return pribemexPINVOKE.GcDbLayoutManager_findActiveLayout__SWIG_0(swigCPtr, allowModel, GcDbDatabase.getCPtr(pDb));
  }

  public virtual string findActiveLayout(bool allowModel) {
    return pribemexPINVOKE.GcDbLayoutManager_findActiveLayout__SWIG_1(swigCPtr, allowModel);
  }

  /// <summary>
  /// The returned id wrapper owns its native copy, so each call creates a separate object for the
  /// caller to dispose.
  /// </summary>
  public virtual GcDbObjectId getActiveLayoutBTRId(GcDbDatabase pDb) {
    return new GcDbObjectId(pribemexPINVOKE.GcDbLayoutManager_getActiveLayoutBTRId__SWIG_0(swigCPtr, GcDbDatabase.getCPtr(pDb)), true);
  }

  public virtual GcDbObjectId getActiveLayoutBTRId() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbLayoutManager_getActiveLayoutBTRId__SWIG_1(swigCPtr), true);
  }

  public virtual GcDbObjectId findLayoutNamed(string name, GcDbDatabase pDb) {
    return new GcDbObjectId(pribemexPINVOKE.GcDbLayoutManager_findLayoutNamed__SWIG_0(swigCPtr, name, GcDbDatabase.getCPtr(pDb)), true);
  }

  public virtual GcDbObjectId findLayoutNamed(string name) {
    return new GcDbObjectId(pribemexPINVOKE.GcDbLayoutManager_findLayoutNamed__SWIG_1(swigCPtr, name), true);
  }

  /// <summary>
  /// pLayout is assigned in finally, so it is set even if the native call throws. A zero pointer,
  /// such as a failed lookup that leaves cPtr at zero, yields null. Otherwise the layout wrapper
  /// owns the native object, and disposing it deletes that object.
  /// </summary>
  public Gcad.ErrorStatus getLayoutNamed(string name, out GcDbLayout pLayout, GcDb.OpenMode mode, GcDbDatabase pDb) {
    IntPtr cPtr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayoutManager_getLayoutNamed__SWIG_0(swigCPtr, name, out cPtr, (int)mode, GcDbDatabase.getCPtr(pDb));
    } finally {
      pLayout = (cPtr == IntPtr.Zero) ? null : new GcDbLayout(cPtr, true);
    }
  }

  public Gcad.ErrorStatus getLayoutNamed(string name, out GcDbLayout pLayout, GcDb.OpenMode mode) {
    IntPtr cPtr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayoutManager_getLayoutNamed__SWIG_1(swigCPtr, name, out cPtr, (int)mode);
    } finally {
      pLayout = (cPtr == IntPtr.Zero) ? null : new GcDbLayout(cPtr, true);
    }
  }

  public Gcad.ErrorStatus getLayoutNamed(string name, out GcDbLayout pLayout) {
    IntPtr cPtr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayoutManager_getLayoutNamed__SWIG_2(swigCPtr, name, out cPtr);
    } finally {
      pLayout = (cPtr == IntPtr.Zero) ? null : new GcDbLayout(cPtr, true);
    }
  }

  /// <summary>
  /// Returns a plain bool, with no status and no pending-exception check.
  /// </summary>
  public bool layoutExists(string name, GcDbDatabase pDb) {
    return pribemexPINVOKE.GcDbLayoutManager_layoutExists__SWIG_0(swigCPtr, name, GcDbDatabase.getCPtr(pDb));
  }

  public bool layoutExists(string name) {
    return pribemexPINVOKE.GcDbLayoutManager_layoutExists__SWIG_1(swigCPtr, name);
  }

  public virtual Gcad.ErrorStatus copyLayout(string copyname, string newname, GcDbDatabase pDb) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayoutManager_copyLayout__SWIG_0(swigCPtr, copyname, newname, GcDbDatabase.getCPtr(pDb));
  }

  public virtual Gcad.ErrorStatus copyLayout(string copyname, string newname) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayoutManager_copyLayout__SWIG_1(swigCPtr, copyname, newname);
  }

  public virtual Gcad.ErrorStatus deleteLayout(string delname, GcDbDatabase pDb) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayoutManager_deleteLayout__SWIG_0(swigCPtr, delname, GcDbDatabase.getCPtr(pDb));
  }

  public virtual Gcad.ErrorStatus deleteLayout(string delname) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayoutManager_deleteLayout__SWIG_1(swigCPtr, delname);
  }

  /// <summary>
  /// Both ids go in as handles; a null GcDbObjectId becomes a zero handle through getCPtr. A
  /// pending managed exception takes precedence over the returned status.
  /// </summary>
  public virtual Gcad.ErrorStatus createLayout(string newname, GcDbObjectId layoutId, GcDbObjectId blockTableRecId, GcDbDatabase pDb) {
    int ret = pribemexPINVOKE.GcDbLayoutManager_createLayout__SWIG_0(swigCPtr, newname, GcDbObjectId.getCPtr(layoutId), GcDbObjectId.getCPtr(blockTableRecId), GcDbDatabase.getCPtr(pDb));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus createLayout(string newname, GcDbObjectId layoutId, GcDbObjectId blockTableRecId) {
    int ret = pribemexPINVOKE.GcDbLayoutManager_createLayout__SWIG_1(swigCPtr, newname, GcDbObjectId.getCPtr(layoutId), GcDbObjectId.getCPtr(blockTableRecId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus renameLayout(string oldname, string newname, GcDbDatabase pDb) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayoutManager_renameLayout__SWIG_0(swigCPtr, oldname, newname, GcDbDatabase.getCPtr(pDb));
  }

  public virtual Gcad.ErrorStatus renameLayout(string oldname, string newname) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayoutManager_renameLayout__SWIG_1(swigCPtr, oldname, newname);
  }

  /// <summary>
  /// newTabOrder is passed as given; the shorter overload uses another entry point instead of a
  /// default value here.
  /// </summary>
  public virtual Gcad.ErrorStatus cloneLayout(GcDbLayout pLBTR, string newname, int newTabOrder, GcDbDatabase pDb) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayoutManager_cloneLayout__SWIG_0(swigCPtr, GcDbLayout.getCPtr(pLBTR), newname, newTabOrder, GcDbDatabase.getCPtr(pDb));
  }

  public virtual Gcad.ErrorStatus cloneLayout(GcDbLayout pLBTR, string newname, int newTabOrder) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayoutManager_cloneLayout__SWIG_1(swigCPtr, GcDbLayout.getCPtr(pLBTR), newname, newTabOrder);
  }

  public virtual Gcad.ErrorStatus cloneLayout(GcDbLayout pLBTR, string newname) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayoutManager_cloneLayout__SWIG_2(swigCPtr, GcDbLayout.getCPtr(pLBTR), newname);
  }

  /// <summary>
  /// The owning id wrapper is built before the pending-exception check, so when an exception is
  /// rethrown that wrapper is not returned to the caller.
  /// </summary>
  public virtual GcDbObjectId getNonRectVPIdFromClipId(GcDbObjectId clipId) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbLayoutManager_getNonRectVPIdFromClipId(swigCPtr, GcDbObjectId.getCPtr(clipId)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// index is forwarded unchanged; no range check is done on the managed side.
  /// </summary>
  public virtual bool isVpnumClipped(int index, GcDbDatabase pDb) {
    return pribemexPINVOKE.GcDbLayoutManager_isVpnumClipped__SWIG_0(swigCPtr, index, GcDbDatabase.getCPtr(pDb));
  }

  public virtual bool isVpnumClipped(int index) {
    return pribemexPINVOKE.GcDbLayoutManager_isVpnumClipped__SWIG_1(swigCPtr, index);
  }

  public virtual int countLayouts(GcDbDatabase pDb) {
    return pribemexPINVOKE.GcDbLayoutManager_countLayouts__SWIG_0(swigCPtr, GcDbDatabase.getCPtr(pDb));
  }

  public virtual int countLayouts() {
    return pribemexPINVOKE.GcDbLayoutManager_countLayouts__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Only the reactor's handle is passed, and its ownership flag is left unchanged, so the managed
  /// reactor still decides when its native object is deleted. A null reactor is sent as a zero
  /// handle.
  /// </summary>
  public virtual void addReactor(GcDbLayoutManagerReactor newObj) {
    pribemexPINVOKE.GcDbLayoutManager_addReactor(swigCPtr, GcDbLayoutManagerReactor.getCPtr(newObj));
  }

  public virtual void removeReactor(GcDbLayoutManagerReactor delObj) {
    pribemexPINVOKE.GcDbLayoutManager_removeReactor(swigCPtr, GcDbLayoutManagerReactor.getCPtr(delObj));
  }

}
