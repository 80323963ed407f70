/// <summary>
/// Wraps a native layer-state manager behind a pointer handle and forwards every operation through
/// pribemexPINVOKE, turning native integer results into Gcad.ErrorStatus and LayerStateMask values.
/// swigCPtr holds the native pointer, and the inherited swigCMemOwn flag decides whether Dispose
/// deletes the native object. The two public parameterised-free and database constructors create
/// owning wrappers, while cast, isA-style lookups and getDatabase return non-owning wrappers around
/// objects that live elsewhere. Many methods check SWIGPendingException after the native call and
/// rethrow it, so errors raised natively surface as managed exceptions.
/// </summary>
public class GcDbLayerStateManager : GcRxObject {
  /// <summary>
  /// HandleRef pairs the raw pointer with this wrapper so the garbage collector cannot finalize the
  /// wrapper while a native call using the pointer is still running.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer adjusted by the upcast call, while this class keeps the
  /// unadjusted pointer for its own native calls.
  /// </summary>
  public GcDbLayerStateManager(System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbLayerStateManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(GcDbLayerStateManager obj) {
    // A null wrapper maps to a zero handle, so native functions receive a null pointer rather than
    // a managed exception being thrown here.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller: the wrapper is disposed but the native
  /// object is not deleted, and the returned handle is the caller's to free.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(GcDbLayerStateManager obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before Dispose is what stops Dispose from deleting the native object
      // being handed out.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock keeps two concurrent Dispose calls from both seeing a live handle and deleting the
    // native object twice.
    lock(this) {
      // A zero handle means disposal already happened, so repeated Dispose calls only reach the
      // base class.
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so that no later path can attempt a second
          // delete of the same object.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbLayerStateManager(swigCPtr);
        }
        // Zeroing the handle makes the wrapper unusable for further native calls and marks it as
        // disposed.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    System.IntPtr cPtr = pribemexPINVOKE.GcDbLayerStateManager_isA(swigCPtr);
    // The returned class descriptor is wrapped without ownership; a zero pointer becomes null.
    return (cPtr == System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    System.IntPtr cPtr = pribemexPINVOKE.GcDbLayerStateManager_desc();
    return (cPtr == System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcDbLayerStateManager cast(GcRxObject inPtr) {
    System.IntPtr cPtr = pribemexPINVOKE.GcDbLayerStateManager_cast(GcRxObject.getCPtr(inPtr));
    // A zero pointer, returned when the native side does not accept the object as this type,
    // yields null; a successful result does not own the object, so disposing it leaves the native
    // instance alive.
    return (cPtr == System.IntPtr.Zero) ? null : new GcDbLayerStateManager(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbLayerStateManager_rxInit();
  }

  /// <summary>
  /// Both public constructors pass true, so the wrapper deletes the native object it creates when
  /// disposed.
  /// </summary>
  public GcDbLayerStateManager() : this(pribemexPINVOKE.new_GcDbLayerStateManager__SWIG_0(), true) {
  }

  public GcDbLayerStateManager(GcDbDatabase pHostDb) : this(pribemexPINVOKE.new_GcDbLayerStateManager__SWIG_1(GcDbDatabase.getCPtr(pHostDb)), true) {
  }

  public bool addReactor(GcDbLayerStateManagerReactor pReactor) {
    bool ret = pribemexPINVOKE.GcDbLayerStateManager_addReactor(swigCPtr, GcDbLayerStateManagerReactor.getCPtr(pReactor));
    return ret;
  }

  public bool removeReactor(GcDbLayerStateManagerReactor pReactor) {
    bool ret = pribemexPINVOKE.GcDbLayerStateManager_removeReactor(swigCPtr, GcDbLayerStateManagerReactor.getCPtr(pReactor));
    return ret;
  }

  public GcDbObjectId layerStatesDictionaryId(bool bCreateIfNotPresent) {
    // The returned GcDbObjectId wrapper is created as owning, so disposing it frees its native
    // copy.
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbLayerStateManager_layerStatesDictionaryId__SWIG_0(swigCPtr, bCreateIfNotPresent), true);
    return ret;
  }

  public GcDbObjectId layerStatesDictionaryId() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbLayerStateManager_layerStatesDictionaryId__SWIG_1(swigCPtr), true);
    return ret;
  }

  public bool hasLayerState(string sName) {
    bool ret = pribemexPINVOKE.GcDbLayerStateManager_hasLayerState(swigCPtr, sName);
    return ret;
  }

  /// <summary>
  /// The mask is passed as its integer value, so combined flags such as kOn | kColor travel as one
  /// bit field, here 0x21.
  /// </summary>
  public Gcad.ErrorStatus saveLayerState(string sName, GcDbLayerStateManager.LayerStateMask mask) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerStateManager_saveLayerState__SWIG_0(swigCPtr, sName, (int)mask);
    return ret;
  }

  public Gcad.ErrorStatus restoreLayerState(string sName) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerStateManager_restoreLayerState__SWIG_0(swigCPtr, sName);
    return ret;
  }

  public Gcad.ErrorStatus setLayerStateMask(string sName, GcDbLayerStateManager.LayerStateMask mask) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerStateManager_setLayerStateMask(swigCPtr, sName, (int)mask);
    return ret;
  }

  public Gcad.ErrorStatus getLayerStateMask(string sName, out GcDbLayerStateManager.LayerStateMask returnMask) {
    // Starting at zero means the caller receives kNone if the native call never writes the mask.
    int out_returnMask = 0;
    Gcad.ErrorStatus ret;
    try {
      ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerStateManager_getLayerStateMask(swigCPtr, sName, out out_returnMask);
    } finally {
      // Assigning in finally guarantees the out parameter is set even if the native call throws.
      returnMask = (GcDbLayerStateManager.LayerStateMask)out_returnMask;
    }
    return ret;
  }

  public Gcad.ErrorStatus deleteLayerState(string sName) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerStateManager_deleteLayerState(swigCPtr, sName);
    return ret;
  }

  public Gcad.ErrorStatus renameLayerState(string sName, string sNewName) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerStateManager_renameLayerState(swigCPtr, sName, sNewName);
    return ret;
  }

  public Gcad.ErrorStatus importLayerState(string sFilename) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerStateManager_importLayerState__SWIG_0(swigCPtr, sFilename);
    return ret;
  }

  public Gcad.ErrorStatus importLayerState(string sFilename, GcString sName) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerStateManager_importLayerState__SWIG_1(swigCPtr, sFilename, GcString.getCPtr(sName));
    // Overloads that take wrapper objects check for an exception recorded during the native call
    // and rethrow it here instead of returning a status.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus exportLayerState(string sNameToExport, string sFilename) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerStateManager_exportLayerState(swigCPtr, sNameToExport, sFilename);
    return ret;
  }

  public Gcad.ErrorStatus saveLayerState(string sName, GcDbLayerStateManager.LayerStateMask mask, GcDbObjectId idVp) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerStateManager_saveLayerState__SWIG_1(swigCPtr, sName, (int)mask, GcDbObjectId.getCPtr(idVp));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus restoreLayerState(string sName, GcDbObjectId idVp, int nRestoreFlags, ref GcDbLayerStateManager.LayerStateMask pClientMask) {
    // pClientMask is passed by reference, so the native call can both read it and write back a
    // changed mask.
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerStateManager_restoreLayerState__SWIG_1(swigCPtr, sName, GcDbObjectId.getCPtr(idVp), nRestoreFlags, ref pClientMask);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus restoreLayerState(string sName, GcDbObjectId idVp, int nRestoreFlags) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerStateManager_restoreLayerState__SWIG_2(swigCPtr, sName, GcDbObjectId.getCPtr(idVp), nRestoreFlags);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus restoreLayerState(string sName, GcDbObjectId idVp) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerStateManager_restoreLayerState__SWIG_3(swigCPtr, sName, GcDbObjectId.getCPtr(idVp));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus setLayerStateDescription(string sName, string sDesc) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerStateManager_setLayerStateDescription(swigCPtr, sName, sDesc);
    return ret;
  }

  public Gcad.ErrorStatus getLayerStateDescription(string sName, out string sDesc) {
    global::System.IntPtr out_sDesc = global::System.IntPtr.Zero ;
    Gcad.ErrorStatus ret;
    try {
      ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerStateManager_getLayerStateDescription(swigCPtr, sName, out out_sDesc);
    } finally {
      // The native string is converted into a managed string first and only then released with
      // delString, because the pointer is invalid after release.
      sDesc = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(out_sDesc);
  GcCxxAdapter.delString(out_sDesc);
  // Resetting the local after release keeps the freed pointer from being reused in this method.
  out_sDesc = global::System.IntPtr.Zero;

    }
    return ret;
  }

  public bool layerStateHasViewportData(string sName) {
    bool ret = pribemexPINVOKE.GcDbLayerStateManager_layerStateHasViewportData(swigCPtr, sName);
    return ret;
  }

  public Gcad.ErrorStatus importLayerStateFromDb(string pStateName, GcDbDatabase pDb) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerStateManager_importLayerStateFromDb(swigCPtr, pStateName, GcDbDatabase.getCPtr(pDb));
    return ret;
  }

  public Gcad.ErrorStatus getLayerStateNames(GcStringArray lsArray, bool bIncludeHidden, bool bIncludeXref) {
    // The array is passed by handle, so whatever entries the native call writes appear in the
    // caller's GcStringArray.
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerStateManager_getLayerStateNames__SWIG_0(swigCPtr, GcStringArray.getCPtr(lsArray), bIncludeHidden, bIncludeXref);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus getLayerStateNames(GcStringArray lsArray, bool bIncludeHidden) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerStateManager_getLayerStateNames__SWIG_1(swigCPtr, GcStringArray.getCPtr(lsArray), bIncludeHidden);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus getLayerStateNames(GcStringArray lsArray) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerStateManager_getLayerStateNames__SWIG_2(swigCPtr, GcStringArray.getCPtr(lsArray));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus getLastRestoredLayerState(GcString sName, GcDbObjectId restoredLSId) {
    // sName and restoredLSId are passed by handle, so results written natively land in the
    // caller's objects rather than in a returned value.
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerStateManager_getLastRestoredLayerState(swigCPtr, GcString.getCPtr(sName), GcDbObjectId.getCPtr(restoredLSId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus getLayerStateLayers(GcStringArray layerArray, string sName, bool bInvert) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerStateManager_getLayerStateLayers__SWIG_0(swigCPtr, GcStringArray.getCPtr(layerArray), sName, bInvert);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus getLayerStateLayers(GcStringArray layerArray, string sName) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerStateManager_getLayerStateLayers__SWIG_1(swigCPtr, GcStringArray.getCPtr(layerArray), sName);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool compareLayerStateToDb(string sName, GcDbObjectId idVp) {
    bool ret = pribemexPINVOKE.GcDbLayerStateManager_compareLayerStateToDb(swigCPtr, sName, GcDbObjectId.getCPtr(idVp));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Layers are identified here by object ids, while removeLayerStateLayers takes layer names.
  /// </summary>
  public Gcad.ErrorStatus addLayerStateLayers(string sName, GcDbObjectIdArray layerIds) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerStateManager_addLayerStateLayers(swigCPtr, sName, GcDbObjectIdArray.getCPtr(layerIds));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus removeLayerStateLayers(string sName, GcStringArray layerNames) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerStateManager_removeLayerStateLayers(swigCPtr, sName, GcStringArray.getCPtr(layerNames));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isDependentLayerState(string sName) {
    bool ret = pribemexPINVOKE.GcDbLayerStateManager_isDependentLayerState(swigCPtr, sName);
    return ret;
  }

  public GcDbDatabase getDatabase() {
    System.IntPtr cPtr = pribemexPINVOKE.GcDbLayerStateManager_getDatabase(swigCPtr);
    // The database is wrapped without ownership, so disposing the result never deletes the
    // database.
    return (cPtr == System.IntPtr.Zero) ? null : new GcDbDatabase(cPtr, false);
  }

  /// <summary>
  /// These values are read from the native library when the class's static fields are initialized,
  /// so they are not compile-time constants and cannot serve as case labels in a switch.
  /// </summary>
  public static readonly int kUndefDoNothing = pribemexPINVOKE.GcDbLayerStateManager_kUndefDoNothing_get();
  public static readonly int kUndefTurnOff = pribemexPINVOKE.GcDbLayerStateManager_kUndefTurnOff_get();
  public static readonly int kUndefFreeze = pribemexPINVOKE.GcDbLayerStateManager_kUndefFreeze_get();
  public static readonly int kRestoreAsOverrides = pribemexPINVOKE.GcDbLayerStateManager_kRestoreAsOverrides_get();

  /// <summary>
  /// Each named member from kOn to kTransparency occupies one bit, so members can be combined with
  /// | and tested with &amp;.
  /// </summary>
  public enum LayerStateMask {
    kNone = 0,
    kOn = 0x00000001,
    kFrozen = 0x00000002,
    kLocked = 0x00000004,
    kPlot = 0x00000008,
    kNewViewport = 0x00000010,
    kColor = 0x00000020,
    kLineType = 0x00000040,
    kLineWeight = 0x00000080,
    kPlotStyle = 0x00000100,
    kCurrentViewport = 0x00000200,
    kTransparency = 0x00000400,
    /// <summary>
    /// 0x7FF sets bits 0 through 10, which is exactly the eleven flags from kOn (0x1) to
    /// kTransparency (0x400).
    /// </summary>
    kAll = 0x000007FF,
    /// <summary>
    /// kStateIsHidden and kLastRestored lie outside the kAll bits, so kAll does not include them.
    /// </summary>
    kStateIsHidden = 0x00008000,
    kLastRestored = 0x00010000,
    /// <summary>
    /// 0x207FF equals kAll (0x7FF) plus bit 0x20000, which has no named member of its own.
    /// </summary>
    kDecomposition = 0x000207FF,
  }
}
