/*
 * Wraps a native data-link object in a managed class. Each method passes the native pointer held
 * in swigCPtr to a pribemexPINVOKE function and casts the integer result to Gcad.ErrorStatus or a
 * GcDb enum. The constructor upcasts the same pointer for GcDbObject, so the base and derived
 * wrappers address one native object. The inherited swigCMemOwn flag decides whether Dispose or
 * swigRelease may delete that object.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbDataLink : GcDbObject {
  /// <summary>
  /// This class's pointer to the native object; the HandleRef keeps this wrapper reachable during
  /// each native call, and Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn true makes this wrapper delete the native object on Dispose; isA, desc and cast
  /// build their wrappers with false, so disposing those never deletes anything.
  /// </summary>
  public GcDbDataLink(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbDataLink_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native calls receive a null pointer rather than this
  /// method throwing.
  /// </summary>
  public static HandleRef getCPtr(GcDbDataLink obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller: the flag is cleared before Dispose so Dispose only
  /// zeroes the handle, while the copy taken beforehand still carries the pointer. A wrapper that
  /// does not own its object throws instead.
  /// </summary>
  public static HandleRef swigRelease(GcDbDataLink obj) {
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
  /// The lock stops concurrent Dispose calls from deleting twice; clearing the flag before the
  /// delete and zeroing the handle make any later call skip straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbDataLink(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDataLink_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static new GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDataLink_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static new GcDbDataLink cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbDataLink_cast(GcRxObject.getCPtr(inPtr));
    // A zero result means the object is not of this type, so null comes back; the new wrapper does
    // not own the object.
    return (cPtr == IntPtr.Zero) ? null : new GcDbDataLink(cPtr, false);
  }

  public static new void rxInit() {
    pribemexPINVOKE.GcDbDataLink_rxInit();
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper, deleted on Dispose unless released with
  /// swigRelease first.
  /// </summary>
  public GcDbDataLink() : this(pribemexPINVOKE.new_GcDbDataLink__SWIG_1(), true) {
  }

  public GcString name() {
    // The returned GcString owns its native string (flag true), whereas description returns a
    // managed string directly.
    GcString ret = new GcString(pribemexPINVOKE.GcDbDataLink_name(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setName(string pszName) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDataLink_setName(swigCPtr, pszName);
  }

  public string description() {
    return pribemexPINVOKE.GcDbDataLink_description(swigCPtr);
  }

  public Gcad.ErrorStatus setDescription(string pszDescription) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDataLink_setDescription(swigCPtr, pszDescription);
  }

  public GcString getToolTip() {
    GcString ret = new GcString(pribemexPINVOKE.GcDbDataLink_getToolTip(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setToolTip(string pszToolTip) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDataLink_setToolTip(swigCPtr, pszToolTip);
  }

  public string dataAdapterId() {
    return pribemexPINVOKE.GcDbDataLink_dataAdapterId(swigCPtr);
  }

  public Gcad.ErrorStatus setDataAdapterId(string pszAdapterId) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDataLink_setDataAdapterId(swigCPtr, pszAdapterId);
  }

  public string connectionString() {
    return pribemexPINVOKE.GcDbDataLink_connectionString(swigCPtr);
  }

  public Gcad.ErrorStatus setConnectionString(string pszConnectionString) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDataLink_setConnectionString(swigCPtr, pszConnectionString);
  }

  public GcDb.DataLinkOption option() {
    return (GcDb.DataLinkOption)pribemexPINVOKE.GcDbDataLink_option(swigCPtr);
  }

  public Gcad.ErrorStatus setOption(GcDb.DataLinkOption nOption) {
    // Enum arguments cross to native code as their integer values; update does the same for both
    // of its enums.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDataLink_setOption(swigCPtr, (int)nOption);
  }

  public int updateOption() {
    return pribemexPINVOKE.GcDbDataLink_updateOption(swigCPtr);
  }

  public Gcad.ErrorStatus setUpdateOption(int nOption) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDataLink_setUpdateOption(swigCPtr, nOption);
  }

  public Gcad.ErrorStatus update(GcDb.UpdateDirection nDir, GcDb.UpdateOption nOption) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDataLink_update(swigCPtr, (int)nDir, (int)nOption);
  }

  public Gcad.ErrorStatus setUpdateStatus(string pszErrMessage) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDataLink_setUpdateStatus(swigCPtr, pszErrMessage);
  }

  public bool isValid() {
    return pribemexPINVOKE.GcDbDataLink_isValid(swigCPtr);
  }

  public int getTargets(GcDbObjectIdArray targetIds) {
    // The native side fills targetIds; an exception it recorded during the call is thrown here
    // before the int result is returned, and getSourceFiles follows the same pattern for files.
    int ret = pribemexPINVOKE.GcDbDataLink_getTargets(swigCPtr, GcDbObjectIdArray.getCPtr(targetIds));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus getSourceFiles(GcDb.DataLinkGetSourceContext nContext, GcStringArray files) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDataLink_getSourceFiles(swigCPtr, (int)nContext, GcStringArray.getCPtr(files));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus repathSourceFiles(string pszBasePath, GcDb.PathOption nOption) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDataLink_repathSourceFiles(swigCPtr, pszBasePath, (int)nOption);
  }

  public Gcad.ErrorStatus getCustomData(string pszKey, GcValue pData) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDataLink_getCustomData(swigCPtr, pszKey, GcValue.getCPtr(pData));
  }

  public Gcad.ErrorStatus setCustomData(string pszKey, GcValue pData) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDataLink_setCustomData(swigCPtr, pszKey, GcValue.getCPtr(pData));
  }

  public override Gcad.ErrorStatus dwgInFields(GcDbDwgFiler pFiler) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDataLink_dwgInFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
  }

  public override Gcad.ErrorStatus dwgOutFields(GcDbDwgFiler pFiler) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDataLink_dwgOutFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
  }

  public override Gcad.ErrorStatus dxfInFields(GcDbDxfFiler pFiler) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDataLink_dxfInFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
  }

  public override Gcad.ErrorStatus dxfOutFields(GcDbDxfFiler pFiler) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDataLink_dxfOutFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
  }
}
