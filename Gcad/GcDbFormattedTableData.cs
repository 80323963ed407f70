/*
 * Exposes a native formatted-table-data object to managed code through a handle. Most methods pass
 * that handle, with row, column and content indices, to a matching pribemexPINVOKE entry point.
 * They then cast the native int back to an enum or Gcad.ErrorStatus, or wrap a returned pointer in
 * a managed object. The shared state is swigCPtr plus the ownership flag swigCMemOwn inherited
 * from the base; Dispose and swigRelease use both so the native object is deleted at most once.
 * Many calls that take object arguments (ids, colours, ranges, grid properties) rethrow any
 * pending native exception before returning.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbFormattedTableData : GcDbLinkedTableData {
  /// <summary>
  /// Pointer to the native object as this class sees it; it is kept apart from the base's upcast
  /// pointer. HandleRef keeps this wrapper from being collected while a native call that receives
  /// the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer because the base part of the native object may sit at a
  /// different address. cMemoryOwn decides whether Dispose will delete the native object; pass
  /// false for objects owned elsewhere.
  /// </summary>
  public GcDbFormattedTableData(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbFormattedTableData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native entry points receive a null pointer instead of
  /// the caller getting a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(GcDbFormattedTableData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object over to the caller, who becomes responsible for deleting it. A null
  /// argument returns a zero handle.
  /// </summary>
  public static HandleRef swigRelease(GcDbFormattedTableData obj) {
    if (obj != null) {
      // Releasing a non-owning wrapper would give the caller a pointer it must not delete, so this
      // fails loudly instead.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied before Dispose because Dispose zeroes swigCPtr.
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes the following Dispose drop the wrapper without deleting the
      // native object that is being returned.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Locking on the instance keeps concurrent Dispose calls from deleting the native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so a second call skips
      // straight to the base.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so swigCMemOwn is already false when
          // base.Dispose runs below.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbFormattedTableData(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so later calls pass a
        // null pointer rather than a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The class descriptor is wrapped as non-owning (false), so disposing the result never deletes
  /// the native descriptor. A zero pointer yields null.
  /// </summary>
  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbFormattedTableData_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Static form of isA: returns this type's descriptor without needing an instance, wrapped
  /// non-owning in the same way.
  /// </summary>
  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbFormattedTableData_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Returns null when the native cast yields zero, for example for a null inPtr or an object of
  /// another type. On success the new wrapper shares inPtr's native object without owning it, so
  /// only the original owner deletes it.
  /// </summary>
  public static GcDbFormattedTableData cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbFormattedTableData_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbFormattedTableData(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbFormattedTableData_rxInit();
  }

  /// <summary>
  /// Creates a new native object and takes ownership (true), so Dispose deletes it.
  /// </summary>
  public GcDbFormattedTableData() : this(pribemexPINVOKE.new_GcDbFormattedTableData__SWIG_1(), true) {
  }

  /// <summary>
  /// The native int result is returned unchanged. Any index checking for nIndex and nInheritFrom
  /// happens on the native side.
  /// </summary>
  public virtual int insertRowAndInherit(int nIndex, int nInheritFrom, int nNumRows) {
    return pribemexPINVOKE.GcDbFormattedTableData_insertRowAndInherit(swigCPtr, nIndex, nInheritFrom, nNumRows);
  }

  public virtual int insertColumnAndInherit(int nIndex, int nInheritFrom, int nNumCols) {
    return pribemexPINVOKE.GcDbFormattedTableData_insertColumnAndInherit(swigCPtr, nIndex, nInheritFrom, nNumCols);
  }

  /// <summary>
  /// The object id is passed by handle; a null idField becomes a zero pointer through getCPtr.
  /// nFlag crosses as its int value.
  /// </summary>
  public virtual Gcad.ErrorStatus setFieldId(int nRow, int nCol, GcDbObjectId idField, GcDb.CellOption nFlag) {
    int ret = pribemexPINVOKE.GcDbFormattedTableData_setFieldId__SWIG_0(swigCPtr, nRow, nCol, GcDbObjectId.getCPtr(idField), (int)nFlag);
    // A native call can leave an exception pending instead of returning normally. Checking right
    // after the call surfaces it here before the status is cast.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Same as the overload above, with nIndex added to select the target within the cell.
  /// </summary>
  public virtual Gcad.ErrorStatus setFieldId(int nRow, int nCol, int nIndex, GcDbObjectId idField, GcDb.CellOption nFlag) {
    int ret = pribemexPINVOKE.GcDbFormattedTableData_setFieldId__SWIG_1(swigCPtr, nRow, nCol, nIndex, GcDbObjectId.getCPtr(idField), (int)nFlag);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// The range is passed by handle and left unchanged on the managed side; the outcome comes back
  /// only as the status code.
  /// </summary>
  public virtual Gcad.ErrorStatus merge(GcCellRange range) {
    int ret = pribemexPINVOKE.GcDbFormattedTableData_merge(swigCPtr, GcCellRange.getCPtr(range));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus unmerge(GcCellRange range) {
    int ret = pribemexPINVOKE.GcDbFormattedTableData_unmerge(swigCPtr, GcCellRange.getCPtr(range));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual bool isMerged(int nRow, int nCol) {
    bool ret = pribemexPINVOKE.GcDbFormattedTableData_isMerged(swigCPtr, nRow, nCol);
    return ret;
  }

  public virtual GcCellRange getMergeRange(int nRow, int nCol) {
    // The returned range is owned (true) by the new wrapper, so its native copy is freed when the
    // caller disposes it.
    GcCellRange ret = new GcCellRange(pribemexPINVOKE.GcDbFormattedTableData_getMergeRange(swigCPtr, nRow, nCol), true);
    return ret;
  }

  public virtual bool isFormatEditable(int nRow, int nCol) {
    bool ret = pribemexPINVOKE.GcDbFormattedTableData_isFormatEditable(swigCPtr, nRow, nCol);
    return ret;
  }

  /// <summary>
  /// With no content index, the native overload picks the cell's default content. The
  /// three-argument overload below targets a specific one.
  /// </summary>
  public virtual double rotation(int nRow, int nCol) {
    double ret = pribemexPINVOKE.GcDbFormattedTableData_rotation__SWIG_0(swigCPtr, nRow, nCol);
    return ret;
  }

  public virtual double rotation(int nRow, int nCol, int nIndex) {
    double ret = pribemexPINVOKE.GcDbFormattedTableData_rotation__SWIG_1(swigCPtr, nRow, nCol, nIndex);
    return ret;
  }

  /// <summary>
  /// These setters pass only value types, so no pending-exception check follows. The status comes
  /// straight from the native int.
  /// </summary>
  public virtual Gcad.ErrorStatus setRotation(int nRow, int nCol, double fRotation) {
    int ret = pribemexPINVOKE.GcDbFormattedTableData_setRotation__SWIG_0(swigCPtr, nRow, nCol, fRotation);
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setRotation(int nRow, int nCol, int nContent, double fRotation) {
    int ret = pribemexPINVOKE.GcDbFormattedTableData_setRotation__SWIG_1(swigCPtr, nRow, nCol, nContent, fRotation);
    return (Gcad.ErrorStatus)ret;
  }

  public virtual double scale(int nRow, int nCol) {
    double ret = pribemexPINVOKE.GcDbFormattedTableData_scale__SWIG_0(swigCPtr, nRow, nCol);
    return ret;
  }

  public virtual double scale(int nRow, int nCol, int nContent) {
    double ret = pribemexPINVOKE.GcDbFormattedTableData_scale__SWIG_1(swigCPtr, nRow, nCol, nContent);
    return ret;
  }

  public virtual Gcad.ErrorStatus setScale(int nRow, int nCol, double fScale) {
    int ret = pribemexPINVOKE.GcDbFormattedTableData_setScale__SWIG_0(swigCPtr, nRow, nCol, fScale);
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setScale(int nRow, int nCol, int nIndex, double fScale) {
    int ret = pribemexPINVOKE.GcDbFormattedTableData_setScale__SWIG_1(swigCPtr, nRow, nCol, nIndex, fScale);
    return (Gcad.ErrorStatus)ret;
  }

  public virtual bool isAutoScale(int nRow, int nCol) {
    bool ret = pribemexPINVOKE.GcDbFormattedTableData_isAutoScale__SWIG_0(swigCPtr, nRow, nCol);
    return ret;
  }

  public virtual bool isAutoScale(int nRow, int nCol, int nContent) {
    bool ret = pribemexPINVOKE.GcDbFormattedTableData_isAutoScale__SWIG_1(swigCPtr, nRow, nCol, nContent);
    return ret;
  }

  public virtual Gcad.ErrorStatus setAutoScale(int nRow, int nCol, bool bAutoScale) {
    int ret = pribemexPINVOKE.GcDbFormattedTableData_setAutoScale__SWIG_0(swigCPtr, nRow, nCol, bAutoScale);
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setAutoScale(int nRow, int nCol, int nContent, bool bAutoScale) {
    int ret = pribemexPINVOKE.GcDbFormattedTableData_setAutoScale__SWIG_1(swigCPtr, nRow, nCol, nContent, bAutoScale);
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// The cast from int to an enum never fails in C#. A native value with no named member still
  /// comes back as that raw number.
  /// </summary>
  public virtual GcDb.CellAlignment alignment(int nRow, int nCol) {
    GcDb.CellAlignment ret = (GcDb.CellAlignment)pribemexPINVOKE.GcDbFormattedTableData_alignment(swigCPtr, nRow, nCol);
    return ret;
  }

  public virtual Gcad.ErrorStatus setAlignment(int nRow, int nCol, GcDb.CellAlignment nAlignment) {
    int ret = pribemexPINVOKE.GcDbFormattedTableData_setAlignment(swigCPtr, nRow, nCol, (int)nAlignment);
    return (Gcad.ErrorStatus)ret;
  }

  public virtual GcCmColor contentColor(int nRow, int nCol) {
    // Each call wraps a fresh owning colour object, so changing the returned GcCmColor does not
    // change the cell until it is passed to setContentColor.
    GcCmColor ret = new GcCmColor(pribemexPINVOKE.GcDbFormattedTableData_contentColor__SWIG_0(swigCPtr, nRow, nCol), true);
    return ret;
  }

  public virtual GcCmColor contentColor(int nRow, int nCol, int nContent) {
    GcCmColor ret = new GcCmColor(pribemexPINVOKE.GcDbFormattedTableData_contentColor__SWIG_1(swigCPtr, nRow, nCol, nContent), true);
    return ret;
  }

  public virtual Gcad.ErrorStatus setContentColor(int nRow, int nCol, GcCmColor color) {
    int ret = pribemexPINVOKE.GcDbFormattedTableData_setContentColor__SWIG_0(swigCPtr, nRow, nCol, GcCmColor.getCPtr(color));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setContentColor(int nRow, int nCol, int nContent, GcCmColor color) {
    int ret = pribemexPINVOKE.GcDbFormattedTableData_setContentColor__SWIG_1(swigCPtr, nRow, nCol, nContent, GcCmColor.getCPtr(color));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual GcDbObjectId textStyle(int nRow, int nCol) {
    // The returned id wrapper is owning (true), like the colour getters, so it frees its native
    // copy on Dispose.
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbFormattedTableData_textStyle__SWIG_0(swigCPtr, nRow, nCol), true);
    return ret;
  }

  public virtual GcDbObjectId textStyle(int nRow, int nCol, int nContent) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbFormattedTableData_textStyle__SWIG_1(swigCPtr, nRow, nCol, nContent), true);
    return ret;
  }

  public virtual Gcad.ErrorStatus setTextStyle(int nRow, int nCol, GcDbObjectId idTextStyle) {
    int ret = pribemexPINVOKE.GcDbFormattedTableData_setTextStyle__SWIG_0(swigCPtr, nRow, nCol, GcDbObjectId.getCPtr(idTextStyle));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setTextStyle(int nRow, int nCol, int nContent, GcDbObjectId idTextStyle) {
    int ret = pribemexPINVOKE.GcDbFormattedTableData_setTextStyle__SWIG_1(swigCPtr, nRow, nCol, nContent, GcDbObjectId.getCPtr(idTextStyle));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual double textHeight(int nRow, int nCol) {
    double ret = pribemexPINVOKE.GcDbFormattedTableData_textHeight__SWIG_0(swigCPtr, nRow, nCol);
    return ret;
  }

  public virtual double textHeight(int nRow, int nCol, int nContent) {
    double ret = pribemexPINVOKE.GcDbFormattedTableData_textHeight__SWIG_1(swigCPtr, nRow, nCol, nContent);
    return ret;
  }

  public virtual Gcad.ErrorStatus setTextHeight(int nRow, int nCol, double fTextHeight) {
    int ret = pribemexPINVOKE.GcDbFormattedTableData_setTextHeight__SWIG_0(swigCPtr, nRow, nCol, fTextHeight);
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setTextHeight(int nRow, int nCol, int nContent, double fTextHeight) {
    int ret = pribemexPINVOKE.GcDbFormattedTableData_setTextHeight__SWIG_1(swigCPtr, nRow, nCol, nContent, fTextHeight);
    return (Gcad.ErrorStatus)ret;
  }

  public virtual GcCmColor backgroundColor(int nRow, int nCol) {
    GcCmColor ret = new GcCmColor(pribemexPINVOKE.GcDbFormattedTableData_backgroundColor(swigCPtr, nRow, nCol), true);
    return ret;
  }

  public virtual Gcad.ErrorStatus setBackgroundColor(int nRow, int nCol, GcCmColor color) {
    int ret = pribemexPINVOKE.GcDbFormattedTableData_setBackgroundColor(swigCPtr, nRow, nCol, GcCmColor.getCPtr(color));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual GcDb.CellContentLayout contentLayout(int nRow, int nCol) {
    GcDb.CellContentLayout ret = (GcDb.CellContentLayout)pribemexPINVOKE.GcDbFormattedTableData_contentLayout(swigCPtr, nRow, nCol);
    return ret;
  }

  public virtual Gcad.ErrorStatus setContentLayout(int nRow, int nCol, GcDb.CellContentLayout nLayout) {
    int ret = pribemexPINVOKE.GcDbFormattedTableData_setContentLayout(swigCPtr, nRow, nCol, (int)nLayout);
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Takes no row or column, so the flow direction applies to the table as a whole rather than to
  /// one cell.
  /// </summary>
  public virtual GcDb.FlowDirection flowDirection() {
    GcDb.FlowDirection ret = (GcDb.FlowDirection)pribemexPINVOKE.GcDbFormattedTableData_flowDirection(swigCPtr);
    return ret;
  }

  public virtual Gcad.ErrorStatus setFlowDirection(GcDb.FlowDirection nDir) {
    int ret = pribemexPINVOKE.GcDbFormattedTableData_setFlowDirection(swigCPtr, (int)nDir);
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// nMargin is passed as its int value to choose which margin of the cell is read.
  /// </summary>
  public virtual double margin(int nRow, int nCol, GcDb.CellMargin nMargin) {
    double ret = pribemexPINVOKE.GcDbFormattedTableData_margin(swigCPtr, nRow, nCol, (int)nMargin);
    return ret;
  }

  public virtual Gcad.ErrorStatus setMargin(int nRow, int nCol, GcDb.CellMargin nMargins, double fMargin) {
    int ret = pribemexPINVOKE.GcDbFormattedTableData_setMargin(swigCPtr, nRow, nCol, (int)nMargins, fMargin);
    return (Gcad.ErrorStatus)ret;
  }

  public virtual bool isMergeAllEnabled(int nRow, int nCol) {
    bool ret = pribemexPINVOKE.GcDbFormattedTableData_isMergeAllEnabled(swigCPtr, nRow, nCol);
    return ret;
  }

  public virtual Gcad.ErrorStatus enableMergeAll(int nRow, int nCol, bool bEnable) {
    int ret = pribemexPINVOKE.GcDbFormattedTableData_enableMergeAll(swigCPtr, nRow, nCol, bEnable);
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// The grid getters take one line type, while the setters' parameter is named in the plural; both
  /// cross to native as a plain int.
  /// </summary>
  public virtual GcDb.GridLineStyle gridLineStyle(int nRow, int nCol, GcDb.GridLineType nGridLineType) {
    GcDb.GridLineStyle ret = (GcDb.GridLineStyle)pribemexPINVOKE.GcDbFormattedTableData_gridLineStyle(swigCPtr, nRow, nCol, (int)nGridLineType);
    return ret;
  }

  public virtual Gcad.ErrorStatus setGridLineStyle(int nRow, int nCol, GcDb.GridLineType nGridLineTypes, GcDb.GridLineStyle nLineStyle) {
    int ret = pribemexPINVOKE.GcDbFormattedTableData_setGridLineStyle(swigCPtr, nRow, nCol, (int)nGridLineTypes, (int)nLineStyle);
    return (Gcad.ErrorStatus)ret;
  }

  public virtual GcDb.LineWeight gridLineWeight(int nRow, int nCol, GcDb.GridLineType nGridLineType) {
    GcDb.LineWeight ret = (GcDb.LineWeight)pribemexPINVOKE.GcDbFormattedTableData_gridLineWeight(swigCPtr, nRow, nCol, (int)nGridLineType);
    return ret;
  }

  public virtual Gcad.ErrorStatus setGridLineWeight(int nRow, int nCol, GcDb.GridLineType nGridLineTypes, GcDb.LineWeight nLineWeight) {
    int ret = pribemexPINVOKE.GcDbFormattedTableData_setGridLineWeight(swigCPtr, nRow, nCol, (int)nGridLineTypes, (int)nLineWeight);
    return (Gcad.ErrorStatus)ret;
  }

  public virtual GcDbObjectId gridLinetype(int nRow, int nCol, GcDb.GridLineType nGridLineType) {
    // Returns the linetype as an owning object id, built the same way as textStyle.
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbFormattedTableData_gridLinetype(swigCPtr, nRow, nCol, (int)nGridLineType), true);
    return ret;
  }

  public virtual Gcad.ErrorStatus setGridLinetype(int nRow, int nCol, GcDb.GridLineType nGridLineTypes, GcDbObjectId idLinetype) {
    int ret = pribemexPINVOKE.GcDbFormattedTableData_setGridLinetype(swigCPtr, nRow, nCol, (int)nGridLineTypes, GcDbObjectId.getCPtr(idLinetype));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual GcCmColor gridColor(int nRow, int nCol, GcDb.GridLineType nGridLineType) {
    GcCmColor ret = new GcCmColor(pribemexPINVOKE.GcDbFormattedTableData_gridColor(swigCPtr, nRow, nCol, (int)nGridLineType), true);
    return ret;
  }

  public virtual Gcad.ErrorStatus setGridColor(int nRow, int nCol, GcDb.GridLineType nGridLineTypes, GcCmColor color) {
    int ret = pribemexPINVOKE.GcDbFormattedTableData_setGridColor(swigCPtr, nRow, nCol, (int)nGridLineTypes, GcCmColor.getCPtr(color));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual GcDb.Visibility gridVisibility(int nRow, int nCol, GcDb.GridLineType nGridLineType) {
    GcDb.Visibility ret = (GcDb.Visibility)pribemexPINVOKE.GcDbFormattedTableData_gridVisibility(swigCPtr, nRow, nCol, (int)nGridLineType);
    return ret;
  }

  public virtual Gcad.ErrorStatus setGridVisibility(int nRow, int nCol, GcDb.GridLineType nGridLineTypes, GcDb.Visibility nVisibility) {
    int ret = pribemexPINVOKE.GcDbFormattedTableData_setGridVisibility(swigCPtr, nRow, nCol, (int)nGridLineTypes, (int)nVisibility);
    return (Gcad.ErrorStatus)ret;
  }

  public virtual double gridDoubleLineSpacing(int nRow, int nCol, GcDb.GridLineType nGridLineType) {
    double ret = pribemexPINVOKE.GcDbFormattedTableData_gridDoubleLineSpacing(swigCPtr, nRow, nCol, (int)nGridLineType);
    return ret;
  }

  public virtual Gcad.ErrorStatus setGridDoubleLineSpacing(int nRow, int nCol, GcDb.GridLineType nGridLineTypes, double fSpacing) {
    int ret = pribemexPINVOKE.GcDbFormattedTableData_setGridDoubleLineSpacing(swigCPtr, nRow, nCol, (int)nGridLineTypes, fSpacing);
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// gridProp is passed by handle, so the native side works on the caller's object. A null gridProp
  /// becomes a zero pointer, and the result is reported only through the returned status.
  /// </summary>
  public virtual Gcad.ErrorStatus getGridProperty(int nRow, int nCol, GcDb.GridLineType nGridLineType, GcGridProperty gridProp) {
    int ret = pribemexPINVOKE.GcDbFormattedTableData_getGridProperty(swigCPtr, nRow, nCol, (int)nGridLineType, GcGridProperty.getCPtr(gridProp));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setGridProperty(int nRow, int nCol, GcDb.GridLineType nGridLineTypes, GcGridProperty gridProp) {
    int ret = pribemexPINVOKE.GcDbFormattedTableData_setGridProperty__SWIG_0(swigCPtr, nRow, nCol, (int)nGridLineTypes, GcGridProperty.getCPtr(gridProp));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Range form of setGridProperty: applies to every cell in range in one native call instead of
  /// looping over rows and columns.
  /// </summary>
  public virtual Gcad.ErrorStatus setGridProperty(GcCellRange range, GcDb.GridLineType nGridLineTypes, GcGridProperty gridProp) {
    int ret = pribemexPINVOKE.GcDbFormattedTableData_setGridProperty__SWIG_1(swigCPtr, GcCellRange.getCPtr(range), (int)nGridLineTypes, GcGridProperty.getCPtr(gridProp));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Overloads differ only in the third parameter's type. getOverride(0, 0, 0) picks this int
  /// version, because literal 0 matches int exactly even though it also converts to any enum.
  /// </summary>
  public virtual GcDb.CellProperty getOverride(int nRow, int nCol, int nContent) {
    GcDb.CellProperty ret = (GcDb.CellProperty)pribemexPINVOKE.GcDbFormattedTableData_getOverride__SWIG_0(swigCPtr, nRow, nCol, nContent);
    return ret;
  }

  /// <summary>
  /// Selected when the third argument is a GcDb.GridLineType value. The native int is cast to
  /// GcDb.GridProperty.
  /// </summary>
  public virtual GcDb.GridProperty getOverride(int nRow, int nCol, GcDb.GridLineType nGridLineType) {
    GcDb.GridProperty ret = (GcDb.GridProperty)pribemexPINVOKE.GcDbFormattedTableData_getOverride__SWIG_1(swigCPtr, nRow, nCol, (int)nGridLineType);
    return ret;
  }

  /// <summary>
  /// Sets the content override as an int. The next overload sets the grid-line override instead.
  /// </summary>
  public virtual Gcad.ErrorStatus setOverride(int nRow, int nCol, int nContent, GcDb.CellProperty nOverride) {
    int ret = pribemexPINVOKE.GcDbFormattedTableData_setOverride__SWIG_0(swigCPtr, nRow, nCol, nContent, (int)nOverride);
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setOverride(int nRow, int nCol, GcDb.GridLineType nGridLineType, GcDb.GridProperty nOverride) {
    int ret = pribemexPINVOKE.GcDbFormattedTableData_setOverride__SWIG_1(swigCPtr, nRow, nCol, (int)nGridLineType, (int)nOverride);
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Clears overrides for a single cell only; the status reports the native outcome.
  /// </summary>
  public virtual Gcad.ErrorStatus removeAllOverrides(int nRow, int nCol) {
    int ret = pribemexPINVOKE.GcDbFormattedTableData_removeAllOverrides(swigCPtr, nRow, nCol);
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Overrides the base filing calls so the native formatted-table version reads the fields. The
  /// filer is passed by handle, and no pending-exception check follows.
  /// </summary>
  public override Gcad.ErrorStatus dwgInFields(GcDbDwgFiler pFiler) {
    int ret = pribemexPINVOKE.GcDbFormattedTableData_dwgInFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Writing counterpart of dwgInFields, using the same handle passing and status conversion.
  /// </summary>
  public override Gcad.ErrorStatus dwgOutFields(GcDbDwgFiler pFiler) {
    int ret = pribemexPINVOKE.GcDbFormattedTableData_dwgOutFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// DXF reading counterpart; the filer handle and the status are handled as for the DWG methods.
  /// </summary>
  public override Gcad.ErrorStatus dxfInFields(GcDbDxfFiler pFiler) {
    int ret = pribemexPINVOKE.GcDbFormattedTableData_dxfInFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
    return (Gcad.ErrorStatus)ret;
  }

  public override Gcad.ErrorStatus dxfOutFields(GcDbDxfFiler pFiler) {
    int ret = pribemexPINVOKE.GcDbFormattedTableData_dxfOutFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
    return (Gcad.ErrorStatus)ret;
  }
}
