/*
 * Wraps a native data link manager behind a managed class and forwards its operations to
 * pribemexPINVOKE, passing the native pointer it holds. Each instance starts from a native pointer
 * and an ownership flag. Dispose deletes the native object only when that flag is set, and
 * swigRelease hands the pointer to the caller after clearing the flag. Most calls check for an
 * exception queued during the native call and rethrow it before turning the integer result into
 * Gcad.ErrorStatus. Objects returned by isA, desc and cast do not own their native objects.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbDataLinkManager : GcRxObject {
  /// <summary>
  /// This class's own native pointer, kept apart from the base class's pointer because the
  /// constructor gives the base an upcast pointer; Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// A null wrapper maps to a zero handle, so null can be passed through to native calls.
  /// </summary>
  public new static HandleRef getCPtr(GcDbDataLinkManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. The flag is cleared before Dispose, so Dispose only zeroes the
  /// handles and does not delete the native object. The caller then gets the still-valid pointer
  /// and must manage it.
  /// </summary>
  public static HandleRef swigRelease(GcDbDataLinkManager obj) {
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
  /// The base receives the upcast pointer while this class keeps the original one; cMemoryOwn
  /// decides whether Dispose deletes the native object.
  /// </summary>
  public GcDbDataLinkManager(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbDataLinkManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbDataLinkManager(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip this block, so the native object is
        // deleted at most once.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base cleanup runs whether or not this level owned or still held a pointer.
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDataLinkManager_isA(swigCPtr);
    // The class descriptor is wrapped with ownership false, so disposing the wrapper leaves it
    // alive.
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDataLinkManager_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// A zero result from the native cast yields null; otherwise the returned wrapper shares inPtr's
  /// native object without owning it.
  /// </summary>
  public static GcDbDataLinkManager cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbDataLinkManager_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbDataLinkManager(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbDataLinkManager_rxInit();
  }

  public Gcad.ErrorStatus createDataLink(string pszAdapterId, string pszName, string pszDescription, string pszConnectionString, GcDbObjectId idDataLink) {
    int ret = pribemexPINVOKE.GcDbDataLinkManager_createDataLink(swigCPtr, pszAdapterId, pszName, pszDescription, pszConnectionString, GcDbObjectId.getCPtr(idDataLink));
    // Rethrows an exception recorded during the native call before the status is returned.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus getDataLink(string pszName, GcDbObjectId idDataLink) {
    int ret = pribemexPINVOKE.GcDbDataLinkManager_getDataLink__SWIG_0(swigCPtr, pszName, GcDbObjectId.getCPtr(idDataLink));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus getDataLink(string pszName, out GcDbDataLink pDataLink, GcDb.OpenMode mode) {
    IntPtr cPtr_pDataLink = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDataLinkManager_getDataLink__SWIG_1(swigCPtr, pszName, out cPtr_pDataLink, (int)mode);
    } finally {
      // Running in finally assigns the out parameter even if the native call throws. The wrapper
      // takes ownership, so disposing it deletes the native data link.
      pDataLink = (cPtr_pDataLink == IntPtr.Zero) ? null : new GcDbDataLink(cPtr_pDataLink, true);
    }
  }

  public int dataLinkCount() {
    return pribemexPINVOKE.GcDbDataLinkManager_dataLinkCount(swigCPtr);
  }

  /// <summary>
  /// Returns the raw native int rather than a Gcad.ErrorStatus.
  /// </summary>
  public int getDataLink(GcDbObjectIdArray dataLinks) {
    int ret = pribemexPINVOKE.GcDbDataLinkManager_getDataLink__SWIG_2(swigCPtr, GcDbObjectIdArray.getCPtr(dataLinks));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus addDataLink(GcDbDataLink pDataLink) {
    // This overload, unlike the next one, does not check for a pending exception.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDataLinkManager_addDataLink__SWIG_0(swigCPtr, GcDbDataLink.getCPtr(pDataLink));
  }

  public Gcad.ErrorStatus addDataLink(GcDbDataLink pDataLink, GcDbObjectId idDataLink) {
    int ret = pribemexPINVOKE.GcDbDataLinkManager_addDataLink__SWIG_1(swigCPtr, GcDbDataLink.getCPtr(pDataLink), GcDbObjectId.getCPtr(idDataLink));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus removeDataLink(string pszKey, GcDbObjectId idDataLink) {
    int ret = pribemexPINVOKE.GcDbDataLinkManager_removeDataLink__SWIG_0(swigCPtr, pszKey, GcDbObjectId.getCPtr(idDataLink));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus removeDataLink(GcDbObjectId idDataLink) {
    int ret = pribemexPINVOKE.GcDbDataLinkManager_removeDataLink__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(idDataLink));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus update(GcDbObjectIdArray dataIds, GcDb.UpdateDirection nDir, GcDb.UpdateOption nOption) {
    int ret = pribemexPINVOKE.GcDbDataLinkManager_update__SWIG_0(swigCPtr, GcDbObjectIdArray.getCPtr(dataIds), (int)nDir, (int)nOption);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus update(GcDb.UpdateDirection nDir, GcDb.UpdateOption nOption) {
    // Unlike the overload taking an id array, this one does not check for a pending exception.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDataLinkManager_update__SWIG_1(swigCPtr, (int)nDir, (int)nOption);
  }

}
