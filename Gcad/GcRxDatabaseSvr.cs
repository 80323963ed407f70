/*
 * Wraps a native database service object and forwards every call to a matching native entry point
 * in pribemexPINVOKE, handing over this wrapper's native handle and the database's handle from
 * GcDbDatabase.getCPtr. Native results come back in three ways: pointers become non-owning
 * wrappers or null, object ids become owning GcDbObjectId wrappers, and plain values and enums are
 * cast from the native integers. Some calls check pribemexPINVOKE.SWIGPendingException afterwards
 * and rethrow any exception the native side recorded. Ownership of the native object is tracked by
 * the inherited swigCMemOwn flag, which getCPtr, swigRelease and Dispose read and change.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Members are virtual, so a subclass can replace any forwarding call, and callers that hold a
/// GcRxDatabaseSvr reference reach the override.
/// </summary>
public class GcRxDatabaseSvr : GcRxObject {
  /// <summary>
  /// Native address of this object as seen by this class; it is reset to a zero handle on Dispose,
  /// and every forwarding method passes it as the first native argument.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The base class gets the pointer returned by GcRxDatabaseSvr_SWIGUpcast, while this class keeps
  /// the unconverted cPtr for its own calls; cMemoryOwn decides whether Dispose later deletes the
  /// native object.
  /// </summary>
  public GcRxDatabaseSvr(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcRxDatabaseSvr_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the native handle of a wrapper to other wrappers' calls; a null wrapper becomes a zero
  /// handle instead of a NullReferenceException, so null arguments reach native code as a zero
  /// pointer.
  /// </summary>
  public static HandleRef getCPtr(GcRxDatabaseSvr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Takes native ownership away from the wrapper and hands the raw handle to the caller, who then
  /// becomes responsible for the native object; a null wrapper yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(GcRxDatabaseSvr obj) {
    if (obj != null) {
      // Only an owning wrapper can give ownership away; a non-owning one throws so that two
      // parties never both believe they may delete the native object.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle must be read before Dispose, because Dispose replaces swigCPtr with a zero
      // handle.
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before Dispose makes Dispose skip delete_GcRxDatabaseSvr, so the native
      // object outlives the wrapper for the caller who now owns it.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Releases the native object at most once: the handle check and the cleared flag make a second
  /// Dispose, or a Dispose after swigRelease, skip the native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking the wrapper stops two threads disposing it at the same moment from both seeing a
    // live handle and deleting the native object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // A non-owning wrapper, such as one built with cMemoryOwn false, only drops its handle and
        // leaves the native object alive.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcRxDatabaseSvr(swigCPtr);
        }
        // Zeroing the handle runs whether or not this wrapper owned the object, so later calls
        // through this wrapper pass a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base wrapper is disposed in every case, also when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The returned wrapper is built with ownership false, so disposing it never deletes the native
  /// host services; a zero pointer from native code becomes null.
  /// </summary>
  public virtual GcDbHostAppServices appServices(GcDbDatabase pDb) {
    IntPtr cPtr = pribemexPINVOKE.GcRxDatabaseSvr_appServices(swigCPtr, GcDbDatabase.getCPtr(pDb));
    return (cPtr == IntPtr.Zero) ? null : new GcDbHostAppServices(cPtr, false);
  }

  public virtual bool newRegApp(GcDbDatabase pDb, GcString regAppName) {
    // The registered-application name goes to native code through GcString.getCPtr, so a null
    // GcString arrives as a zero handle.
    bool ret = pribemexPINVOKE.GcRxDatabaseSvr_newRegApp(swigCPtr, GcDbDatabase.getCPtr(pDb), GcString.getCPtr(regAppName));
    // A native failure is stored rather than thrown across the native boundary; this check turns
    // it into a managed exception before the result is returned.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two enums are passed as their integer values, so the managed enum members must keep the
  /// same numbers as the native ones.
  /// </summary>
  public virtual void writeFile(GcDbDatabase pThis, GcString filename, GcDbEx.SaveFileTypeEx fileType, GcDb.GcDbDwgVersion fileVersion, bool saveThumbnailImage, int dxfPrecision) {
    pribemexPINVOKE.GcRxDatabaseSvr_writeFile__SWIG_0(swigCPtr, GcDbDatabase.getCPtr(pThis), GcString.getCPtr(filename), (int)fileType, (int)fileVersion, saveThumbnailImage, dxfPrecision);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each shorter writeFile overload calls its own native entry point rather than calling the
  /// longer overload, so the omitted arguments are settled on the native side.
  /// </summary>
  public virtual void writeFile(GcDbDatabase pThis, GcString filename, GcDbEx.SaveFileTypeEx fileType, GcDb.GcDbDwgVersion fileVersion, bool saveThumbnailImage) {
    pribemexPINVOKE.GcRxDatabaseSvr_writeFile__SWIG_1(swigCPtr, GcDbDatabase.getCPtr(pThis), GcString.getCPtr(filename), (int)fileType, (int)fileVersion, saveThumbnailImage);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void writeFile(GcDbDatabase pThis, GcString filename, GcDbEx.SaveFileTypeEx fileType, GcDb.GcDbDwgVersion fileVersion) {
    pribemexPINVOKE.GcRxDatabaseSvr_writeFile__SWIG_2(swigCPtr, GcDbDatabase.getCPtr(pThis), GcString.getCPtr(filename), (int)fileType, (int)fileVersion);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The id comes back as a native value wrapped with ownership true, so the GcDbObjectId wrapper
  /// deletes that native copy when it is disposed.
  /// </summary>
  public virtual GcDbObjectId currentLayoutId(GcDbDatabase pDb) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_currentLayoutId(swigCPtr, GcDbDatabase.getCPtr(pDb)), true);
    return ret;
  }

  public virtual GcDbObjectId getModelSpaceId(GcDbDatabase pDb) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_getModelSpaceId(swigCPtr, GcDbDatabase.getCPtr(pDb)), true);
    return ret;
  }

  public virtual GcDbObjectId getPaperSpaceId(GcDbDatabase pDb) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_getPaperSpaceId(swigCPtr, GcDbDatabase.getCPtr(pDb)), true);
    return ret;
  }

  public virtual GcDbObjectId byLayerMaterialId(GcDbDatabase pThis) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_byLayerMaterialId(swigCPtr, GcDbDatabase.getCPtr(pThis)), true);
    return ret;
  }

  public virtual GcDbObjectId byBlockMaterialId(GcDbDatabase pThis) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_byBlockMaterialId(swigCPtr, GcDbDatabase.getCPtr(pThis)), true);
    return ret;
  }

  public virtual GcDbObjectId getTextStyleStandardId(GcDbDatabase pDb) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_getTextStyleStandardId(swigCPtr, GcDbDatabase.getCPtr(pDb)), true);
    return ret;
  }

  public virtual GcDbObjectId getDimStyleStandardId(GcDbDatabase pDb) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_getDimStyleStandardId(swigCPtr, GcDbDatabase.getCPtr(pDb)), true);
    return ret;
  }

  public virtual GcDbObjectId getActiveLayoutBTRId(GcDbDatabase pDb) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_getActiveLayoutBTRId(swigCPtr, GcDbDatabase.getCPtr(pDb)), true);
    return ret;
  }

  public virtual GcDbObjectId getRegAppAcadId(GcDbDatabase pDb) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_getRegAppAcadId(swigCPtr, GcDbDatabase.getCPtr(pDb)), true);
    return ret;
  }

  /// <summary>
  /// The overload without createIfNotFound uses a separate native entry point; which default it
  /// applies is decided there, not here.
  /// </summary>
  public virtual GcDbObjectId getLayerDefpointsId(GcDbDatabase pDb, bool createIfNotFound) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_getLayerDefpointsId__SWIG_0(swigCPtr, GcDbDatabase.getCPtr(pDb), createIfNotFound), true);
    return ret;
  }

  public virtual GcDbObjectId getLayerDefpointsId(GcDbDatabase pDb) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_getLayerDefpointsId__SWIG_1(swigCPtr, GcDbDatabase.getCPtr(pDb)), true);
    return ret;
  }

  /// <summary>
  /// Adds a native object under ownerId; this overload also passes a handle. The returned id
  /// wrapper owns its native copy, and a pending native exception is rethrown before it is
  /// returned.
  /// </summary>
  public virtual GcDbObjectId addGcDbObject(GcDbDatabase pThis, GcDbObject pObject, GcDbObjectId ownerId, GcDbHandle handle) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_addGcDbObject__SWIG_0(swigCPtr, GcDbDatabase.getCPtr(pThis), GcDbObject.getCPtr(pObject), GcDbObjectId.getCPtr(ownerId), GcDbHandle.getCPtr(handle)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual GcDbObjectId addGcDbObject(GcDbDatabase pThis, GcDbObject pObject, GcDbObjectId ownerId) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_addGcDbObject__SWIG_1(swigCPtr, GcDbDatabase.getCPtr(pThis), GcDbObject.getCPtr(pObject), GcDbObjectId.getCPtr(ownerId)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The layout name goes through GcString.getCPtr; a pending native exception is thrown after the
  /// id wrapper has already been built.
  /// </summary>
  public virtual GcDbObjectId findLayoutNamed(GcDbDatabase pThis, GcString layoutName) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_findLayoutNamed(swigCPtr, GcDbDatabase.getCPtr(pThis), GcString.getCPtr(layoutName)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload with pBlockTableRecId passes an existing block table record id; the two-argument
  /// overload calls a different native entry point.
  /// </summary>
  public virtual GcDbObjectId createLayout(GcDbDatabase pThis, GcString layoutName, GcDbObjectId pBlockTableRecId) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_createLayout__SWIG_0(swigCPtr, GcDbDatabase.getCPtr(pThis), GcString.getCPtr(layoutName), GcDbObjectId.getCPtr(pBlockTableRecId)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual GcDbObjectId createLayout(GcDbDatabase pThis, GcString layoutName) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_createLayout__SWIG_1(swigCPtr, GcDbDatabase.getCPtr(pThis), GcString.getCPtr(layoutName)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with the other id getters, no pending-exception check follows, so the id wrapper is
  /// returned straight from the native call.
  /// </summary>
  public virtual GcDbObjectId activeViewportId(GcDbDatabase pThis) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_activeViewportId(swigCPtr, GcDbDatabase.getCPtr(pThis)), true);
    return ret;
  }

  /// <summary>
  /// This and the dictionary getters after it follow one pattern: a flag overload passes
  /// createIfNotFound or bCreate to native code, and the overload without it calls a separate
  /// native entry point.
  /// </summary>
  public virtual GcDbObjectId getMLStyleDictionaryId(GcDbDatabase pThis, bool createIfNotFound) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_getMLStyleDictionaryId__SWIG_0(swigCPtr, GcDbDatabase.getCPtr(pThis), createIfNotFound), true);
    return ret;
  }

  public virtual GcDbObjectId getMLStyleDictionaryId(GcDbDatabase pThis) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_getMLStyleDictionaryId__SWIG_1(swigCPtr, GcDbDatabase.getCPtr(pThis)), true);
    return ret;
  }

  public virtual GcDbObjectId getGroupDictionaryId(GcDbDatabase pThis, bool createIfNotFound) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_getGroupDictionaryId__SWIG_0(swigCPtr, GcDbDatabase.getCPtr(pThis), createIfNotFound), true);
    return ret;
  }

  public virtual GcDbObjectId getGroupDictionaryId(GcDbDatabase pThis) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_getGroupDictionaryId__SWIG_1(swigCPtr, GcDbDatabase.getCPtr(pThis)), true);
    return ret;
  }

  public virtual GcDbObjectId getLayoutDictionaryId(GcDbDatabase pThis, bool createIfNotFound) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_getLayoutDictionaryId__SWIG_0(swigCPtr, GcDbDatabase.getCPtr(pThis), createIfNotFound), true);
    return ret;
  }

  public virtual GcDbObjectId getLayoutDictionaryId(GcDbDatabase pThis) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_getLayoutDictionaryId__SWIG_1(swigCPtr, GcDbDatabase.getCPtr(pThis)), true);
    return ret;
  }

  public virtual GcDbObjectId getPlotStyleNameDictionaryId(GcDbDatabase pThis, bool createIfNotFound) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_getPlotStyleNameDictionaryId__SWIG_0(swigCPtr, GcDbDatabase.getCPtr(pThis), createIfNotFound), true);
    return ret;
  }

  public virtual GcDbObjectId getPlotStyleNameDictionaryId(GcDbDatabase pThis) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_getPlotStyleNameDictionaryId__SWIG_1(swigCPtr, GcDbDatabase.getCPtr(pThis)), true);
    return ret;
  }

  public virtual GcDbObjectId getPlotSettingsDictionaryId(GcDbDatabase pThis, bool createIfNotFound) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_getPlotSettingsDictionaryId__SWIG_0(swigCPtr, GcDbDatabase.getCPtr(pThis), createIfNotFound), true);
    return ret;
  }

  public virtual GcDbObjectId getPlotSettingsDictionaryId(GcDbDatabase pThis) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_getPlotSettingsDictionaryId__SWIG_1(swigCPtr, GcDbDatabase.getCPtr(pThis)), true);
    return ret;
  }

  public virtual GcDbObjectId getColorDictionaryId(GcDbDatabase pThis, bool createIfNotFound) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_getColorDictionaryId__SWIG_0(swigCPtr, GcDbDatabase.getCPtr(pThis), createIfNotFound), true);
    return ret;
  }

  public virtual GcDbObjectId getColorDictionaryId(GcDbDatabase pThis) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_getColorDictionaryId__SWIG_1(swigCPtr, GcDbDatabase.getCPtr(pThis)), true);
    return ret;
  }

  public virtual GcDbObjectId getMaterialDictionaryId(GcDbDatabase pThis, bool createIfNotFound) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_getMaterialDictionaryId__SWIG_0(swigCPtr, GcDbDatabase.getCPtr(pThis), createIfNotFound), true);
    return ret;
  }

  public virtual GcDbObjectId getMaterialDictionaryId(GcDbDatabase pThis) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_getMaterialDictionaryId__SWIG_1(swigCPtr, GcDbDatabase.getCPtr(pThis)), true);
    return ret;
  }

  public virtual GcDbObjectId getVisualStyleDictionaryId(GcDbDatabase pThis, bool createIfNotFound) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_getVisualStyleDictionaryId__SWIG_0(swigCPtr, GcDbDatabase.getCPtr(pThis), createIfNotFound), true);
    return ret;
  }

  public virtual GcDbObjectId getVisualStyleDictionaryId(GcDbDatabase pThis) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_getVisualStyleDictionaryId__SWIG_1(swigCPtr, GcDbDatabase.getCPtr(pThis)), true);
    return ret;
  }

  public virtual GcDbObjectId getTableStyleDictionaryId(GcDbDatabase pThis, bool createIfNotFound) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_getTableStyleDictionaryId__SWIG_0(swigCPtr, GcDbDatabase.getCPtr(pThis), createIfNotFound), true);
    return ret;
  }

  public virtual GcDbObjectId getTableStyleDictionaryId(GcDbDatabase pThis) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_getTableStyleDictionaryId__SWIG_1(swigCPtr, GcDbDatabase.getCPtr(pThis)), true);
    return ret;
  }

  public virtual GcDbObjectId getScaleListDictionaryId(GcDbDatabase pThis, bool createIfNotFound) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_getScaleListDictionaryId__SWIG_0(swigCPtr, GcDbDatabase.getCPtr(pThis), createIfNotFound), true);
    return ret;
  }

  public virtual GcDbObjectId getScaleListDictionaryId(GcDbDatabase pThis) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_getScaleListDictionaryId__SWIG_1(swigCPtr, GcDbDatabase.getCPtr(pThis)), true);
    return ret;
  }

  public virtual GcDbObjectId getMLeaderStyleDictionaryId(GcDbDatabase pThis, bool createIfNotFound) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_getMLeaderStyleDictionaryId__SWIG_0(swigCPtr, GcDbDatabase.getCPtr(pThis), createIfNotFound), true);
    return ret;
  }

  public virtual GcDbObjectId getMLeaderStyleDictionaryId(GcDbDatabase pThis) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_getMLeaderStyleDictionaryId__SWIG_1(swigCPtr, GcDbDatabase.getCPtr(pThis)), true);
    return ret;
  }

  /// <summary>
  /// Here the create flag is named bCreate and the database pDb, but the call shape matches the
  /// other dictionary getters.
  /// </summary>
  public virtual GcDbObjectId getDetailViewStyleDictionaryId(GcDbDatabase pDb, bool bCreate) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_getDetailViewStyleDictionaryId__SWIG_0(swigCPtr, GcDbDatabase.getCPtr(pDb), bCreate), true);
    return ret;
  }

  public virtual GcDbObjectId getDetailViewStyleDictionaryId(GcDbDatabase pDb) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_getDetailViewStyleDictionaryId__SWIG_1(swigCPtr, GcDbDatabase.getCPtr(pDb)), true);
    return ret;
  }

  public virtual GcDbObjectId getSectionViewStyleDictionaryId(GcDbDatabase pDb, bool bCreate) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_getSectionViewStyleDictionaryId__SWIG_0(swigCPtr, GcDbDatabase.getCPtr(pDb), bCreate), true);
    return ret;
  }

  public virtual GcDbObjectId getSectionViewStyleDictionaryId(GcDbDatabase pDb) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcRxDatabaseSvr_getSectionViewStyleDictionaryId__SWIG_1(swigCPtr, GcDbDatabase.getCPtr(pDb)), true);
    return ret;
  }

  /// <summary>
  /// Returns the native flag for the given database as is, with no pending-exception check.
  /// </summary>
  public virtual bool isDatabaseLoading(GcDbDatabase pDb) {
    bool ret = pribemexPINVOKE.GcRxDatabaseSvr_isDatabaseLoading(swigCPtr, GcDbDatabase.getCPtr(pDb));
    return ret;
  }

  public virtual bool isDatabaseConverting(GcDbDatabase pDb) {
    bool ret = pribemexPINVOKE.GcRxDatabaseSvr_isDatabaseConverting(swigCPtr, GcDbDatabase.getCPtr(pDb));
    return ret;
  }

  /// <summary>
  /// The native side writes the maintenance release into pMaintVer through the ref parameter, and
  /// the returned integer is cast to GcDbDwgVersion.
  /// </summary>
  public virtual GcDb.GcDbDwgVersion version(GcDbDatabase pDb, ref GcDb.MaintenanceReleaseVersion pMaintVer) {
    GcDb.GcDbDwgVersion ret = (GcDb.GcDbDwgVersion)pribemexPINVOKE.GcRxDatabaseSvr_version__SWIG_0(swigCPtr, GcDbDatabase.getCPtr(pDb), ref pMaintVer);
    return ret;
  }

  /// <summary>
  /// Returns only the DWG version; no maintenance release value comes back from this overload.
  /// </summary>
  public virtual GcDb.GcDbDwgVersion version(GcDbDatabase pDb) {
    GcDb.GcDbDwgVersion ret = (GcDb.GcDbDwgVersion)pribemexPINVOKE.GcRxDatabaseSvr_version__SWIG_1(swigCPtr, GcDbDatabase.getCPtr(pDb));
    return ret;
  }

  /// <summary>
  /// The layout can be chosen by name here or by id in the next overload; both check for a pending
  /// native exception.
  /// </summary>
  public virtual void setCurrentLayout(GcDbDatabase pThis, GcString layoutName) {
    pribemexPINVOKE.GcRxDatabaseSvr_setCurrentLayout__SWIG_0(swigCPtr, GcDbDatabase.getCPtr(pThis), GcString.getCPtr(layoutName));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setCurrentLayout(GcDbDatabase pThis, GcDbObjectId layoutId) {
    pribemexPINVOKE.GcRxDatabaseSvr_setCurrentLayout__SWIG_1(swigCPtr, GcDbDatabase.getCPtr(pThis), GcDbObjectId.getCPtr(layoutId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Deletes by name through GcString.getCPtr, then rethrows any exception the native call
  /// recorded.
  /// </summary>
  public virtual void deleteLayout(GcDbDatabase pThis, GcString layoutName) {
    pribemexPINVOKE.GcRxDatabaseSvr_deleteLayout(swigCPtr, GcDbDatabase.getCPtr(pThis), GcString.getCPtr(layoutName));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The count is the native integer returned unchanged.
  /// </summary>
  public virtual int countLayouts(GcDbDatabase pThis) {
    int ret = pribemexPINVOKE.GcRxDatabaseSvr_countLayouts(swigCPtr, GcDbDatabase.getCPtr(pThis));
    return ret;
  }

  /// <summary>
  /// The string is marshalled by the pribemexPINVOKE declaration; allowModel is passed through
  /// unchanged.
  /// </summary>
  public virtual string findActiveLayout(GcDbDatabase pThis, bool allowModel) {
    string ret = pribemexPINVOKE.GcRxDatabaseSvr_findActiveLayout(swigCPtr, GcDbDatabase.getCPtr(pThis), allowModel);
    return ret;
  }

  /// <summary>
  /// secParams goes to native code as a handle, so the native side works on the object this wrapper
  /// refers to.
  /// </summary>
  public virtual bool securityParams(GcDbDatabase pDb, GcSecurityParams secParams) {
    bool ret = pribemexPINVOKE.GcRxDatabaseSvr_securityParams(swigCPtr, GcDbDatabase.getCPtr(pDb), GcSecurityParams.getCPtr(secParams));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The setDbMod flag is forwarded; the two-argument overload calls its own native entry point
  /// without it.
  /// </summary>
  public virtual void setSecurityParams(GcDbDatabase pDb, GcSecurityParams secParams, bool setDbMod) {
    pribemexPINVOKE.GcRxDatabaseSvr_setSecurityParams__SWIG_0(swigCPtr, GcDbDatabase.getCPtr(pDb), GcSecurityParams.getCPtr(secParams), setDbMod);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setSecurityParams(GcDbDatabase pDb, GcSecurityParams secParams) {
    pribemexPINVOKE.GcRxDatabaseSvr_setSecurityParams__SWIG_1(swigCPtr, GcDbDatabase.getCPtr(pDb), GcSecurityParams.getCPtr(secParams));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returned with ownership false, so disposing the result leaves the native scale alive; a zero
  /// pointer becomes null.
  /// </summary>
  public virtual GcDbAnnotationScale cvannoscale(GcDbDatabase pDb) {
    IntPtr cPtr = pribemexPINVOKE.GcRxDatabaseSvr_cvannoscale(swigCPtr, GcDbDatabase.getCPtr(pDb));
    return (cPtr == IntPtr.Zero) ? null : new GcDbAnnotationScale(cPtr, false);
  }

  /// <summary>
  /// The transaction calls pass only the two handles and run no pending-exception check, so any
  /// native failure is not surfaced here.
  /// </summary>
  public virtual void startTransaction(GcDbDatabase pDb) {
    pribemexPINVOKE.GcRxDatabaseSvr_startTransaction(swigCPtr, GcDbDatabase.getCPtr(pDb));
  }

  public virtual bool flushAllTransactedChanges(GcDbDatabase pDb) {
    bool ret = pribemexPINVOKE.GcRxDatabaseSvr_flushAllTransactedChanges(swigCPtr, GcDbDatabase.getCPtr(pDb));
    return ret;
  }

  public virtual void endTransaction(GcDbDatabase pDb) {
    pribemexPINVOKE.GcRxDatabaseSvr_endTransaction(swigCPtr, GcDbDatabase.getCPtr(pDb));
  }

  public virtual void abortTransaction(GcDbDatabase pDb) {
    pribemexPINVOKE.GcRxDatabaseSvr_abortTransaction(swigCPtr, GcDbDatabase.getCPtr(pDb));
  }

  /// <summary>
  /// The native count is returned as an int with no conversion.
  /// </summary>
  public virtual int numActiveTransactions(GcDbDatabase pDb) {
    int ret = pribemexPINVOKE.GcRxDatabaseSvr_numActiveTransactions(swigCPtr, GcDbDatabase.getCPtr(pDb));
    return ret;
  }

  /// <summary>
  /// pRecordName is passed as a managed string and marshalled by the pribemexPINVOKE declaration,
  /// not wrapped in a GcString.
  /// </summary>
  public virtual void startUndoRecord(GcDbDatabase pThis, string pRecordName) {
    pribemexPINVOKE.GcRxDatabaseSvr_startUndoRecord__SWIG_0(swigCPtr, GcDbDatabase.getCPtr(pThis), pRecordName);
  }

  public virtual void startUndoRecord(GcDbDatabase pThis) {
    pribemexPINVOKE.GcRxDatabaseSvr_startUndoRecord__SWIG_1(swigCPtr, GcDbDatabase.getCPtr(pThis));
  }

  public virtual bool hasUndo(GcDbDatabase pThis) {
    bool ret = pribemexPINVOKE.GcRxDatabaseSvr_hasUndo(swigCPtr, GcDbDatabase.getCPtr(pThis));
    return ret;
  }

  /// <summary>
  /// The native side writes pIsNothing through the ref parameter in addition to returning the flag.
  /// </summary>
  public virtual bool hasCurUndo(GcDbDatabase pThis, ref bool pIsNothing) {
    bool ret = pribemexPINVOKE.GcRxDatabaseSvr_hasCurUndo__SWIG_0(swigCPtr, GcDbDatabase.getCPtr(pThis), ref pIsNothing);
    return ret;
  }

  public virtual bool hasCurUndo(GcDbDatabase pThis) {
    bool ret = pribemexPINVOKE.GcRxDatabaseSvr_hasCurUndo__SWIG_1(swigCPtr, GcDbDatabase.getCPtr(pThis));
    return ret;
  }

  public virtual void undo(GcDbDatabase pThis) {
    pribemexPINVOKE.GcRxDatabaseSvr_undo(swigCPtr, GcDbDatabase.getCPtr(pThis));
  }

  public virtual bool isUndoing(GcDbDatabase pThis) {
    bool ret = pribemexPINVOKE.GcRxDatabaseSvr_isUndoing(swigCPtr, GcDbDatabase.getCPtr(pThis));
    return ret;
  }

  /// <summary>
  /// bBegin is forwarded as given; this wrapper keeps no state to pair the calls.
  /// </summary>
  public virtual void blockUndoRecording(GcDbDatabase pThis, bool bBegin) {
    pribemexPINVOKE.GcRxDatabaseSvr_blockUndoRecording(swigCPtr, GcDbDatabase.getCPtr(pThis), bBegin);
  }

  public virtual bool isUndoBlockStarted(GcDbDatabase pThis) {
    bool ret = pribemexPINVOKE.GcRxDatabaseSvr_isUndoBlockStarted(swigCPtr, GcDbDatabase.getCPtr(pThis));
    return ret;
  }

  public virtual void setUndoMark(GcDbDatabase pThis) {
    pribemexPINVOKE.GcRxDatabaseSvr_setUndoMark(swigCPtr, GcDbDatabase.getCPtr(pThis));
  }

  public virtual bool hasUndoMark(GcDbDatabase pThis) {
    bool ret = pribemexPINVOKE.GcRxDatabaseSvr_hasUndoMark(swigCPtr, GcDbDatabase.getCPtr(pThis));
    return ret;
  }

  public virtual void undoBack(GcDbDatabase pThis) {
    pribemexPINVOKE.GcRxDatabaseSvr_undoBack(swigCPtr, GcDbDatabase.getCPtr(pThis));
  }

  public virtual bool hasRedo(GcDbDatabase pThis) {
    bool ret = pribemexPINVOKE.GcRxDatabaseSvr_hasRedo(swigCPtr, GcDbDatabase.getCPtr(pThis));
    return ret;
  }

  public virtual void redo(GcDbDatabase pThis) {
    pribemexPINVOKE.GcRxDatabaseSvr_redo(swigCPtr, GcDbDatabase.getCPtr(pThis));
  }

  public virtual void clearUndo(GcDbDatabase pThis) {
    pribemexPINVOKE.GcRxDatabaseSvr_clearUndo(swigCPtr, GcDbDatabase.getCPtr(pThis));
  }

  /// <summary>
  /// The filer wrapper is non-owning, so disposing it never deletes the native filer; a zero
  /// pointer becomes null.
  /// </summary>
  public virtual GcDbDwgFiler undoFiler(GcDbDatabase pDb) {
    IntPtr cPtr = pribemexPINVOKE.GcRxDatabaseSvr_undoFiler(swigCPtr, GcDbDatabase.getCPtr(pDb));
    return (cPtr == IntPtr.Zero) ? null : new GcDbDwgFiler(cPtr, false);
  }

  /// <summary>
  /// Unlike audit further down, this call returns nothing, so no native status reaches the caller.
  /// </summary>
  public virtual void auditDatabase(GcDbDatabase pThis, GcDbAuditInfo pInfo) {
    pribemexPINVOKE.GcRxDatabaseSvr_auditDatabase(swigCPtr, GcDbDatabase.getCPtr(pThis), GcDbAuditInfo.getCPtr(pInfo));
  }

  /// <summary>
  /// The view type enum is passed as its integer value, so its managed numbers must match the
  /// native ones; this overload runs no pending-exception check.
  /// </summary>
  public virtual void setCurrentUCS(GcDbDatabase pDb, GcDb.OrthographicView viewType) {
    pribemexPINVOKE.GcRxDatabaseSvr_setCurrentUCS__SWIG_0(swigCPtr, GcDbDatabase.getCPtr(pDb), (int)viewType);
  }

  public virtual void setCurrentUCS(GcDbDatabase pDb, GcDbObjectId ucsId) {
    pribemexPINVOKE.GcRxDatabaseSvr_setCurrentUCS__SWIG_1(swigCPtr, GcDbDatabase.getCPtr(pDb), GcDbObjectId.getCPtr(ucsId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Origin and both axes go to native code as handles from their getCPtr methods; a pending native
  /// exception is rethrown.
  /// </summary>
  public virtual void setCurrentUCS(GcDbDatabase pDb, LordeLioPoint3d origin, LordeLioVector3d xAxis, LordeLioVector3d yAxis) {
    pribemexPINVOKE.GcRxDatabaseSvr_setCurrentUCS__SWIG_2(swigCPtr, GcDbDatabase.getCPtr(pDb), LordeLioPoint3d.getCPtr(origin), LordeLioVector3d.getCPtr(xAxis), LordeLioVector3d.getCPtr(yAxis));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The raw pointer and length are forwarded unchanged; the buffer must stay valid for as long as
  /// the native call reads it.
  /// </summary>
  public virtual void setThumbnailBitmap(GcDbDatabase pDb, IntPtr pBMPData, uint dataLength) {
    pribemexPINVOKE.GcRxDatabaseSvr_setThumbnailBitmap(swigCPtr, GcDbDatabase.getCPtr(pDb), pBMPData, dataLength);
  }

  /// <summary>
  /// Returns the native pointer unwrapped and writes its length through the out parameter; nothing
  /// here copies or frees that memory.
  /// </summary>
  public virtual IntPtr thumbnailBitmap(GcDbDatabase pDb, out uint dataLength) {
    IntPtr ret = pribemexPINVOKE.GcRxDatabaseSvr_thumbnailBitmap(swigCPtr, GcDbDatabase.getCPtr(pDb), out dataLength);
    return ret;
  }

  /// <summary>
  /// The scale wrapper's handle is passed, so a null val reaches native code as a zero pointer.
  /// </summary>
  public virtual void setCANNOSCALE(GcDbDatabase pThis, GcDbAnnotationScale val) {
    pribemexPINVOKE.GcRxDatabaseSvr_setCANNOSCALE(swigCPtr, GcDbDatabase.getCPtr(pThis), GcDbAnnotationScale.getCPtr(val));
  }

  public virtual short getDIMTOFFSET(GcDbDatabase pThis) {
    short ret = pribemexPINVOKE.GcRxDatabaseSvr_getDIMTOFFSET(swigCPtr, GcDbDatabase.getCPtr(pThis));
    return ret;
  }

  /// <summary>
  /// The native result is cast to Gcad.ErrorStatus, so failures come back as a status value, not as
  /// an exception.
  /// </summary>
  public virtual Gcad.ErrorStatus setDIMTOFFSET(GcDbDatabase pThis, short val) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcRxDatabaseSvr_setDIMTOFFSET(swigCPtr, GcDbDatabase.getCPtr(pThis), val);
    return ret;
  }

  /// <summary>
  /// Returns the native short as is; there is no matching setter in this class.
  /// </summary>
  public virtual short getPOINTCLOUDPOINTSIZE(GcDbDatabase pThis) {
    short ret = pribemexPINVOKE.GcRxDatabaseSvr_getPOINTCLOUDPOINTSIZE(swigCPtr, GcDbDatabase.getCPtr(pThis));
    return ret;
  }

  /// <summary>
  /// Returns the native audit result cast to Gcad.ErrorStatus; pInfo goes by handle, so the native
  /// side works on the caller's audit info object.
  /// </summary>
  public virtual Gcad.ErrorStatus audit(GcDbDatabase pThis, GcDbAuditInfo pInfo) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcRxDatabaseSvr_audit(swigCPtr, GcDbDatabase.getCPtr(pThis), GcDbAuditInfo.getCPtr(pInfo));
    return ret;
  }

  /// <summary>
  /// bFlag is forwarded unchanged to native code, which sets the state isUndoBlockStarted reports.
  /// </summary>
  public virtual void setUndoBlockStarted(GcDbDatabase pThis, bool bFlag) {
    pribemexPINVOKE.GcRxDatabaseSvr_setUndoBlockStarted(swigCPtr, GcDbDatabase.getCPtr(pThis), bFlag);
  }

}
