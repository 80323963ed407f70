/*
 * Exposes a native drawing database to managed code: each method passes the native handle swigCPtr
 * and its arguments to a matching pribemexPINVOKE entry point, then casts the integer result back
 * to Gcad.ErrorStatus or to an enum. Table and dictionary getters return native pointers through
 * out parameters and wrap them in a finally block. Id getters wrap the returned pointer directly
 * in a new GcDbObjectId. Overloads differ only in which numbered native entry point they call, so
 * leaving out a trailing argument selects a separate native overload; no managed default value is
 * filled in. Calls such as purge, wblock, insert and the clone methods then check SWIG's
 * pending-exception slot, so an error raised on the native side surfaces as a managed exception.
 */
using System;

public partial class GcDbDatabase : GcRxObject {
  /// <summary>
  /// Calls native overload 3, the numbering the other getters without a mode also use. The finally
  /// block runs after ret is computed but before control leaves, so pTable is assigned on every
  /// exit path, including a throw from the native call, as C# requires for an out parameter.
  /// </summary>
  public Gcad.ErrorStatus getViewTable( out GcDbViewTable pTable) {
    // The pointer starts at zero, so if the native call never writes it, the finally block yields
    // null instead of wrapping an unset value.
    IntPtr cPtr_pTable = IntPtr.Zero;
    
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getViewTable__SWIG_3(swigCPtr, out cPtr_pTable);
      return ret;
    } finally {
      // A zero pointer gives null. Any other pointer is wrapped with true as the ownership flag,
      // which under SWIG's convention makes the wrapper responsible for the native object.
      pTable = (cPtr_pTable == IntPtr.Zero) ? null : new GcDbViewTable(cPtr_pTable, true);
    }
  }

  /// <summary>
  /// mode is passed as its integer value to native overload 2. pTable is null whenever no pointer
  /// came back, so check both the returned status and pTable before using it.
  /// </summary>
  public Gcad.ErrorStatus getUCSTable( out GcDbUCSTable pTable, GcDb.OpenMode mode ) {
    IntPtr cPtr_pTable = IntPtr.Zero;
    
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getUCSTable__SWIG_2(swigCPtr, out cPtr_pTable, (int)mode);
      return ret;
    } finally {
      pTable = (cPtr_pTable == IntPtr.Zero) ? null : new GcDbUCSTable(cPtr_pTable, true);
    }
  }

  /// <summary>
  /// Without a mode this calls native overload 3. The mode the native side then applies is decided
  /// there, not in this wrapper.
  /// </summary>
  public Gcad.ErrorStatus getUCSTable(out GcDbUCSTable pTable) {
    IntPtr cPtr_pTable = IntPtr.Zero;
    
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getUCSTable__SWIG_3(swigCPtr, out cPtr_pTable);
      return ret;
    } finally {
      pTable = (cPtr_pTable == IntPtr.Zero) ? null : new GcDbUCSTable(cPtr_pTable, true);
    }
  }

  /// <summary>
  /// Same out-parameter pattern as getUCSTable; the pointer is wrapped as a GcDbViewportTable.
  /// </summary>
  public Gcad.ErrorStatus getViewportTable( out GcDbViewportTable pTable, GcDb.OpenMode mode ) {
    IntPtr cPtr_pTable = IntPtr.Zero;
    
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getViewportTable__SWIG_2(swigCPtr, out cPtr_pTable, (int)mode );
      return ret;
    } finally {
      pTable = (cPtr_pTable == IntPtr.Zero) ? null : new GcDbViewportTable(cPtr_pTable, true);
    }
  }

  public Gcad.ErrorStatus getViewportTable(out GcDbViewportTable pTable) {
    IntPtr cPtr_pTable = IntPtr.Zero;
    
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getViewportTable__SWIG_3(swigCPtr, out cPtr_pTable);
      return ret;
    } finally {
      pTable = (cPtr_pTable == IntPtr.Zero) ? null : new GcDbViewportTable(cPtr_pTable, true);
    }
  }

  /// <summary>
  /// Same pattern again, with overload 2 taking the integer mode and overload 3 taking none.
  /// </summary>
  public Gcad.ErrorStatus getRegAppTable( out GcDbRegAppTable pTable, GcDb.OpenMode mode ) {
    IntPtr cPtr_pTable = IntPtr.Zero;
    
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getRegAppTable__SWIG_2(swigCPtr, out cPtr_pTable, (int)mode);
      return ret;
    } finally {
      pTable = (cPtr_pTable == IntPtr.Zero) ? null : new GcDbRegAppTable(cPtr_pTable, true);
    }
  }

  public Gcad.ErrorStatus getRegAppTable(out GcDbRegAppTable pTable) {
    IntPtr cPtr_pTable = IntPtr.Zero;
    
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getRegAppTable__SWIG_3(swigCPtr, out cPtr_pTable);
      return ret;
    } finally {
      pTable = (cPtr_pTable == IntPtr.Zero) ? null : new GcDbRegAppTable(cPtr_pTable, true);
    }
  }

  /// <summary>
  /// The dimension-style pair follows the same 2/3 overload numbering; the result is wrapped as a
  /// GcDbDimStyleTable.
  /// </summary>
  public Gcad.ErrorStatus getDimStyleTable(  out GcDbDimStyleTable pTable, GcDb.OpenMode mode) {
    IntPtr cPtr_pTable = IntPtr.Zero;
    
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getDimStyleTable__SWIG_2(swigCPtr, out cPtr_pTable, (int)mode);
      return ret;
    } finally {
      pTable = (cPtr_pTable == IntPtr.Zero) ? null : new GcDbDimStyleTable(cPtr_pTable, true);
    }
  }

  public Gcad.ErrorStatus getDimStyleTable(out GcDbDimStyleTable pTable) {
    IntPtr cPtr_pTable = IntPtr.Zero;
    
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getDimStyleTable__SWIG_3(swigCPtr, out cPtr_pTable);
      return ret;
    } finally {
      pTable = (cPtr_pTable == IntPtr.Zero) ? null : new GcDbDimStyleTable(cPtr_pTable, true);
    }
  }

  /// <summary>
  /// The plot-settings pair uses native overloads 0 and 1 rather than 2 and 3, and wraps the result
  /// as a general GcDbDictionary, not as a table type.
  /// </summary>
  public Gcad.ErrorStatus getPlotSettingsDictionary( out GcDbDictionary pTable, GcDb.OpenMode mode) {
      IntPtr cPtr_pTable = IntPtr.Zero;
    
      try {
        Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getPlotSettingsDictionary__SWIG_0(swigCPtr, out cPtr_pTable, (int)mode);
        return ret;
    } finally {
      pTable = (cPtr_pTable == IntPtr.Zero) ? null : new GcDbDictionary(cPtr_pTable, true);
    }
  }

  public Gcad.ErrorStatus getPlotSettingsDictionary(out GcDbDictionary pTable) {
    IntPtr cPtr_pTable = IntPtr.Zero;
    
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getPlotSettingsDictionary__SWIG_1(swigCPtr, out cPtr_pTable);
      return ret;
    } finally {
      pTable = (cPtr_pTable == IntPtr.Zero) ? null : new GcDbDictionary(cPtr_pTable, true);
    }
  }

  /// <summary>
  /// There is no zero check here, so a GcDbObjectId is returned even if the native call gives back
  /// a zero pointer; this method never returns null.
  /// </summary>
  public GcDbObjectId getSectionManager () {
      return new GcDbObjectId(pribemexPINVOKE.GcDbDatabase_getSectionManager(swigCPtr), true);
  }

  public GcDbObjectId dataLinkDictionaryId() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDatabase_dataLinkDictionaryId(swigCPtr);
    GcDbObjectId ret = new GcDbObjectId(cPtr, true);
    return ret;
  }

  /// <summary>
  /// Uses overload 0 with a mode and overload 1 without. The result is a GcDbDictionary that is
  /// null when the native pointer is zero.
  /// </summary>
  public Gcad.ErrorStatus getDataLinkDictionary( out GcDbDictionary pDict, GcDb.OpenMode mode) {
    IntPtr cPtr_pDict = IntPtr.Zero;
    
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getDataLinkDictionary__SWIG_0(swigCPtr, out cPtr_pDict, (int)mode);
      return ret;
    } finally {
      pDict = (cPtr_pDict == IntPtr.Zero) ? null : new GcDbDictionary(cPtr_pDict, true);
    }
  }

  public Gcad.ErrorStatus getDataLinkDictionary( out GcDbDictionary pDict) {
    IntPtr cPtr_pDict = IntPtr.Zero;
    
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getDataLinkDictionary__SWIG_1(swigCPtr, out cPtr_pDict);
      return ret;
    } finally {
      pDict = (cPtr_pDict == IntPtr.Zero) ? null : new GcDbDictionary(cPtr_pDict, true);
    }
  }

  /// <summary>
  /// Unlike the table getters, this wraps with false as the ownership flag. Under SWIG's
  /// convention, disposing the wrapper therefore leaves the native manager in place. A zero pointer
  /// still gives null.
  /// </summary>
  public GcDbDataLinkManager getDataLinkManager() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDatabase_getDataLinkManager(swigCPtr);
    GcDbDataLinkManager ret = (cPtr == IntPtr.Zero) ? null : new GcDbDataLinkManager(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Both enums are cast to int for the native call. No wrapper objects are passed, and no
  /// pending-exception check follows.
  /// </summary>
  public Gcad.ErrorStatus updateDataLink(GcDb.UpdateDirection nDir, GcDb.UpdateOption nOption) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_updateDataLink(swigCPtr, (int)nDir, (int)nOption);
  }

  /// <summary>
  /// Every id getter from here through currentSpaceId follows this shape: the returned pointer is
  /// wrapped unconditionally with the ownership flag set. The caller always gets a GcDbObjectId,
  /// never null, and must test the id itself rather than test for a null reference.
  /// </summary>
  public GcDbObjectId blockTableId() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDatabase_blockTableId(swigCPtr);
    GcDbObjectId ret = new GcDbObjectId(cPtr, true);
    return ret;
  }

  public GcDbObjectId layerTableId() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDatabase_layerTableId(swigCPtr);
    GcDbObjectId ret = new GcDbObjectId(cPtr, true);
    return ret;
  }

  public GcDbObjectId textStyleTableId() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDatabase_textStyleTableId(swigCPtr);
    GcDbObjectId ret = new GcDbObjectId(cPtr, true);
    return ret;
  }

  public GcDbObjectId linetypeTableId() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDatabase_linetypeTableId(swigCPtr);
    GcDbObjectId ret = new GcDbObjectId(cPtr, true);
    return ret;
  }

  public GcDbObjectId viewTableId() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDatabase_viewTableId(swigCPtr);
    GcDbObjectId ret = new GcDbObjectId(cPtr, true);
    return ret;
  }

  public GcDbObjectId UCSTableId() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDatabase_UCSTableId(swigCPtr);
    GcDbObjectId ret = new GcDbObjectId(cPtr, true);
    return ret;
  }

  public GcDbObjectId viewportTableId() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDatabase_viewportTableId(swigCPtr);
    GcDbObjectId ret = new GcDbObjectId(cPtr, true);
    return ret;
  }

  public GcDbObjectId regAppTableId() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDatabase_regAppTableId(swigCPtr);
    GcDbObjectId ret = new GcDbObjectId(cPtr, true);
    return ret;
  }

  public GcDbObjectId dimStyleTableId() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDatabase_dimStyleTableId(swigCPtr);
    GcDbObjectId ret = new GcDbObjectId(cPtr, true);
    return ret;
  }

  /// <summary>
  /// The dictionary-id getters below have the same shape as the table-id getters above; they differ
  /// only in the native entry point each one calls.
  /// </summary>
  public GcDbObjectId mLStyleDictionaryId() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDatabase_mLStyleDictionaryId(swigCPtr);
    GcDbObjectId ret = new GcDbObjectId(cPtr, true);
    return ret;
  }

  public GcDbObjectId groupDictionaryId() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDatabase_groupDictionaryId(swigCPtr);
    GcDbObjectId ret = new GcDbObjectId(cPtr, true);
    return ret;
  }

  public GcDbObjectId layoutDictionaryId() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDatabase_layoutDictionaryId(swigCPtr);
    GcDbObjectId ret = new GcDbObjectId(cPtr, true);
    return ret;
  }

  public GcDbObjectId plotStyleNameDictionaryId() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDatabase_plotStyleNameDictionaryId(swigCPtr);
    GcDbObjectId ret = new GcDbObjectId(cPtr, true);
    return ret;
  }

  public GcDbObjectId materialDictionaryId() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDatabase_materialDictionaryId(swigCPtr);
    GcDbObjectId ret = new GcDbObjectId(cPtr, true);
    return ret;
  }

  public GcDbObjectId visualStyleDictionaryId() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDatabase_visualStyleDictionaryId(swigCPtr);
    GcDbObjectId ret = new GcDbObjectId(cPtr, true);
    return ret;
  }

  public GcDbObjectId colorDictionaryId() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDatabase_colorDictionaryId(swigCPtr);
    GcDbObjectId ret = new GcDbObjectId(cPtr, true);
    return ret;
  }

  public GcDbObjectId scaleListDictionaryId() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDatabase_scaleListDictionaryId(swigCPtr);
    GcDbObjectId ret = new GcDbObjectId(cPtr, true);
    return ret;
  }

  public GcDbObjectId namedObjectsDictionaryId() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDatabase_namedObjectsDictionaryId(swigCPtr);
    GcDbObjectId ret = new GcDbObjectId(cPtr, true);
    return ret;
  }

  public GcDbObjectId plotSettingsDictionaryId() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDatabase_plotSettingsDictionaryId(swigCPtr);
    GcDbObjectId ret = new GcDbObjectId(cPtr, true);
    return ret;
  }

  /// <summary>
  /// The remaining id getters take no arguments and wrap their pointer exactly as the table and
  /// dictionary ids do.
  /// </summary>
  public GcDbObjectId layerZero() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDatabase_layerZero(swigCPtr);
    GcDbObjectId ret = new GcDbObjectId(cPtr, true);
    return ret;
  }

  public GcDbObjectId continuousLinetype() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDatabase_continuousLinetype(swigCPtr);
    GcDbObjectId ret = new GcDbObjectId(cPtr, true);
    return ret;
  }

  public GcDbObjectId byLayerLinetype() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDatabase_byLayerLinetype(swigCPtr);
    GcDbObjectId ret = new GcDbObjectId(cPtr, true);
    return ret;
  }

  public GcDbObjectId byBlockLinetype() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDatabase_byBlockLinetype(swigCPtr);
    GcDbObjectId ret = new GcDbObjectId(cPtr, true);
    return ret;
  }

  public GcDbObjectId globalMaterial() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDatabase_globalMaterial(swigCPtr);
    GcDbObjectId ret = new GcDbObjectId(cPtr, true);
    return ret;
  }

  public GcDbObjectId byLayerMaterial() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDatabase_byLayerMaterial(swigCPtr);
    GcDbObjectId ret = new GcDbObjectId(cPtr, true);
    return ret;
  }

  public GcDbObjectId byBlockMaterial() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDatabase_byBlockMaterial(swigCPtr);
    GcDbObjectId ret = new GcDbObjectId(cPtr, true);
    return ret;
  }

  public GcDbObjectId paperSpaceVportId() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDatabase_paperSpaceVportId(swigCPtr);
    GcDbObjectId ret = new GcDbObjectId(cPtr, true);
    return ret;
  }

  public GcDbObjectId currentSpaceId() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDatabase_currentSpaceId(swigCPtr);
    GcDbObjectId ret = new GcDbObjectId(cPtr, true);
    return ret;
  }

  /// <summary>
  /// The id array is marshaled through getCPtr. If the native layer recorded an exception during
  /// the call, it is rethrown here before ret is returned, so the caller sees the exception instead
  /// of a status.
  /// </summary>
  public Gcad.ErrorStatus reclaimMemoryFromErasedObjects(GcDbObjectIdArray erasedObjects) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_reclaimMemoryFromErasedObjects(swigCPtr, GcDbObjectIdArray.getCPtr(erasedObjects));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same marshaling and pending-exception check as reclaimMemoryFromErasedObjects; the result is
  /// only the returned status.
  /// </summary>
  public Gcad.ErrorStatus purge(GcDbObjectIdArray ids) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_purge(swigCPtr, GcDbObjectIdArray.getCPtr(ids));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pGcDbDatabaseCount is handed to the native call exactly as given. This wrapper neither
  /// allocates nor reads the memory it points to, so the caller must supply a pointer that fits
  /// what the native side expects.
  /// </summary>
  public Gcad.ErrorStatus countHardReferences(GcDbObjectIdArray ids, IntPtr pGcDbDatabaseCount) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_countHardReferences(swigCPtr, GcDbObjectIdArray.getCPtr(ids), pGcDbDatabaseCount );
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// retId is passed as a native pointer, not as out, so any id found or created can reach the
  /// caller only through the GcDbObjectId object the caller supplies. xRefId goes through unchanged
  /// as a uint.
  /// </summary>
  public Gcad.ErrorStatus getGcDbObjectId(GcDbObjectId retId, bool createIfNotFound, GcDbHandle objHandle, uint xRefId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getGcDbObjectId__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(retId), createIfNotFound, GcDbHandle.getCPtr(objHandle), xRefId );
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaving out xRefId selects native overload 1 instead of supplying a value here.
  /// </summary>
  public Gcad.ErrorStatus getGcDbObjectId(GcDbObjectId retId, bool createIfNotFound, GcDbHandle objHandle) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getGcDbObjectId__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(retId), createIfNotFound, GcDbHandle.getCPtr(objHandle));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string comes straight back from the P/Invoke declaration. No pending-exception check
  /// follows, unlike the id-array methods.
  /// </summary>
  public string classDxfName(GcRxClass pClass) {
    return pribemexPINVOKE.GcDbDatabase_classDxfName(swigCPtr, GcRxClass.getCPtr(pClass));
  }

  public bool hasClass(GcRxClass pClass ) {
    return pribemexPINVOKE.GcDbDatabase_hasClass(swigCPtr, GcRxClass.getCPtr(pClass ) );
  }

  /// <summary>
  /// The four readDwgFile overloads call native overloads 0 to 3, each dropping the last remaining
  /// argument. shmode is cast to int, and none of them checks for a pending exception.
  /// </summary>
  public Gcad.ErrorStatus readDwgFile(string fileName, GcDbDatabase.OpenMode shmode, bool bAllowCPConversion, string wszPassword) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_readDwgFile__SWIG_0(swigCPtr, fileName, (int)shmode, bAllowCPConversion, wszPassword);
    return ret;
  }

  public Gcad.ErrorStatus readDwgFile(string fileName, GcDbDatabase.OpenMode shmode, bool bAllowCPConversion) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_readDwgFile__SWIG_1(swigCPtr, fileName, (int)shmode, bAllowCPConversion);
    return ret;
  }

  public Gcad.ErrorStatus readDwgFile(string fileName, GcDbDatabase.OpenMode shmode) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_readDwgFile__SWIG_2(swigCPtr, fileName, (int)shmode);
    return ret;
  }

  public Gcad.ErrorStatus readDwgFile(string fileName) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_readDwgFile__SWIG_3(swigCPtr, fileName);
    return ret;
  }

  public bool needsRecovery()
  {
    return pribemexPINVOKE.GcDbDatabase_needsRecovery(swigCPtr);
  }

  public void setFullSaveRequired()
  {
    pribemexPINVOKE.GcDbDatabase_setFullSaveRequired(swigCPtr);
  }

  /// <summary>
  /// The saveAs overloads are not numbered by argument count. Overload 0 takes a name and security
  /// parameters, overload 1 a name only, and overloads 2 to 4 add the backup flag and then
  /// progressively drop the version and the security parameters.
  /// </summary>
  public Gcad.ErrorStatus saveAs(string fileName, SecurityParams pSecParams) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_saveAs__SWIG_0(swigCPtr, fileName, SecurityParams.getCPtr(pSecParams));
    return ret;
  }

  public Gcad.ErrorStatus saveAs(string fileName) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_saveAs__SWIG_1(swigCPtr, fileName);
    return ret;
  }

  public Gcad.ErrorStatus saveAs(string fileName, bool bBakAndRename, GcDb.GcDbDwgVersion dwgVer, SecurityParams pSecParams) {
    // dwgVer is cast to its integer value for the native call; pSecParams is marshaled through
    // getCPtr.
    Gcad.ErrorStatus ret = (
Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_saveAs__SWIG_2(swigCPtr, fileName, bBakAndRename, (int)dwgVer, SecurityParams.getCPtr(pSecParams));
    return ret;
  }

  public Gcad.ErrorStatus saveAs(string fileName, bool bBakAndRename, GcDb.GcDbDwgVersion dwgVer) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_saveAs__SWIG_3(swigCPtr, fileName, bBakAndRename, (int)dwgVer);
    return ret;
  }

  public Gcad.ErrorStatus saveAs(string fileName, bool bBakAndRename) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_saveAs__SWIG_4(swigCPtr, fileName, bBakAndRename);
    return ret;
  }

  /// <summary>
  /// Takes no file name; only the database handle is passed, and the native status comes back as
  /// Gcad.ErrorStatus.
  /// </summary>
  public Gcad.ErrorStatus save() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_save(swigCPtr);
  }

  /// <summary>
  /// Passes the file name, and the log file name when given, as strings to native overload 0 or 1.
  /// </summary>
  public Gcad.ErrorStatus dxfIn(string dxfFilename, string logFilename) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_dxfIn__SWIG_0(swigCPtr, dxfFilename, logFilename);
    return ret;
  }

  public Gcad.ErrorStatus dxfIn(string dxfFilename) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_dxfIn__SWIG_1(swigCPtr, dxfFilename);
    return ret;
  }

  /// <summary>
  /// precision and the integer value of dwgVer go to the native call unchanged; this wrapper does
  /// no range check. Overloads 1 to 3 each drop the last argument.
  /// </summary>
  public Gcad.ErrorStatus dxfOut(string fileName, int precision, GcDb.GcDbDwgVersion dwgVer, bool saveThumbnailImage) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_dxfOut__SWIG_0(swigCPtr, fileName, precision, (int)dwgVer, saveThumbnailImage);
    return ret;
  }

  public Gcad.ErrorStatus dxfOut(string fileName, int precision, GcDb.GcDbDwgVersion dwgVer) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_dxfOut__SWIG_1(swigCPtr, fileName, precision, (int)dwgVer);
    return ret;
  }

  public Gcad.ErrorStatus dxfOut(string fileName, int precision) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_dxfOut__SWIG_2(swigCPtr, fileName, precision);
    return ret;
  }

  public Gcad.ErrorStatus dxfOut(string fileName) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_dxfOut__SWIG_3(swigCPtr, fileName);
    return ret;
  }

  /// <summary>
  /// The flag goes straight through, and the native status is returned without a pending-exception
  /// check.
  /// </summary>
  public Gcad.ErrorStatus closeInput(bool bCloseFile) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_closeInput(swigCPtr, bCloseFile);
  }

  /// <summary>
  /// The native int is returned as is; nothing here caches or adjusts it.
  /// </summary>
  public int approxNumObjects()
  {
    return pribemexPINVOKE.GcDbDatabase_approxNumObjects(swigCPtr);
  }

  public int numberOfSaves()
  {
    return pribemexPINVOKE.GcDbDatabase_numberOfSaves(swigCPtr);
  }

  public string originalFileName()
  {
    return pribemexPINVOKE.GcDbDatabase_originalFileName(swigCPtr);
  }

  /// <summary>
  /// The integer from the native side is cast to the enum without validation. A value that matches
  /// no named member still comes back as that number typed as GcDbDwgVersion.
  /// </summary>
  public GcDb.GcDbDwgVersion lastSavedAsVersion()
  {
    return (GcDb.GcDbDwgVersion)pribemexPINVOKE.GcDbDatabase_lastSavedAsVersion(swigCPtr);
  }

  public GcDb.GcDbDwgVersion originalFileVersion()
  {
    return (GcDb.GcDbDwgVersion)pribemexPINVOKE.GcDbDatabase_originalFileVersion(swigCPtr);
  }

  public GcDb.GcDbDwgVersion originalFileSavedByVersion()
  {
    return (GcDb.GcDbDwgVersion)pribemexPINVOKE.GcDbDatabase_originalFileSavedByVersion(swigCPtr);
  }

  /// <summary>
  /// The maintenance-version getters cast to MaintenanceReleaseVersion in the same unchecked way.
  /// </summary>
  public GcDb.MaintenanceReleaseVersion lastSavedAsMaintenanceVersion()
  {
    return (GcDb.MaintenanceReleaseVersion)pribemexPINVOKE.GcDbDatabase_lastSavedAsMaintenanceVersion(swigCPtr);
  }

  public GcDb.MaintenanceReleaseVersion originalFileMaintenanceVersion()
  {
    return (GcDb.MaintenanceReleaseVersion)pribemexPINVOKE.GcDbDatabase_originalFileMaintenanceVersion(swigCPtr);
  }

  public GcDb.MaintenanceReleaseVersion originalFileSavedByMaintenanceVersion()
  {
    return (GcDb.MaintenanceReleaseVersion)pribemexPINVOKE.GcDbDatabase_originalFileSavedByMaintenanceVersion(swigCPtr);
  }

  /// <summary>
  /// The pending-exception check sits inside the try. If it throws, the finally block still wraps
  /// any returned pointer into pOutputDb before the exception leaves the method.
  /// </summary>
  public Gcad.ErrorStatus wblock( out GcDbDatabase pOutputDb, GcDbObjectIdArray outObjIds, LordeLioPoint3d basePoint ) {
    IntPtr cPtr_pOutputDb = IntPtr.Zero;
    
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_wblock__SWIG_0(swigCPtr, out cPtr_pOutputDb, GcDbObjectIdArray.getCPtr(outObjIds), LordeLioPoint3d.getCPtr(basePoint));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      pOutputDb = (cPtr_pOutputDb == IntPtr.Zero) ? null : new GcDbDatabase(cPtr_pOutputDb, true);
    }
  }

  /// <summary>
  /// This overload writes into a database the caller already holds, so there is no out parameter.
  /// drc is passed as its integer value.
  /// </summary>
  public Gcad.ErrorStatus wblock(GcDbDatabase pOutputDb, GcDbObjectIdArray outObjIds, LordeLioPoint3d basePoint, GcDb.DuplicateRecordCloning drc) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_wblock__SWIG_1(swigCPtr, GcDbDatabase.getCPtr(pOutputDb), GcDbObjectIdArray.getCPtr(outObjIds), LordeLioPoint3d.getCPtr(basePoint), (int)drc);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same out-and-finally pattern as the first wblock, driven by a single block id instead of an id
  /// array and base point.
  /// </summary>
  public Gcad.ErrorStatus wblock( out GcDbDatabase pOutputDb, GcDbObjectId blockId ) {
    IntPtr cPtr_pOutputDb = IntPtr.Zero;
    
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_wblock__SWIG_2(swigCPtr, out cPtr_pOutputDb, GcDbObjectId.getCPtr(blockId));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      pOutputDb = (cPtr_pOutputDb == IntPtr.Zero) ? null : new GcDbDatabase(cPtr_pOutputDb, true);
    }
  }

  /// <summary>
  /// Passes no wrapper arguments and so has no pending-exception check, only the out wrapping in
  /// finally.
  /// </summary>
  public Gcad.ErrorStatus wblock(out GcDbDatabase pOutputDb) {
    IntPtr cPtr_pOutputDb = IntPtr.Zero;
    
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_wblock__SWIG_3(swigCPtr, out cPtr_pOutputDb);
      return ret;
    } finally {
      pOutputDb = (cPtr_pOutputDb == IntPtr.Zero) ? null : new GcDbDatabase(cPtr_pOutputDb, true);
    }
  }

  /// <summary>
  /// Forwards only the handle; there is no return value and no exception check.
  /// </summary>
  public void forceWblockDatabaseCopy()
  {
    pribemexPINVOKE.GcDbDatabase_forceWblockDatabaseCopy(swigCPtr);
  }

  /// <summary>
  /// The insert overloads come in pairs: one with preserveSourceDatabase, calling the even-numbered
  /// native overload, and one without, calling the next overload. Each pair then runs the
  /// pending-exception check.
  /// </summary>
  public Gcad.ErrorStatus insert(GcDbObjectId blockId, string pBlockName, GcDbDatabase pDb, bool preserveSourceDatabase) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_insert__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(blockId), pBlockName, GcDbDatabase.getCPtr(pDb), preserveSourceDatabase);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus insert(GcDbObjectId blockId, string pBlockName, GcDbDatabase pDb) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_insert__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(blockId), pBlockName, GcDbDatabase.getCPtr(pDb));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a transform matrix instead of a block id and name; the matrix and the source database
  /// are marshaled through getCPtr.
  /// </summary>
  public Gcad.ErrorStatus insert(LordeLioMatrix3d xform, GcDbDatabase pDb, bool preserveSourceDatabase) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_insert__SWIG_2(swigCPtr, LordeLioMatrix3d.getCPtr(xform), GcDbDatabase.getCPtr(pDb), preserveSourceDatabase);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus insert(LordeLioMatrix3d xform, GcDbDatabase pDb) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_insert__SWIG_3(swigCPtr, LordeLioMatrix3d.getCPtr(xform), GcDbDatabase.getCPtr(pDb));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes separate source and destination block names and uses overloads 4 and 5, following the
  /// same pairing as the other insert overloads.
  /// </summary>
  public Gcad.ErrorStatus insert(GcDbObjectId blockId, string pSourceBlockName, string pDestinationBlockName, GcDbDatabase pDb, bool preserveSourceDatabase) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_insert__SWIG_4(swigCPtr, GcDbObjectId.getCPtr(blockId), pSourceBlockName, pDestinationBlockName, GcDbDatabase.getCPtr(pDb), preserveSourceDatabase);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus insert(GcDbObjectId blockId, string pSourceBlockName, string pDestinationBlockName, GcDbDatabase pDb) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_insert__SWIG_5(swigCPtr, GcDbObjectId.getCPtr(blockId), pSourceBlockName, pDestinationBlockName, GcDbDatabase.getCPtr(pDb));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// idMap is passed by its native pointer, so the mapping the native clone works with belongs to
  /// the caller's GcDbIdMapping object. Omitting deferXlation calls native overload 1.
  /// </summary>
  public Gcad.ErrorStatus deepCloneObjects(GcDbObjectIdArray objectIds, GcDbObjectId owner, GcDbIdMapping idMap, bool deferXlation) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_deepCloneObjects__SWIG_0(swigCPtr, GcDbObjectIdArray.getCPtr(objectIds), GcDbObjectId.getCPtr(owner), GcDbIdMapping.getCPtr(idMap), deferXlation);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus deepCloneObjects(GcDbObjectIdArray objectIds, GcDbObjectId owner, GcDbIdMapping idMap) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_deepCloneObjects__SWIG_1(swigCPtr, GcDbObjectIdArray.getCPtr(objectIds), GcDbObjectId.getCPtr(owner), GcDbIdMapping.getCPtr(idMap));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like deepCloneObjects, but drc is also passed as an integer; omitting deferXlation selects
  /// native overload 1.
  /// </summary>
  public Gcad.ErrorStatus wblockCloneObjects(GcDbObjectIdArray objectIds, GcDbObjectId owner, GcDbIdMapping idMap, GcDb.DuplicateRecordCloning drc, bool deferXlation) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_wblockCloneObjects__SWIG_0(swigCPtr, GcDbObjectIdArray.getCPtr(objectIds), GcDbObjectId.getCPtr(owner), GcDbIdMapping.getCPtr(idMap), (int)drc, deferXlation);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus wblockCloneObjects(GcDbObjectIdArray objectIds, GcDbObjectId owner, GcDbIdMapping idMap, GcDb.DuplicateRecordCloning drc) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_wblockCloneObjects__SWIG_1(swigCPtr, GcDbObjectIdArray.getCPtr(objectIds), GcDbObjectId.getCPtr(owner), GcDbIdMapping.getCPtr(idMap), (int)drc);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There is no status return, so the pending-exception check is the only way a native error
  /// reaches the caller.
  /// </summary>
  public void abortDeepClone(GcDbIdMapping idMap) {
    pribemexPINVOKE.GcDbDatabase_abortDeepClone(swigCPtr, GcDbIdMapping.getCPtr(idMap));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This method stores no managed reference to pReactor, so keeping the reactor reachable while it
  /// is registered is left to the caller.
  /// </summary>
  public Gcad.ErrorStatus addReactor( GcDbDatabaseReactor pReactor ) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_addReactor(swigCPtr, GcDbDatabaseReactor.getCPtr(pReactor ));
  }

  /// <summary>
  /// Passes the same kind of reactor pointer that addReactor passes and returns the native status.
  /// </summary>
  public Gcad.ErrorStatus removeReactor( GcDbDatabaseReactor pReactor )	{
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_removeReactor(swigCPtr, GcDbDatabaseReactor.getCPtr(pReactor ));
  }

  /// <summary>
  /// pInfo is marshaled through getCPtr, and the status is returned without a pending-exception
  /// check.
  /// </summary>
  public Gcad.ErrorStatus auditXData( GcDbAuditInfo pInfo){
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_auditXData(swigCPtr, GcDbAuditInfo.getCPtr(pInfo ));
  }

}
