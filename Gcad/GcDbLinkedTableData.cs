/*
 * Wraps a native linked table so managed callers can size it, insert and delete rows and columns,
 * edit cell contents, and manage data links, fields, formulas and block references. Each instance
 * holds a handle to the native object plus a flag saying whether it owns that object. The
 * constructor hands an upcast pointer to the base class, Dispose deletes only owned objects and
 * then zeroes the handle, and swigRelease hands ownership to the caller. Methods pass enums as
 * int, wrap returned native pointers in owning or non-owning wrappers, and some overloads rethrow
 * exceptions that the native side left pending.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed view of a native linked-table object; every member forwards to a pribemexPINVOKE entry
/// point using swigCPtr, so no member may be called after Dispose has zeroed that handle.
/// </summary>
public class GcDbLinkedTableData : GcDbLinkedData {
  /// <summary>
  /// Holds the unconverted native pointer that this class passes to its own entry points. Because
  /// the HandleRef pairs it with this wrapper, the instance stays reachable for the length of each
  /// native call and cannot be collected mid-call. Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer produced by the upcast entry point, while this class keeps the
  /// raw cPtr, so each level passes the pointer its own entry points expect. cMemoryOwn true means
  /// Dispose here deletes the native object; false means some other owner does.
  /// </summary>
  public GcDbLinkedTableData(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbLinkedTableData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so that it accepts null: a null wrapper becomes a zero handle instead of a
  /// NullReferenceException. This is how null arguments such as pSrc reach native calls. For a
  /// disposed wrapper it returns the already zeroed handle.
  /// </summary>
  public static HandleRef getCPtr(GcDbLinkedTableData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out of the wrapper. The caller gets the raw handle and becomes responsible
  /// for the native object, and the wrapper is disposed and unusable afterwards.
  /// </summary>
  public static HandleRef swigRelease(GcDbLinkedTableData obj) {
    if (obj != null) {
      // Releasing a pointer the wrapper only borrows would give the caller an object it cannot
      // rightly delete, so this throws instead.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Copied before Dispose runs, because Dispose overwrites swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the Dispose below skip the native delete, so the returned
      // pointer still refers to a live object.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // A null wrapper yields a zero handle rather than throwing, matching getCPtr.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // Serializes disposal on this instance, so two threads cannot both pass the zero check and
    // delete the native object twice. Outside code that locks the wrapper also contends here.
    lock(this) {
      // Once the handle is zero, any later Dispose skips all native work and only reaches
      // base.Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so nothing re-entering this path can issue
          // a second delete for the same object.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbLinkedTableData(swigCPtr);
        }
        // Zeroed even for a non-owning wrapper, so a disposed wrapper never forwards a stale
        // pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the lock on every call, whether or not this level still had a handle, so the
      // base can release its own state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The class descriptor comes back as a non-owning wrapper, so disposing it does not delete the
  /// native descriptor. A zero pointer maps to null.
  /// </summary>
  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbLinkedTableData_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// new hides the base's static desc, so calling it through this type uses this class's entry
  /// point rather than the base's.
  /// </summary>
  public static new GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbLinkedTableData_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// A zero result maps to null, so callers test for null instead of catching. The result borrows
  /// the pointer (owner flag false): if inPtr owns the native object and is disposed, this wrapper
  /// still holds the old address.
  /// </summary>
  public static new GcDbLinkedTableData cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbLinkedTableData_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbLinkedTableData(cPtr, false);
  }

  /// <summary>
  /// Takes no handle and returns nothing, so it can run before any instance exists.
  /// </summary>
  public static new void rxInit() {
    pribemexPINVOKE.GcDbLinkedTableData_rxInit();
  }

  /// <summary>
  /// A table built this way is owned by the wrapper, so disposing it deletes the native table.
  /// </summary>
  public GcDbLinkedTableData() : this(pribemexPINVOKE.new_GcDbLinkedTableData__SWIG_1(), true) {
  }

  public override Gcad.ErrorStatus clear() {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_clear(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A null pSrc reaches the native side as a zero pointer through getCPtr, and nOption is passed
  /// as its underlying int. This overload never checks for a pending native exception, so failures
  /// show only in the returned status.
  /// </summary>
  public virtual Gcad.ErrorStatus copyFrom(GcDbLinkedTableData pSrc, GcDb.TableCopyOption nOption) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_copyFrom__SWIG_0(swigCPtr, GcDbLinkedTableData.getCPtr(pSrc), (int)nOption);
    return ret;
  }

  /// <summary>
  /// Unlike the shorter overload, this one checks for a native exception after the call and
  /// rethrows it, so it can throw as well as return a status. Each null range becomes a zero
  /// pointer.
  /// </summary>
  public virtual Gcad.ErrorStatus copyFrom(GcDbLinkedTableData pSrc, GcDb.TableCopyOption nOption, GcCellRange srcRange, GcCellRange targetRange, GcCellRange pNewTargetRange) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_copyFrom__SWIG_1(swigCPtr, GcDbLinkedTableData.getCPtr(pSrc), (int)nOption, GcCellRange.getCPtr(srcRange), GcCellRange.getCPtr(targetRange), GcCellRange.getCPtr(pNewTargetRange));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning iterator wrapper, so disposing it does not free the native iterator. A
  /// zero pointer maps to null.
  /// </summary>
  public GcDbTableIterator getIterator() {
    IntPtr cPtr = pribemexPINVOKE.GcDbLinkedTableData_getIterator__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcDbTableIterator(cPtr, false);
  }

  /// <summary>
  /// Same ownership and null rules as the parameterless overload. A null pRange is passed as a zero
  /// pointer, and nOption as its int value.
  /// </summary>
  public GcDbTableIterator getIterator(GcCellRange pRange, GcDb.TableIteratorOption nOption) {
    IntPtr cPtr = pribemexPINVOKE.GcDbLinkedTableData_getIterator__SWIG_1(swigCPtr, GcCellRange.getCPtr(pRange), (int)nOption);
    return (cPtr == IntPtr.Zero) ? null : new GcDbTableIterator(cPtr, false);
  }

  public virtual Gcad.ErrorStatus setSize(int nRows, int nCols) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_setSize(swigCPtr, nRows, nCols);
    return ret;
  }

  public virtual int numColumns() {
    int ret = pribemexPINVOKE.GcDbLinkedTableData_numColumns(swigCPtr);
    return ret;
  }

  public virtual string getColumnName(int nIndex) {
    string ret = pribemexPINVOKE.GcDbLinkedTableData_getColumnName(swigCPtr, nIndex);
    return ret;
  }

  public virtual Gcad.ErrorStatus setColumnName(int nIndex, string pszName) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_setColumnName(swigCPtr, nIndex, pszName);
    return ret;
  }

  /// <summary>
  /// The int result is passed straight back from the native side, with no status check or exception
  /// check here.
  /// </summary>
  public virtual int appendColumn(int nNumCols) {
    int ret = pribemexPINVOKE.GcDbLinkedTableData_appendColumn(swigCPtr, nNumCols);
    return ret;
  }

  public virtual int insertColumn(int nIndex, int nNumCols) {
    int ret = pribemexPINVOKE.GcDbLinkedTableData_insertColumn(swigCPtr, nIndex, nNumCols);
    return ret;
  }

  public virtual Gcad.ErrorStatus deleteColumn(int nIndex, int nNumColsToDelete) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_deleteColumn(swigCPtr, nIndex, nNumColsToDelete);
    return ret;
  }

  public virtual int numRows() {
    int ret = pribemexPINVOKE.GcDbLinkedTableData_numRows(swigCPtr);
    return ret;
  }

  /// <summary>
  /// bRow is forwarded as-is, so one entry point serves both the row and the column case.
  /// </summary>
  public virtual bool canInsert(int nIndex, bool bRow) {
    bool ret = pribemexPINVOKE.GcDbLinkedTableData_canInsert(swigCPtr, nIndex, bRow);
    return ret;
  }

  public virtual int appendRow(int nNumRows) {
    int ret = pribemexPINVOKE.GcDbLinkedTableData_appendRow(swigCPtr, nNumRows);
    return ret;
  }

  public virtual int insertRow(int nIndex, int nNumRows) {
    int ret = pribemexPINVOKE.GcDbLinkedTableData_insertRow(swigCPtr, nIndex, nNumRows);
    return ret;
  }

  public virtual bool canDelete(int nIndex, int nCount, bool bRow) {
    bool ret = pribemexPINVOKE.GcDbLinkedTableData_canDelete(swigCPtr, nIndex, nCount, bRow);
    return ret;
  }

  public virtual Gcad.ErrorStatus deleteRow(int nIndex, int nNumRowsToDelete) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_deleteRow(swigCPtr, nIndex, nNumRowsToDelete);
    return ret;
  }

  public virtual bool isContentEditable(int nRow, int nCol) {
    bool ret = pribemexPINVOKE.GcDbLinkedTableData_isContentEditable(swigCPtr, nRow, nCol);
    return ret;
  }

  /// <summary>
  /// The native int is cast to CellState without validation, so a value that names no member is
  /// still returned as that enum type.
  /// </summary>
  public virtual GcDb.CellState cellState(int nRow, int nCol) {
    GcDb.CellState ret = (GcDb.CellState)pribemexPINVOKE.GcDbLinkedTableData_cellState(swigCPtr, nRow, nCol);
    return ret;
  }

  public virtual Gcad.ErrorStatus setCellState(int nRow, int nCol, GcDb.CellState nCellState) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_setCellState(swigCPtr, nRow, nCol, (int)nCellState);
    return ret;
  }

  /// <summary>
  /// The returned string is wrapped with ownership, so the caller is responsible for disposing the
  /// GcString. A new wrapper is built on every call.
  /// </summary>
  public virtual GcString getToolTip(int nRow, int nCol) {
    GcString ret = new GcString(pribemexPINVOKE.GcDbLinkedTableData_getToolTip(swigCPtr, nRow, nCol), true);
    return ret;
  }

  public virtual Gcad.ErrorStatus setToolTip(int nRow, int nCol, string pszToolTip) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_setToolTip(swigCPtr, nRow, nCol, pszToolTip);
    return ret;
  }

  /// <summary>
  /// This overload returns the data directly as an int. The keyed overloads below instead move data
  /// through a GcValue argument.
  /// </summary>
  public virtual int getCustomData(int nRow, int nCol) {
    int ret = pribemexPINVOKE.GcDbLinkedTableData_getCustomData__SWIG_0(swigCPtr, nRow, nCol);
    return ret;
  }

  public virtual Gcad.ErrorStatus setCustomData(int nRow, int nCol, int nData) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_setCustomData__SWIG_0(swigCPtr, nRow, nCol, nData);
    return ret;
  }

  /// <summary>
  /// pData is passed by handle, so the caller must supply an existing GcValue. A null pData becomes
  /// a zero pointer.
  /// </summary>
  public virtual Gcad.ErrorStatus getCustomData(int nRow, int nCol, string pszKey, GcValue pData) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_getCustomData__SWIG_1(swigCPtr, nRow, nCol, pszKey, GcValue.getCPtr(pData));
    return ret;
  }

  public virtual Gcad.ErrorStatus setCustomData(int nRow, int nCol, string pszKey, GcValue pData) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_setCustomData__SWIG_1(swigCPtr, nRow, nCol, pszKey, GcValue.getCPtr(pData));
    return ret;
  }

  public virtual bool isLinked(int nRow, int nCol) {
    bool ret = pribemexPINVOKE.GcDbLinkedTableData_isLinked(swigCPtr, nRow, nCol);
    return ret;
  }

  /// <summary>
  /// The id comes back in an owning GcDbObjectId wrapper, separate from any id the caller already
  /// holds.
  /// </summary>
  public virtual GcDbObjectId getDataLink(int nRow, int nCol) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbLinkedTableData_getDataLink__SWIG_0(swigCPtr, nRow, nCol), true);
    return ret;
  }

  public virtual Gcad.ErrorStatus getDataLink(int nRow, int nCol, out GcDbDataLink pDataLink, GcDb.OpenMode mode) {
    // Starts at zero so that, if the native call leaves it unset, the out parameter below comes
    // out as null.
    IntPtr outPtrpDataLink = IntPtr.Zero;
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_getDataLink__SWIG_1(swigCPtr, nRow, nCol, out outPtrpDataLink, (int)mode);
    // A non-null link is wrapped with ownership, so the caller becomes responsible for disposing
    // it. The status should be checked before the link is used.
    pDataLink = (outPtrpDataLink == IntPtr.Zero) ? null : new GcDbDataLink(outPtrpDataLink, true);
    return ret;
  }

  /// <summary>
  /// Both the range and the id array are passed by handle, and a native exception is rethrown after
  /// the call.
  /// </summary>
  public virtual int getDataLink(GcCellRange pRange, GcDbObjectIdArray dataLinkIds) {
    int ret = pribemexPINVOKE.GcDbLinkedTableData_getDataLink__SWIG_2(swigCPtr, GcCellRange.getCPtr(pRange), GcDbObjectIdArray.getCPtr(dataLinkIds));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The object id is passed by handle. This is one of the overloads that rethrows a pending native
  /// exception instead of only returning a status.
  /// </summary>
  public virtual Gcad.ErrorStatus setDataLink(int nRow, int nCol, GcDbObjectId idDataLink, bool bUpdate) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_setDataLink__SWIG_0(swigCPtr, nRow, nCol, GcDbObjectId.getCPtr(idDataLink), bUpdate);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus setDataLink(GcCellRange range, GcDbObjectId idDataLink, bool bUpdate) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_setDataLink__SWIG_1(swigCPtr, GcCellRange.getCPtr(range), GcDbObjectId.getCPtr(idDataLink), bUpdate);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a fresh owning GcCellRange on each call. The caller disposes it.
  /// </summary>
  public virtual GcCellRange getDataLinkRange(int nRow, int nCol) {
    GcCellRange ret = new GcCellRange(pribemexPINVOKE.GcDbLinkedTableData_getDataLinkRange(swigCPtr, nRow, nCol), true);
    return ret;
  }

  public virtual Gcad.ErrorStatus removeDataLink(int nRow, int nCol) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_removeDataLink__SWIG_0(swigCPtr, nRow, nCol);
    return ret;
  }

  /// <summary>
  /// The parameterless overload uses a separate entry point that takes only the table handle and no
  /// cell coordinates.
  /// </summary>
  public virtual Gcad.ErrorStatus removeDataLink() {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_removeDataLink__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both enums are passed as their int values, without range checks on the managed side.
  /// </summary>
  public virtual Gcad.ErrorStatus updateDataLink(int nRow, int nCol, GcDb.UpdateDirection nDir, GcDb.UpdateOption nOption) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_updateDataLink__SWIG_0(swigCPtr, nRow, nCol, (int)nDir, (int)nOption);
    return ret;
  }

  public virtual Gcad.ErrorStatus updateDataLink(GcDb.UpdateDirection nDir, GcDb.UpdateOption nOption) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_updateDataLink__SWIG_1(swigCPtr, (int)nDir, (int)nOption);
    return ret;
  }

  public virtual int numContents(int nRow, int nCol) {
    int ret = pribemexPINVOKE.GcDbLinkedTableData_numContents(swigCPtr, nRow, nCol);
    return ret;
  }

  public virtual int createContent(int nRow, int nCol, int nIndex) {
    int ret = pribemexPINVOKE.GcDbLinkedTableData_createContent(swigCPtr, nRow, nCol, nIndex);
    return ret;
  }

  public virtual Gcad.ErrorStatus moveContent(int nRow, int nCol, int nFromIndex, int nToIndex) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_moveContent(swigCPtr, nRow, nCol, nFromIndex, nToIndex);
    return ret;
  }

  public virtual Gcad.ErrorStatus deleteContent(int nRow, int nCol, int nContent) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_deleteContent__SWIG_0(swigCPtr, nRow, nCol, nContent);
    return ret;
  }

  public virtual Gcad.ErrorStatus deleteContent(int nRow, int nCol) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_deleteContent__SWIG_1(swigCPtr, nRow, nCol);
    return ret;
  }

  /// <summary>
  /// The range overload checks for and rethrows a native exception, while the two cell-index
  /// overloads above only return a status.
  /// </summary>
  public virtual Gcad.ErrorStatus deleteContent(GcCellRange range) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_deleteContent__SWIG_2(swigCPtr, GcCellRange.getCPtr(range));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual GcDb.CellContentType contentType(int nRow, int nCol) {
    GcDb.CellContentType ret = (GcDb.CellContentType)pribemexPINVOKE.GcDbLinkedTableData_contentType__SWIG_0(swigCPtr, nRow, nCol);
    return ret;
  }

  public virtual GcDb.CellContentType contentType(int nRow, int nCol, int nContent) {
    GcDb.CellContentType ret = (GcDb.CellContentType)pribemexPINVOKE.GcDbLinkedTableData_contentType__SWIG_1(swigCPtr, nRow, nCol, nContent);
    return ret;
  }

  public virtual Gcad.ErrorStatus getDataType(int nRow, int nCol, out GcValue.DataType nDataType, out GcValue.UnitType nUnitType) {
    // Receive the raw ints that the entry point writes; they are converted to enums only after the
    // call.
    int tmpEnum_DataType = 0;
    int tmpEnum_UnitType = 0;
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_getDataType__SWIG_0(swigCPtr, nRow, nCol, out tmpEnum_DataType, out tmpEnum_UnitType);
    // The cast does not check that the value names a DataType member, so an unknown native value
    // passes through unchanged.
    nDataType = (GcValue.DataType)tmpEnum_DataType;
    nUnitType = (GcValue.UnitType)tmpEnum_UnitType;
    return ret;
  }

  /// <summary>
  /// Identical to the overload above apart from the extra content index, which is forwarded to a
  /// separate entry point.
  /// </summary>
  public virtual Gcad.ErrorStatus getDataType(int nRow, int nCol, int nContent, out GcValue.DataType nDataType, out GcValue.UnitType nUnitType) {
    int tmpEnum_DataType = 0;
    int tmpEnum_UnitType = 0;
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_getDataType__SWIG_1(swigCPtr, nRow, nCol, nContent, out tmpEnum_DataType, out tmpEnum_UnitType);
    nDataType = (GcValue.DataType)tmpEnum_DataType;
    nUnitType = (GcValue.UnitType)tmpEnum_UnitType;
    return ret;
  }

  public virtual Gcad.ErrorStatus setDataType(int nRow, int nCol, GcValue.DataType nDataType, GcValue.UnitType nUnitType) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_setDataType__SWIG_0(swigCPtr, nRow, nCol, (int)nDataType, (int)nUnitType);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDataType(int nRow, int nCol, int nContent, GcValue.DataType nDataType, GcValue.UnitType nUnitType) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_setDataType__SWIG_1(swigCPtr, nRow, nCol, nContent, (int)nDataType, (int)nUnitType);
    return ret;
  }

  /// <summary>
  /// Each call yields a new owning GcString, and the caller must dispose it.
  /// </summary>
  public virtual GcString dataFormat(int nRow, int nCol) {
    GcString ret = new GcString(pribemexPINVOKE.GcDbLinkedTableData_dataFormat__SWIG_0(swigCPtr, nRow, nCol), true);
    return ret;
  }

  public virtual GcString dataFormat(int nRow, int nCol, int nContent) {
    GcString ret = new GcString(pribemexPINVOKE.GcDbLinkedTableData_dataFormat__SWIG_1(swigCPtr, nRow, nCol, nContent), true);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDataFormat(int nRow, int nCol, string pszFormat) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_setDataFormat__SWIG_0(swigCPtr, nRow, nCol, pszFormat);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDataFormat(int nRow, int nCol, int nContent, string pszFormat) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_setDataFormat__SWIG_1(swigCPtr, nRow, nCol, nContent, pszFormat);
    return ret;
  }

  /// <summary>
  /// value is passed by handle, so the caller supplies the GcValue that the call works on. A native
  /// exception is rethrown after the call.
  /// </summary>
  public virtual Gcad.ErrorStatus getValue(int nRow, int nCol, GcValue value) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_getValue__SWIG_0(swigCPtr, nRow, nCol, GcValue.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus getValue(int nRow, int nCol, int nContent, GcValue.FormatOption nOption, GcValue value) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_getValue__SWIG_1(swigCPtr, nRow, nCol, nContent, (int)nOption, GcValue.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus setValue(int nRow, int nCol, GcValue value) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_setValue__SWIG_0(swigCPtr, nRow, nCol, GcValue.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus setValue(int nRow, int nCol, int nContent, GcValue value) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_setValue__SWIG_1(swigCPtr, nRow, nCol, nContent, GcValue.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parse option travels as its int value alongside the GcValue handle. Like every setValue
  /// overload, this one rethrows a pending native exception.
  /// </summary>
  public virtual Gcad.ErrorStatus setValue(int nRow, int nCol, int nContent, GcValue value, GcValue.ParseOption nOption) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_setValue__SWIG_2(swigCPtr, nRow, nCol, nContent, GcValue.getCPtr(value), (int)nOption);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three getText overloads differ only in which entry point they call. Each returns a new
  /// owning GcString.
  /// </summary>
  public virtual GcString getText(int nRow, int nCol) {
    GcString ret = new GcString(pribemexPINVOKE.GcDbLinkedTableData_getText__SWIG_0(swigCPtr, nRow, nCol), true);
    return ret;
  }

  public virtual GcString getText(int nRow, int nCol, int nContent) {
    GcString ret = new GcString(pribemexPINVOKE.GcDbLinkedTableData_getText__SWIG_1(swigCPtr, nRow, nCol, nContent), true);
    return ret;
  }

  public virtual GcString getText(int nRow, int nCol, int nContent, GcValue.FormatOption nOption) {
    GcString ret = new GcString(pribemexPINVOKE.GcDbLinkedTableData_getText__SWIG_2(swigCPtr, nRow, nCol, nContent, (int)nOption), true);
    return ret;
  }

  public virtual Gcad.ErrorStatus setText(int nRow, int nCol, string pszText) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_setText__SWIG_0(swigCPtr, nRow, nCol, pszText);
    return ret;
  }

  public virtual Gcad.ErrorStatus setText(int nRow, int nCol, int nContent, string pszText) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_setText__SWIG_1(swigCPtr, nRow, nCol, nContent, pszText);
    return ret;
  }

  /// <summary>
  /// Takes a content index with no shorter overload, so callers must always name the content.
  /// </summary>
  public virtual bool hasFormula(int nRow, int nCol, int nContent) {
    bool ret = pribemexPINVOKE.GcDbLinkedTableData_hasFormula(swigCPtr, nRow, nCol, nContent);
    return ret;
  }

  public virtual GcString getFormula(int nRow, int nCol, int nContent) {
    GcString ret = new GcString(pribemexPINVOKE.GcDbLinkedTableData_getFormula(swigCPtr, nRow, nCol, nContent), true);
    return ret;
  }

  public virtual Gcad.ErrorStatus setFormula(int nRow, int nCol, int nContent, string pszFormula) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_setFormula(swigCPtr, nRow, nCol, nContent, pszFormula);
    return ret;
  }

  /// <summary>
  /// Returns an owning id wrapper. Unlike setFieldId, the getters never check for a pending native
  /// exception.
  /// </summary>
  public virtual GcDbObjectId getFieldId(int nRow, int nCol) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbLinkedTableData_getFieldId__SWIG_0(swigCPtr, nRow, nCol), true);
    return ret;
  }

  public virtual GcDbObjectId getFieldId(int nRow, int nCol, int nContent) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbLinkedTableData_getFieldId__SWIG_1(swigCPtr, nRow, nCol, nContent), true);
    return ret;
  }

  public virtual Gcad.ErrorStatus setFieldId(int nRow, int nCol, GcDbObjectId idField) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_setFieldId__SWIG_0(swigCPtr, nRow, nCol, GcDbObjectId.getCPtr(idField));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus setFieldId(int nRow, int nCol, int nContent, GcDbObjectId idField) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_setFieldId__SWIG_1(swigCPtr, nRow, nCol, nContent, GcDbObjectId.getCPtr(idField));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus getField(int nRow, int nCol, int nContent, out GcDbField pField, GcDb.OpenMode mode) {
    // Starts at zero so that, if the native call leaves it unset, pField below comes out as null.
    IntPtr outPtrpField = IntPtr.Zero;
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_getField(swigCPtr, nRow, nCol, nContent, out outPtrpField, (int)mode);
    // A non-null field is wrapped with ownership, so the caller disposes it.
    pField = (outPtrpField == IntPtr.Zero) ? null : new GcDbField(outPtrpField, true);
    return ret;
  }

  public virtual GcDbObjectId getBlockTableRecordId(int nRow, int nCol) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbLinkedTableData_getBlockTableRecordId__SWIG_0(swigCPtr, nRow, nCol), true);
    return ret;
  }

  public virtual GcDbObjectId getBlockTableRecordId(int nRow, int nCol, int nContent) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbLinkedTableData_getBlockTableRecordId__SWIG_1(swigCPtr, nRow, nCol, nContent), true);
    return ret;
  }

  /// <summary>
  /// The block record id is passed by handle. A native exception is rethrown after the call.
  /// </summary>
  public virtual Gcad.ErrorStatus setBlockTableRecordId(int nRow, int nCol, GcDbObjectId idBTR) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_setBlockTableRecordId__SWIG_0(swigCPtr, nRow, nCol, GcDbObjectId.getCPtr(idBTR));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus setBlockTableRecordId(int nRow, int nCol, int nContent, GcDbObjectId idBTR) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_setBlockTableRecordId__SWIG_1(swigCPtr, nRow, nCol, nContent, GcDbObjectId.getCPtr(idBTR));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The owning GcString is constructed before the pending-exception check, so if that check
  /// throws, the string is never returned to the caller.
  /// </summary>
  public virtual GcString getBlockAttributeValue(int nRow, int nCol, GcDbObjectId idAttDef) {
    GcString ret = new GcString(pribemexPINVOKE.GcDbLinkedTableData_getBlockAttributeValue__SWIG_0(swigCPtr, nRow, nCol, GcDbObjectId.getCPtr(idAttDef)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual GcString getBlockAttributeValue(int nRow, int nCol, int nContent, GcDbObjectId idAttDef) {
    GcString ret = new GcString(pribemexPINVOKE.GcDbLinkedTableData_getBlockAttributeValue__SWIG_1(swigCPtr, nRow, nCol, nContent, GcDbObjectId.getCPtr(idAttDef)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// idAttDef is passed by handle and pszAttValue as a string. A pending native exception is
  /// rethrown.
  /// </summary>
  public virtual Gcad.ErrorStatus setBlockAttributeValue(int nRow, int nCol, GcDbObjectId idAttDef, string pszAttValue) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_setBlockAttributeValue__SWIG_0(swigCPtr, nRow, nCol, GcDbObjectId.getCPtr(idAttDef), pszAttValue);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus setBlockAttributeValue(int nRow, int nCol, int nContent, GcDbObjectId idAttDef, string pszAttValue) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_setBlockAttributeValue__SWIG_1(swigCPtr, nRow, nCol, nContent, GcDbObjectId.getCPtr(idAttDef), pszAttValue);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes only the table handle, so it covers the whole table and not a single cell.
  /// </summary>
  public virtual Gcad.ErrorStatus evaluateFormula() {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_evaluateFormula(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The four filer overrides pass the filer by handle, so a null filer becomes a zero pointer.
  /// None of them checks for a pending native exception.
  /// </summary>
  public override Gcad.ErrorStatus dwgInFields(GcDbDwgFiler pFiler) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_dwgInFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
    return ret;
  }

  public override Gcad.ErrorStatus dwgOutFields(GcDbDwgFiler pFiler) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_dwgOutFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
    return ret;
  }

  public override Gcad.ErrorStatus dxfInFields(GcDbDxfFiler pFiler) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_dxfInFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
    return ret;
  }

  public override Gcad.ErrorStatus dxfOutFields(GcDbDxfFiler pFiler) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedTableData_dxfOutFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
    return ret;
  }

}
