/*
 * Wraps a native database core service object so managed code can reach per-object operations on
 * layers, layouts, viewports, text styles, colors, block records and file lookup. Each method
 * turns its wrapper arguments into native handles with getCPtr, calls the matching pribemexPINVOKE
 * entry point, and then either casts the returned int to Gcad.ErrorStatus or wraps a returned
 * pointer in a new managed object. The instance is normally obtained through the static svr()
 * accessor, which does not take ownership. Every instance method then passes the shared swigCPtr
 * handle as the receiver, so none of them can be used after Dispose has zeroed it. Wrappers this
 * class creates are marked owning or non-owning per method, and that choice decides whether
 * disposing them may free native memory.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from GcRxObject, which holds the ownership flag swigCMemOwn that this class reads and
/// clears in swigRelease and Dispose.
/// </summary>
public class GcRxDbCoreSvr : GcRxObject {
  /// <summary>
  /// Native pointer for this class's own entry points, kept apart from the upcast pointer that was
  /// handed to the base class. HandleRef keeps this wrapper reachable while a native call that uses
  /// the pointer is running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer after GcRxDbCoreSvr_SWIGUpcast has converted it, while swigCPtr
  /// keeps the raw cPtr. The two can differ, so methods here must keep using swigCPtr and not the
  /// base's pointer. cMemoryOwn decides whether Dispose will pass the pointer to
  /// delete_GcRxDbCoreSvr.
  /// </summary>
  public GcRxDbCoreSvr(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcRxDbCoreSvr_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a HandleRef with IntPtr.Zero, so every method here can forward an
  /// optional argument as a null native pointer instead of throwing on obj.swigCPtr.
  /// </summary>
  public static HandleRef getCPtr(GcRxDbCoreSvr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. The returned handle stays valid, but the wrapper is
  /// disposed and no longer frees it. A null argument gives a zero handle and does not throw.
  /// </summary>
  public static HandleRef swigRelease(GcRxDbCoreSvr obj) {
    if (obj != null) {
      // Ownership can only be handed over if this wrapper holds it. Wrappers from svr() and the
      // sub-service accessors are built with false, so calling this on them always throws.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag has to be cleared before Dispose runs, otherwise Dispose would delete the native
      // object that is about to be returned to the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs under a lock on the wrapper and only once in effect. A second call finds the handle
  /// already zeroed and skips straight to the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper is already disposed or was released through swigRelease,
      // so there is nothing left to free.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so even if this block is re-entered the
          // native object is deleted at most once.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcRxDbCoreSvr(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned it, so later instance calls pass
        // a null receiver instead of a pointer that may have been freed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called every time, including when the handle was already zero, so the base can run its own
      // cleanup under the same lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each call builds a new, non-owning wrapper around the native service pointer, so disposing one
  /// of them never frees the service and two calls return distinct managed objects for the same
  /// pointer. It returns null when the native side reports no service.
  /// </summary>
  public static GcRxDbCoreSvr svr() {
    IntPtr cPtr = pribemexPINVOKE.GcRxDbCoreSvr_svr();
    return (cPtr == IntPtr.Zero) ? null : new GcRxDbCoreSvr(cPtr, false);
  }

  /// <summary>
  /// Returns the native status as Gcad.ErrorStatus. If the native call left a pending managed
  /// exception, that exception is thrown instead and the status is dropped.
  /// </summary>
  public virtual Gcad.ErrorStatus setLayerLock(GcDbObjectId layerId, bool locked) {
    int ret = pribemexPINVOKE.GcRxDbCoreSvr_setLayerLock(swigCPtr, GcDbObjectId.getCPtr(layerId), locked);
    // The native layer stores exceptions rather than throwing across the boundary. This check
    // rethrows them here, before the int is cast, so a caller never sees a status code for a
    // failed call.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Forwards the object handle and returns the native bool as is. No pending-exception check is
  /// made here, unlike setLayerLock.
  /// </summary>
  public virtual bool isModifiedForRecompute2(GcDbObject pObj) {
    bool ret = pribemexPINVOKE.GcRxDbCoreSvr_isModifiedForRecompute2(swigCPtr, GcDbObject.getCPtr(pObj));
    return ret;
  }

  /// <summary>
  /// The style and the DXF filer are both passed as handles, and the result is cast straight to
  /// ErrorStatus with no pending-exception check. dxfInMlinesStyleFields below follows the same
  /// pattern for reading.
  /// </summary>
  public virtual Gcad.ErrorStatus dxfOutMlinesStyleFields(GcDbMlineStyle pMLStyle, GcDbDxfFiler pFiler) {
    int ret = pribemexPINVOKE.GcRxDbCoreSvr_dxfOutMlinesStyleFields(swigCPtr, GcDbMlineStyle.getCPtr(pMLStyle), GcDbDxfFiler.getCPtr(pFiler));
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus dxfInMlinesStyleFields(GcDbMlineStyle pMLStyle, GcDbDxfFiler pFiler) {
    int ret = pribemexPINVOKE.GcRxDbCoreSvr_dxfInMlinesStyleFields(swigCPtr, GcDbMlineStyle.getCPtr(pMLStyle), GcDbDxfFiler.getCPtr(pFiler));
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// The four newIterator overloads each call their own native entry point, and the shorter forms
  /// leave the omitted flags to the native side. Every returned iterator is non-owning, so
  /// disposing it does not free the native iterator. Compare newIteratorBySort, whose iterators are
  /// owning.
  /// </summary>
  public virtual GcDbObjectIterator newIterator(GcDbBlockTableRecord pRecord, bool atBeginning, bool skipDeleted, bool sorted) {
    IntPtr cPtr = pribemexPINVOKE.GcRxDbCoreSvr_newIterator__SWIG_0(swigCPtr, GcDbBlockTableRecord.getCPtr(pRecord), atBeginning, skipDeleted, sorted);
    return (cPtr == IntPtr.Zero) ? null : new GcDbObjectIterator(cPtr, false);
  }

  public virtual GcDbObjectIterator newIterator(GcDbBlockTableRecord pRecord, bool atBeginning, bool skipDeleted) {
    IntPtr cPtr = pribemexPINVOKE.GcRxDbCoreSvr_newIterator__SWIG_1(swigCPtr, GcDbBlockTableRecord.getCPtr(pRecord), atBeginning, skipDeleted);
    return (cPtr == IntPtr.Zero) ? null : new GcDbObjectIterator(cPtr, false);
  }

  public virtual GcDbObjectIterator newIterator(GcDbBlockTableRecord pRecord, bool atBeginning) {
    IntPtr cPtr = pribemexPINVOKE.GcRxDbCoreSvr_newIterator__SWIG_2(swigCPtr, GcDbBlockTableRecord.getCPtr(pRecord), atBeginning);
    return (cPtr == IntPtr.Zero) ? null : new GcDbObjectIterator(cPtr, false);
  }

  public virtual GcDbObjectIterator newIterator(GcDbBlockTableRecord pRecord) {
    IntPtr cPtr = pribemexPINVOKE.GcRxDbCoreSvr_newIterator__SWIG_3(swigCPtr, GcDbBlockTableRecord.getCPtr(pRecord));
    return (cPtr == IntPtr.Zero) ? null : new GcDbObjectIterator(cPtr, false);
  }

  /// <summary>
  /// The string comes back already marshalled by pribemexPINVOKE, and a pending native exception
  /// takes priority over the returned value.
  /// </summary>
  public virtual string dbBaseHostAppServices_getFontMapFileName(GcDbBaseHostAppServices ss) {
    string ret = pribemexPINVOKE.GcRxDbCoreSvr_dbBaseHostAppServices_getFontMapFileName(swigCPtr, GcDbBaseHostAppServices.getCPtr(ss));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual GcDbObjectId dbEntity_colorId(GcDbEntity pThis) {
    // The returned value is wrapped as owning (true), so the GcDbObjectId wrapper is responsible
    // for the native id it receives.
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDbCoreSvr_dbEntity_colorId(swigCPtr, GcDbEntity.getCPtr(pThis)), true);
    return ret;
  }

  /// <summary>
  /// doSubents is passed through as is. The two-argument overload below calls a separate entry
  /// point and leaves that choice to the native side.
  /// </summary>
  public virtual Gcad.ErrorStatus dbEntity_setColorId(GcDbEntity pThis, GcDbObjectId colorId, bool doSubents) {
    int ret = pribemexPINVOKE.GcRxDbCoreSvr_dbEntity_setColorId__SWIG_0(swigCPtr, GcDbEntity.getCPtr(pThis), GcDbObjectId.getCPtr(colorId), doSubents);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus dbEntity_setColorId(GcDbEntity pThis, GcDbObjectId colorId) {
    int ret = pribemexPINVOKE.GcRxDbCoreSvr_dbEntity_setColorId__SWIG_1(swigCPtr, GcDbEntity.getCPtr(pThis), GcDbObjectId.getCPtr(colorId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// The three-argument form also passes the ids array's native handle. The two-argument form calls
  /// a different entry point without one. Neither overload checks for a pending exception.
  /// </summary>
  public virtual Gcad.ErrorStatus explodeToBlock(GcDbEntity pThis, GcDbBlockTableRecord pBlockRecord, GcDbObjectIdArray ids) {
    int ret = pribemexPINVOKE.GcRxDbCoreSvr_explodeToBlock__SWIG_0(swigCPtr, GcDbEntity.getCPtr(pThis), GcDbBlockTableRecord.getCPtr(pBlockRecord), GcDbObjectIdArray.getCPtr(ids));
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus explodeToBlock(GcDbEntity pThis, GcDbBlockTableRecord pBlockRecord) {
    int ret = pribemexPINVOKE.GcRxDbCoreSvr_explodeToBlock__SWIG_1(swigCPtr, GcDbEntity.getCPtr(pThis), GcDbBlockTableRecord.getCPtr(pBlockRecord));
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Forwards the object and the world-draw context and returns the native bool unchanged.
  /// subViewportDraw is the void counterpart for a viewport-draw context.
  /// </summary>
  public virtual bool subWorldDraw(GcDbObject pThis, GcGiWorldDraw pWd) {
    bool ret = pribemexPINVOKE.GcRxDbCoreSvr_subWorldDraw(swigCPtr, GcDbObject.getCPtr(pThis), GcGiWorldDraw.getCPtr(pWd));
    return ret;
  }

  public virtual void subViewportDraw(GcDbObject pThis, GcGiViewportDraw pVd) {
    pribemexPINVOKE.GcRxDbCoreSvr_subViewportDraw(swigCPtr, GcDbObject.getCPtr(pThis), GcGiViewportDraw.getCPtr(pVd));
  }

  /// <summary>
  /// dbSvr, dbMTextSvr, dbPlotSettingsSvr and dbObjectSvr each return a fresh non-owning wrapper,
  /// or null for a zero pointer. The services they expose stay owned natively, and disposing the
  /// wrappers does not free them.
  /// </summary>
  public virtual GcRxDatabaseSvr dbSvr() {
    IntPtr cPtr = pribemexPINVOKE.GcRxDbCoreSvr_dbSvr(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxDatabaseSvr(cPtr, false);
  }

  public virtual GcRxDbMTextSvr dbMTextSvr() {
    IntPtr cPtr = pribemexPINVOKE.GcRxDbCoreSvr_dbMTextSvr(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxDbMTextSvr(cPtr, false);
  }

  public virtual GcRxDbPlotSettingsSvr dbPlotSettingsSvr() {
    IntPtr cPtr = pribemexPINVOKE.GcRxDbCoreSvr_dbPlotSettingsSvr(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxDbPlotSettingsSvr(cPtr, false);
  }

  public virtual GcRxDbObjectSvr dbObjectSvr() {
    IntPtr cPtr = pribemexPINVOKE.GcRxDbCoreSvr_dbObjectSvr(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxDbObjectSvr(cPtr, false);
  }

  public virtual GcString getLayoutName(GcDbLayout pLayout) {
    // The layout name is wrapped as an owning GcString, unlike the point getters further down,
    // which wrap their results as non-owning.
    GcString ret = new GcString(pribemexPINVOKE.GcRxDbCoreSvr_getLayoutName(swigCPtr, GcDbLayout.getCPtr(pLayout)), true);
    return ret;
  }

  /// <summary>
  /// The five point setters forward the point's native handle and then rethrow any pending
  /// exception. The two bool setters further down skip that check.
  /// </summary>
  public virtual void setLIMMIN(GcDbLayout pLayout, LordeLioPoint2d val) {
    pribemexPINVOKE.GcRxDbCoreSvr_setLIMMIN(swigCPtr, GcDbLayout.getCPtr(pLayout), LordeLioPoint2d.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setLIMMAX(GcDbLayout pLayout, LordeLioPoint2d val) {
    pribemexPINVOKE.GcRxDbCoreSvr_setLIMMAX(swigCPtr, GcDbLayout.getCPtr(pLayout), LordeLioPoint2d.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setEXTMIN(GcDbLayout pLayout, LordeLioPoint3d val) {
    pribemexPINVOKE.GcRxDbCoreSvr_setEXTMIN(swigCPtr, GcDbLayout.getCPtr(pLayout), LordeLioPoint3d.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setEXTMAX(GcDbLayout pLayout, LordeLioPoint3d val) {
    pribemexPINVOKE.GcRxDbCoreSvr_setEXTMAX(swigCPtr, GcDbLayout.getCPtr(pLayout), LordeLioPoint3d.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setINSBASE(GcDbLayout pLayout, LordeLioPoint3d val) {
    pribemexPINVOKE.GcRxDbCoreSvr_setINSBASE(swigCPtr, GcDbLayout.getCPtr(pLayout), LordeLioPoint3d.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setLIMCHECK(GcDbLayout pLayout, bool val) {
    pribemexPINVOKE.GcRxDbCoreSvr_setLIMCHECK(swigCPtr, GcDbLayout.getCPtr(pLayout), val);
  }

  public virtual void setPSLTSCALE(GcDbLayout pLayout, bool val) {
    pribemexPINVOKE.GcRxDbCoreSvr_setPSLTSCALE(swigCPtr, GcDbLayout.getCPtr(pLayout), val);
  }

  public virtual LordeLioPoint2d getLIMMIN(GcDbLayout pLayout) {
    // The point wrapper is built with ownership false, so its native memory is managed on the
    // native side and is not freed when this wrapper is disposed. The other point getters follow
    // the same pattern.
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.GcRxDbCoreSvr_getLIMMIN(swigCPtr, GcDbLayout.getCPtr(pLayout)), false);
    return ret;
  }

  public virtual LordeLioPoint2d getLIMMAX(GcDbLayout pLayout) {
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.GcRxDbCoreSvr_getLIMMAX(swigCPtr, GcDbLayout.getCPtr(pLayout)), false);
    return ret;
  }

  public virtual LordeLioPoint3d getEXTMIN(GcDbLayout pLayout) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.GcRxDbCoreSvr_getEXTMIN(swigCPtr, GcDbLayout.getCPtr(pLayout)), false);
    return ret;
  }

  public virtual LordeLioPoint3d getEXTMAX(GcDbLayout pLayout) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.GcRxDbCoreSvr_getEXTMAX(swigCPtr, GcDbLayout.getCPtr(pLayout)), false);
    return ret;
  }

  public virtual LordeLioPoint3d getINSBASE(GcDbLayout pLayout) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.GcRxDbCoreSvr_getINSBASE(swigCPtr, GcDbLayout.getCPtr(pLayout)), false);
    return ret;
  }

  public virtual bool getLIMCHECK(GcDbLayout pLayout) {
    bool ret = pribemexPINVOKE.GcRxDbCoreSvr_getLIMCHECK(swigCPtr, GcDbLayout.getCPtr(pLayout));
    return ret;
  }

  public virtual bool getPSLTSCALE(GcDbLayout pLayout) {
    bool ret = pribemexPINVOKE.GcRxDbCoreSvr_getPSLTSCALE(swigCPtr, GcDbLayout.getCPtr(pLayout));
    return ret;
  }

  public virtual GcDbObjectId activeViewportId(GcDbLayout pLayout) {
    // activeViewportId, previousViewportId and overallVportId each wrap the returned id as owning.
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDbCoreSvr_activeViewportId(swigCPtr, GcDbLayout.getCPtr(pLayout)), true);
    return ret;
  }

  public virtual GcDbObjectId previousViewportId(GcDbLayout pLayout) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDbCoreSvr_previousViewportId(swigCPtr, GcDbLayout.getCPtr(pLayout)), true);
    return ret;
  }

  /// <summary>
  /// Sets the active viewport and returns the native status, unless a pending exception is rethrown
  /// first.
  /// </summary>
  public virtual Gcad.ErrorStatus setActiveViewportId(GcDbLayout pLayout, GcDbObjectId viewportId) {
    int ret = pribemexPINVOKE.GcRxDbCoreSvr_setActiveViewportId(swigCPtr, GcDbLayout.getCPtr(pLayout), GcDbObjectId.getCPtr(viewportId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual GcDbObjectId overallVportId(GcDbLayout pLayout) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDbCoreSvr_overallVportId(swigCPtr, GcDbLayout.getCPtr(pLayout)), true);
    return ret;
  }

  public virtual bool isFastZoomOn(GcDbViewport pThis) {
    bool ret = pribemexPINVOKE.GcRxDbCoreSvr_isFastZoomOn(swigCPtr, GcDbViewport.getCPtr(pThis));
    return ret;
  }

  /// <summary>
  /// setFastZoomOn and setFastZoomOff take only the viewport and return a status, with no
  /// pending-exception check.
  /// </summary>
  public virtual Gcad.ErrorStatus setFastZoomOn(GcDbViewport pThis) {
    int ret = pribemexPINVOKE.GcRxDbCoreSvr_setFastZoomOn(swigCPtr, GcDbViewport.getCPtr(pThis));
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setFastZoomOff(GcDbViewport pThis) {
    int ret = pribemexPINVOKE.GcRxDbCoreSvr_setFastZoomOff(swigCPtr, GcDbViewport.getCPtr(pThis));
    return (Gcad.ErrorStatus)ret;
  }

  public virtual GcGsView gsView(GcDbViewport pThis) {
    // The view wrapper is non-owning, and null is returned for a zero pointer. setGsView forwards
    // a null view as a zero handle via getCPtr.
    IntPtr cPtr = pribemexPINVOKE.GcRxDbCoreSvr_gsView(swigCPtr, GcDbViewport.getCPtr(pThis));
    return (cPtr == IntPtr.Zero) ? null : new GcGsView(cPtr, false);
  }

  public virtual void setGsView(GcDbViewport pThis, GcGsView pGsView) {
    pribemexPINVOKE.GcRxDbCoreSvr_setGsView(swigCPtr, GcDbViewport.getCPtr(pThis), GcGsView.getCPtr(pGsView));
  }

  /// <summary>
  /// This overload takes a GcDbViewport and calls zoomExtents__SWIG_0. The GcDbViewportTableRecord
  /// overload further down calls zoomExtents__SWIG_1.
  /// </summary>
  public virtual void zoomExtents(GcDbViewport pThis) {
    pribemexPINVOKE.GcRxDbCoreSvr_zoomExtents__SWIG_0(swigCPtr, GcDbViewport.getCPtr(pThis));
  }

  /// <summary>
  /// The view is received as an int and converted to GcDb.OrthographicView.
  /// </summary>
  public virtual bool isUcsOrthographic(GcDbViewport pThis, out GcDb.OrthographicView view, GcDbDatabase pDb) {
    // Starts at 0, so if the native call writes nothing, view ends up as the enum value 0.
    int SWIG_out = 0;
    bool ret;
    try {
       ret = pribemexPINVOKE.GcRxDbCoreSvr_isUcsOrthographic(swigCPtr, GcDbViewport.getCPtr(pThis), out SWIG_out, GcDbDatabase.getCPtr(pDb));
    } finally {
      // Assigned in a finally block so the out parameter is always set, even when the native call
      // throws and the exception propagates.
      view = (GcDb.OrthographicView)SWIG_out;
    }
    return ret;
  }

  public virtual Gcad.ErrorStatus setUcs(GcDbViewport pThis, GcDb.OrthographicView view, GcDbDatabase pDb) {
    // The enum is sent as its underlying int. The overload below does the same for a
    // GcDbAbstractViewTableRecord through a separate entry point.
    int ret = pribemexPINVOKE.GcRxDbCoreSvr_setUcs__SWIG_0(swigCPtr, GcDbViewport.getCPtr(pThis), (int)view, GcDbDatabase.getCPtr(pDb));
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setUcs(GcDbAbstractViewTableRecord pThis, GcDb.OrthographicView view, GcDbDatabase pDb) {
    int ret = pribemexPINVOKE.GcRxDbCoreSvr_setUcs__SWIG_1(swigCPtr, GcDbAbstractViewTableRecord.getCPtr(pThis), (int)view, GcDbDatabase.getCPtr(pDb));
    return (Gcad.ErrorStatus)ret;
  }

  public virtual bool fastZoomsEnabledEx(GcDbViewportTableRecord pThis) {
    bool ret = pribemexPINVOKE.GcRxDbCoreSvr_fastZoomsEnabledEx(swigCPtr, GcDbViewportTableRecord.getCPtr(pThis));
    return ret;
  }

  public virtual void setFastZoomsEnabledEx(GcDbViewportTableRecord pThis, bool enabled) {
    pribemexPINVOKE.GcRxDbCoreSvr_setFastZoomsEnabledEx(swigCPtr, GcDbViewportTableRecord.getCPtr(pThis), enabled);
  }

  public virtual void zoomExtents(GcDbViewportTableRecord pThis) {
    pribemexPINVOKE.GcRxDbCoreSvr_zoomExtents__SWIG_1(swigCPtr, GcDbViewportTableRecord.getCPtr(pThis));
  }

  /// <summary>
  /// The typeface goes in as a GcString handle, and the other settings are passed by value. A
  /// pending native exception replaces the returned status.
  /// </summary>
  public virtual Gcad.ErrorStatus setFont(GcDbTextStyleTableRecord pThis, GcString sTypeface, bool bold, bool italic, int charset, int pitchAndFamily) {
    int ret = pribemexPINVOKE.GcRxDbCoreSvr_setFont(swigCPtr, GcDbTextStyleTableRecord.getCPtr(pThis), GcString.getCPtr(sTypeface), bold, italic, charset, pitchAndFamily);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// This overload returns nothing, and its typeface parameter is a GcString handle for the native
  /// side to work with. The next two return the typeface as a managed string instead.
  /// </summary>
  public virtual void font(GcDbTextStyleTableRecord pThis, GcString Typeface, out bool bold, out bool italic, out int charset, out int pitchAndFamily) {
    pribemexPINVOKE.GcRxDbCoreSvr_font__SWIG_0(swigCPtr, GcDbTextStyleTableRecord.getCPtr(pThis), GcString.getCPtr(Typeface), out bold, out italic, out charset, out pitchAndFamily);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Gcad.ErrorStatus font(GcDbTextStyleTableRecord pThis, out string pTypeface, out int bold, out int italic, out int charset, out int pitchAndFamily) {
	// Receives a pointer to a native character buffer. It starts at zero so the finally block
	// always has a defined value to convert and free.
	IntPtr pTypeface_temp2 = System.IntPtr.Zero;
    int ret;
    try {
       ret = pribemexPINVOKE.GcRxDbCoreSvr_font__SWIG_1(swigCPtr, GcDbTextStyleTableRecord.getCPtr(pThis), out pTypeface_temp2, out bold, out italic, out charset, out pitchAndFamily);
    } finally {
       // The buffer is converted to a managed string and then freed with GcCxxAdapter.delString.
       // This happens in finally so the buffer is released even when the native call throws.
       pTypeface = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(pTypeface_temp2);
       // After conversion the managed string no longer depends on the buffer, so freeing it here
       // leaves pTypeface valid.
       GcCxxAdapter.delString(pTypeface_temp2);
       pTypeface_temp2 = System.IntPtr.Zero;
    }
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Same flow as the int overload above, but bold and italic come back as bool through the
  /// font__SWIG_2 entry point.
  /// </summary>
  public virtual Gcad.ErrorStatus font(GcDbTextStyleTableRecord pThis, out string pTypeface, out bool bold, out bool italic, out int charset, out int pitchAndFamily) {
	IntPtr pTypeface_temp2 = System.IntPtr.Zero;
    int ret;
    try {
       ret = pribemexPINVOKE.GcRxDbCoreSvr_font__SWIG_2(swigCPtr, GcDbTextStyleTableRecord.getCPtr(pThis), out pTypeface_temp2, out bold, out italic, out charset, out pitchAndFamily);
    } finally {
       pTypeface = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(pTypeface_temp2);
       GcCxxAdapter.delString(pTypeface_temp2);
       pTypeface_temp2 = System.IntPtr.Zero;
    }
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// isBackwardsEx and isUpsideDownEx return the native bool. Their setters forward the value with
  /// no status and no pending-exception check.
  /// </summary>
  public virtual bool isBackwardsEx(GcDbTextStyleTableRecord pThis) {
    bool ret = pribemexPINVOKE.GcRxDbCoreSvr_isBackwardsEx(swigCPtr, GcDbTextStyleTableRecord.getCPtr(pThis));
    return ret;
  }

  public virtual void setIsBackwardsEx(GcDbTextStyleTableRecord pThis, bool value) {
    pribemexPINVOKE.GcRxDbCoreSvr_setIsBackwardsEx(swigCPtr, GcDbTextStyleTableRecord.getCPtr(pThis), value);
  }

  public virtual bool isUpsideDownEx(GcDbTextStyleTableRecord pThis) {
    bool ret = pribemexPINVOKE.GcRxDbCoreSvr_isUpsideDownEx(swigCPtr, GcDbTextStyleTableRecord.getCPtr(pThis));
    return ret;
  }

  public virtual void setIsUpsideDownEx(GcDbTextStyleTableRecord pThis, bool value) {
    pribemexPINVOKE.GcRxDbCoreSvr_setIsUpsideDownEx(swigCPtr, GcDbTextStyleTableRecord.getCPtr(pThis), value);
  }

  /// <summary>
  /// The color index is a short on both the getter and the setter. Its range is not checked on the
  /// managed side.
  /// </summary>
  public virtual short colorIndex(GcDbLayerTableRecord pThis) {
    short ret = pribemexPINVOKE.GcRxDbCoreSvr_colorIndex(swigCPtr, GcDbLayerTableRecord.getCPtr(pThis));
    return ret;
  }

  public virtual void setColorIndex(GcDbLayerTableRecord pThis, short colorInd) {
    pribemexPINVOKE.GcRxDbCoreSvr_setColorIndex(swigCPtr, GcDbLayerTableRecord.getCPtr(pThis), colorInd);
  }

  /// <summary>
  /// Returns the marshalled file name with no pending-exception check.
  /// </summary>
  public virtual string activeFileName(GcDbBlockTableRecord pThis) {
    string ret = pribemexPINVOKE.GcRxDbCoreSvr_activeFileName(swigCPtr, GcDbBlockTableRecord.getCPtr(pThis));
    return ret;
  }

  /// <summary>
  /// Void call, but a pending native exception is still rethrown.
  /// </summary>
  public virtual void removeOdDbEntity(GcDbBlockTableRecord pThis, GcDbObjectId id) {
    pribemexPINVOKE.GcRxDbCoreSvr_removeOdDbEntity(swigCPtr, GcDbBlockTableRecord.getCPtr(pThis), GcDbObjectId.getCPtr(id));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// extFlags is forwarded unchanged. The two-argument overload calls a separate entry point
  /// without flags. The result is written through the extents handle, not returned.
  /// </summary>
  public virtual Gcad.ErrorStatus getGeomExtents(GcDbBlockTableRecord pThis, GcDbExtents extents, uint extFlags) {
    int ret = pribemexPINVOKE.GcRxDbCoreSvr_getGeomExtents__SWIG_0(swigCPtr, GcDbBlockTableRecord.getCPtr(pThis), GcDbExtents.getCPtr(extents), extFlags);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus getGeomExtents(GcDbBlockTableRecord pThis, GcDbExtents extents) {
    int ret = pribemexPINVOKE.GcRxDbCoreSvr_getGeomExtents__SWIG_1(swigCPtr, GcDbBlockTableRecord.getCPtr(pThis), GcDbExtents.getCPtr(extents));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Unlike newIterator, the iterator comes back through an out pointer and is wrapped as owning,
  /// so the caller has to dispose it to release the native iterator. The three overloads below do
  /// the same with fewer flags.
  /// </summary>
  public virtual Gcad.ErrorStatus newIteratorBySort(GcDbBlockTableRecord pThis, out GcDbBlockTableRecordIterator pIterator, bool atBeginning, bool skipDeletedtrue, bool sorted) {
    IntPtr cPtr_SWIG_out0 = System.IntPtr.Zero;
    int ret;
    try {
       // Fills cPtr_SWIG_out0 with the native iterator pointer, which stays zero if no iterator is
       // produced.
       ret = pribemexPINVOKE.GcRxDbCoreSvr_newIteratorBySort__SWIG_0(swigCPtr, GcDbBlockTableRecord.getCPtr(pThis), out cPtr_SWIG_out0, atBeginning, skipDeletedtrue, sorted);
    } finally {
      // Set in finally so pIterator is always assigned: null for a zero pointer, otherwise an
      // owning wrapper, even when the native call throws.
      pIterator = (cPtr_SWIG_out0 == System.IntPtr.Zero) ? null : new GcDbBlockTableRecordIterator(cPtr_SWIG_out0 , true);
    }
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus newIteratorBySort(GcDbBlockTableRecord pThis, out GcDbBlockTableRecordIterator pIterator, bool atBeginning, bool skipDeletedtrue) {
    IntPtr cPtr_SWIG_out0 = System.IntPtr.Zero;
    int ret;
    try {
       ret = pribemexPINVOKE.GcRxDbCoreSvr_newIteratorBySort__SWIG_1(swigCPtr, GcDbBlockTableRecord.getCPtr(pThis), out cPtr_SWIG_out0, atBeginning, skipDeletedtrue);
    } finally {
      pIterator = (cPtr_SWIG_out0 == System.IntPtr.Zero) ? null : new GcDbBlockTableRecordIterator(cPtr_SWIG_out0 , true);
    }
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus newIteratorBySort(GcDbBlockTableRecord pThis, out GcDbBlockTableRecordIterator pIterator, bool atBeginning) {
    IntPtr cPtr_SWIG_out0 = System.IntPtr.Zero;
    int ret;
    try {
       ret = pribemexPINVOKE.GcRxDbCoreSvr_newIteratorBySort__SWIG_2(swigCPtr, GcDbBlockTableRecord.getCPtr(pThis), out cPtr_SWIG_out0, atBeginning);
    } finally {
      pIterator = (cPtr_SWIG_out0 == System.IntPtr.Zero) ? null : new GcDbBlockTableRecordIterator(cPtr_SWIG_out0 , true);
    }
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus newIteratorBySort(GcDbBlockTableRecord pThis, out GcDbBlockTableRecordIterator pIterator) {
    IntPtr cPtr_SWIG_out0 = System.IntPtr.Zero;
    int ret;
    try {
       ret = pribemexPINVOKE.GcRxDbCoreSvr_newIteratorBySort__SWIG_3(swigCPtr, GcDbBlockTableRecord.getCPtr(pThis), out cPtr_SWIG_out0);
    } finally {
      pIterator = (cPtr_SWIG_out0 == System.IntPtr.Zero) ? null : new GcDbBlockTableRecordIterator(cPtr_SWIG_out0 , true);
    }
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// getDescription and getExplanation write into the supplied GcString handle and return the
  /// status. Each rethrows any pending exception first.
  /// </summary>
  public virtual Gcad.ErrorStatus getDescription(GcCmColor pThis, GcString desc) {
    int ret = pribemexPINVOKE.GcRxDbCoreSvr_getDescription(swigCPtr, GcCmColor.getCPtr(pThis), GcString.getCPtr(desc));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus getExplanation(GcCmColor pThis, GcString expl) {
    int ret = pribemexPINVOKE.GcRxDbCoreSvr_getExplanation(swigCPtr, GcCmColor.getCPtr(pThis), GcString.getCPtr(expl));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Returns the marshalled display name directly, with no status and no exception check.
  /// </summary>
  public virtual string colorNameForDisplay(GcCmColor pThis) {
    string ret = pribemexPINVOKE.GcRxDbCoreSvr_colorNameForDisplay(swigCPtr, GcCmColor.getCPtr(pThis));
    return ret;
  }

  /// <summary>
  /// The GcCmColor filer calls return a status. The GcCmTransparency overloads further down return
  /// nothing, so their failures are not reported here.
  /// </summary>
  public virtual Gcad.ErrorStatus dwgIn(GcCmColor pThis, GcDbDwgFiler pFiler) {
    int ret = pribemexPINVOKE.GcRxDbCoreSvr_dwgIn__SWIG_0(swigCPtr, GcCmColor.getCPtr(pThis), GcDbDwgFiler.getCPtr(pFiler));
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus dwgOut(GcCmColor pThis, GcDbDwgFiler pFiler) {
    int ret = pribemexPINVOKE.GcRxDbCoreSvr_dwgOut__SWIG_0(swigCPtr, GcCmColor.getCPtr(pThis), GcDbDwgFiler.getCPtr(pFiler));
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus dwgOutAsTrueColor(GcCmColor pThis, GcDbDwgFiler pFiler) {
    int ret = pribemexPINVOKE.GcRxDbCoreSvr_dwgOutAsTrueColor(swigCPtr, GcCmColor.getCPtr(pThis), GcDbDwgFiler.getCPtr(pFiler));
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// offset is forwarded unchanged alongside the filer.
  /// </summary>
  public virtual Gcad.ErrorStatus dxfOut(GcCmColor pThis, GcDbDxfFiler pFiler, int offset) {
    int ret = pribemexPINVOKE.GcRxDbCoreSvr_dxfOut(swigCPtr, GcCmColor.getCPtr(pThis), GcDbDxfFiler.getCPtr(pFiler), offset);
    return (Gcad.ErrorStatus)ret;
  }

  public virtual GcDbObjectId getLinetypeByLayerId(GcDbLinetypeTable pThis) {
    // Wrapped as owning, like getLinetypeByBlockId.
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDbCoreSvr_getLinetypeByLayerId(swigCPtr, GcDbLinetypeTable.getCPtr(pThis)), true);
    return ret;
  }

  public virtual GcDbObjectId getLinetypeByBlockId(GcDbLinetypeTable pThis) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDbCoreSvr_getLinetypeByBlockId(swigCPtr, GcDbLinetypeTable.getCPtr(pThis)), true);
    return ret;
  }

  public virtual GcDbObjectId getModelSpaceId(GcDbBlockTable pThis) {
    // getModelSpaceId and getPaperSpaceId wrap their ids with ownership false, unlike the other id
    // getters in this class.
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDbCoreSvr_getModelSpaceId(swigCPtr, GcDbBlockTable.getCPtr(pThis)), false);
    return ret;
  }

  public virtual GcDbObjectId getPaperSpaceId(GcDbBlockTable pThis) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDbCoreSvr_getPaperSpaceId(swigCPtr, GcDbBlockTable.getCPtr(pThis)), false);
    return ret;
  }

  /// <summary>
  /// Void call that rethrows a pending native exception after setting the viewport.
  /// </summary>
  public virtual void setActiveViewport(GcDbViewportTable pThis, GcDbObjectId viewportId) {
    pribemexPINVOKE.GcRxDbCoreSvr_setActiveViewport(swigCPtr, GcDbViewportTable.getCPtr(pThis), GcDbObjectId.getCPtr(viewportId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning id wrapper, with no exception check.
  /// </summary>
  public virtual GcDbObjectId getActiveViewportId(GcDbViewportTable pThis) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDbCoreSvr_getActiveViewportId(swigCPtr, GcDbViewportTable.getCPtr(pThis)), true);
    return ret;
  }

  public virtual void dwgIn(GcCmTransparency pThis, GcDbDwgFiler pFiler) {
    pribemexPINVOKE.GcRxDbCoreSvr_dwgIn__SWIG_1(swigCPtr, GcCmTransparency.getCPtr(pThis), GcDbDwgFiler.getCPtr(pFiler));
  }

  public virtual void dwgOut(GcCmTransparency pThis, GcDbDwgFiler pFiler) {
    pribemexPINVOKE.GcRxDbCoreSvr_dwgOut__SWIG_1(swigCPtr, GcCmTransparency.getCPtr(pThis), GcDbDwgFiler.getCPtr(pFiler));
  }

  public virtual bool canRename(GcDbModelDocViewStyle pThis) {
    bool ret = pribemexPINVOKE.GcRxDbCoreSvr_canRename(swigCPtr, GcDbModelDocViewStyle.getCPtr(pThis));
    return ret;
  }

  /// <summary>
  /// setDatabaseDefaultsEx and setModified forward their arguments with no status and no exception
  /// check.
  /// </summary>
  public virtual void setDatabaseDefaultsEx(GcDbMLeaderStyle pThis, GcDbDatabase pDb) {
    pribemexPINVOKE.GcRxDbCoreSvr_setDatabaseDefaultsEx(swigCPtr, GcDbMLeaderStyle.getCPtr(pThis), GcDbDatabase.getCPtr(pDb));
  }

  public virtual void setModified(GcDbMLeaderStyle pThis, bool isModified) {
    pribemexPINVOKE.GcRxDbCoreSvr_setModified(swigCPtr, GcDbMLeaderStyle.getCPtr(pThis), isModified);
  }

  /// <summary>
  /// The destination and source objects are passed in that order.
  /// </summary>
  public virtual void setDatabaseFormObject(GcDbObject pDestObj, GcDbObject pSrcObj) {
    pribemexPINVOKE.GcRxDbCoreSvr_setDatabaseFormObject(swigCPtr, GcDbObject.getCPtr(pDestObj), GcDbObject.getCPtr(pSrcObj));
  }

  /// <summary>
  /// flags and mask are forwarded as unsigned values, and any pending native exception is rethrown
  /// afterwards.
  /// </summary>
  public virtual void setIdFlags(GcDbObjectId id, uint flags, uint mask) {
    pribemexPINVOKE.GcRxDbCoreSvr_setIdFlags(swigCPtr, GcDbObjectId.getCPtr(id), flags, mask);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards mask and returns the native value with no exception check.
  /// </summary>
  public virtual uint getIdFlags(GcDbObjectId id, uint mask) {
    uint ret = pribemexPINVOKE.GcRxDbCoreSvr_getIdFlags(swigCPtr, GcDbObjectId.getCPtr(id), mask);
    return ret;
  }

  /// <summary>
  /// Passes from and to in that order.
  /// </summary>
  public virtual void copyChildFields(GcDbField from, GcDbField to) {
    pribemexPINVOKE.GcRxDbCoreSvr_copyChildFields(swigCPtr, GcDbField.getCPtr(from), GcDbField.getCPtr(to));
  }

  /// <summary>
  /// The resolved path is written into fileOut, and the status tells whether that happened. The
  /// three overloads differ only in which trailing arguments (pDb, hint) they pass, each through
  /// its own entry point.
  /// </summary>
  public virtual Gcad.ErrorStatus findFile(GcDbBaseHostAppServices pThis, GcString fileOut, string pcFilename, GcDbDatabase pDb, int hint) {
    int ret = pribemexPINVOKE.GcRxDbCoreSvr_findFile__SWIG_0(swigCPtr, GcDbBaseHostAppServices.getCPtr(pThis), GcString.getCPtr(fileOut), pcFilename, GcDbDatabase.getCPtr(pDb), hint);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus findFile(GcDbBaseHostAppServices pThis, GcString fileOut, string pcFilename, GcDbDatabase pDb) {
    int ret = pribemexPINVOKE.GcRxDbCoreSvr_findFile__SWIG_1(swigCPtr, GcDbBaseHostAppServices.getCPtr(pThis), GcString.getCPtr(fileOut), pcFilename, GcDbDatabase.getCPtr(pDb));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus findFile(GcDbBaseHostAppServices pThis, GcString fileOut, string pcFilename) {
    int ret = pribemexPINVOKE.GcRxDbCoreSvr_findFile__SWIG_2(swigCPtr, GcDbBaseHostAppServices.getCPtr(pThis), GcString.getCPtr(fileOut), pcFilename);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Read once from the native getter when the type is initialized and kept as a readonly static.
  /// </summary>
  public readonly static int GCRXDBCORESVR_NAME = pribemexPINVOKE.GcRxDbCoreSvr_GCRXDBCORESVR_NAME_get();
}
