/*
 * Wraps one native adapter object and offers a large set of static helpers that pass managed
 * arguments to entry points on pribemexPINVOKE. Each wrapped argument becomes a HandleRef through
 * its class's getCPtr, so a null argument reaches native code as a zero pointer. Many helpers then
 * check pribemexPINVOKE.SWIGPendingException and rethrow whatever the native side left pending;
 * helpers without that check never raise it. Returned native pointers are wrapped with an
 * ownership flag that varies by call: false in the plain pointer-returning helpers, true in the
 * open*, gen*, getGcSecurityParams, overlayXrefEx and testGetString ones. The only instance state
 * is the pointer and its ownership flag, which Dispose, the finalizer and swigRelease all read and
 * reset.
 */
using System;
using System.Runtime.InteropServices;

public partial class GcCxxAdapter : IDisposable {
  /// <summary>
  /// Native pointer held in a HandleRef so this wrapper stays reachable for the length of any
  /// native call that receives it. Dispose resets it to a zero handle, and a zero handle is what
  /// later Dispose calls test to see that the wrapper is already released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose and the finalizer delete the native object through delete_GcCxxAdapter;
  /// when false the pointer is only borrowed and is never deleted here.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Returns the bare pointer, which is zero after Dispose or swigRelease; unlike the HandleRef,
  /// the IntPtr does not keep this wrapper alive while native code uses it.
  /// </summary>
  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  /// <summary>
  /// Flipping the flag changes who deletes the native object: false on an owning wrapper leaves
  /// deletion to other code, and true on a borrowed one makes this wrapper's Dispose delete it.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }

  /// <summary>
  /// Stores the flag before building the HandleRef; cPtr may be zero, in which case Dispose has
  /// nothing to delete whatever the flag says.
  /// </summary>
  public GcCxxAdapter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcCxxAdapter obj) {
    // A null wrapper maps to a zero handle rather than throwing, so every helper below forwards a
    // null argument to native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to the caller and stops this wrapper from deleting it. Throws
  /// ApplicationException when the wrapper does not own its memory; a null argument returns a zero
  /// handle instead.
  /// </summary>
  public static HandleRef swigRelease(GcCxxAdapter obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied before Dispose runs, because Dispose replaces swigCPtr with a zero
      // handle.
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes the following Dispose skip delete_GcCxxAdapter and only
      // zero the pointer. Example: an owning wrapper over pointer P returns a HandleRef to P, is
      // left holding zero, and P stays alive.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization; it takes the
  /// same release path with disposing set to false.
  /// </summary>
  ~GcCxxAdapter() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer has nothing left to do, so it is taken off the
    // finalization queue.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing argument is not read: an explicit Dispose and the finalizer release the native
  /// object the same way.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locks on the wrapper itself so two threads disposing at once cannot both see a non-zero
    // pointer and delete it twice.
    lock (this) {
      // A zero pointer means the wrapper is already released or never held anything, making
      // repeated Dispose calls no-ops.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so even if that call throws, a later
          // Dispose will not try to delete again.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcCxxAdapter(swigCPtr);
        }
        // The pointer is zeroed whether or not it was owned, which detaches a borrowed wrapper
        // too.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The delegate is marshaled as a native function pointer; as with any P/Invoke callback, the
  /// caller must keep the delegate referenced for as long as native code may call it, because the
  /// native side does not keep it alive.
  /// </summary>
  public static Gcad.ErrorStatus addCommand(string groupName, string globalName, string localName, int cmdFlags, pribemex.GcRxFunctionPtrDelegate pEntryPoint) {
    // The native int is cast to Gcad.ErrorStatus with no range check, so a code with no named
    // member still comes back as that numeric enum value.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcCxxAdapter_addCommand(groupName, globalName, localName, cmdFlags, pEntryPoint);
  }

  public static Gcad.ErrorStatus removeCommand(string groupName, string globalName) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcCxxAdapter_removeCommand(groupName, globalName);
  }

  public static DaltaNiaObjectType getObjectType(GcRxObject pGcRxObject) {
    IntPtr cPtr = pribemexPINVOKE.GcCxxAdapter_getObjectType(GcRxObject.getCPtr(pGcRxObject));
    // A zero result gives null; otherwise the wrapper is built with ownership false, so disposing
    // it never deletes the native object.
    return (cPtr == IntPtr.Zero) ? null : new DaltaNiaObjectType(cPtr, false);
  }

  public static int getGCHARTypeSize() {
    return pribemexPINVOKE.GcCxxAdapter_getGCHARTypeSize();
  }

  /// <summary>
  /// Works on a raw native pointer that the caller supplies; no wrapper or null check sits in
  /// between.
  /// </summary>
  public static int getStringLen(IntPtr pGcMBGetStringLen) {
    return pribemexPINVOKE.GcCxxAdapter_getStringLen(pGcMBGetStringLen);
  }

  /// <summary>
  /// Used after testGetStringWithBuffer's first overload to free the buffer that native code
  /// returned; delString is the matching call for the second overload.
  /// </summary>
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
    // Both out positions are written by the native call; the bool result comes straight from
    // native code.
    return pribemexPINVOKE.GcCxxAdapter_getFindField(pszText, iSearchFrom, out nStartPos, out nEndPos);
  }

  /// <summary>
  /// Each GcString is passed with its own length argument; a null GcString goes through as a zero
  /// pointer.
  /// </summary>
  public static int gcedFNSplitEx(string pathToSplit, GcString prebuf, uint nPreBufLen, GcString namebuf, uint nNameBufLen, GcString extbuf, uint nExtBufLen) {
    int ret = pribemexPINVOKE.GcCxxAdapter_gcedFNSplitEx(pathToSplit, GcString.getCPtr(prebuf), nPreBufLen, GcString.getCPtr(namebuf), nNameBufLen, GcString.getCPtr(extbuf), nExtBufLen);
    // Native code can store an exception instead of throwing across the boundary; this check turns
    // it into a managed throw after the call returns, so ret is returned only when none is
    // pending.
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

  /// <summary>
  /// The tolerance is passed straight through to the native comparison, which chooses the int
  /// result.
  /// </summary>
  public static int gcCmpDouble(double x, double y, double tol) {
    return pribemexPINVOKE.GcCxxAdapter_gcCmpDouble__SWIG_0(x, y, tol);
  }

  /// <summary>
  /// Calls a separate native entry point rather than this method's three-argument overload, so any
  /// tolerance used here is chosen on the native side.
  /// </summary>
  public static int gcCmpDouble(double x, double y) {
    return pribemexPINVOKE.GcCxxAdapter_gcCmpDouble__SWIG_1(x, y);
  }

  /// <summary>
  /// Acts on the native array behind the wrapper, so the caller sees the result through the same
  /// LordeLioDoubleArray.
  /// </summary>
  public static void gcSortDoubleArray(LordeLioDoubleArray dArray) {
    pribemexPINVOKE.GcCxxAdapter_gcSortDoubleArray(LordeLioDoubleArray.getCPtr(dArray));
  }

  public static Gcad.ErrorStatus getDimstyleData(GcDbDimension pDimension, GcDbDimStyleTableRecord pRecord) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcCxxAdapter_getDimstyleData(GcDbDimension.getCPtr(pDimension), GcDbDimStyleTableRecord.getCPtr(pRecord));
  }

  public static int getIntInRange(string prompt, int minV, int maxV, ref int result) {
    // result is passed by reference, so the caller's starting value goes in and native code can
    // overwrite it; the int return is separate from that value.
    return pribemexPINVOKE.GcCxxAdapter_getIntInRange(prompt, minV, maxV, ref result);
  }

  public static GcApDocument.SaveFormat getDocManagerCurrentSaveFormat(bool bStandardFormat) {
    // The native int is cast to GcApDocument.SaveFormat with no range check.
    return (GcApDocument.SaveFormat)pribemexPINVOKE.GcCxxAdapter_getDocManagerCurrentSaveFormat__SWIG_0(bStandardFormat);
  }

  public static GcApDocument.SaveFormat getDocManagerCurrentSaveFormat() {
    return (GcApDocument.SaveFormat)pribemexPINVOKE.GcCxxAdapter_getDocManagerCurrentSaveFormat__SWIG_1();
  }

  public static void setDocManagerCurrentSaveFormat(GcApDocument.SaveFormat format) {
    // The enum goes to native code as its underlying int value.
    pribemexPINVOKE.GcCxxAdapter_setDocManagerCurrentSaveFormat((int)format);
  }

  public static void addGcEditorReactor(GcRxEventReactor newObj) {
    // Only the pointer is passed; removeGcEditorReactor must be given a wrapper over the same
    // native object to match it.
    pribemexPINVOKE.GcCxxAdapter_addGcEditorReactor(GcRxEventReactor.getCPtr(newObj));
  }

  public static void removeGcEditorReactor(GcRxEventReactor delObj) {
    pribemexPINVOKE.GcCxxAdapter_removeGcEditorReactor(GcRxEventReactor.getCPtr(delObj));
  }

  public static void gcEditorEnableVeto(bool bEnable) {
    pribemexPINVOKE.GcCxxAdapter_gcEditorEnableVeto(bEnable);
  }

  /// <summary>
  /// Same pattern as the editor reactor pair, through separate native entry points.
  /// </summary>
  public static void addGcRxEventReactor(GcRxEventReactor newObj) {
    pribemexPINVOKE.GcCxxAdapter_addGcRxEventReactor(GcRxEventReactor.getCPtr(newObj));
  }

  public static void removeGcRxEventReactor(GcRxEventReactor delObj) {
    pribemexPINVOKE.GcCxxAdapter_removeGcRxEventReactor(GcRxEventReactor.getCPtr(delObj));
  }

  public static resbuf gcutNewRealRb(double value) {
    IntPtr cPtr = pribemexPINVOKE.GcCxxAdapter_gcutNewRealRb(value);
    // Every gcutNew* helper wraps a non-zero result with ownership false, so disposing the resbuf
    // never deletes the native buffer; zero gives null.
    return (cPtr == IntPtr.Zero) ? null : new resbuf(cPtr, false);
  }

  public static resbuf gcutNewPointRb(double[] pt) {
    // The double array is marshaled to native code as given; its length is not checked here.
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

  /// <summary>
  /// The long array is marshaled straight to native code with no length check.
  /// </summary>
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
  /// A zero result gives null; otherwise the view record is wrapped without ownership.
  /// </summary>
  public static GcDbViewTableRecord gcedGetCurrentViewEx() {
    IntPtr cPtr = pribemexPINVOKE.GcCxxAdapter_gcedGetCurrentViewEx();
    return (cPtr == IntPtr.Zero) ? null : new GcDbViewTableRecord(cPtr, false);
  }

  public static Gcad.ErrorStatus getGeomExtents(GcGiDrawable pDrawable, GcDbExtents extents) {
    // extents is passed as a pointer, so any values native code writes appear in the caller's
    // GcDbExtents wrapper.
    int ret = pribemexPINVOKE.GcCxxAdapter_getGeomExtents(GcGiDrawable.getCPtr(pDrawable), GcDbExtents.getCPtr(extents));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public static GcApDocument openDocument(string szPathName, bool readonly_, string password) {
    // Both overloads wrap a non-zero document pointer with ownership false and return null for
    // zero; the two-argument one calls its own native entry point rather than forwarding a
    // password.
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
    // The units enum goes to native code as its int value.
    return pribemexPINVOKE.GcCxxAdapter_gcdbGetUnitsConversionEx(GcDbDatabase.getCPtr(pDb), (int)from);
  }

  public static int gcedNEntSelPEx(string str, long[] entres, double[] ptres, int pickflag, LordeLioMatrix3d xformres, out resbuf refstkres) {
    // Starting at zero means refstkres comes back null unless native code writes a pointer.
    IntPtr cPtr_refstkres = IntPtr.Zero;
    int ret;
    try {
      ret = pribemexPINVOKE.GcCxxAdapter_gcedNEntSelPEx(str, entres, ptres, pickflag, LordeLioMatrix3d.getCPtr(xformres), out cPtr_refstkres);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      // Assigned in finally so the caller's out variable is set even when the pending-exception
      // check throws; a non-zero pointer becomes a resbuf without ownership.
      refstkres = (cPtr_refstkres == IntPtr.Zero) ? null : new resbuf(cPtr_refstkres, false);
    }
    return ret;
  }

  public static GcCmEntityColor genGcCmEntityColor(int rgbm) {
    // The returned colour wrapper owns its native object, unlike the resbuf and document wrappers
    // above.
    return new GcCmEntityColor(pribemexPINVOKE.GcCxxAdapter_genGcCmEntityColor(rgbm), true);
  }

  /// <summary>
  /// getRGBMFromGcCmEntityColor is the reverse of genGcCmEntityColor and reads the packed int back
  /// from the wrapped colour.
  /// </summary>
  public static int getRGBMFromGcCmEntityColor(GcCmEntityColor pColor) {
    return pribemexPINVOKE.GcCxxAdapter_getRGBMFromGcCmEntityColor(GcCmEntityColor.getCPtr(pColor));
  }

  public static GcCmTransparency genGcCmTransparency(int am) {
    // Built with ownership true, like genGcCmEntityColor.
    return new GcCmTransparency(pribemexPINVOKE.GcCxxAdapter_genGcCmTransparency(am), true);
  }

  public static int getAMFromGcCmTransparency(GcCmTransparency pTransparency) {
    return pribemexPINVOKE.GcCxxAdapter_getAMFromGcCmTransparency(GcCmTransparency.getCPtr(pTransparency));
  }

  public static void updateGcDbHandle(GcDbHandle pHandle, ulong value) {
    // Writes the ulong into the native handle behind the wrapper; getValueFromGcDbHandle reads it
    // back out.
    pribemexPINVOKE.GcCxxAdapter_updateGcDbHandle(GcDbHandle.getCPtr(pHandle), value);
  }

  public static ulong getValueFromGcDbHandle(GcDbHandle pHandle) {
    return pribemexPINVOKE.GcCxxAdapter_getValueFromGcDbHandle(GcDbHandle.getCPtr(pHandle));
  }

  public static GcSecurityParams getGcSecurityParams(GcDbDatabase pDb) {
    // The result is wrapped with ownership true, so its Dispose is expected to release that native
    // copy.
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
    // The GcDbObjectId wrapper is built before the pending check, so when an exception is rethrown
    // that owning wrapper is dropped without being returned.
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcCxxAdapter_overlayXrefEx(GcDbDatabase.getCPtr(pDb), GcString.getCPtr(fileName), GcString.getCPtr(blockName)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Gcad.ErrorStatus dataLinkGetUpdateStatus(GcDbDataLink pDataLink, ref GcDb.UpdateDirection pDir, GcDbDate pTime, GcString pErrMessage) {
    // pDir is passed by reference, so native code can change the caller's enum value; pTime and
    // pErrMessage are passed as pointers for native code to fill.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcCxxAdapter_dataLinkGetUpdateStatus(GcDbDataLink.getCPtr(pDataLink), ref pDir, GcDbDate.getCPtr(pTime), GcString.getCPtr(pErrMessage));
  }

  public static void setDatePackedValue(GcDbDate pDate, long sec) {
    // setDatePackedValue and getDatePackedValue move a packed long in and out of the wrapped date.
    pribemexPINVOKE.GcCxxAdapter_setDatePackedValue(GcDbDate.getCPtr(pDate), sec);
  }

  public static long getDatePackedValue(GcDbDate pDate) {
    return pribemexPINVOKE.GcCxxAdapter_getDatePackedValue(GcDbDate.getCPtr(pDate));
  }

  public static void getAnonymousBlockIds(GcDbBlockTableRecord pBtr, GcDbObjectIdArray pOutArray) {
    // pOutArray is passed as a pointer for native code to fill; the caller keeps ownership of that
    // array.
    pribemexPINVOKE.GcCxxAdapter_getAnonymousBlockIds(GcDbBlockTableRecord.getCPtr(pBtr), GcDbObjectIdArray.getCPtr(pOutArray));
  }

  public static short getGcDbEvalVariantType(GcDbEvalVariant pVariant) {
    return pribemexPINVOKE.GcCxxAdapter_getGcDbEvalVariantType(GcDbEvalVariant.getCPtr(pVariant));
  }

  public static void dynamicLinkerLoadModuleEx(GcString applicationName, bool printit, bool asCmd) {
    // Each overload calls its own native entry point, so the arguments left out are chosen on the
    // native side; all three check for a pending exception.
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
    // The four list helpers pass a GcStringArray for native code to fill and return the status
    // only when no exception is pending.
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

  /// <summary>
  /// Every open* helper follows this pattern: native code writes an object pointer through the out
  /// argument and returns a status, and a non-zero pointer is wrapped with ownership true.
  /// </summary>
  public static Gcad.ErrorStatus openDimStyleTable(out GcDbDimStyleTable pGcCxxAdapterOpen, GcDbObjectId id, GcDb.OpenMode mode, bool openErased) {
    // Starting at zero leaves the out wrapper null when native code writes no pointer.
    IntPtr cPtr_pGcCxxAdapterOpen = IntPtr.Zero;
    int ret;
    try {
      ret = pribemexPINVOKE.GcCxxAdapter_openDimStyleTable__SWIG_0(out cPtr_pGcCxxAdapterOpen, GcDbObjectId.getCPtr(id), (int)mode, openErased);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      // Done in finally so the caller's out variable is set even when a pending exception is
      // rethrown; the caller then owns whatever wrapper it receives.
      pGcCxxAdapterOpen = (cPtr_pGcCxxAdapterOpen == IntPtr.Zero) ? null : new GcDbDimStyleTable(cPtr_pGcCxxAdapterOpen, true);
    }
    return (Gcad.ErrorStatus)ret;
  }

  public static Gcad.ErrorStatus openDimStyleTable(out GcDbDimStyleTable pGcCxxAdapterOpen, GcDbObjectId id, GcDb.OpenMode mode) {
    IntPtr cPtr_pGcCxxAdapterOpen = IntPtr.Zero;
    int ret;
    try {
      ret = pribemexPINVOKE.GcCxxAdapter_openDimStyleTable__SWIG_1(out cPtr_pGcCxxAdapterOpen, GcDbObjectId.getCPtr(id), (int)mode);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      pGcCxxAdapterOpen = (cPtr_pGcCxxAdapterOpen == IntPtr.Zero) ? null : new GcDbDimStyleTable(cPtr_pGcCxxAdapterOpen, true);
    }
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// The shorter overloads call separate native entry points, so the missing mode and openErased
  /// values are chosen on the native side.
  /// </summary>
  public static Gcad.ErrorStatus openDimStyleTable(out GcDbDimStyleTable pGcCxxAdapterOpen, GcDbObjectId id) {
    IntPtr cPtr_pGcCxxAdapterOpen = IntPtr.Zero;
    int ret;
    try {
      ret = pribemexPINVOKE.GcCxxAdapter_openDimStyleTable__SWIG_2(out cPtr_pGcCxxAdapterOpen, GcDbObjectId.getCPtr(id));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      pGcCxxAdapterOpen = (cPtr_pGcCxxAdapterOpen == IntPtr.Zero) ? null : new GcDbDimStyleTable(cPtr_pGcCxxAdapterOpen, true);
    }
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Same out-pointer pattern as openDimStyleTable, yielding an owning GcDbDimStyleTableRecord.
  /// </summary>
  public static Gcad.ErrorStatus openDimStyleTableRecord(out GcDbDimStyleTableRecord pGcCxxAdapterOpen, GcDbObjectId id, GcDb.OpenMode mode, bool openErased) {
    IntPtr cPtr_pGcCxxAdapterOpen = IntPtr.Zero;
    int ret;
    try {
      ret = pribemexPINVOKE.GcCxxAdapter_openDimStyleTableRecord__SWIG_0(out cPtr_pGcCxxAdapterOpen, GcDbObjectId.getCPtr(id), (int)mode, openErased);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      pGcCxxAdapterOpen = (cPtr_pGcCxxAdapterOpen == IntPtr.Zero) ? null : new GcDbDimStyleTableRecord(cPtr_pGcCxxAdapterOpen, true);
    }
    return (Gcad.ErrorStatus)ret;
  }

  public static Gcad.ErrorStatus openDimStyleTableRecord(out GcDbDimStyleTableRecord pGcCxxAdapterOpen, GcDbObjectId id, GcDb.OpenMode mode) {
    IntPtr cPtr_pGcCxxAdapterOpen = IntPtr.Zero;
    int ret;
    try {
      ret = pribemexPINVOKE.GcCxxAdapter_openDimStyleTableRecord__SWIG_1(out cPtr_pGcCxxAdapterOpen, GcDbObjectId.getCPtr(id), (int)mode);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      pGcCxxAdapterOpen = (cPtr_pGcCxxAdapterOpen == IntPtr.Zero) ? null : new GcDbDimStyleTableRecord(cPtr_pGcCxxAdapterOpen, true);
    }
    return (Gcad.ErrorStatus)ret;
  }

  public static Gcad.ErrorStatus openDimStyleTableRecord(out GcDbDimStyleTableRecord pGcCxxAdapterOpen, GcDbObjectId id) {
    IntPtr cPtr_pGcCxxAdapterOpen = IntPtr.Zero;
    int ret;
    try {
      ret = pribemexPINVOKE.GcCxxAdapter_openDimStyleTableRecord__SWIG_2(out cPtr_pGcCxxAdapterOpen, GcDbObjectId.getCPtr(id));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      pGcCxxAdapterOpen = (cPtr_pGcCxxAdapterOpen == IntPtr.Zero) ? null : new GcDbDimStyleTableRecord(cPtr_pGcCxxAdapterOpen, true);
    }
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Same out-pointer pattern, yielding an owning GcDbLayerTableRecord.
  /// </summary>
  public static Gcad.ErrorStatus openLayerTableRecord(out GcDbLayerTableRecord pGcCxxAdapterOpen, GcDbObjectId id, GcDb.OpenMode mode, bool openErased) {
    IntPtr cPtr_pGcCxxAdapterOpen = IntPtr.Zero;
    int ret;
    try {
      ret = pribemexPINVOKE.GcCxxAdapter_openLayerTableRecord__SWIG_0(out cPtr_pGcCxxAdapterOpen, GcDbObjectId.getCPtr(id), (int)mode, openErased);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      pGcCxxAdapterOpen = (cPtr_pGcCxxAdapterOpen == IntPtr.Zero) ? null : new GcDbLayerTableRecord(cPtr_pGcCxxAdapterOpen, true);
    }
    return (Gcad.ErrorStatus)ret;
  }

  public static Gcad.ErrorStatus openLayerTableRecord(out GcDbLayerTableRecord pGcCxxAdapterOpen, GcDbObjectId id, GcDb.OpenMode mode) {
    IntPtr cPtr_pGcCxxAdapterOpen = IntPtr.Zero;
    int ret;
    try {
      ret = pribemexPINVOKE.GcCxxAdapter_openLayerTableRecord__SWIG_1(out cPtr_pGcCxxAdapterOpen, GcDbObjectId.getCPtr(id), (int)mode);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      pGcCxxAdapterOpen = (cPtr_pGcCxxAdapterOpen == IntPtr.Zero) ? null : new GcDbLayerTableRecord(cPtr_pGcCxxAdapterOpen, true);
    }
    return (Gcad.ErrorStatus)ret;
  }

  public static Gcad.ErrorStatus openLayerTableRecord(out GcDbLayerTableRecord pGcCxxAdapterOpen, GcDbObjectId id) {
    IntPtr cPtr_pGcCxxAdapterOpen = IntPtr.Zero;
    int ret;
    try {
      ret = pribemexPINVOKE.GcCxxAdapter_openLayerTableRecord__SWIG_2(out cPtr_pGcCxxAdapterOpen, GcDbObjectId.getCPtr(id));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      pGcCxxAdapterOpen = (cPtr_pGcCxxAdapterOpen == IntPtr.Zero) ? null : new GcDbLayerTableRecord(cPtr_pGcCxxAdapterOpen, true);
    }
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Same out-pointer pattern, yielding an owning GcDbBlockTableRecord.
  /// </summary>
  public static Gcad.ErrorStatus openBlockTableRecord(out GcDbBlockTableRecord pGcCxxAdapterOpen, GcDbObjectId id, GcDb.OpenMode mode, bool openErased) {
    IntPtr cPtr_pGcCxxAdapterOpen = IntPtr.Zero;
    int ret;
    try {
      ret = pribemexPINVOKE.GcCxxAdapter_openBlockTableRecord__SWIG_0(out cPtr_pGcCxxAdapterOpen, GcDbObjectId.getCPtr(id), (int)mode, openErased);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      pGcCxxAdapterOpen = (cPtr_pGcCxxAdapterOpen == IntPtr.Zero) ? null : new GcDbBlockTableRecord(cPtr_pGcCxxAdapterOpen, true);
    }
    return (Gcad.ErrorStatus)ret;
  }

  public static Gcad.ErrorStatus openBlockTableRecord(out GcDbBlockTableRecord pGcCxxAdapterOpen, GcDbObjectId id, GcDb.OpenMode mode) {
    IntPtr cPtr_pGcCxxAdapterOpen = IntPtr.Zero;
    int ret;
    try {
      ret = pribemexPINVOKE.GcCxxAdapter_openBlockTableRecord__SWIG_1(out cPtr_pGcCxxAdapterOpen, GcDbObjectId.getCPtr(id), (int)mode);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      pGcCxxAdapterOpen = (cPtr_pGcCxxAdapterOpen == IntPtr.Zero) ? null : new GcDbBlockTableRecord(cPtr_pGcCxxAdapterOpen, true);
    }
    return (Gcad.ErrorStatus)ret;
  }

  public static Gcad.ErrorStatus openBlockTableRecord(out GcDbBlockTableRecord pGcCxxAdapterOpen, GcDbObjectId id) {
    IntPtr cPtr_pGcCxxAdapterOpen = IntPtr.Zero;
    int ret;
    try {
      ret = pribemexPINVOKE.GcCxxAdapter_openBlockTableRecord__SWIG_2(out cPtr_pGcCxxAdapterOpen, GcDbObjectId.getCPtr(id));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      pGcCxxAdapterOpen = (cPtr_pGcCxxAdapterOpen == IntPtr.Zero) ? null : new GcDbBlockTableRecord(cPtr_pGcCxxAdapterOpen, true);
    }
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Same out-pointer pattern, yielding an owning GcDbViewportTable.
  /// </summary>
  public static Gcad.ErrorStatus openViewportTable(out GcDbViewportTable pGcCxxAdapterOpen, GcDbObjectId id, GcDb.OpenMode mode, bool openErased) {
    IntPtr cPtr_pGcCxxAdapterOpen = IntPtr.Zero;
    int ret;
    try {
      ret = pribemexPINVOKE.GcCxxAdapter_openViewportTable__SWIG_0(out cPtr_pGcCxxAdapterOpen, GcDbObjectId.getCPtr(id), (int)mode, openErased);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      pGcCxxAdapterOpen = (cPtr_pGcCxxAdapterOpen == IntPtr.Zero) ? null : new GcDbViewportTable(cPtr_pGcCxxAdapterOpen, true);
    }
    return (Gcad.ErrorStatus)ret;
  }

  public static Gcad.ErrorStatus openViewportTable(out GcDbViewportTable pGcCxxAdapterOpen, GcDbObjectId id, GcDb.OpenMode mode) {
    IntPtr cPtr_pGcCxxAdapterOpen = IntPtr.Zero;
    int ret;
    try {
      ret = pribemexPINVOKE.GcCxxAdapter_openViewportTable__SWIG_1(out cPtr_pGcCxxAdapterOpen, GcDbObjectId.getCPtr(id), (int)mode);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      pGcCxxAdapterOpen = (cPtr_pGcCxxAdapterOpen == IntPtr.Zero) ? null : new GcDbViewportTable(cPtr_pGcCxxAdapterOpen, true);
    }
    return (Gcad.ErrorStatus)ret;
  }

  public static Gcad.ErrorStatus openViewportTable(out GcDbViewportTable pGcCxxAdapterOpen, GcDbObjectId id) {
    IntPtr cPtr_pGcCxxAdapterOpen = IntPtr.Zero;
    int ret;
    try {
      ret = pribemexPINVOKE.GcCxxAdapter_openViewportTable__SWIG_2(out cPtr_pGcCxxAdapterOpen, GcDbObjectId.getCPtr(id));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      pGcCxxAdapterOpen = (cPtr_pGcCxxAdapterOpen == IntPtr.Zero) ? null : new GcDbViewportTable(cPtr_pGcCxxAdapterOpen, true);
    }
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Same out-pointer pattern, yielding an owning GcDbTableStyle.
  /// </summary>
  public static Gcad.ErrorStatus openTableStyle(out GcDbTableStyle pGcCxxAdapterOpen, GcDbObjectId id, GcDb.OpenMode mode, bool openErased) {
    IntPtr cPtr_pGcCxxAdapterOpen = IntPtr.Zero;
    int ret;
    try {
      ret = pribemexPINVOKE.GcCxxAdapter_openTableStyle__SWIG_0(out cPtr_pGcCxxAdapterOpen, GcDbObjectId.getCPtr(id), (int)mode, openErased);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      pGcCxxAdapterOpen = (cPtr_pGcCxxAdapterOpen == IntPtr.Zero) ? null : new GcDbTableStyle(cPtr_pGcCxxAdapterOpen, true);
    }
    return (Gcad.ErrorStatus)ret;
  }

  public static Gcad.ErrorStatus openTableStyle(out GcDbTableStyle pGcCxxAdapterOpen, GcDbObjectId id, GcDb.OpenMode mode) {
    IntPtr cPtr_pGcCxxAdapterOpen = IntPtr.Zero;
    int ret;
    try {
      ret = pribemexPINVOKE.GcCxxAdapter_openTableStyle__SWIG_1(out cPtr_pGcCxxAdapterOpen, GcDbObjectId.getCPtr(id), (int)mode);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      pGcCxxAdapterOpen = (cPtr_pGcCxxAdapterOpen == IntPtr.Zero) ? null : new GcDbTableStyle(cPtr_pGcCxxAdapterOpen, true);
    }
    return (Gcad.ErrorStatus)ret;
  }

  public static Gcad.ErrorStatus openTableStyle(out GcDbTableStyle pGcCxxAdapterOpen, GcDbObjectId id) {
    IntPtr cPtr_pGcCxxAdapterOpen = IntPtr.Zero;
    int ret;
    try {
      ret = pribemexPINVOKE.GcCxxAdapter_openTableStyle__SWIG_2(out cPtr_pGcCxxAdapterOpen, GcDbObjectId.getCPtr(id));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      pGcCxxAdapterOpen = (cPtr_pGcCxxAdapterOpen == IntPtr.Zero) ? null : new GcDbTableStyle(cPtr_pGcCxxAdapterOpen, true);
    }
    return (Gcad.ErrorStatus)ret;
  }

  public static GcString testGetString() {
    // Wraps the returned string with ownership true.
    return new GcString(pribemexPINVOKE.GcCxxAdapter_testGetString(), true);
  }

  /// <summary>
  /// Native code hands back a character buffer through the out pointer; this helper copies it into
  /// a managed string and frees the native memory.
  /// </summary>
  public static void testGetStringWithBuffer(out string pBuf2, uint nBufLen) {
    IntPtr cPtr_pBuf2 = IntPtr.Zero;
    try {
      pribemexPINVOKE.GcCxxAdapter_testGetStringWithBuffer__SWIG_0(out cPtr_pBuf2, nBufLen);
    } finally {
      // The buffer is converted before it is freed, because the pointer cannot be read once
      // delBuffer has run; this happens in finally so pBuf2 is assigned on every path.
      pBuf2 = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(cPtr_pBuf2);
      // Freed with delBuffer, whereas the one-argument overload uses delString, so each pointer is
      // released by the call that pairs with how it was returned.
      delBuffer(cPtr_pBuf2);
      // Zeroing the local means the freed address is no longer held anywhere in this method.
      cPtr_pBuf2 = IntPtr.Zero;
    }
  }

  public static void testGetStringWithBuffer(out string pStr) {
    IntPtr cPtr_pStr = IntPtr.Zero;
    try {
      pribemexPINVOKE.GcCxxAdapter_testGetStringWithBuffer__SWIG_1(out cPtr_pStr);
    } finally {
      // Same convert-then-free order as the buffer overload, with delString releasing this
      // pointer.
      pStr = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(cPtr_pStr);
      delString(cPtr_pStr);
      cPtr_pStr = IntPtr.Zero;
    }
  }

  public static void testEnumReference(out GcDb.GcDbDwgVersion ver, out GcDb.MaintenanceReleaseVersion maintVer) {
    // The enums cross the boundary as ints; starting at zero gives both outputs a defined value if
    // native code writes nothing.
    int _ver = 0;
    int _maintVer = 0;
    try {
      pribemexPINVOKE.GcCxxAdapter_testEnumReference(out _ver, out _maintVer);
    } finally {
      // The casts run in finally so both out parameters are assigned on every path; neither value
      // is checked against the enum's members.
      ver = (GcDb.GcDbDwgVersion)_ver;
      maintVer = (GcDb.MaintenanceReleaseVersion)_maintVer;
    }
  }

  public static void testEnumPoint(ref GcDb.GcDbDwgVersion ver, ref GcDb.MaintenanceReleaseVersion maintVer) {
    // Unlike testEnumReference, the enums are passed by reference directly, so the caller's
    // current values go in and native code can change them.
    pribemexPINVOKE.GcCxxAdapter_testEnumPoint(ref ver, ref maintVer);
  }

  /// <summary>
  /// Each *_new helper returns a raw native pointer with no wrapper, so nothing here tracks or
  /// frees it.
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

  /// <summary>
  /// The long array is marshaled straight to native code, which decides the bool result.
  /// </summary>
  public static bool CHcSelectSetIsNull(long[] value) {
    return pribemexPINVOKE.GcCxxAdapter_CHcSelectSetIsNull(value);
  }

  public static int gcedSSGetEx(string str, string prompt1, string prompt2, string keywords, resbuf filter, long[] ss, pribemex.gcedSSSetDelegate kwordCallback, pribemex.gcedSSSetDelegate otherCallback) {
    // A null filter goes through as a zero pointer; the two callback delegates must stay
    // referenced by the caller while native code may call them.
    return pribemexPINVOKE.GcCxxAdapter_gcedSSGetEx(str, prompt1, prompt2, keywords, resbuf.getCPtr(filter), ss, kwordCallback, otherCallback);
  }

  public static GcApDocument getAddDocument(GcApDocManager pDocManager, string fileName) {
    IntPtr cPtr = pribemexPINVOKE.GcCxxAdapter_getAddDocument(GcApDocManager.getCPtr(pDocManager), fileName);
    // A zero result gives null; otherwise the document is wrapped without ownership.
    return (cPtr == IntPtr.Zero) ? null : new GcApDocument(cPtr, false);
  }

  /// <summary>
  /// Creates a new native adapter and owns it, so Dispose or the finalizer will delete it unless
  /// swigRelease or setIsCMemOwn(false) hands ownership elsewhere.
  /// </summary>
  public GcCxxAdapter() : this(pribemexPINVOKE.new_GcCxxAdapter(), true) {
  }
}
