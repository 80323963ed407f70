using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed wrapper around a native adapter object. It holds the native pointer and a flag saying
/// whether this wrapper must delete it. Most members are static pass-throughs to native functions.
/// </summary>
public class GcCxxAdapter : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// This returns the bare pointer without the HandleRef. It does not keep this wrapper alive, so
  /// the wrapper must stay reachable and undisposed while the pointer is in use.
  /// </summary>
  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  /// <summary>
  /// Changing this flag decides whether Dispose deletes the native object. Set it to true only when
  /// the native side has really given the pointer to this wrapper. Otherwise the same object may be
  /// deleted twice.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }

  public GcCxxAdapter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper is passed to native code as a zero pointer instead of throwing here. Each
  /// native function decides what zero means for it.
  /// </summary>
  public static HandleRef getCPtr(GcCxxAdapter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object over to whoever receives the returned handle and detaches this wrapper
  /// from it. It throws if the wrapper does not own the memory, because a borrowed pointer cannot
  /// be passed on as owned. A null wrapper yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(GcCxxAdapter obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied before Dispose, because Dispose replaces swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      // Ownership must be dropped before Dispose runs. Otherwise Dispose would delete the native
      // object that the caller is taking over through the returned handle.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The finalizer still releases owned native memory when Dispose was never called. The disposing
  /// argument is false here but is not consulted in this class.
  /// </summary>
  ~GcCxxAdapter() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The finalizer is suppressed only after the native object is released, so a throwing delete
    // leaves the finalizer as a fallback.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native object only while this wrapper owns it. The flag is cleared before the
  /// delete call and the handle is zeroed afterwards, so a second Dispose, or the finalizer after
  /// an explicit Dispose, does nothing. A wrapper that does not own its pointer only forgets it.
  /// The lock stops two threads from both seeing a non-zero owned handle and deleting it twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcCxxAdapter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The native side keeps pEntryPoint for as long as the command stays registered. The caller must
  /// hold a managed reference to the delegate until removeCommand, or the garbage collector may
  /// collect it while native code can still call it.
  /// </summary>
  public static Gcad.ErrorStatus addCommand(string groupName, string globalName, string localName, int cmdFlags, pribemex.GcRxFunctionPtrDelegate pEntryPoint) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcCxxAdapter_addCommand(groupName, globalName, localName, cmdFlags, pEntryPoint);
  }

  public static Gcad.ErrorStatus removeCommand(string groupName, string globalName) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcCxxAdapter_removeCommand(groupName, globalName);
  }

  /// <summary>
  /// A zero pointer becomes null. A non-zero result is wrapped without ownership, so disposing it
  /// never deletes the native object.
  /// </summary>
  public static DaltaNiaObjectType getObjectType(GcRxObject pGcRxObject) {
    IntPtr cPtr = pribemexPINVOKE.GcCxxAdapter_getObjectType(GcRxObject.getCPtr(pGcRxObject));
    return (cPtr == IntPtr.Zero) ? null : new DaltaNiaObjectType(cPtr, false);
  }

  public static int getGCHARTypeSize() {
    return pribemexPINVOKE.GcCxxAdapter_getGCHARTypeSize();
  }

  public static int getStringLen(IntPtr pGcMBGetStringLen) {
    return pribemexPINVOKE.GcCxxAdapter_getStringLen(pGcMBGetStringLen);
  }

  public static void delBuffer(IntPtr pGcMBDelBuffer) {
    pribemexPINVOKE.GcCxxAdapter_delBuffer(pGcMBDelBuffer);
  }

  public static void delString(IntPtr pGcMBDelString) {
    pribemexPINVOKE.GcCxxAdapter_delString(pGcMBDelString);
  }

  public static int getDbmod(GcDbDatabase pDb) {
    return pribemexPINVOKE.GcCxxAdapter_getDbmod(GcDbDatabase.getCPtr(pDb));
  }

  public static int setDbmod(GcDbDatabase pDb, int newVal) {
    return pribemexPINVOKE.GcCxxAdapter_setDbmod(GcDbDatabase.getCPtr(pDb), newVal);
  }

  public static bool getFindField(string pszText, int iSearchFrom, out int nStartPos, out int nEndPos) {
    bool ret = pribemexPINVOKE.GcCxxAdapter_getFindField(pszText, iSearchFrom, out nStartPos, out nEndPos);
    return ret;
  }

  /// <summary>
  /// Each buffer length is passed beside its GcString and is not taken from the GcString itself.
  /// Every length must match the capacity that native code may fill.
  /// </summary>
  public static int gcedFNSplitEx(string pathToSplit, GcString prebuf, uint nPreBufLen, GcString namebuf, uint nNameBufLen, GcString extbuf, uint nExtBufLen) {
    int ret = pribemexPINVOKE.GcCxxAdapter_gcedFNSplitEx(pathToSplit, GcString.getCPtr(prebuf), nPreBufLen, GcString.getCPtr(namebuf), nNameBufLen, GcString.getCPtr(extbuf), nExtBufLen);
    // The native layer records exceptions instead of unwinding through P/Invoke. The flag must be
    // checked right after the call, before the result is used, or the error surfaces later at an
    // unrelated call.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int gcedFindFileEx(string fname, GcString result, uint nBufLen) {
    int ret = pribemexPINVOKE.GcCxxAdapter_gcedFindFileEx(fname, GcString.getCPtr(result), nBufLen);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int gcedFindTrustedFileEx(string fname, GcString result, uint nBufLen) {
    int ret = pribemexPINVOKE.GcCxxAdapter_gcedFindTrustedFileEx(fname, GcString.getCPtr(result), nBufLen);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int gcedGetEnvEx(string sym, GcString result, uint nBufLen) {
    int ret = pribemexPINVOKE.GcCxxAdapter_gcedGetEnvEx(sym, GcString.getCPtr(result), nBufLen);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int gcedGetCfgEx(string sym, GcString result, uint len) {
    int ret = pribemexPINVOKE.GcCxxAdapter_gcedGetCfgEx(sym, GcString.getCPtr(result), len);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike gcdbRawAngToSEx, this overload passes no buffer length, so native code sizes the result
  /// itself.
  /// </summary>
  public static int gcdbAngToSEx(double v, int unit, int prec, GcString str) {
    int ret = pribemexPINVOKE.GcCxxAdapter_gcdbAngToSEx(v, unit, prec, GcString.getCPtr(str));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int gcdbRawAngToSEx(double v, int unit, int prec, GcString result, uint nBufLen) {
    int ret = pribemexPINVOKE.GcCxxAdapter_gcdbRawAngToSEx(v, unit, prec, GcString.getCPtr(result), nBufLen);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int gcdbRToSEx(double val, int unit, int prec, GcString result, uint nBufLen) {
    int ret = pribemexPINVOKE.GcCxxAdapter_gcdbRToSEx(val, unit, prec, GcString.getCPtr(result), nBufLen);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int gcCmpDouble(double x, double y, double tol) {
    return pribemexPINVOKE.GcCxxAdapter_gcCmpDouble__SWIG_0(x, y, tol);
  }

  /// <summary>
  /// Without a tol argument, the native overload applies its own tolerance.
  /// </summary>
  public static int gcCmpDouble(double x, double y) {
    return pribemexPINVOKE.GcCxxAdapter_gcCmpDouble__SWIG_1(x, y);
  }

  public static void gcSortDoubleArray(LordeLioDoubleArray dArray) {
    pribemexPINVOKE.GcCxxAdapter_gcSortDoubleArray(LordeLioDoubleArray.getCPtr(dArray));
  }

  public static Gcad.ErrorStatus getDimstyleData(GcDbDimension pDimension, GcDbDimStyleTableRecord pRecord) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcCxxAdapter_getDimstyleData(GcDbDimension.getCPtr(pDimension), GcDbDimStyleTableRecord.getCPtr(pRecord));
  }

  /// <summary>
  /// result is passed by ref, so it keeps the caller's value unless native code writes to it. minV
  /// and maxV are passed through unchecked here.
  /// </summary>
  public static int getIntInRange(string prompt, int minV, int maxV, ref int result) {
    return pribemexPINVOKE.GcCxxAdapter_getIntInRange(prompt, minV, maxV, ref result);
  }

  public static GcApDocument.SaveFormat getDocManagerCurrentSaveFormat(bool bStandardFormat) {
    return (GcApDocument.SaveFormat)pribemexPINVOKE.GcCxxAdapter_getDocManagerCurrentSaveFormat__SWIG_0(bStandardFormat);
  }

  public static GcApDocument.SaveFormat getDocManagerCurrentSaveFormat() {
    return (GcApDocument.SaveFormat)pribemexPINVOKE.GcCxxAdapter_getDocManagerCurrentSaveFormat__SWIG_1();
  }

  /// <summary>
  /// The enum is passed as its underlying int, so its values must match the native enumeration.
  /// </summary>
  public static void setDocManagerCurrentSaveFormat(GcApDocument.SaveFormat format) {
    pribemexPINVOKE.GcCxxAdapter_setDocManagerCurrentSaveFormat((int)format);
  }

  /// <summary>
  /// Only the native pointer is passed. Keep newObj alive and undisposed until it is removed, since
  /// the native side keeps using that pointer after this call returns.
  /// </summary>
  public static void addGcEditorReactor(GcRxEventReactor newObj) {
    pribemexPINVOKE.GcCxxAdapter_addGcEditorReactor(GcRxEventReactor.getCPtr(newObj));
  }

  public static void removeGcEditorReactor(GcRxEventReactor delObj) {
    pribemexPINVOKE.GcCxxAdapter_removeGcEditorReactor(GcRxEventReactor.getCPtr(delObj));
  }

  public static void gcEditorEnableVeto(bool bEnable) {
    pribemexPINVOKE.GcCxxAdapter_gcEditorEnableVeto(bEnable);
  }

  /// <summary>
  /// The same lifetime rule applies as for editor reactors. Remove the reactor before its wrapper
  /// is disposed or collected.
  /// </summary>
  public static void addGcRxEventReactor(GcRxEventReactor newObj) {
    pribemexPINVOKE.GcCxxAdapter_addGcRxEventReactor(GcRxEventReactor.getCPtr(newObj));
  }

  public static void removeGcRxEventReactor(GcRxEventReactor delObj) {
    pribemexPINVOKE.GcCxxAdapter_removeGcRxEventReactor(GcRxEventReactor.getCPtr(delObj));
  }

  /// <summary>
  /// The resbuf wrapper does not own its native memory, so it never frees it. A zero pointer from
  /// native code becomes null.
  /// </summary>
  public static resbuf gcutNewRealRb(double value) {
    IntPtr cPtr = pribemexPINVOKE.GcCxxAdapter_gcutNewRealRb(value);
    return (cPtr == IntPtr.Zero) ? null : new resbuf(cPtr, false);
  }

  public static resbuf gcutNewPointRb(double[] pt) {
    IntPtr cPtr = pribemexPINVOKE.GcCxxAdapter_gcutNewPointRb(pt);
    return (cPtr == IntPtr.Zero) ? null : new resbuf(cPtr, false);
  }

  public static resbuf gcutNewShortRb(short value) {
    IntPtr cPtr = pribemexPINVOKE.GcCxxAdapter_gcutNewShortRb(value);
    return (cPtr == IntPtr.Zero) ? null : new resbuf(cPtr, false);
  }

  public static resbuf gcutNewTextRb(string pText) {
    IntPtr cPtr = pribemexPINVOKE.GcCxxAdapter_gcutNewTextRb(pText);
    return (cPtr == IntPtr.Zero) ? null : new resbuf(cPtr, false);
  }

  public static resbuf gcutNewEntNameRb(long[] value) {
    IntPtr cPtr = pribemexPINVOKE.GcCxxAdapter_gcutNewEntNameRb(value);
    return (cPtr == IntPtr.Zero) ? null : new resbuf(cPtr, false);
  }

  public static int resbufTypeToDxfCode(int pCode) {
    return pribemexPINVOKE.GcCxxAdapter_resbufTypeToDxfCode(pCode);
  }

  public static void gcedPostRegenAllEx() {
    pribemexPINVOKE.GcCxxAdapter_gcedPostRegenAllEx();
  }

  /// <summary>
  /// The view record is wrapped without ownership, and null is returned when native code returns
  /// zero.
  /// </summary>
  public static GcDbViewTableRecord gcedGetCurrentViewEx() {
    IntPtr cPtr = pribemexPINVOKE.GcCxxAdapter_gcedGetCurrentViewEx();
    return (cPtr == IntPtr.Zero) ? null : new GcDbViewTableRecord(cPtr, false);
  }

  public static Gcad.ErrorStatus getGeomExtents(GcGiDrawable pDrawable, GcDbExtents extents) {
    int ret = pribemexPINVOKE.GcCxxAdapter_getGeomExtents(GcGiDrawable.getCPtr(pDrawable), GcDbExtents.getCPtr(extents));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// The document is wrapped without ownership. Disposing the wrapper does not close or delete the
  /// document. A zero pointer, as when nothing is opened, gives null.
  /// </summary>
  public static GcApDocument openDocument(string szPathName, bool readonly_, string password) {
    IntPtr cPtr = pribemexPINVOKE.GcCxxAdapter_openDocument__SWIG_0(szPathName, readonly_, password);
    return (cPtr == IntPtr.Zero) ? null : new GcApDocument(cPtr, false);
  }

  public static GcApDocument openDocument(string szPathName, bool readonly_) {
    IntPtr cPtr = pribemexPINVOKE.GcCxxAdapter_openDocument__SWIG_1(szPathName, readonly_);
    return (cPtr == IntPtr.Zero) ? null : new GcApDocument(cPtr, false);
  }

  public static bool setDupBlockDefIgnoredQuietEx(bool bQuiet) {
    return pribemexPINVOKE.GcCxxAdapter_setDupBlockDefIgnoredQuietEx(bQuiet);
  }

  public static double gcdbGetUnitsConversionEx(GcDbDatabase pDb, GcDb.UnitsValue from) {
    return pribemexPINVOKE.GcCxxAdapter_gcdbGetUnitsConversionEx(GcDbDatabase.getCPtr(pDb), (int)from);
  }

  /// <summary>
  /// refstkres is assigned in finally so the out parameter is set even when the pending exception
  /// is rethrown. The resbuf wrapper does not own its native chain, so disposing it releases
  /// nothing.
  /// </summary>
  public static int gcedNEntSelPEx(string str, long[] entres, double[] ptres, int pickflag, LordeLioMatrix3d xformres, out resbuf refstkres) {
    IntPtr tmpPtr = IntPtr.Zero;
    int ret;
    try {
      ret = pribemexPINVOKE.GcCxxAdapter_gcedNEntSelPEx(str, entres, ptres, pickflag, LordeLioMatrix3d.getCPtr(xformres), out tmpPtr);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      refstkres = tmpPtr == IntPtr.Zero ? null : new resbuf(tmpPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// The result is always a wrapper, with no null check, and it owns the native colour object, so
  /// Dispose releases it.
  /// </summary>
  public static GcCmEntityColor genGcCmEntityColor(int rgbm) {
    return new GcCmEntityColor(pribemexPINVOKE.GcCxxAdapter_genGcCmEntityColor(rgbm), true);
  }

  public static int getRGBMFromGcCmEntityColor(GcCmEntityColor pColor) {
    return pribemexPINVOKE.GcCxxAdapter_getRGBMFromGcCmEntityColor(GcCmEntityColor.getCPtr(pColor));
  }

  /// <summary>
  /// This is the same as the colour case. The wrapper is always created and owns the native
  /// transparency object.
  /// </summary>
  public static GcCmTransparency genGcCmTransparency(int am) {
    return new GcCmTransparency(pribemexPINVOKE.GcCxxAdapter_genGcCmTransparency(am), true);
  }

  public static int getAMFromGcCmTransparency(GcCmTransparency pTransparency) {
    return pribemexPINVOKE.GcCxxAdapter_getAMFromGcCmTransparency(GcCmTransparency.getCPtr(pTransparency));
  }

  /// <summary>
  /// The handle value crosses as an unsigned 64-bit integer in both directions.
  /// </summary>
  public static void updateGcDbHandle(GcDbHandle pHandle, ulong value) {
    pribemexPINVOKE.GcCxxAdapter_updateGcDbHandle(GcDbHandle.getCPtr(pHandle), value);
  }

  public static ulong getValueFromGcDbHandle(GcDbHandle pHandle) {
    return pribemexPINVOKE.GcCxxAdapter_getValueFromGcDbHandle(GcDbHandle.getCPtr(pHandle));
  }

  /// <summary>
  /// The returned parameters object is owned by the wrapper and must be disposed to release its
  /// native memory.
  /// </summary>
  public static GcSecurityParams getGcSecurityParams(GcDbDatabase pDb) {
    return new GcSecurityParams(pribemexPINVOKE.GcCxxAdapter_getGcSecurityParams(GcDbDatabase.getCPtr(pDb)), true);
  }

  public static void setGcSecurityParams(GcDbDatabase pDb, GcSecurityParams pParams) {
    pribemexPINVOKE.GcCxxAdapter_setGcSecurityParams(GcDbDatabase.getCPtr(pDb), GcSecurityParams.getCPtr(pParams));
  }

  public static Gcad.ErrorStatus detachXrefEx(GcDbObjectId xrefId) {
    int ret = pribemexPINVOKE.GcCxxAdapter_detachXrefEx(GcDbObjectId.getCPtr(xrefId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public static Gcad.ErrorStatus bindXrefsEx(GcDbObjectIdArray xrefIds, bool insertBind) {
    int ret = pribemexPINVOKE.GcCxxAdapter_bindXrefsEx(GcDbObjectIdArray.getCPtr(xrefIds), insertBind);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public static void reloadXrefsEx(GcDbObjectIdArray xrefIds) {
    pribemexPINVOKE.GcCxxAdapter_reloadXrefsEx(GcDbObjectIdArray.getCPtr(xrefIds));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public static GcDbObjectId overlayXrefEx(GcDbDatabase pDb, GcString fileName, GcString blockName) {
    // The owning id wrapper is built before the pending exception check. If that check throws, the
    // wrapper is left unreferenced and its native memory is freed only by its finalizer.
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcCxxAdapter_overlayXrefEx(GcDbDatabase.getCPtr(pDb), GcString.getCPtr(fileName), GcString.getCPtr(blockName)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pDir is passed by ref and may be updated. pTime and pErrMessage are filled through their
  /// native pointers.
  /// </summary>
  public static Gcad.ErrorStatus dataLinkGetUpdateStatus(GcDbDataLink pDataLink, ref GcDb.UpdateDirection pDir, GcDbDate pTime, GcString pErrMessage) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcCxxAdapter_dataLinkGetUpdateStatus(GcDbDataLink.getCPtr(pDataLink), ref pDir, GcDbDate.getCPtr(pTime), GcString.getCPtr(pErrMessage));
  }

  /// <summary>
  /// The date is stored as one 64-bit packed value. The getter below returns the same
  /// representation.
  /// </summary>
  public static void setDatePackedValue(GcDbDate pDate, long sec) {
    pribemexPINVOKE.GcCxxAdapter_setDatePackedValue(GcDbDate.getCPtr(pDate), sec);
  }

  public static long getDatePackedValue(GcDbDate pDate) {
    return pribemexPINVOKE.GcCxxAdapter_getDatePackedValue(GcDbDate.getCPtr(pDate));
  }

  public static void getAnonymousBlockIds(GcDbBlockTableRecord pBtr, GcDbObjectIdArray pOutArray) {
    pribemexPINVOKE.GcCxxAdapter_getAnonymousBlockIds(GcDbBlockTableRecord.getCPtr(pBtr), GcDbObjectIdArray.getCPtr(pOutArray));
  }

  public static short getGcDbEvalVariantType(GcDbEvalVariant pVariant) {
    return pribemexPINVOKE.GcCxxAdapter_getGcDbEvalVariantType(GcDbEvalVariant.getCPtr(pVariant));
  }

  public static void dynamicLinkerLoadModuleEx(GcString applicationName, bool printit, bool asCmd) {
    pribemexPINVOKE.GcCxxAdapter_dynamicLinkerLoadModuleEx__SWIG_0(GcString.getCPtr(applicationName), printit, asCmd);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void dynamicLinkerLoadModuleEx(GcString applicationName, bool printit) {
    pribemexPINVOKE.GcCxxAdapter_dynamicLinkerLoadModuleEx__SWIG_1(GcString.getCPtr(applicationName), printit);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void dynamicLinkerLoadModuleEx(GcString applicationName) {
    pribemexPINVOKE.GcCxxAdapter_dynamicLinkerLoadModuleEx__SWIG_2(GcString.getCPtr(applicationName));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Gcad.ErrorStatus getPlotDeviceList(GcDbPlotSettingsValidator pValidator, GcStringArray pDeviceList) {
    int ret = pribemexPINVOKE.GcCxxAdapter_getPlotDeviceList(GcDbPlotSettingsValidator.getCPtr(pValidator), GcStringArray.getCPtr(pDeviceList));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public static Gcad.ErrorStatus getCanonicalMediaNameList(GcDbPlotSettingsValidator pValidator, GcDbPlotSettings plotSettings, GcStringArray pMediaList) {
    int ret = pribemexPINVOKE.GcCxxAdapter_getCanonicalMediaNameList(GcDbPlotSettingsValidator.getCPtr(pValidator), GcDbPlotSettings.getCPtr(plotSettings), GcStringArray.getCPtr(pMediaList));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public static Gcad.ErrorStatus getPlotStyleSheetList(GcDbPlotSettingsValidator pValidator, GcStringArray pStyleList) {
    int ret = pribemexPINVOKE.GcCxxAdapter_getPlotStyleSheetList(GcDbPlotSettingsValidator.getCPtr(pValidator), GcStringArray.getCPtr(pStyleList));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public static Gcad.ErrorStatus getDbVisualStyleList(GcDbDatabase pDb, GcStringArray pStyleList) {
    int ret = pribemexPINVOKE.GcCxxAdapter_getDbVisualStyleList(GcDbDatabase.getCPtr(pDb), GcStringArray.getCPtr(pStyleList));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public static Gcad.ErrorStatus openDimStyleTable(out GcDbDimStyleTable pGcCxxAdapterOpen, GcDbObjectId id, GcDb.OpenMode mode, bool openErased) {
    IntPtr tmpPtr = IntPtr.Zero;
    int ret;
    try {
      // The wrapper is created in finally so the out parameter is always assigned, even when a
      // pending exception is rethrown. A zero pointer, as when the open fails, gives null. A
      // non-zero pointer gives a wrapper marked as owning the native object. The shorter overloads
      // call their own native entry points, so omitted mode and openErased values are supplied on
      // the native side.
      ret = pribemexPINVOKE.GcCxxAdapter_openDimStyleTable__SWIG_0(out tmpPtr, GcDbObjectId.getCPtr(id), (int)mode, openErased);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      pGcCxxAdapterOpen = tmpPtr == IntPtr.Zero ? null : new GcDbDimStyleTable(tmpPtr, true);
    }
    return (Gcad.ErrorStatus)ret;
  }

  public static Gcad.ErrorStatus openDimStyleTable(out GcDbDimStyleTable pGcCxxAdapterOpen, GcDbObjectId id, GcDb.OpenMode mode) {
    IntPtr tmpPtr = IntPtr.Zero;
    int ret;
    try {
      ret = pribemexPINVOKE.GcCxxAdapter_openDimStyleTable__SWIG_1(out tmpPtr, GcDbObjectId.getCPtr(id), (int)mode);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      pGcCxxAdapterOpen = tmpPtr == IntPtr.Zero ? null : new GcDbDimStyleTable(tmpPtr, true);
    }
    return (Gcad.ErrorStatus)ret;
  }

  public static Gcad.ErrorStatus openDimStyleTable(out GcDbDimStyleTable pGcCxxAdapterOpen, GcDbObjectId id) {
    IntPtr tmpPtr = IntPtr.Zero;
    int ret;
    try {
      ret = pribemexPINVOKE.GcCxxAdapter_openDimStyleTable__SWIG_2(out tmpPtr, GcDbObjectId.getCPtr(id));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      pGcCxxAdapterOpen = tmpPtr == IntPtr.Zero ? null : new GcDbDimStyleTable(tmpPtr, true);
    }
    return (Gcad.ErrorStatus)ret;
  }

  public static Gcad.ErrorStatus openDimStyleTableRecord(out GcDbDimStyleTableRecord pGcCxxAdapterOpen, GcDbObjectId id, GcDb.OpenMode mode, bool openErased) {
    IntPtr tmpPtr = IntPtr.Zero;
    int ret;
    try {
      ret = pribemexPINVOKE.GcCxxAdapter_openDimStyleTableRecord__SWIG_0(out tmpPtr, GcDbObjectId.getCPtr(id), (int)mode, openErased);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      pGcCxxAdapterOpen = tmpPtr == IntPtr.Zero ? null : new GcDbDimStyleTableRecord(tmpPtr, true);
    }
    return (Gcad.ErrorStatus)ret;
  }

  public static Gcad.ErrorStatus openDimStyleTableRecord(out GcDbDimStyleTableRecord pGcCxxAdapterOpen, GcDbObjectId id, GcDb.OpenMode mode) {
    IntPtr tmpPtr = IntPtr.Zero;
    int ret;
    try {
      ret = pribemexPINVOKE.GcCxxAdapter_openDimStyleTableRecord__SWIG_1(out tmpPtr, GcDbObjectId.getCPtr(id), (int)mode);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      pGcCxxAdapterOpen = tmpPtr == IntPtr.Zero ? null : new GcDbDimStyleTableRecord(tmpPtr, true);
    }
    return (Gcad.ErrorStatus)ret;
  }

  public static Gcad.ErrorStatus openDimStyleTableRecord(out GcDbDimStyleTableRecord pGcCxxAdapterOpen, GcDbObjectId id) {
    IntPtr tmpPtr = IntPtr.Zero;
    int ret;
    try {
      ret = pribemexPINVOKE.GcCxxAdapter_openDimStyleTableRecord__SWIG_2(out tmpPtr, GcDbObjectId.getCPtr(id));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      pGcCxxAdapterOpen = tmpPtr == IntPtr.Zero ? null : new GcDbDimStyleTableRecord(tmpPtr, true);
    }
    return (Gcad.ErrorStatus)ret;
  }

  public static Gcad.ErrorStatus openLayerTableRecord(out GcDbLayerTableRecord pGcCxxAdapterOpen, GcDbObjectId id, GcDb.OpenMode mode, bool openErased) {
    IntPtr tmpPtr = IntPtr.Zero;
    int ret;
    try {
      ret = pribemexPINVOKE.GcCxxAdapter_openLayerTableRecord__SWIG_0(out tmpPtr, GcDbObjectId.getCPtr(id), (int)mode, openErased);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      pGcCxxAdapterOpen = tmpPtr == IntPtr.Zero ? null : new GcDbLayerTableRecord(tmpPtr, true);
    }
    return (Gcad.ErrorStatus)ret;
  }

  public static Gcad.ErrorStatus openLayerTableRecord(out GcDbLayerTableRecord pGcCxxAdapterOpen, GcDbObjectId id, GcDb.OpenMode mode) {
    IntPtr tmpPtr = IntPtr.Zero;
    int ret;
    try {
      ret = pribemexPINVOKE.GcCxxAdapter_openLayerTableRecord__SWIG_1(out tmpPtr, GcDbObjectId.getCPtr(id), (int)mode);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      pGcCxxAdapterOpen = tmpPtr == IntPtr.Zero ? null : new GcDbLayerTableRecord(tmpPtr, true);
    }
    return (Gcad.ErrorStatus)ret;
  }

  public static Gcad.ErrorStatus openLayerTableRecord(out GcDbLayerTableRecord pGcCxxAdapterOpen, GcDbObjectId id) {
    IntPtr tmpPtr = IntPtr.Zero;
    int ret;
    try {
      ret = pribemexPINVOKE.GcCxxAdapter_openLayerTableRecord__SWIG_2(out tmpPtr, GcDbObjectId.getCPtr(id));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      pGcCxxAdapterOpen = tmpPtr == IntPtr.Zero ? null : new GcDbLayerTableRecord(tmpPtr, true);
    }
    return (Gcad.ErrorStatus)ret;
  }

  public static Gcad.ErrorStatus openBlockTableRecord(out GcDbBlockTableRecord pGcCxxAdapterOpen, GcDbObjectId id, GcDb.OpenMode mode, bool openErased) {
    IntPtr tmpPtr = IntPtr.Zero;
    int ret;
    try {
      ret = pribemexPINVOKE.GcCxxAdapter_openBlockTableRecord__SWIG_0(out tmpPtr, GcDbObjectId.getCPtr(id), (int)mode, openErased);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      pGcCxxAdapterOpen = tmpPtr == IntPtr.Zero ? null : new GcDbBlockTableRecord(tmpPtr, true);
    }
    return (Gcad.ErrorStatus)ret;
  }

  public static Gcad.ErrorStatus openBlockTableRecord(out GcDbBlockTableRecord pGcCxxAdapterOpen, GcDbObjectId id, GcDb.OpenMode mode) {
    IntPtr tmpPtr = IntPtr.Zero;
    int ret;
    try {
      ret = pribemexPINVOKE.GcCxxAdapter_openBlockTableRecord__SWIG_1(out tmpPtr, GcDbObjectId.getCPtr(id), (int)mode);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      pGcCxxAdapterOpen = tmpPtr == IntPtr.Zero ? null : new GcDbBlockTableRecord(tmpPtr, true);
    }
    return (Gcad.ErrorStatus)ret;
  }

  public static Gcad.ErrorStatus openBlockTableRecord(out GcDbBlockTableRecord pGcCxxAdapterOpen, GcDbObjectId id) {
    IntPtr tmpPtr = IntPtr.Zero;
    int ret;
    try {
      ret = pribemexPINVOKE.GcCxxAdapter_openBlockTableRecord__SWIG_2(out tmpPtr, GcDbObjectId.getCPtr(id));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      pGcCxxAdapterOpen = tmpPtr == IntPtr.Zero ? null : new GcDbBlockTableRecord(tmpPtr, true);
    }
    return (Gcad.ErrorStatus)ret;
  }

  public static Gcad.ErrorStatus openViewportTable(out GcDbViewportTable pGcCxxAdapterOpen, GcDbObjectId id, GcDb.OpenMode mode, bool openErased) {
    IntPtr tmpPtr = IntPtr.Zero;
    int ret;
    try {
      ret = pribemexPINVOKE.GcCxxAdapter_openViewportTable__SWIG_0(out tmpPtr, GcDbObjectId.getCPtr(id), (int)mode, openErased);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      pGcCxxAdapterOpen = tmpPtr == IntPtr.Zero ? null : new GcDbViewportTable(tmpPtr, true);
    }
    return (Gcad.ErrorStatus)ret;
  }

  public static Gcad.ErrorStatus openViewportTable(out GcDbViewportTable pGcCxxAdapterOpen, GcDbObjectId id, GcDb.OpenMode mode) {
    IntPtr tmpPtr = IntPtr.Zero;
    int ret;
    try {
      ret = pribemexPINVOKE.GcCxxAdapter_openViewportTable__SWIG_1(out tmpPtr, GcDbObjectId.getCPtr(id), (int)mode);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      pGcCxxAdapterOpen = tmpPtr == IntPtr.Zero ? null : new GcDbViewportTable(tmpPtr, true);
    }
    return (Gcad.ErrorStatus)ret;
  }

  public static Gcad.ErrorStatus openViewportTable(out GcDbViewportTable pGcCxxAdapterOpen, GcDbObjectId id) {
    IntPtr tmpPtr = IntPtr.Zero;
    int ret;
    try {
      ret = pribemexPINVOKE.GcCxxAdapter_openViewportTable__SWIG_2(out tmpPtr, GcDbObjectId.getCPtr(id));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      pGcCxxAdapterOpen = tmpPtr == IntPtr.Zero ? null : new GcDbViewportTable(tmpPtr, true);
    }
    return (Gcad.ErrorStatus)ret;
  }

  public static Gcad.ErrorStatus openTableStyle(out GcDbTableStyle pGcCxxAdapterOpen, GcDbObjectId id, GcDb.OpenMode mode, bool openErased) {
    IntPtr tmpPtr = IntPtr.Zero;
    int ret;
    try {
      ret = pribemexPINVOKE.GcCxxAdapter_openTableStyle__SWIG_0(out tmpPtr, GcDbObjectId.getCPtr(id), (int)mode, openErased);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      pGcCxxAdapterOpen = tmpPtr == IntPtr.Zero ? null : new GcDbTableStyle(tmpPtr, true);
    }
    return (Gcad.ErrorStatus)ret;
  }

  public static Gcad.ErrorStatus openTableStyle(out GcDbTableStyle pGcCxxAdapterOpen, GcDbObjectId id, GcDb.OpenMode mode) {
    IntPtr tmpPtr = IntPtr.Zero;
    int ret;
    try {
      ret = pribemexPINVOKE.GcCxxAdapter_openTableStyle__SWIG_1(out tmpPtr, GcDbObjectId.getCPtr(id), (int)mode);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      pGcCxxAdapterOpen = tmpPtr == IntPtr.Zero ? null : new GcDbTableStyle(tmpPtr, true);
    }
    return (Gcad.ErrorStatus)ret;
  }

  public static Gcad.ErrorStatus openTableStyle(out GcDbTableStyle pGcCxxAdapterOpen, GcDbObjectId id) {
    IntPtr tmpPtr = IntPtr.Zero;
    int ret;
    try {
      ret = pribemexPINVOKE.GcCxxAdapter_openTableStyle__SWIG_2(out tmpPtr, GcDbObjectId.getCPtr(id));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      pGcCxxAdapterOpen = tmpPtr == IntPtr.Zero ? null : new GcDbTableStyle(tmpPtr, true);
    }
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// The returned string wrapper owns its native memory.
  /// </summary>
  public static GcString testGetString() {
    GcString ret = new GcString(pribemexPINVOKE.GcCxxAdapter_testGetString(), true);
    return ret;
  }

  /// <summary>
  /// The native buffer is converted to a managed string and then freed in finally, so it is
  /// released even when the call throws. This overload frees with delBuffer and the next one with
  /// delString. Keep each pairing matched to how the native side returns the memory. The pointer is
  /// zeroed so it cannot be freed twice.
  /// </summary>
  public static void testGetStringWithBuffer(out string pBuf2, uint nBufLen) {
    IntPtr pBuf1_Lstring = IntPtr.Zero;
    try {
      pribemexPINVOKE.GcCxxAdapter_testGetStringWithBuffer__SWIG_0(out pBuf1_Lstring, nBufLen);
    } finally {
      pBuf2 = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(pBuf1_Lstring);
      delBuffer(pBuf1_Lstring);
      pBuf1_Lstring = IntPtr.Zero;
    }
  }

  public static void testGetStringWithBuffer(out string pStr) {
    IntPtr pBuf1_Lstring = IntPtr.Zero;
    try {
      pribemexPINVOKE.GcCxxAdapter_testGetStringWithBuffer__SWIG_1(out pBuf1_Lstring);
    } finally {
      pStr = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(pBuf1_Lstring);
      delString(pBuf1_Lstring);
      pBuf1_Lstring = IntPtr.Zero;
    }
  }

  /// <summary>
  /// The enums come back as ints and are cast in finally, so both out parameters are assigned even
  /// if the call throws. In that case they keep the starting value 0.
  /// </summary>
  public static void testEnumReference(out GcDb.GcDbDwgVersion ver, out GcDb.MaintenanceReleaseVersion maintVer) {
    int t_ver = 0;
    int t_maintVer = 0;
    try {
      pribemexPINVOKE.GcCxxAdapter_testEnumReference(out t_ver, out t_maintVer);
    } finally {
      ver = (GcDb.GcDbDwgVersion)t_ver;
      maintVer = (GcDb.MaintenanceReleaseVersion)t_maintVer;
    }
  }

  /// <summary>
  /// The enums are passed by ref directly. This relies on their size matching the native int.
  /// </summary>
  public static void testEnumPoint(ref GcDb.GcDbDwgVersion ver, ref GcDb.MaintenanceReleaseVersion maintVer) {
    pribemexPINVOKE.GcCxxAdapter_testEnumPoint(ref ver, ref maintVer);
  }

  /// <summary>
  /// A raw pointer is returned with no wrapper. Nothing here releases it, so ownership stays with
  /// the caller.
  /// </summary>
  public static IntPtr GcDbGradientBackground_new() {
    return pribemexPINVOKE.GcCxxAdapter_GcDbGradientBackground_new();
  }

  public static IntPtr GcDbGroundPlaneBackground_new() {
    return pribemexPINVOKE.GcCxxAdapter_GcDbGroundPlaneBackground_new();
  }

  public static IntPtr GcDbImageBackground_new() {
    return pribemexPINVOKE.GcCxxAdapter_GcDbImageBackground_new();
  }

  public static IntPtr GcDbSkyBackground_new() {
    return pribemexPINVOKE.GcCxxAdapter_GcDbSkyBackground_new();
  }

  public static IntPtr GcDbSolidBackground_new() {
    return pribemexPINVOKE.GcCxxAdapter_GcDbSolidBackground_new();
  }

  public static bool CHcSelectSetIsNull(long[] value) {
    return pribemexPINVOKE.GcCxxAdapter_CHcSelectSetIsNull(value);
  }

  /// <summary>
  /// kwordCallback and otherCallback are handed to native code as function pointers. Keep both
  /// delegates referenced for as long as native code may call them. ss receives the selection set
  /// through the long array.
  /// </summary>
  public static int gcedSSGetEx(string str, bool bHasPrompt, string prompt1, string prompt2, string keywords, resbuf filter, long[] ss, pribemex.gcedSSSetDelegate kwordCallback, pribemex.gcedSSSetDelegate otherCallback) {
    return pribemexPINVOKE.GcCxxAdapter_gcedSSGetEx(str, bHasPrompt, prompt1, prompt2, keywords, resbuf.getCPtr(filter), ss, kwordCallback, otherCallback);
  }

  /// <summary>
  /// The document is borrowed from the document manager. The wrapper does not own it, and zero
  /// gives null.
  /// </summary>
  public static GcApDocument getAddDocument(GcApDocManager pDocManager, string fileName) {
    IntPtr cPtr = pribemexPINVOKE.GcCxxAdapter_getAddDocument(GcApDocManager.getCPtr(pDocManager), fileName);
    return (cPtr == IntPtr.Zero) ? null : new GcApDocument(cPtr, false);
  }

  /// <summary>
  /// A native adapter is created and owned, so Dispose or the finalizer deletes it.
  /// </summary>
  public GcCxxAdapter() : this(pribemexPINVOKE.new_GcCxxAdapter(), true) {
  }

}
