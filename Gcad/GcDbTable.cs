/*
 * Wraps a native table entity for managed callers. Each method forwards to a pribemexPINVOKE entry
 * point with this wrapper's native handle and converts the result back: integer codes are cast to
 * Gcad.ErrorStatus or GcDb enums, and returned native pointers are wrapped in managed objects. The
 * class keeps its own handle alongside the upcast handle held by the GcDbBlockReference layer, and
 * Dispose deletes the native table only while swigCMemOwn is true. Most overload families come in
 * up to four scopes (the whole table, a row type, one cell, or one content item inside a cell),
 * and each overload maps to its own numbered native entry point.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from GcDbBlockReference, so a table can be passed wherever that wrapper is accepted.
/// Base-class calls that this class overrides (isA, the filer methods, setPosition, setNormal,
/// setRotation and others below) are sent to the table's own native entry points instead of the
/// base ones.
/// </summary>
public class GcDbTable : GcDbBlockReference {
  /// <summary>
  /// Native pointer in the form the GcDbTable_* entry points expect. Wrapping it in a HandleRef
  /// tied to this object keeps the wrapper from being collected while a native call is still using
  /// the pointer. Dispose and swigRelease replace it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor receives the pointer after GcDbTable_SWIGUpcast has converted it, while
  /// this class stores the unconverted pointer. Each layer therefore holds the address its own
  /// native calls need. cMemoryOwn is handed to the base, which keeps the swigCMemOwn flag that
  /// decides whether Dispose deletes the native object.
  /// </summary>
  public GcDbTable(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Turns a wrapper into the handle that native calls take as an argument, for example when
  /// another table is passed to copyFrom. A null wrapper gives a zero handle instead of throwing,
  /// so callers can pass null without a check of their own.
  /// </summary>
  public static HandleRef getCPtr(GcDbTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native table to the caller. It returns the raw handle and disposes the
  /// wrapper without deleting the native object. A null argument returns a zero handle.
  /// </summary>
  public static HandleRef swigRelease(GcDbTable obj) {
    if (obj != null) {
      // Only an owning wrapper can give up ownership. Wrappers made by cast() are created with
      // cMemoryOwn false, so releasing one of them always throws here.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag must be cleared before Dispose runs. Otherwise Dispose would call
      // delete_GcDbTable, and the handle returned on the next lines would point at freed memory.
      obj.swigCMemOwn = false;
      // Dispose still zeroes swigCPtr. After the release, any call through this wrapper therefore
      // passes a zero handle instead of the pointer now owned by the caller.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Frees the native table once at this level, then always lets the base class run its own
  /// disposal. The disposing flag is passed through and has no effect on this class's own logic.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the wrapper makes concurrent Dispose calls on the same object run one after
    // another. Only the first of them sees a nonzero handle.
    lock(this) {
      // A zero handle means the wrapper is already disposed or released, so a second Dispose skips
      // the native delete entirely.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before deleting, so nothing later in this disposal chain can try
          // to delete the same native object again.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbTable(swigCPtr);
        }
        // Zeroing the handle, owned or not, makes later calls through this wrapper pass a zero
        // pointer and makes repeat Dispose calls no-ops at this level.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base call runs on every path, including when the handle was already zero. The base
      // layer therefore always gets the chance to release its upcast handle under its own
      // ownership rule.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the runtime class description of the native object. The GcRxClass wrapper is created
  /// without ownership, so disposing it never deletes the class record. A zero pointer from native
  /// becomes null.
  /// </summary>
  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbTable_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Static counterpart of isA. It needs no table instance and returns the class description for
  /// the table type itself, with the same null-on-zero rule and the same non-owning wrapper.
  /// </summary>
  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbTable_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Native-side downcast of any GcRxObject wrapper. A zero result becomes null, so callers must
  /// null-check before use. A nonzero result is a non-owning GcDbTable over the same native object:
  /// disposing it never deletes that object, and swigRelease on it always throws.
  /// </summary>
  public static GcDbTable cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbTable_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbTable(cPtr, false);
  }

  /// <summary>
  /// Static forward with no arguments or result. It touches no wrapper state, so it can run before
  /// any GcDbTable exists.
  /// </summary>
  public static void rxInit() {
    pribemexPINVOKE.GcDbTable_rxInit();
  }

  /// <summary>
  /// Integer codes naming individual style properties. They are grouped in numeric blocks with
  /// unused gaps: 1–26 for row-level settings, 40–57 for grid colors, 70–87 for grid line weights,
  /// 100–117 for grid visibility and 130–148 for single-cell settings. Casting an integer from the
  /// gaps, such as 30, gives a value with no named member, because C# does not validate enum casts.
  /// </summary>
  public enum TableStyleOverrides {
    /// <summary>
    /// Codes 1 to 5 cover whole-table switches (title and header suppression, flow direction,
    /// horizontal and vertical margin) rather than row-type settings.
    /// </summary>
    kTitleSuppressed = 1,
    kHeaderSuppressed = 2,
    kFlowDirection = 3,
    kHorzCellMargin = 4,
    kVertCellMargin = 5,
    /// <summary>
    /// From 6 to 26, settings come in Title, Header, Data triples, so the row type adds 0, 1 or 2
    /// to the triple's first code. For example, kHeaderRowTextStyle is 18 + 1 = 19 and
    /// kDataRowDataType is 24 + 2 = 26.
    /// </summary>
    kTitleRowColor = 6,
    kHeaderRowColor = 7,
    kDataRowColor = 8,
    kTitleRowFillNone = 9,
    kHeaderRowFillNone = 10,
    kDataRowFillNone = 11,
    kTitleRowFillColor = 12,
    kHeaderRowFillColor = 13,
    kDataRowFillColor = 14,
    kTitleRowAlignment = 15,
    kHeaderRowAlignment = 16,
    kDataRowAlignment = 17,
    kTitleRowTextStyle = 18,
    kHeaderRowTextStyle = 19,
    kDataRowTextStyle = 20,
    kTitleRowTextHeight = 21,
    kHeaderRowTextHeight = 22,
    kDataRowTextHeight = 23,
    kTitleRowDataType = 24,
    kHeaderRowDataType = 25,
    kDataRowDataType = 26,
    /// <summary>
    /// Grid colors use three blocks of six: title starts at 40, header at 46 and data at 52. Inside
    /// a block the edge order is HorzTop, HorzInside, HorzBottom, VertLeft, VertInside, VertRight.
    /// For example, kDataVertLeftColor is 52 + 3 = 55.
    /// </summary>
    kTitleHorzTopColor = 40,
    kTitleHorzInsideColor = 41,
    kTitleHorzBottomColor = 42,
    kTitleVertLeftColor = 43,
    kTitleVertInsideColor = 44,
    kTitleVertRightColor = 45,
    kHeaderHorzTopColor = 46,
    kHeaderHorzInsideColor = 47,
    kHeaderHorzBottomColor = 48,
    kHeaderVertLeftColor = 49,
    kHeaderVertInsideColor = 50,
    kHeaderVertRightColor = 51,
    kDataHorzTopColor = 52,
    kDataHorzInsideColor = 53,
    kDataHorzBottomColor = 54,
    kDataVertLeftColor = 55,
    kDataVertInsideColor = 56,
    kDataVertRightColor = 57,
    /// <summary>
    /// Line weights repeat the color layout exactly 30 higher. For example,
    /// kHeaderHorzBottomLineWeight is 48 + 30 = 78, so color and weight codes for the same edge
    /// differ by a constant.
    /// </summary>
    kTitleHorzTopLineWeight = 70,
    kTitleHorzInsideLineWeight = 71,
    kTitleHorzBottomLineWeight = 72,
    kTitleVertLeftLineWeight = 73,
    kTitleVertInsideLineWeight = 74,
    kTitleVertRightLineWeight = 75,
    kHeaderHorzTopLineWeight = 76,
    kHeaderHorzInsideLineWeight = 77,
    kHeaderHorzBottomLineWeight = 78,
    kHeaderVertLeftLineWeight = 79,
    kHeaderVertInsideLineWeight = 80,
    kHeaderVertRightLineWeight = 81,
    kDataHorzTopLineWeight = 82,
    kDataHorzInsideLineWeight = 83,
    kDataHorzBottomLineWeight = 84,
    kDataVertLeftLineWeight = 85,
    kDataVertInsideLineWeight = 86,
    kDataVertRightLineWeight = 87,
    /// <summary>
    /// Visibility codes repeat the same layout 60 above the matching color. For example,
    /// kTitleVertRightVisibility is 45 + 60 = 105 and kDataHorzTopVisibility is 52 + 60 = 112.
    /// </summary>
    kTitleHorzTopVisibility = 100,
    kTitleHorzInsideVisibility = 101,
    kTitleHorzBottomVisibility = 102,
    kTitleVertLeftVisibility = 103,
    kTitleVertInsideVisibility = 104,
    kTitleVertRightVisibility = 105,
    kHeaderHorzTopVisibility = 106,
    kHeaderHorzInsideVisibility = 107,
    kHeaderHorzBottomVisibility = 108,
    kHeaderVertLeftVisibility = 109,
    kHeaderVertInsideVisibility = 110,
    kHeaderVertRightVisibility = 111,
    kDataHorzTopVisibility = 112,
    kDataHorzInsideVisibility = 113,
    kDataHorzBottomVisibility = 114,
    kDataVertLeftVisibility = 115,
    kDataVertInsideVisibility = 116,
    kDataVertRightVisibility = 117,
    /// <summary>
    /// Single-cell codes run without gaps from 130 to 148. Their grid entries use a Top, Right,
    /// Bottom, Left order, unlike the row blocks above. For example, kCellLeftGridLineWeight is 140
    /// + 3 = 143.
    /// </summary>
    kCellAlignment = 130,
    kCellBackgroundFillNone = 131,
    kCellBackgroundColor = 132,
    kCellContentColor = 133,
    kCellTextStyle = 134,
    kCellTextHeight = 135,
    kCellTopGridColor = 136,
    kCellRightGridColor = 137,
    kCellBottomGridColor = 138,
    kCellLeftGridColor = 139,
    kCellTopGridLineWeight = 140,
    kCellRightGridLineWeight = 141,
    kCellBottomGridLineWeight = 142,
    kCellLeftGridLineWeight = 143,
    kCellTopVisibility = 144,
    kCellRightVisibility = 145,
    kCellBottomVisibility = 146,
    kCellLeftVisibility = 147,
    kCellDataType = 148
  }

  /// <summary>
  /// Creates a fresh native table through the chained constructor with ownership, so disposing this
  /// wrapper deletes it.
  /// </summary>
  public GcDbTable() : this(pribemexPINVOKE.new_GcDbTable__SWIG_1(), true) {
  }

  /// <summary>
  /// Builds the native table from linked table data. The copy option enum is cast to int for the
  /// native call, and the resulting table is owned by this wrapper.
  /// </summary>
  public GcDbTable(GcDbLinkedTableData pTable, GcDb.TableCopyOption nCopyOption) : this(pribemexPINVOKE.new_GcDbTable__SWIG_2(GcDbLinkedTableData.getCPtr(pTable), (int)nCopyOption), true) {
  }

  /// <summary>
  /// Every call returns a new GcDbObjectId wrapper created with ownership. Its native storage is
  /// released when that wrapper is disposed, independently of the table.
  /// </summary>
  public virtual GcDbObjectId tableStyle() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbTable_tableStyle(swigCPtr), true);
  }

  /// <summary>
  /// Calls that pass a wrapper object check the pending-exception slot after the native call. An
  /// error raised natively while handling the argument is rethrown here as a .NET exception instead
  /// of being reported through the returned status.
  /// </summary>
  public virtual Gcad.ErrorStatus setTableStyle(GcDbObjectId id) {
    int ret = pribemexPINVOKE.GcDbTable_setTableStyle(swigCPtr, GcDbObjectId.getCPtr(id));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Returns an owning vector wrapper. Changing that vector does not go back to the table;
  /// setDirection must be called to apply a new direction.
  /// </summary>
  public virtual LordeLioVector3d direction() {
    return new LordeLioVector3d(pribemexPINVOKE.GcDbTable_direction(swigCPtr), true);
  }

  /// <summary>
  /// Applies a new horizontal direction vector. The same pending-exception check as setTableStyle
  /// applies, because a wrapper object is passed.
  /// </summary>
  public virtual Gcad.ErrorStatus setDirection(LordeLioVector3d horzVec) {
    int ret = pribemexPINVOKE.GcDbTable_setDirection(swigCPtr, LordeLioVector3d.getCPtr(horzVec));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// The row count comes back as uint, while setNumRows, insertRows and the cell accessors take
  /// int. Callers mixing the two need explicit casts, for example (int)numRows() - 1 for the last
  /// row index.
  /// </summary>
  public virtual uint numRows() {
    return pribemexPINVOKE.GcDbTable_numRows(swigCPtr);
  }

  /// <summary>
  /// Setters that pass only numbers or enums skip the pending-exception check. Any failure arrives
  /// only through the returned status code.
  /// </summary>
  public virtual Gcad.ErrorStatus setNumRows(int nRows) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setNumRows(swigCPtr, nRows);
  }

  public virtual uint numColumns() {
    return pribemexPINVOKE.GcDbTable_numColumns(swigCPtr);
  }

  public virtual Gcad.ErrorStatus setNumColumns(int nCols) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setNumColumns(swigCPtr, nCols);
  }

  /// <summary>
  /// Returns the overall width as computed natively. Nothing is cached on the managed side, so each
  /// call crosses into native code.
  /// </summary>
  public virtual double width() {
    return pribemexPINVOKE.GcDbTable_width(swigCPtr);
  }

  /// <summary>
  /// Status from the native setter is returned as is. A status other than success is not turned
  /// into an exception here.
  /// </summary>
  public virtual Gcad.ErrorStatus setWidth(double width) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setWidth(swigCPtr, width);
  }

  /// <summary>
  /// The column index goes to native code with no managed range check, so bounds are enforced, if
  /// at all, only by the native side.
  /// </summary>
  public virtual double columnWidth(int col) {
    return pribemexPINVOKE.GcDbTable_columnWidth(swigCPtr, col);
  }

  /// <summary>
  /// Two setColumnWidth overloads reach different entry points: this one (__SWIG_0) carries a
  /// column index, while the single-argument form (__SWIG_1) sends only the width.
  /// </summary>
  public virtual Gcad.ErrorStatus setColumnWidth(int col, double width) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setColumnWidth__SWIG_0(swigCPtr, col, width);
  }

  /// <summary>
  /// Called with one double, C# picks this overload. Passing an int and a double picks the indexed
  /// one above.
  /// </summary>
  public virtual Gcad.ErrorStatus setColumnWidth(double width) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setColumnWidth__SWIG_1(swigCPtr, width);
  }

  /// <summary>
  /// Reads the overall table height from native code on each call.
  /// </summary>
  public virtual double height() {
    return pribemexPINVOKE.GcDbTable_height(swigCPtr);
  }

  public virtual Gcad.ErrorStatus setHeight(double height) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setHeight(swigCPtr, height);
  }

  /// <summary>
  /// Row index handling matches columnWidth: no managed bounds check before the native call.
  /// </summary>
  public virtual double rowHeight(int row) {
    return pribemexPINVOKE.GcDbTable_rowHeight(swigCPtr, row);
  }

  /// <summary>
  /// Indexed form of setRowHeight, reaching __SWIG_0. It is the row counterpart of
  /// setColumnWidth(int, double).
  /// </summary>
  public virtual Gcad.ErrorStatus setRowHeight(int row, double height) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setRowHeight__SWIG_0(swigCPtr, row, height);
  }

  /// <summary>
  /// Width-only counterpart of the indexed overload above, reaching __SWIG_1 with no row index.
  /// </summary>
  public virtual Gcad.ErrorStatus setRowHeight(double height) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setRowHeight__SWIG_1(swigCPtr, height);
  }

  /// <summary>
  /// The minimum sizes have getters only in this class. They are computed natively and read fresh
  /// on each call.
  /// </summary>
  public virtual double minimumColumnWidth(int col) {
    return pribemexPINVOKE.GcDbTable_minimumColumnWidth(swigCPtr, col);
  }

  public virtual double minimumRowHeight(int row) {
    return pribemexPINVOKE.GcDbTable_minimumRowHeight(swigCPtr, row);
  }

  /// <summary>
  /// Whole-table minimum width, read with no index argument.
  /// </summary>
  public virtual double minimumTableWidth() {
    return pribemexPINVOKE.GcDbTable_minimumTableWidth(swigCPtr);
  }

  public virtual double minimumTableHeight() {
    return pribemexPINVOKE.GcDbTable_minimumTableHeight(swigCPtr);
  }

  /// <summary>
  /// Horizontal and vertical cell margins each come as a getter and setter pair passing plain
  /// doubles, so neither setter checks for a pending exception.
  /// </summary>
  public virtual double horzCellMargin() {
    return pribemexPINVOKE.GcDbTable_horzCellMargin(swigCPtr);
  }

  public virtual Gcad.ErrorStatus setHorzCellMargin(double gap) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setHorzCellMargin(swigCPtr, gap);
  }

  public virtual double vertCellMargin() {
    return pribemexPINVOKE.GcDbTable_vertCellMargin(swigCPtr);
  }

  public virtual Gcad.ErrorStatus setVertCellMargin(double gap) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setVertCellMargin(swigCPtr, gap);
  }

  /// <summary>
  /// The native integer is cast straight to GcDb.FlowDirection. Any integer becomes an enum value,
  /// even one with no named member.
  /// </summary>
  public virtual GcDb.FlowDirection flowDirection() {
    return (GcDb.FlowDirection)pribemexPINVOKE.GcDbTable_flowDirection(swigCPtr);
  }

  /// <summary>
  /// The enum is cast to int for the native call. Values outside GcDb.FlowDirection's named members
  /// still pass through unchanged.
  /// </summary>
  public virtual Gcad.ErrorStatus setFlowDirection(GcDb.FlowDirection flow) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setFlowDirection(swigCPtr, (int)flow);
  }

  /// <summary>
  /// Title and header suppression each come as a bool query paired with a setter taking the new
  /// state.
  /// </summary>
  public virtual bool isTitleSuppressed() {
    return pribemexPINVOKE.GcDbTable_isTitleSuppressed(swigCPtr);
  }

  public virtual Gcad.ErrorStatus suppressTitleRow(bool value) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_suppressTitleRow(swigCPtr, value);
  }

  public virtual bool isHeaderSuppressed() {
    return pribemexPINVOKE.GcDbTable_isHeaderSuppressed(swigCPtr);
  }

  public virtual Gcad.ErrorStatus suppressHeaderRow(bool value) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_suppressHeaderRow(swigCPtr, value);
  }

  /// <summary>
  /// Row-type scoped read: the GcDb.RowType is cast to int and sent to __SWIG_0. The parameterless
  /// overload reaches __SWIG_1. Note that alignment(0) resolves to this overload, because literal 0
  /// converts implicitly to any enum.
  /// </summary>
  public virtual GcDb.CellAlignment alignment(GcDb.RowType type) {
    return (GcDb.CellAlignment)pribemexPINVOKE.GcDbTable_alignment__SWIG_0(swigCPtr, (int)type);
  }

  public virtual GcDb.CellAlignment alignment() {
    return (GcDb.CellAlignment)pribemexPINVOKE.GcDbTable_alignment__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The setters take row types as a plain int, while the getters take one GcDb.RowType. A RowType
  /// value therefore needs an explicit (int) cast here, and the integer is passed to native code
  /// unchanged.
  /// </summary>
  public virtual Gcad.ErrorStatus setAlignment(GcDb.CellAlignment align, int rowTypes) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setAlignment__SWIG_0(swigCPtr, (int)align, rowTypes);
  }

  /// <summary>
  /// Without a rowTypes argument the call goes to a separate entry point (__SWIG_1) that receives
  /// only the alignment.
  /// </summary>
  public virtual Gcad.ErrorStatus setAlignment(GcDb.CellAlignment align) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setAlignment__SWIG_1(swigCPtr, (int)align);
  }

  /// <summary>
  /// Same three scopes as alignment: row type, no argument, and the cell form further below taking
  /// (row, col).
  /// </summary>
  public virtual bool isBackgroundColorNone(GcDb.RowType type) {
    return pribemexPINVOKE.GcDbTable_isBackgroundColorNone__SWIG_0(swigCPtr, (int)type);
  }

  public virtual bool isBackgroundColorNone() {
    return pribemexPINVOKE.GcDbTable_isBackgroundColorNone__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The argument order is (bool value, int rowTypes). The cell overload is (int row, int col, bool
  /// value), so changing argument order changes which overload compiles.
  /// </summary>
  public virtual Gcad.ErrorStatus setBackgroundColorNone(bool value, int rowTypes) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setBackgroundColorNone__SWIG_0(swigCPtr, value, rowTypes);
  }

  public virtual Gcad.ErrorStatus setBackgroundColorNone(bool value) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setBackgroundColorNone__SWIG_1(swigCPtr, value);
  }

  /// <summary>
  /// Each call returns a new owning GcCmColor. Modifying it does not change the table until it is
  /// passed back through setBackgroundColor.
  /// </summary>
  public virtual GcCmColor backgroundColor(GcDb.RowType type) {
    return new GcCmColor(pribemexPINVOKE.GcDbTable_backgroundColor__SWIG_0(swigCPtr, (int)type), true);
  }

  public virtual GcCmColor backgroundColor() {
    return new GcCmColor(pribemexPINVOKE.GcDbTable_backgroundColor__SWIG_1(swigCPtr), true);
  }

  /// <summary>
  /// The color wrapper's handle is passed, so the pending-exception check follows the native call,
  /// as for every setter taking a GcCmColor.
  /// </summary>
  public virtual Gcad.ErrorStatus setBackgroundColor(GcCmColor color, int rowTypes) {
    int ret = pribemexPINVOKE.GcDbTable_setBackgroundColor__SWIG_0(swigCPtr, GcCmColor.getCPtr(color), rowTypes);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setBackgroundColor(GcCmColor color) {
    int ret = pribemexPINVOKE.GcDbTable_setBackgroundColor__SWIG_1(swigCPtr, GcCmColor.getCPtr(color));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Content color follows the same row-type, unscoped, cell and content-index overload pattern as
  /// backgroundColor, each reaching its own numbered entry point.
  /// </summary>
  public virtual GcCmColor contentColor(GcDb.RowType type) {
    return new GcCmColor(pribemexPINVOKE.GcDbTable_contentColor__SWIG_0(swigCPtr, (int)type), true);
  }

  public virtual GcCmColor contentColor() {
    return new GcCmColor(pribemexPINVOKE.GcDbTable_contentColor__SWIG_1(swigCPtr), true);
  }

  /// <summary>
  /// nRowType is a plain int like rowTypes in the other row-scoped setters.
  /// </summary>
  public virtual Gcad.ErrorStatus setContentColor(GcCmColor color, int nRowType) {
    int ret = pribemexPINVOKE.GcDbTable_setContentColor__SWIG_0(swigCPtr, GcCmColor.getCPtr(color), nRowType);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setContentColor(GcCmColor color) {
    int ret = pribemexPINVOKE.GcDbTable_setContentColor__SWIG_1(swigCPtr, GcCmColor.getCPtr(color));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// The native call writes two integers that are converted to enums on the way out. Unlike most
  /// getters here, the row type comes last, after the out parameters.
  /// </summary>
  public virtual Gcad.ErrorStatus getDataType(out GcValue.DataType nDataType, out GcValue.UnitType nUnitType, GcDb.RowType type) {
    // Both temporaries start at 0, so if native code leaves one unwritten, the caller sees the
    // enum value for 0.
    int out0 = 0;
    int out1 = 0;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_getDataType__SWIG_0(swigCPtr, out out0, out out1, (int)type);
    } finally {
      nDataType = (GcValue.DataType)out0;
      nUnitType = (GcValue.UnitType)out1;
    }
  }

  /// <summary>
  /// This overload sends no row types and reaches __SWIG_0. The next one adds the row-type int as
  /// the last argument.
  /// </summary>
  public virtual Gcad.ErrorStatus setDataType(GcValue.DataType nDataType, GcValue.UnitType nUnitType) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setDataType__SWIG_0(swigCPtr, (int)nDataType, (int)nUnitType);
  }

  public virtual Gcad.ErrorStatus setDataType(GcValue.DataType nDataType, GcValue.UnitType nUnitType, int nRowTypes) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setDataType__SWIG_1(swigCPtr, (int)nDataType, (int)nUnitType, nRowTypes);
  }

  /// <summary>
  /// The format string is returned already marshalled as a managed string. The row type is cast to
  /// int like the other row-scoped getters.
  /// </summary>
  public virtual string format(GcDb.RowType type) {
    return pribemexPINVOKE.GcDbTable_format__SWIG_0(swigCPtr, (int)type);
  }

  /// <summary>
  /// setFormat without row types reaches __SWIG_0. Adding the int rowTypes selects __SWIG_1 below.
  /// </summary>
  public virtual Gcad.ErrorStatus setFormat(string pszFormat) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setFormat__SWIG_0(swigCPtr, pszFormat);
  }

  public virtual Gcad.ErrorStatus setFormat(string pszFormat, int nRowTypes) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setFormat__SWIG_1(swigCPtr, pszFormat, nRowTypes);
  }

  /// <summary>
  /// The text style is returned as an owning GcDbObjectId, in row-type and unscoped forms that
  /// mirror the other row-scoped getters.
  /// </summary>
  public virtual GcDbObjectId textStyle(GcDb.RowType type) {
    return new GcDbObjectId(pribemexPINVOKE.GcDbTable_textStyle__SWIG_0(swigCPtr, (int)type), true);
  }

  public virtual GcDbObjectId textStyle() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbTable_textStyle__SWIG_1(swigCPtr), true);
  }

  /// <summary>
  /// The object id's handle is passed, so a pending native exception is rethrown after the call.
  /// </summary>
  public virtual Gcad.ErrorStatus setTextStyle(GcDbObjectId id, int rowTypes) {
    int ret = pribemexPINVOKE.GcDbTable_setTextStyle__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(id), rowTypes);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setTextStyle(GcDbObjectId id) {
    int ret = pribemexPINVOKE.GcDbTable_setTextStyle__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(id));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Text height follows the same row-type and unscoped pair and returns a plain double.
  /// </summary>
  public virtual double textHeight(GcDb.RowType type) {
    return pribemexPINVOKE.GcDbTable_textHeight__SWIG_0(swigCPtr, (int)type);
  }

  public virtual double textHeight() {
    return pribemexPINVOKE.GcDbTable_textHeight__SWIG_1(swigCPtr);
  }

  public virtual Gcad.ErrorStatus setTextHeight(double height, int rowTypes) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setTextHeight__SWIG_0(swigCPtr, height, rowTypes);
  }

  public virtual Gcad.ErrorStatus setTextHeight(double height) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setTextHeight__SWIG_1(swigCPtr, height);
  }

  /// <summary>
  /// Grid line weight takes the grid line type first and the row type second. Both are cast to int,
  /// and the native result is cast to GcDb.LineWeight.
  /// </summary>
  public virtual GcDb.LineWeight gridLineWeight(GcDb.GridLineType gridlineType, GcDb.RowType type) {
    return (GcDb.LineWeight)pribemexPINVOKE.GcDbTable_gridLineWeight__SWIG_0(swigCPtr, (int)gridlineType, (int)type);
  }

  public virtual GcDb.LineWeight gridLineWeight(GcDb.GridLineType gridlineType) {
    return (GcDb.LineWeight)pribemexPINVOKE.GcDbTable_gridLineWeight__SWIG_1(swigCPtr, (int)gridlineType);
  }

  /// <summary>
  /// Borders and rows are both plain ints here, in that order, after the weight. Swapping them
  /// still compiles, because both are int.
  /// </summary>
  public virtual Gcad.ErrorStatus setGridLineWeight(GcDb.LineWeight lwt, int nBorders, int nRows) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setGridLineWeight__SWIG_0(swigCPtr, (int)lwt, nBorders, nRows);
  }

  /// <summary>
  /// Grid color takes grid line type and row type and returns an owning GcCmColor, with an unscoped
  /// variant on the next overload.
  /// </summary>
  public virtual GcCmColor gridColor(GcDb.GridLineType gridlineType, GcDb.RowType type) {
    return new GcCmColor(pribemexPINVOKE.GcDbTable_gridColor__SWIG_0(swigCPtr, (int)gridlineType, (int)type), true);
  }

  public virtual GcCmColor gridColor(GcDb.GridLineType gridlineType) {
    return new GcCmColor(pribemexPINVOKE.GcDbTable_gridColor__SWIG_1(swigCPtr, (int)gridlineType), true);
  }

  /// <summary>
  /// Unlike setGridLineWeight, this setter passes a wrapper object, so it checks for a pending
  /// exception before returning the status.
  /// </summary>
  public virtual Gcad.ErrorStatus setGridColor(GcCmColor color, int nBorders, int nRows) {
    int ret = pribemexPINVOKE.GcDbTable_setGridColor__SWIG_0(swigCPtr, GcCmColor.getCPtr(color), nBorders, nRows);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Visibility is returned as GcDb.Visibility, cast from the native integer, in the same two
  /// scopes as grid color.
  /// </summary>
  public virtual GcDb.Visibility gridVisibility(GcDb.GridLineType gridlineType, GcDb.RowType type) {
    return (GcDb.Visibility)pribemexPINVOKE.GcDbTable_gridVisibility__SWIG_0(swigCPtr, (int)gridlineType, (int)type);
  }

  public virtual GcDb.Visibility gridVisibility(GcDb.GridLineType gridlineType) {
    return (GcDb.Visibility)pribemexPINVOKE.GcDbTable_gridVisibility__SWIG_1(swigCPtr, (int)gridlineType);
  }

  public virtual Gcad.ErrorStatus setGridVisibility(GcDb.Visibility visible, int nBorders, int nRows) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setGridVisibility__SWIG_0(swigCPtr, (int)visible, nBorders, nRows);
  }

  /// <summary>
  /// The caller supplies the LordeLioIntArray, and its handle is passed to native code. The bool
  /// result is returned after the pending-exception check.
  /// </summary>
  public virtual bool tableStyleOverrides(LordeLioIntArray overrides) {
    bool ret = pribemexPINVOKE.GcDbTable_tableStyleOverrides(swigCPtr, LordeLioIntArray.getCPtr(overrides));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload taking an int of options, sent to native code unchanged. The no-argument form below
  /// reaches a separate entry point.
  /// </summary>
  public virtual void clearTableStyleOverrides(int options) {
    pribemexPINVOKE.GcDbTable_clearTableStyleOverrides__SWIG_0(swigCPtr, options);
  }

  public virtual void clearTableStyleOverrides() {
    pribemexPINVOKE.GcDbTable_clearTableStyleOverrides__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// From here on, the same property names take (row, col) and address a single cell. The result is
  /// cast to GcDb.CellType.
  /// </summary>
  public virtual GcDb.CellType cellType(int row, int col) {
    return (GcDb.CellType)pribemexPINVOKE.GcDbTable_cellType(swigCPtr, row, col);
  }

  public virtual Gcad.ErrorStatus setCellType(int row, int col, GcDb.CellType type) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setCellType(swigCPtr, row, col, (int)type);
  }

  /// <summary>
  /// The caller provides the point array to be filled. The bool chooses between outer and inner
  /// extents as understood natively. Another getCellExtents overload further below returns width
  /// and height instead.
  /// </summary>
  public virtual Gcad.ErrorStatus getCellExtents(int row, int col, bool isOuterCell, LordeLioPoint3dArray pts) {
    int ret = pribemexPINVOKE.GcDbTable_getCellExtents__SWIG_0(swigCPtr, row, col, isOuterCell, LordeLioPoint3dArray.getCPtr(pts));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Returns an owning point wrapper for a cell. A later overload adds a content index.
  /// </summary>
  public virtual LordeLioPoint3d attachmentPoint(int row, int col) {
    return new LordeLioPoint3d(pribemexPINVOKE.GcDbTable_attachmentPoint__SWIG_0(swigCPtr, row, col), true);
  }

  /// <summary>
  /// Cell-scoped alignment: two int arguments select this overload, while one argument (even
  /// literal 0) selects the row-type overload above.
  /// </summary>
  public virtual GcDb.CellAlignment alignment(int row, int col) {
    return (GcDb.CellAlignment)pribemexPINVOKE.GcDbTable_alignment__SWIG_2(swigCPtr, row, col);
  }

  public virtual Gcad.ErrorStatus setAlignment(int row, int col, GcDb.CellAlignment align) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setAlignment__SWIG_2(swigCPtr, row, col, (int)align);
  }

  /// <summary>
  /// Cell-scoped background queries and setters mirror the row-type ones but carry row and column
  /// first.
  /// </summary>
  public virtual bool isBackgroundColorNone(int row, int col) {
    return pribemexPINVOKE.GcDbTable_isBackgroundColorNone__SWIG_2(swigCPtr, row, col);
  }

  public virtual Gcad.ErrorStatus setBackgroundColorNone(int row, int col, bool value) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setBackgroundColorNone__SWIG_2(swigCPtr, row, col, value);
  }

  /// <summary>
  /// Returns an owning GcCmColor for one cell. Changes to it apply only through
  /// setBackgroundColor(row, col, color).
  /// </summary>
  public virtual GcCmColor backgroundColor(int row, int col) {
    return new GcCmColor(pribemexPINVOKE.GcDbTable_backgroundColor__SWIG_2(swigCPtr, row, col), true);
  }

  public virtual Gcad.ErrorStatus setBackgroundColor(int row, int col, GcCmColor color) {
    int ret = pribemexPINVOKE.GcDbTable_setBackgroundColor__SWIG_2(swigCPtr, row, col, GcCmColor.getCPtr(color));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Cell-scoped content color. A further overload with a content index addresses one item inside
  /// the cell.
  /// </summary>
  public virtual GcCmColor contentColor(int row, int col) {
    return new GcCmColor(pribemexPINVOKE.GcDbTable_contentColor__SWIG_2(swigCPtr, row, col), true);
  }

  public virtual Gcad.ErrorStatus setContentColor(int row, int col, GcCmColor color) {
    int ret = pribemexPINVOKE.GcDbTable_setContentColor__SWIG_2(swigCPtr, row, col, GcCmColor.getCPtr(color));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Fills the caller-supplied int array for one cell and returns the native bool, with the same
  /// pending-exception check as tableStyleOverrides.
  /// </summary>
  public virtual bool cellStyleOverrides(int row, int col, LordeLioIntArray overrides) {
    bool ret = pribemexPINVOKE.GcDbTable_cellStyleOverrides(swigCPtr, row, col, LordeLioIntArray.getCPtr(overrides));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-virtual and returns nothing, so the native outcome is not visible to the caller.
  /// </summary>
  public void clearCellOverrides(int row, int column) {
    pribemexPINVOKE.GcDbTable_clearCellOverrides(swigCPtr, row, column);
  }

  /// <summary>
  /// deleteCellContent acts on a whole cell. The deleteContent overloads further below also accept
  /// a content index or a cell range.
  /// </summary>
  public virtual Gcad.ErrorStatus deleteCellContent(int row, int col) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_deleteCellContent(swigCPtr, row, col);
  }

  /// <summary>
  /// Reports which GcDb.RowType a row index belongs to. It can feed the row-type overloads above,
  /// for example alignment(rowType(r)).
  /// </summary>
  public virtual GcDb.RowType rowType(int row) {
    return (GcDb.RowType)pribemexPINVOKE.GcDbTable_rowType(swigCPtr, row);
  }

  /// <summary>
  /// Cell form of getDataType. The out parameters come after the coordinates, and the same
  /// zero-initialise-then-finally pattern guarantees both are assigned.
  /// </summary>
  public Gcad.ErrorStatus getDataType(int row, int col, out GcValue.DataType nDataType, out GcValue.UnitType nUnitType) {
    int out0 = 0;
    int out1 = 0;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_getDataType__SWIG_1(swigCPtr, row, col, out out0, out out1);
    } finally {
      nDataType = (GcValue.DataType)out0;
      nUnitType = (GcValue.UnitType)out1;
    }
  }

  public Gcad.ErrorStatus setDataType(int row, int col, GcValue.DataType nDataType, GcValue.UnitType nUnitType) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setDataType__SWIG_2(swigCPtr, row, col, (int)nDataType, (int)nUnitType);
  }

  /// <summary>
  /// Returns an owning GcValue for the cell's value. A later overload adds a content index and
  /// another adds a format option.
  /// </summary>
  public GcValue value(int row, int col) {
    return new GcValue(pribemexPINVOKE.GcDbTable_value__SWIG_0(swigCPtr, row, col), true);
  }

  /// <summary>
  /// The value wrapper's handle is passed, so this overload checks for a pending exception. The
  /// text overload below does not, because it passes only a string and an enum.
  /// </summary>
  public Gcad.ErrorStatus setValue(int row, int col, GcValue val) {
    int ret = pribemexPINVOKE.GcDbTable_setValue__SWIG_0(swigCPtr, row, col, GcValue.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Parses text into the cell value. The ParseOption enum is cast to int.
  /// </summary>
  public Gcad.ErrorStatus setValue(int row, int col, string pszText, GcValue.ParseOption nOption) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setValue__SWIG_1(swigCPtr, row, col, pszText, (int)nOption);
  }

  public Gcad.ErrorStatus resetValue(int row, int col) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_resetValue(swigCPtr, row, col);
  }

  /// <summary>
  /// Cell format is returned as a managed string. dataFormat further below returns an owning
  /// GcString instead.
  /// </summary>
  public string format(int row, int col) {
    return pribemexPINVOKE.GcDbTable_format__SWIG_1(swigCPtr, row, col);
  }

  public Gcad.ErrorStatus setFormat(int row, int col, string pszFormat) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setFormat__SWIG_2(swigCPtr, row, col, pszFormat);
  }

  /// <summary>
  /// Two read paths exist for cell text, each through its own native entry point. Both return a
  /// managed string.
  /// </summary>
  public virtual string textStringConst(int row, int col) {
    return pribemexPINVOKE.GcDbTable_textStringConst(swigCPtr, row, col);
  }

  public virtual string textString(int row, int col) {
    return pribemexPINVOKE.GcDbTable_textString__SWIG_0(swigCPtr, row, col);
  }

  /// <summary>
  /// The caller supplies the GcString to receive the text, and the call returns only a status. The
  /// FormatOption is cast to int.
  /// </summary>
  public virtual Gcad.ErrorStatus textString(int row, int col, GcValue.FormatOption nOption, GcString sText) {
    int ret = pribemexPINVOKE.GcDbTable_textString__SWIG_1(swigCPtr, row, col, (int)nOption, GcString.getCPtr(sText));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Sets the cell text from a managed string. No wrapper is involved, so there is no
  /// pending-exception check.
  /// </summary>
  public virtual Gcad.ErrorStatus setTextString(int row, int col, string text) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setTextString__SWIG_0(swigCPtr, row, col, text);
  }

  /// <summary>
  /// Returns an owning id wrapper for the field attached to a cell.
  /// </summary>
  public virtual GcDbObjectId fieldId(int row, int col) {
    return new GcDbObjectId(pribemexPINVOKE.GcDbTable_fieldId__SWIG_0(swigCPtr, row, col), true);
  }

  public virtual Gcad.ErrorStatus setFieldId(int row, int col, GcDbObjectId fieldId) {
    int ret = pribemexPINVOKE.GcDbTable_setFieldId__SWIG_0(swigCPtr, row, col, GcDbObjectId.getCPtr(fieldId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Adds a GcDb.CellOption flag to the two-argument form and reaches a separate entry point
  /// (__SWIG_1).
  /// </summary>
  public virtual Gcad.ErrorStatus setFieldId(int row, int col, GcDbObjectId fieldId, GcDb.CellOption nFlag) {
    int ret = pribemexPINVOKE.GcDbTable_setFieldId__SWIG_1(swigCPtr, row, col, GcDbObjectId.getCPtr(fieldId), (int)nFlag);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Text style per cell returns an owning id, with a setter taking the id wrapper next.
  /// </summary>
  public virtual GcDbObjectId textStyle(int row, int col) {
    return new GcDbObjectId(pribemexPINVOKE.GcDbTable_textStyle__SWIG_2(swigCPtr, row, col), true);
  }

  public virtual Gcad.ErrorStatus setTextStyle(int row, int col, GcDbObjectId id) {
    int ret = pribemexPINVOKE.GcDbTable_setTextStyle__SWIG_2(swigCPtr, row, col, GcDbObjectId.getCPtr(id));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Per-cell text height, read as a double.
  /// </summary>
  public virtual double textHeight(int row, int col) {
    return pribemexPINVOKE.GcDbTable_textHeight__SWIG_2(swigCPtr, row, col);
  }

  public virtual Gcad.ErrorStatus setTextHeight(int row, int col, double height) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setTextHeight__SWIG_2(swigCPtr, row, col, height);
  }

  /// <summary>
  /// Rotation here is cast to the GcDb.RotationAngle enum, unlike rotation(row, col, nContent)
  /// further below, which returns a double.
  /// </summary>
  public virtual GcDb.RotationAngle textRotation(int row, int col) {
    return (GcDb.RotationAngle)pribemexPINVOKE.GcDbTable_textRotation(swigCPtr, row, col);
  }

  public virtual Gcad.ErrorStatus setTextRotation(int row, int col, GcDb.RotationAngle rot) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setTextRotation(swigCPtr, row, col, (int)rot);
  }

  /// <summary>
  /// Auto scale per cell, with a bool getter and setter. A content-index variant appears further
  /// below.
  /// </summary>
  public virtual bool isAutoScale(int row, int col) {
    return pribemexPINVOKE.GcDbTable_isAutoScale__SWIG_0(swigCPtr, row, col);
  }

  public virtual Gcad.ErrorStatus setAutoScale(int row, int col, bool autoFit) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setAutoScale__SWIG_0(swigCPtr, row, col, autoFit);
  }

  /// <summary>
  /// Block table record id for a cell, returned as an owning wrapper.
  /// </summary>
  public virtual GcDbObjectId blockTableRecordId(int row, int col) {
    return new GcDbObjectId(pribemexPINVOKE.GcDbTable_blockTableRecordId__SWIG_0(swigCPtr, row, col), true);
  }

  /// <summary>
  /// The overload with autoFit reaches __SWIG_0. Without autoFit it reaches __SWIG_1, so leaving
  /// out the bool does not pass false but calls a different native function.
  /// </summary>
  public virtual Gcad.ErrorStatus setBlockTableRecordId(int row, int col, GcDbObjectId blkId, bool autoFit) {
    int ret = pribemexPINVOKE.GcDbTable_setBlockTableRecordId__SWIG_0(swigCPtr, row, col, GcDbObjectId.getCPtr(blkId), autoFit);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setBlockTableRecordId(int row, int col, GcDbObjectId blkId) {
    int ret = pribemexPINVOKE.GcDbTable_setBlockTableRecordId__SWIG_1(swigCPtr, row, col, GcDbObjectId.getCPtr(blkId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Block scale and rotation per cell are plain doubles passed straight through.
  /// </summary>
  public virtual double blockScale(int row, int col) {
    return pribemexPINVOKE.GcDbTable_blockScale(swigCPtr, row, col);
  }

  public virtual Gcad.ErrorStatus setBlockScale(int row, int col, double scale) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setBlockScale(swigCPtr, row, col, scale);
  }

  public virtual double blockRotation(int row, int col) {
    return pribemexPINVOKE.GcDbTable_blockRotation(swigCPtr, row, col);
  }

  public virtual Gcad.ErrorStatus setBlockRotation(int row, int col, double rotAng) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setBlockRotation(swigCPtr, row, col, rotAng);
  }

  /// <summary>
  /// Reads an attribute value into a managed string. The native side hands back a character buffer
  /// in out1.
  /// </summary>
  public virtual Gcad.ErrorStatus getBlockAttributeValue(int row, int col, GcDbObjectId attdefId, out string value) {
    IntPtr out1 = IntPtr.Zero;
    try {
      // If native code raised an error, it is rethrown here, but the finally block below still
      // runs first.
      int ret = pribemexPINVOKE.GcDbTable_getBlockAttributeValue__SWIG_0(swigCPtr, row, col, GcDbObjectId.getCPtr(attdefId), out out1);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    } finally {
      // Converting and then freeing in finally means the native buffer is released on every path,
      // including the exception path, and value is always assigned.
      value = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(out1);
      GcCxxAdapter.delString(out1);
      out1 = IntPtr.Zero;
    }
  }

  /// <summary>
  /// Writes an attribute value. The attribute definition id wrapper is passed, so a pending
  /// exception is checked.
  /// </summary>
  public virtual Gcad.ErrorStatus setBlockAttributeValue(int row, int col, GcDbObjectId attdefId, string value) {
    int ret = pribemexPINVOKE.GcDbTable_setBlockAttributeValue__SWIG_0(swigCPtr, row, col, GcDbObjectId.getCPtr(attdefId), value);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Edge-mask overload. A later gridColor(int, int, GcDb.GridLineType) has the same shape, so
  /// gridColor(r, c, 0) does not compile: literal 0 converts to both enums.
  /// </summary>
  public virtual GcCmColor gridColor(int row, int col, GcDb.CellEdgeMask iEdge) {
    return new GcCmColor(pribemexPINVOKE.GcDbTable_gridColor__SWIG_2(swigCPtr, row, col, (int)iEdge), true);
  }

  /// <summary>
  /// Edges are given as a short, so an enum value needs an explicit (short) cast before it is
  /// passed.
  /// </summary>
  public virtual Gcad.ErrorStatus setGridColor(int row, int col, short nEdges, GcCmColor color) {
    int ret = pribemexPINVOKE.GcDbTable_setGridColor__SWIG_1(swigCPtr, row, col, nEdges, GcCmColor.getCPtr(color));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Edge-mask visibility read. It uses the same ambiguity rule with literal 0 as gridColor.
  /// </summary>
  public virtual GcDb.Visibility gridVisibility(int row, int col, GcDb.CellEdgeMask iEdge) {
    return (GcDb.Visibility)pribemexPINVOKE.GcDbTable_gridVisibility__SWIG_2(swigCPtr, row, col, (int)iEdge);
  }

  public virtual Gcad.ErrorStatus setGridVisibility(int row, int col, short nEdges, GcDb.Visibility value) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setGridVisibility__SWIG_1(swigCPtr, row, col, nEdges, (int)value);
  }

  /// <summary>
  /// Edge-mask line weight read. The GridLineType overload further below has the same shape.
  /// </summary>
  public virtual GcDb.LineWeight gridLineWeight(int row, int col, GcDb.CellEdgeMask iEdge) {
    return (GcDb.LineWeight)pribemexPINVOKE.GcDbTable_gridLineWeight__SWIG_2(swigCPtr, row, col, (int)iEdge);
  }

  /// <summary>
  /// The edges short comes before the weight enum. Passing an enum for nEdges without a cast does
  /// not compile.
  /// </summary>
  public virtual Gcad.ErrorStatus setGridLineWeight(int row, int col, short nEdges, GcDb.LineWeight value) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setGridLineWeight__SWIG_1(swigCPtr, row, col, nEdges, (int)value);
  }

  /// <summary>
  /// Inserts nCols columns at index col, all with the given width. The two-argument overload
  /// reaches another entry point without a count.
  /// </summary>
  public virtual Gcad.ErrorStatus insertColumns(int col, double width, int nCols) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_insertColumns__SWIG_0(swigCPtr, col, width, nCols);
  }

  public virtual Gcad.ErrorStatus insertColumns(int col, double width) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_insertColumns__SWIG_1(swigCPtr, col, width);
  }

  /// <summary>
  /// Deletes nCols columns from index col. The single-argument overload sends only the index.
  /// </summary>
  public virtual Gcad.ErrorStatus deleteColumns(int col, int nCols) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_deleteColumns__SWIG_0(swigCPtr, col, nCols);
  }

  public virtual Gcad.ErrorStatus deleteColumns(int col) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_deleteColumns__SWIG_1(swigCPtr, col);
  }

  /// <summary>
  /// Row insertion mirrors insertColumns: index, height, then optional count.
  /// </summary>
  public virtual Gcad.ErrorStatus insertRows(int row, double height, int nRows) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_insertRows__SWIG_0(swigCPtr, row, height, nRows);
  }

  public virtual Gcad.ErrorStatus insertRows(int row, double height) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_insertRows__SWIG_1(swigCPtr, row, height);
  }

  /// <summary>
  /// Row deletion mirrors deleteColumns.
  /// </summary>
  public virtual Gcad.ErrorStatus deleteRows(int row, int nRows) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_deleteRows__SWIG_0(swigCPtr, row, nRows);
  }

  public virtual Gcad.ErrorStatus deleteRows(int row) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_deleteRows__SWIG_1(swigCPtr, row);
  }

  /// <summary>
  /// Bounds are given as both rows then both columns, not as corner pairs. For example,
  /// mergeCells(1, 2, 0, 3) spans rows 1–2 and columns 0–3.
  /// </summary>
  public virtual Gcad.ErrorStatus mergeCells(int minRow, int maxRow, int minCol, int maxCol) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_mergeCells(swigCPtr, minRow, maxRow, minCol, maxCol);
  }

  public virtual Gcad.ErrorStatus unmergeCells(int minRow, int maxRow, int minCol, int maxCol) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_unmergeCells(swigCPtr, minRow, maxRow, minCol, maxCol);
  }

  /// <summary>
  /// The bounds are ref parameters, so the caller must initialise them before the call, and native
  /// code may write back the merged range. Shorter overloads drop trailing bounds and reach
  /// separate entry points.
  /// </summary>
  public virtual bool isMergedCell(int row, int col, ref int minRow, ref int maxRow, ref int minCol, ref int maxCol) {
    return pribemexPINVOKE.GcDbTable_isMergedCell__SWIG_0(swigCPtr, row, col, ref minRow, ref maxRow, ref minCol, ref maxCol);
  }

  public virtual bool isMergedCell(int row, int col, ref int minRow, ref int maxRow, ref int minCol) {
    return pribemexPINVOKE.GcDbTable_isMergedCell__SWIG_1(swigCPtr, row, col, ref minRow, ref maxRow, ref minCol);
  }

  public virtual bool isMergedCell(int row, int col, ref int minRow, ref int maxRow) {
    return pribemexPINVOKE.GcDbTable_isMergedCell__SWIG_2(swigCPtr, row, col, ref minRow, ref maxRow);
  }

  public virtual bool isMergedCell(int row, int col, ref int minRow) {
    return pribemexPINVOKE.GcDbTable_isMergedCell__SWIG_3(swigCPtr, row, col, ref minRow);
  }

  /// <summary>
  /// Plain yes-or-no form with no bounds written back.
  /// </summary>
  public virtual bool isMergedCell(int row, int col) {
    return pribemexPINVOKE.GcDbTable_isMergedCell__SWIG_4(swigCPtr, row, col);
  }

  /// <summary>
  /// Layout generation and block recomputation are separate native calls. The recompute overload
  /// with forceUpdate reaches __SWIG_0 and the no-argument form __SWIG_1.
  /// </summary>
  public virtual Gcad.ErrorStatus generateLayout() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_generateLayout(swigCPtr);
  }

  public virtual Gcad.ErrorStatus recomputeTableBlock(bool forceUpdate) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_recomputeTableBlock__SWIG_0(swigCPtr, forceUpdate);
  }

  public virtual Gcad.ErrorStatus recomputeTableBlock() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_recomputeTableBlock__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The point and view vector wrappers are passed by handle, and the row and column indices come
  /// back through out parameters written by native code.
  /// </summary>
  public virtual bool hitTest(LordeLioPoint3d wpt, LordeLioVector3d wviewVec, double wxaper, double wyaper, out int resultRowIndex, out int resultColumnIndex) {
    bool ret = pribemexPINVOKE.GcDbTable_hitTest__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(wpt), LordeLioVector3d.getCPtr(wviewVec), wxaper, wyaper, out resultRowIndex, out resultColumnIndex);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The hit item comes back as an int and is cast to GcDb.TableHitItem in finally, so nItem is
  /// assigned even when a pending exception is rethrown.
  /// </summary>
  public bool hitTest(LordeLioPoint3d wpt, LordeLioVector3d wviewVec, double wxaper, double wyaper, out int resultRowIndex, out int resultColumnIndex, out int contentIndex, out GcDb.TableHitItem nItem) {
    int out4 = 0;
    try {
      bool ret = pribemexPINVOKE.GcDbTable_hitTest__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(wpt), LordeLioVector3d.getCPtr(wviewVec), wxaper, wyaper, out resultRowIndex, out resultColumnIndex, out contentIndex, out out4);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      nItem = (GcDb.TableHitItem)out4;
    }
  }

  /// <summary>
  /// Point selection. The overload with a GcDbFullSubentPathArray passes its handle for native code
  /// to use. The next overload omits it and reaches __SWIG_1.
  /// </summary>
  public virtual Gcad.ErrorStatus select(LordeLioPoint3d wpt, LordeLioVector3d wvwVec, LordeLioVector3d wvwxVec, double wxaper, double wyaper, bool allowOutside, bool bInPickFirst, out int resultRowIndex, out int resultColumnIndex, GcDbFullSubentPathArray pPaths) {
    int ret = pribemexPINVOKE.GcDbTable_select__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(wpt), LordeLioVector3d.getCPtr(wvwVec), LordeLioVector3d.getCPtr(wvwxVec), wxaper, wyaper, allowOutside, bInPickFirst, out resultRowIndex, out resultColumnIndex, GcDbFullSubentPathArray.getCPtr(pPaths));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus select(LordeLioPoint3d wpt, LordeLioVector3d wvwVec, LordeLioVector3d wvwxVec, double wxaper, double wyaper, bool allowOutside, bool bInPickFirst, out int resultRowIndex, out int resultColumnIndex) {
    int ret = pribemexPINVOKE.GcDbTable_select__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(wpt), LordeLioVector3d.getCPtr(wvwVec), LordeLioVector3d.getCPtr(wvwxVec), wxaper, wyaper, allowOutside, bInPickFirst, out resultRowIndex, out resultColumnIndex);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Region selection from two points. Row and column bounds come back through four out parameters,
  /// with an optional path array as the last argument.
  /// </summary>
  public virtual Gcad.ErrorStatus selectSubRegion(LordeLioPoint3d wpt1, LordeLioPoint3d wpt2, LordeLioVector3d wvwVec, LordeLioVector3d wvwxVec, double wxaper, double wyaper, GcDb.SelectType seltype, bool bIncludeCurrentSelection, bool bInPickFirst, out int rowMin, out int rowMax, out int colMin, out int colMax, GcDbFullSubentPathArray pPaths) {
    int ret = pribemexPINVOKE.GcDbTable_selectSubRegion__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(wpt1), LordeLioPoint3d.getCPtr(wpt2), LordeLioVector3d.getCPtr(wvwVec), LordeLioVector3d.getCPtr(wvwxVec), wxaper, wyaper, (int)seltype, bIncludeCurrentSelection, bInPickFirst, out rowMin, out rowMax, out colMin, out colMax, GcDbFullSubentPathArray.getCPtr(pPaths));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus selectSubRegion(LordeLioPoint3d wpt1, LordeLioPoint3d wpt2, LordeLioVector3d wvwVec, LordeLioVector3d wvwxVec, double wxaper, double wyaper, GcDb.SelectType seltype, bool bIncludeCurrentSelection, bool bInPickFirst, out int rowMin, out int rowMax, out int colMin, out int colMax) {
    int ret = pribemexPINVOKE.GcDbTable_selectSubRegion__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(wpt1), LordeLioPoint3d.getCPtr(wpt2), LordeLioVector3d.getCPtr(wvwVec), LordeLioVector3d.getCPtr(wvwxVec), wxaper, wyaper, (int)seltype, bIncludeCurrentSelection, bInPickFirst, out rowMin, out rowMax, out colMin, out colMax);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Takes a path array and returns the native bool after the pending-exception check.
  /// </summary>
  public virtual bool reselectSubRegion(GcDbFullSubentPathArray paths) {
    bool ret = pribemexPINVOKE.GcDbTable_reselectSubRegion(swigCPtr, GcDbFullSubentPathArray.getCPtr(paths));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The sub-selection is returned either as four out ints or, in the next overload, as an owning
  /// GcCellRange.
  /// </summary>
  public virtual Gcad.ErrorStatus getSubSelection(out int rowMin, out int rowMax, out int colMin, out int colMax) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_getSubSelection__SWIG_0(swigCPtr, out rowMin, out rowMax, out colMin, out colMax);
  }

  public GcCellRange getSubSelection() {
    return new GcCellRange(pribemexPINVOKE.GcDbTable_getSubSelection__SWIG_1(swigCPtr), true);
  }

  /// <summary>
  /// Sets the sub-selection from four ints. The GcCellRange overload checks for a pending exception
  /// because it passes a wrapper.
  /// </summary>
  public virtual Gcad.ErrorStatus setSubSelection(int rowMin, int rowMax, int colMin, int colMax) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setSubSelection__SWIG_0(swigCPtr, rowMin, rowMax, colMin, colMax);
  }

  public Gcad.ErrorStatus setSubSelection(GcCellRange range) {
    int ret = pribemexPINVOKE.GcDbTable_setSubSelection__SWIG_1(swigCPtr, GcCellRange.getCPtr(range));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Clearing and querying the sub-selection are simple native forwards with no arguments beyond
  /// the handle.
  /// </summary>
  public virtual void clearSubSelection() {
    pribemexPINVOKE.GcDbTable_clearSubSelection(swigCPtr);
  }

  public virtual bool hasSubSelection() {
    return pribemexPINVOKE.GcDbTable_hasSubSelection(swigCPtr);
  }

  /// <summary>
  /// Filer overrides: calls made through a GcDbBlockReference reference still reach the table's
  /// native entry points. The filer wrapper's handle is passed and the status is cast back.
  /// </summary>
  public override Gcad.ErrorStatus dwgInFields(GcDbDwgFiler arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_dwgInFields(swigCPtr, GcDbDwgFiler.getCPtr(arg0));
  }

  public override Gcad.ErrorStatus dwgOutFields(GcDbDwgFiler arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_dwgOutFields(swigCPtr, GcDbDwgFiler.getCPtr(arg0));
  }

  public override Gcad.ErrorStatus dxfInFields(GcDbDxfFiler arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_dxfInFields(swigCPtr, GcDbDxfFiler.getCPtr(arg0));
  }

  public override Gcad.ErrorStatus dxfOutFields(GcDbDxfFiler arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_dxfOutFields(swigCPtr, GcDbDxfFiler.getCPtr(arg0));
  }

  /// <summary>
  /// The audit override forwards the audit info handle and returns the status.
  /// </summary>
  public override Gcad.ErrorStatus audit(GcDbAuditInfo pAuditInfo) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_audit(swigCPtr, GcDbAuditInfo.getCPtr(pAuditInfo));
  }

  /// <summary>
  /// subClose override returning the native status.
  /// </summary>
  public override Gcad.ErrorStatus subClose() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_subClose(swigCPtr);
  }

  /// <summary>
  /// Returns nothing, so a native error can surface only as the rethrown pending exception.
  /// </summary>
  public override void objectClosed(GcDbObjectId objId) {
    pribemexPINVOKE.GcDbTable_objectClosed(swigCPtr, GcDbObjectId.getCPtr(objId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the two-argument form overrides the base. The one-argument erased is a separate,
  /// non-virtual overload reaching another entry point.
  /// </summary>
  public override void erased(GcDbObject dbObj, bool pErasing) {
    pribemexPINVOKE.GcDbTable_erased__SWIG_0(swigCPtr, GcDbObject.getCPtr(dbObj), pErasing);
  }

  public void erased(GcDbObject dbObj) {
    pribemexPINVOKE.GcDbTable_erased__SWIG_1(swigCPtr, GcDbObject.getCPtr(dbObj));
  }

  /// <summary>
  /// Overrides the base position setter so the table entry point receives the point. A pending
  /// exception is checked because a wrapper is passed.
  /// </summary>
  public override Gcad.ErrorStatus setPosition(LordeLioPoint3d arg0) {
    int ret = pribemexPINVOKE.GcDbTable_setPosition(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Normal setter override with the same pending-exception handling as setPosition.
  /// </summary>
  public override Gcad.ErrorStatus setNormal(LordeLioVector3d newVal) {
    int ret = pribemexPINVOKE.GcDbTable_setNormal(swigCPtr, LordeLioVector3d.getCPtr(newVal));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// The direction is a plain int, with no enum. The overloads drop the trailing bool and then the
  /// path array, each reaching its own entry point.
  /// </summary>
  public virtual Gcad.ErrorStatus select_next_cell(int dir, out int resultRowIndex, out int resultColumnIndex, GcDbFullSubentPathArray pPaths, bool bSupportTextCellOnly) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_select_next_cell__SWIG_0(swigCPtr, dir, out resultRowIndex, out resultColumnIndex, GcDbFullSubentPathArray.getCPtr(pPaths), bSupportTextCellOnly);
  }

  public virtual Gcad.ErrorStatus select_next_cell(int dir, out int resultRowIndex, out int resultColumnIndex, GcDbFullSubentPathArray pPaths) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_select_next_cell__SWIG_1(swigCPtr, dir, out resultRowIndex, out resultColumnIndex, GcDbFullSubentPathArray.getCPtr(pPaths));
  }

  public virtual Gcad.ErrorStatus select_next_cell(int dir, out int resultRowIndex, out int resultColumnIndex) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_select_next_cell__SWIG_2(swigCPtr, dir, out resultRowIndex, out resultColumnIndex);
  }

  /// <summary>
  /// setRegen and suppressInvisibleGrid return nothing, so no native status is visible to the
  /// caller.
  /// </summary>
  public virtual void setRegen() {
    pribemexPINVOKE.GcDbTable_setRegen(swigCPtr);
  }

  public virtual void suppressInvisibleGrid(bool value) {
    pribemexPINVOKE.GcDbTable_suppressInvisibleGrid(swigCPtr, value);
  }

  /// <summary>
  /// Second getCellExtents form: width and height come back as out doubles instead of filling a
  /// point array, and the bool controls margin adjustment.
  /// </summary>
  public virtual Gcad.ErrorStatus getCellExtents(int row, int col, out double cellWidth, out double cellHeight, bool bAdjustForMargins) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_getCellExtents__SWIG_1(swigCPtr, row, col, out cellWidth, out cellHeight, bAdjustForMargins);
  }

  /// <summary>
  /// The regeneration suppression query and setter form a pair on the same native state.
  /// </summary>
  public bool isRegenerateTableSuppressed() {
    return pribemexPINVOKE.GcDbTable_isRegenerateTableSuppressed(swigCPtr);
  }

  public void suppressRegenerateTable(bool bSuppress) {
    pribemexPINVOKE.GcDbTable_suppressRegenerateTable(swigCPtr, bSuppress);
  }

  /// <summary>
  /// Takes a bool and returns nothing, unlike recomputeTableBlock, which returns a status.
  /// </summary>
  public void setRecomputeTableBlock(bool newVal) {
    pribemexPINVOKE.GcDbTable_setRecomputeTableBlock(swigCPtr, newVal);
  }

  /// <summary>
  /// Sets both dimensions in one call with int counts, even though numRows and numColumns return
  /// uint.
  /// </summary>
  public Gcad.ErrorStatus setSize(int nRows, int nCols) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setSize(swigCPtr, nRows, nCols);
  }

  /// <summary>
  /// The bool selects rows (true) or columns (false), as in canDelete below. Code can query
  /// canInsert before calling insertRowsAndInherit or insertColumnsAndInherit.
  /// </summary>
  public bool canInsert(int nIndex, bool bRow) {
    return pribemexPINVOKE.GcDbTable_canInsert(swigCPtr, nIndex, bRow);
  }

  /// <summary>
  /// Inserts nNumRows rows at nIndex, inheriting from row nInheritFrom. The column variant follows
  /// the same argument order.
  /// </summary>
  public Gcad.ErrorStatus insertRowsAndInherit(int nIndex, int nInheritFrom, int nNumRows) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_insertRowsAndInherit(swigCPtr, nIndex, nInheritFrom, nNumRows);
  }

  public Gcad.ErrorStatus insertColumnsAndInherit(int col, int nInheritFrom, int nNumCols) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_insertColumnsAndInherit(swigCPtr, col, nInheritFrom, nNumCols);
  }

  /// <summary>
  /// Takes an index and a count plus the row/column bool, matching the deleteRows and deleteColumns
  /// arguments.
  /// </summary>
  public bool canDelete(int nIndex, int nCount, bool bRow) {
    return pribemexPINVOKE.GcDbTable_canDelete(swigCPtr, nIndex, nCount, bRow);
  }

  /// <summary>
  /// Reports emptiness of a single cell as a bool.
  /// </summary>
  public bool isEmpty(int nRow, int nCol) {
    return pribemexPINVOKE.GcDbTable_isEmpty(swigCPtr, nRow, nCol);
  }

  /// <summary>
  /// Returns an owning GcCellRange describing the merge block around a cell.
  /// </summary>
  public GcCellRange getMergeRange(int nRow, int nCol) {
    return new GcCellRange(pribemexPINVOKE.GcDbTable_getMergeRange(swigCPtr, nRow, nCol), true);
  }

  /// <summary>
  /// The iterator wrapper does not own its native object, so disposing it does not free the
  /// iterator. A zero pointer becomes null.
  /// </summary>
  public GcDbTableIterator getIterator() {
    IntPtr cPtr = pribemexPINVOKE.GcDbTable_getIterator__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcDbTableIterator(cPtr, false);
  }

  /// <summary>
  /// Range-limited iterator, with the same non-owning and null-on-zero rules. The option enum is
  /// cast to int.
  /// </summary>
  public GcDbTableIterator getIterator(GcCellRange pRange, GcDb.TableIteratorOption nOption) {
    IntPtr cPtr = pribemexPINVOKE.GcDbTable_getIterator__SWIG_1(swigCPtr, GcCellRange.getCPtr(pRange), (int)nOption);
    return (cPtr == IntPtr.Zero) ? null : new GcDbTableIterator(cPtr, false);
  }

  /// <summary>
  /// Content and format editability are separate bool queries per cell.
  /// </summary>
  public bool isContentEditable(int nRow, int nCol) {
    return pribemexPINVOKE.GcDbTable_isContentEditable(swigCPtr, nRow, nCol);
  }

  public bool isFormatEditable(int nRow, int nCol) {
    return pribemexPINVOKE.GcDbTable_isFormatEditable(swigCPtr, nRow, nCol);
  }

  /// <summary>
  /// Cell state is cast to GcDb.CellState, and the setter casts it back to int.
  /// </summary>
  public GcDb.CellState cellState(int nRow, int nCol) {
    return (GcDb.CellState)pribemexPINVOKE.GcDbTable_cellState(swigCPtr, nRow, nCol);
  }

  public Gcad.ErrorStatus setCellState(int nRow, int nCol, GcDb.CellState nLock) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setCellState(swigCPtr, nRow, nCol, (int)nLock);
  }

  /// <summary>
  /// Counts the content items in a cell. Content indices used by the nContent overloads below refer
  /// to these items.
  /// </summary>
  public int numContents(int nRow, int nCol) {
    return pribemexPINVOKE.GcDbTable_numContents(swigCPtr, nRow, nCol);
  }

  /// <summary>
  /// Returns the native int result directly rather than a status code.
  /// </summary>
  public int createContent(int nRow, int nCol, int nIndex) {
    return pribemexPINVOKE.GcDbTable_createContent(swigCPtr, nRow, nCol, nIndex);
  }

  /// <summary>
  /// Moves a content item between two indices within the same cell.
  /// </summary>
  public Gcad.ErrorStatus moveContent(int nRow, int nCol, int nFromIndex, int nToIndex) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_moveContent(swigCPtr, nRow, nCol, nFromIndex, nToIndex);
  }

  /// <summary>
  /// Three deleteContent forms: whole cell, one content index, or a GcCellRange. Only the range
  /// form passes a wrapper and checks for a pending exception.
  /// </summary>
  public Gcad.ErrorStatus deleteContent(int nRow, int nCol) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_deleteContent__SWIG_0(swigCPtr, nRow, nCol);
  }

  public Gcad.ErrorStatus deleteContent(int nRow, int nCol, int nIndex) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_deleteContent__SWIG_1(swigCPtr, nRow, nCol, nIndex);
  }

  public Gcad.ErrorStatus deleteContent(GcCellRange range) {
    int ret = pribemexPINVOKE.GcDbTable_deleteContent__SWIG_2(swigCPtr, GcCellRange.getCPtr(range));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Content type for a cell, with a second overload for one content index.
  /// </summary>
  public GcDb.CellContentType contentType(int nRow, int nCol) {
    return (GcDb.CellContentType)pribemexPINVOKE.GcDbTable_contentType__SWIG_0(swigCPtr, nRow, nCol);
  }

  public GcDb.CellContentType contentType(int nRow, int nCol, int nIndex) {
    return (GcDb.CellContentType)pribemexPINVOKE.GcDbTable_contentType__SWIG_1(swigCPtr, nRow, nCol, nIndex);
  }

  /// <summary>
  /// Content-indexed value reads. The FormatOption overload reaches __SWIG_2 and both return owning
  /// GcValue wrappers.
  /// </summary>
  public GcValue value(int row, int col, int nContent) {
    return new GcValue(pribemexPINVOKE.GcDbTable_value__SWIG_1(swigCPtr, row, col, nContent), true);
  }

  public GcValue value(int row, int col, int nContent, GcValue.FormatOption nOption) {
    return new GcValue(pribemexPINVOKE.GcDbTable_value__SWIG_2(swigCPtr, row, col, nContent, (int)nOption), true);
  }

  /// <summary>
  /// The two GcValue overloads check for a pending exception. The text overload after them passes
  /// only a string and enum, so it does not.
  /// </summary>
  public Gcad.ErrorStatus setValue(int row, int col, int nContent, GcValue val) {
    int ret = pribemexPINVOKE.GcDbTable_setValue__SWIG_2(swigCPtr, row, col, nContent, GcValue.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus setValue(int row, int col, int nContent, GcValue val, GcValue.ParseOption nOption) {
    int ret = pribemexPINVOKE.GcDbTable_setValue__SWIG_3(swigCPtr, row, col, nContent, GcValue.getCPtr(val), (int)nOption);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus setValue(int row, int col, int nContent, string pszText, GcValue.ParseOption nOption) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setValue__SWIG_4(swigCPtr, row, col, nContent, pszText, (int)nOption);
  }

  /// <summary>
  /// dataFormat returns an owning GcString, unlike format(row, col), which returns a managed
  /// string.
  /// </summary>
  public GcString dataFormat(int row, int col) {
    return new GcString(pribemexPINVOKE.GcDbTable_dataFormat__SWIG_0(swigCPtr, row, col), true);
  }

  public GcString dataFormat(int row, int col, int nContent) {
    return new GcString(pribemexPINVOKE.GcDbTable_dataFormat__SWIG_1(swigCPtr, row, col, nContent), true);
  }

  public Gcad.ErrorStatus setDataFormat(int row, int col, string pszFormat) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setDataFormat__SWIG_0(swigCPtr, row, col, pszFormat);
  }

  public Gcad.ErrorStatus setDataFormat(int row, int col, int nContent, string pszFormat) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setDataFormat__SWIG_1(swigCPtr, row, col, nContent, pszFormat);
  }

  /// <summary>
  /// textString(row, col) returns string, while this content-indexed overload returns an owning
  /// GcString.
  /// </summary>
  public GcString textString(int row, int col, int nContent) {
    return new GcString(pribemexPINVOKE.GcDbTable_textString__SWIG_2(swigCPtr, row, col, nContent), true);
  }

  /// <summary>
  /// Writes formatted text into the caller's GcString and returns a status.
  /// </summary>
  public Gcad.ErrorStatus textString(int row, int col, int nContent, GcValue.FormatOption nOption, GcString sText) {
    int ret = pribemexPINVOKE.GcDbTable_textString__SWIG_3(swigCPtr, row, col, nContent, (int)nOption, GcString.getCPtr(sText));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus setTextString(int row, int col, int nContent, string text) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setTextString__SWIG_1(swigCPtr, row, col, nContent, text);
  }

  /// <summary>
  /// Formula presence, read and write are per content item. getFormula returns an owning GcString.
  /// </summary>
  public bool hasFormula(int nRow, int nCol, int nContent) {
    return pribemexPINVOKE.GcDbTable_hasFormula(swigCPtr, nRow, nCol, nContent);
  }

  public GcString getFormula(int nRow, int nCol, int nContent) {
    return new GcString(pribemexPINVOKE.GcDbTable_getFormula(swigCPtr, nRow, nCol, nContent), true);
  }

  public Gcad.ErrorStatus setFormula(int nRow, int nCol, int nContent, string pszFormula) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setFormula(swigCPtr, nRow, nCol, nContent, pszFormula);
  }

  /// <summary>
  /// Content-indexed field id, returned as an owning wrapper.
  /// </summary>
  public GcDbObjectId fieldId(int row, int col, int nContent) {
    return new GcDbObjectId(pribemexPINVOKE.GcDbTable_fieldId__SWIG_1(swigCPtr, row, col, nContent), true);
  }

  /// <summary>
  /// Content-indexed field setter. The CellOption flag is required here.
  /// </summary>
  public Gcad.ErrorStatus setFieldId(int row, int col, int nContent, GcDbObjectId fieldId, GcDb.CellOption nFlag) {
    int ret = pribemexPINVOKE.GcDbTable_setFieldId__SWIG_2(swigCPtr, row, col, nContent, GcDbObjectId.getCPtr(fieldId), (int)nFlag);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Content-indexed block table record id, returned as an owning wrapper, with a setter that
  /// requires autoFit.
  /// </summary>
  public GcDbObjectId blockTableRecordId(int row, int col, int nContent) {
    return new GcDbObjectId(pribemexPINVOKE.GcDbTable_blockTableRecordId__SWIG_1(swigCPtr, row, col, nContent), true);
  }

  public Gcad.ErrorStatus setBlockTableRecordId(int row, int col, int nContent, GcDbObjectId blkId, bool autoFit) {
    int ret = pribemexPINVOKE.GcDbTable_setBlockTableRecordId__SWIG_2(swigCPtr, row, col, nContent, GcDbObjectId.getCPtr(blkId), autoFit);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Content-indexed attribute read, using the same convert-and-free in finally as the cell form,
  /// so the native buffer is released on every path.
  /// </summary>
  public Gcad.ErrorStatus getBlockAttributeValue(int row, int col, int nContent, GcDbObjectId attdefId, out string value) {
    IntPtr out1 = IntPtr.Zero;
    try {
      int ret = pribemexPINVOKE.GcDbTable_getBlockAttributeValue__SWIG_1(swigCPtr, row, col, nContent, GcDbObjectId.getCPtr(attdefId), out out1);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    } finally {
      value = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(out1);
      GcCxxAdapter.delString(out1);
      out1 = IntPtr.Zero;
    }
  }

  /// <summary>
  /// Content-indexed attribute write. The id wrapper triggers the pending-exception check.
  /// </summary>
  public Gcad.ErrorStatus setBlockAttributeValue(int row, int col, int nContent, GcDbObjectId attdefId, string value) {
    int ret = pribemexPINVOKE.GcDbTable_setBlockAttributeValue__SWIG_1(swigCPtr, row, col, nContent, GcDbObjectId.getCPtr(attdefId), value);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// An integer form and a key-plus-GcValue form of custom data. The GcValue wrapper's handle is
  /// passed to native code.
  /// </summary>
  public int getCustomData(int nRow, int nCol) {
    return pribemexPINVOKE.GcDbTable_getCustomData__SWIG_0(swigCPtr, nRow, nCol);
  }

  public Gcad.ErrorStatus setCustomData(int nRow, int nCol, int nData) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setCustomData__SWIG_0(swigCPtr, nRow, nCol, nData);
  }

  public Gcad.ErrorStatus getCustomData(int nRow, int nCol, string pszKey, GcValue pData) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_getCustomData__SWIG_1(swigCPtr, nRow, nCol, pszKey, GcValue.getCPtr(pData));
  }

  public Gcad.ErrorStatus setCustomData(int nRow, int nCol, string pszKey, GcValue pData) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setCustomData__SWIG_1(swigCPtr, nRow, nCol, pszKey, GcValue.getCPtr(pData));
  }

  /// <summary>
  /// The cell style name is read as a managed string and set from a string.
  /// </summary>
  public string cellStyle(int nRow, int nCol) {
    return pribemexPINVOKE.GcDbTable_cellStyle(swigCPtr, nRow, nCol);
  }

  public Gcad.ErrorStatus setCellStyle(int nRow, int nCol, string pszCellStyle) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setCellStyle(swigCPtr, nRow, nCol, pszCellStyle);
  }

  /// <summary>
  /// Margin per cell and side. The setter's enum is named nMargins and is cast to int unchanged.
  /// </summary>
  public double margin(int nRow, int nCol, GcDb.CellMargin nMargin) {
    return pribemexPINVOKE.GcDbTable_margin(swigCPtr, nRow, nCol, (int)nMargin);
  }

  public Gcad.ErrorStatus setMargin(int nRow, int nCol, GcDb.CellMargin nMargins, double fMargin) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setMargin(swigCPtr, nRow, nCol, (int)nMargins, fMargin);
  }

  /// <summary>
  /// Content-indexed attachment point, returned as an owning point wrapper.
  /// </summary>
  public LordeLioPoint3d attachmentPoint(int row, int col, int content) {
    return new LordeLioPoint3d(pribemexPINVOKE.GcDbTable_attachmentPoint__SWIG_1(swigCPtr, row, col, content), true);
  }

  /// <summary>
  /// Content-indexed content color, returned as an owning GcCmColor, with a setter checking for a
  /// pending exception.
  /// </summary>
  public GcCmColor contentColor(int row, int col, int nContent) {
    return new GcCmColor(pribemexPINVOKE.GcDbTable_contentColor__SWIG_3(swigCPtr, row, col, nContent), true);
  }

  public Gcad.ErrorStatus setContentColor(int row, int col, int nContent, GcCmColor color) {
    int ret = pribemexPINVOKE.GcDbTable_setContentColor__SWIG_3(swigCPtr, row, col, nContent, GcCmColor.getCPtr(color));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Content-indexed getDataType, with both outs assigned in finally as in the other two forms.
  /// </summary>
  public Gcad.ErrorStatus getDataType(int row, int col, int nContent, out GcValue.DataType nDataType, out GcValue.UnitType nUnitType) {
    int out0 = 0;
    int out1 = 0;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_getDataType__SWIG_2(swigCPtr, row, col, nContent, out out0, out out1);
    } finally {
      nDataType = (GcValue.DataType)out0;
      nUnitType = (GcValue.UnitType)out1;
    }
  }

  public Gcad.ErrorStatus setDataType(int row, int col, int nContent, GcValue.DataType nDataType, GcValue.UnitType nUnitType) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setDataType__SWIG_3(swigCPtr, row, col, nContent, (int)nDataType, (int)nUnitType);
  }

  /// <summary>
  /// Content-indexed text style and height accessors.
  /// </summary>
  public GcDbObjectId textStyle(int row, int col, int nContent) {
    return new GcDbObjectId(pribemexPINVOKE.GcDbTable_textStyle__SWIG_3(swigCPtr, row, col, nContent), true);
  }

  public Gcad.ErrorStatus setTextStyle(int row, int col, int nContent, GcDbObjectId id) {
    int ret = pribemexPINVOKE.GcDbTable_setTextStyle__SWIG_3(swigCPtr, row, col, nContent, GcDbObjectId.getCPtr(id));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public double textHeight(int row, int col, int nContent) {
    return pribemexPINVOKE.GcDbTable_textHeight__SWIG_3(swigCPtr, row, col, nContent);
  }

  public Gcad.ErrorStatus setTextHeight(int row, int col, int nContent, double height) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setTextHeight__SWIG_3(swigCPtr, row, col, nContent, height);
  }

  /// <summary>
  /// The parameterless rotation reads the table's own rotation, and the content-indexed form reads
  /// one item's rotation, both as doubles.
  /// </summary>
  public double rotation() {
    return pribemexPINVOKE.GcDbTable_rotation__SWIG_0(swigCPtr);
  }

  public double rotation(int row, int col, int nContent) {
    return pribemexPINVOKE.GcDbTable_rotation__SWIG_1(swigCPtr, row, col, nContent);
  }

  /// <summary>
  /// Overrides the base setRotation, so a rotation set through a GcDbBlockReference reference
  /// reaches the table's entry point.
  /// </summary>
  public override Gcad.ErrorStatus setRotation(double fAngle) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setRotation__SWIG_0(swigCPtr, fAngle);
  }

  public Gcad.ErrorStatus setRotation(int row, int col, int nContent, double fAngle) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setRotation__SWIG_1(swigCPtr, row, col, nContent, fAngle);
  }

  /// <summary>
  /// Content-indexed auto scale and scale accessors.
  /// </summary>
  public bool isAutoScale(int row, int col, int nContent) {
    return pribemexPINVOKE.GcDbTable_isAutoScale__SWIG_1(swigCPtr, row, col, nContent);
  }

  public Gcad.ErrorStatus setAutoScale(int row, int col, int nContent, bool autoFit) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setAutoScale__SWIG_1(swigCPtr, row, col, nContent, autoFit);
  }

  public double scale(int row, int col, int nContent) {
    return pribemexPINVOKE.GcDbTable_scale(swigCPtr, row, col, nContent);
  }

  public Gcad.ErrorStatus setScale(int row, int col, int nContent, double scale) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setScale(swigCPtr, row, col, nContent, scale);
  }

  /// <summary>
  /// Layout of the contents within one cell, cast to and from GcDb.CellContentLayout.
  /// </summary>
  public GcDb.CellContentLayout contentLayout(int row, int col) {
    return (GcDb.CellContentLayout)pribemexPINVOKE.GcDbTable_contentLayout(swigCPtr, row, col);
  }

  public Gcad.ErrorStatus setContentLayout(int row, int col, GcDb.CellContentLayout nLayout) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setContentLayout(swigCPtr, row, col, (int)nLayout);
  }

  /// <summary>
  /// Merge-all is queried and toggled per cell.
  /// </summary>
  public bool isMergeAllEnabled(int nRow, int nCol) {
    return pribemexPINVOKE.GcDbTable_isMergeAllEnabled(swigCPtr, nRow, nCol);
  }

  public Gcad.ErrorStatus enableMergeAll(int nRow, int nCol, bool bEnable) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_enableMergeAll(swigCPtr, nRow, nCol, bEnable);
  }

  /// <summary>
  /// getOverride(r, c, 0) picks this int overload, because an exact int match beats the enum
  /// conversion. Passing a GcDb.GridLineType selects the grid overload.
  /// </summary>
  public GcDb.CellProperty getOverride(int nRow, int nCol, int nContent) {
    return (GcDb.CellProperty)pribemexPINVOKE.GcDbTable_getOverride__SWIG_0(swigCPtr, nRow, nCol, nContent);
  }

  public GcDb.GridProperty getOverride(int nRow, int nCol, GcDb.GridLineType nGridLineType) {
    return (GcDb.GridProperty)pribemexPINVOKE.GcDbTable_getOverride__SWIG_1(swigCPtr, nRow, nCol, (int)nGridLineType);
  }

  /// <summary>
  /// setOverride follows the same split: an int content index with CellProperty, or GridLineType
  /// with GridProperty.
  /// </summary>
  public Gcad.ErrorStatus setOverride(int nRow, int nCol, int nContent, GcDb.CellProperty nOverride) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setOverride__SWIG_0(swigCPtr, nRow, nCol, nContent, (int)nOverride);
  }

  public Gcad.ErrorStatus setOverride(int nRow, int nCol, GcDb.GridLineType nGridLineType, GcDb.GridProperty nOverride) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setOverride__SWIG_1(swigCPtr, nRow, nCol, (int)nGridLineType, (int)nOverride);
  }

  /// <summary>
  /// Removes every override on one cell in a single native call.
  /// </summary>
  public Gcad.ErrorStatus removeAllOverrides(int nRow, int nCol) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_removeAllOverrides(swigCPtr, nRow, nCol);
  }

  /// <summary>
  /// The grid property accessors from here take GcDb.GridLineType. Setters name the argument
  /// nGridLineTypes, but it is still one enum value cast to int.
  /// </summary>
  public GcDb.GridLineStyle gridLineStyle(int nRow, int nCol, GcDb.GridLineType nGridLineType) {
    return (GcDb.GridLineStyle)pribemexPINVOKE.GcDbTable_gridLineStyle(swigCPtr, nRow, nCol, (int)nGridLineType);
  }

  public Gcad.ErrorStatus setGridLineStyle(int nRow, int nCol, GcDb.GridLineType nGridLineTypes, GcDb.GridLineStyle nLineStyle) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setGridLineStyle(swigCPtr, nRow, nCol, (int)nGridLineTypes, (int)nLineStyle);
  }

  /// <summary>
  /// GridLineType form of gridLineWeight. It has the same shape as the CellEdgeMask form above, so
  /// literal 0 is ambiguous between them.
  /// </summary>
  public GcDb.LineWeight gridLineWeight(int nRow, int nCol, GcDb.GridLineType nGridLineType) {
    return (GcDb.LineWeight)pribemexPINVOKE.GcDbTable_gridLineWeight__SWIG_3(swigCPtr, nRow, nCol, (int)nGridLineType);
  }

  public Gcad.ErrorStatus setGridLineWeight(int nRow, int nCol, GcDb.GridLineType nGridLineTypes, GcDb.LineWeight nLineWeight) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setGridLineWeight__SWIG_2(swigCPtr, nRow, nCol, (int)nGridLineTypes, (int)nLineWeight);
  }

  /// <summary>
  /// The linetype is returned as an owning GcDbObjectId.
  /// </summary>
  public GcDbObjectId gridLinetype(int nRow, int nCol, GcDb.GridLineType nGridLineType) {
    return new GcDbObjectId(pribemexPINVOKE.GcDbTable_gridLinetype(swigCPtr, nRow, nCol, (int)nGridLineType), true);
  }

  public Gcad.ErrorStatus setGridLinetype(int nRow, int nCol, GcDb.GridLineType nGridLineTypes, GcDbObjectId idLinetype) {
    int ret = pribemexPINVOKE.GcDbTable_setGridLinetype(swigCPtr, nRow, nCol, (int)nGridLineTypes, GcDbObjectId.getCPtr(idLinetype));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// GridLineType form of gridColor, sharing the literal-0 ambiguity with the edge-mask form.
  /// </summary>
  public GcCmColor gridColor(int nRow, int nCol, GcDb.GridLineType nGridLineType) {
    return new GcCmColor(pribemexPINVOKE.GcDbTable_gridColor__SWIG_3(swigCPtr, nRow, nCol, (int)nGridLineType), true);
  }

  public Gcad.ErrorStatus setGridColor(int nRow, int nCol, GcDb.GridLineType nGridlineTypes, GcCmColor color) {
    int ret = pribemexPINVOKE.GcDbTable_setGridColor__SWIG_2(swigCPtr, nRow, nCol, (int)nGridlineTypes, GcCmColor.getCPtr(color));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// GridLineType form of gridVisibility.
  /// </summary>
  public GcDb.Visibility gridVisibility(int nRow, int nCol, GcDb.GridLineType nGridLineType) {
    return (GcDb.Visibility)pribemexPINVOKE.GcDbTable_gridVisibility__SWIG_3(swigCPtr, nRow, nCol, (int)nGridLineType);
  }

  public Gcad.ErrorStatus setGridVisibility(int nRow, int nCol, GcDb.GridLineType nGridLineTypes, GcDb.Visibility nVisibility) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setGridVisibility__SWIG_2(swigCPtr, nRow, nCol, (int)nGridLineTypes, (int)nVisibility);
  }

  /// <summary>
  /// Double line spacing per cell and grid line type, passed as a double.
  /// </summary>
  public double gridDoubleLineSpacing(int nRow, int nCol, GcDb.GridLineType nGridLineType) {
    return pribemexPINVOKE.GcDbTable_gridDoubleLineSpacing(swigCPtr, nRow, nCol, (int)nGridLineType);
  }

  public Gcad.ErrorStatus setGridDoubleLineSpacing(int nRow, int nCol, GcDb.GridLineType nGridLineTypes, double fSpacing) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setGridDoubleLineSpacing(swigCPtr, nRow, nCol, (int)nGridLineTypes, fSpacing);
  }

  /// <summary>
  /// Fills the caller-supplied GcGridProperty and returns a status. The wrapper handle triggers the
  /// pending-exception check.
  /// </summary>
  public Gcad.ErrorStatus getGridProperty(int nRow, int nCol, GcDb.GridLineType nGridLineType, GcGridProperty gridProp) {
    int ret = pribemexPINVOKE.GcDbTable_getGridProperty(swigCPtr, nRow, nCol, (int)nGridLineType, GcGridProperty.getCPtr(gridProp));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus setGridProperty(int nRow, int nCol, GcDb.GridLineType nGridLineTypes, GcGridProperty gridProp) {
    int ret = pribemexPINVOKE.GcDbTable_setGridProperty__SWIG_0(swigCPtr, nRow, nCol, (int)nGridLineTypes, GcGridProperty.getCPtr(gridProp));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Range form of setGridProperty, applying one property object over a GcCellRange.
  /// </summary>
  public Gcad.ErrorStatus setGridProperty(GcCellRange rangeIn, GcDb.GridLineType nGridLineTypes, GcGridProperty gridProp) {
    int ret = pribemexPINVOKE.GcDbTable_setGridProperty__SWIG_1(swigCPtr, GcCellRange.getCPtr(rangeIn), (int)nGridLineTypes, GcGridProperty.getCPtr(gridProp));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Link status, id and range queries per cell.
  /// </summary>
  public bool isLinked(int nRow, int nCol) {
    return pribemexPINVOKE.GcDbTable_isLinked(swigCPtr, nRow, nCol);
  }

  public GcDbObjectId getDataLink(int nRow, int nCol) {
    return new GcDbObjectId(pribemexPINVOKE.GcDbTable_getDataLink__SWIG_0(swigCPtr, nRow, nCol), true);
  }

  /// <summary>
  /// The data link comes back as a raw pointer and is wrapped with ownership in finally. A zero
  /// pointer gives null, so callers must null-check and dispose the result.
  /// </summary>
  public Gcad.ErrorStatus getDataLink(int nRow, int nCol, out GcDbDataLink pDataLink, GcDb.OpenMode mode) {
    IntPtr out2 = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_getDataLink__SWIG_1(swigCPtr, nRow, nCol, out out2, (int)mode);
    } finally {
      pDataLink = (out2 == IntPtr.Zero) ? null : new GcDbDataLink(out2, true);
    }
  }

  /// <summary>
  /// The caller supplies the id array, and the native int result is returned unchanged after the
  /// pending-exception check.
  /// </summary>
  public int getDataLink(GcCellRange pRange, GcDbObjectIdArray dataLinkIds) {
    int ret = pribemexPINVOKE.GcDbTable_getDataLink__SWIG_2(swigCPtr, GcCellRange.getCPtr(pRange), GcDbObjectIdArray.getCPtr(dataLinkIds));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Link setters take an id wrapper plus an update flag, per cell or per range.
  /// </summary>
  public Gcad.ErrorStatus setDataLink(int nRow, int nCol, GcDbObjectId idDataLink, bool bUpdate) {
    int ret = pribemexPINVOKE.GcDbTable_setDataLink__SWIG_0(swigCPtr, nRow, nCol, GcDbObjectId.getCPtr(idDataLink), bUpdate);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus setDataLink(GcCellRange range, GcDbObjectId idDataLink, bool bUpdate) {
    int ret = pribemexPINVOKE.GcDbTable_setDataLink__SWIG_1(swigCPtr, GcCellRange.getCPtr(range), GcDbObjectId.getCPtr(idDataLink), bUpdate);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public GcCellRange getDataLinkRange(int nRow, int nCol) {
    return new GcCellRange(pribemexPINVOKE.GcDbTable_getDataLinkRange(swigCPtr, nRow, nCol), true);
  }

  /// <summary>
  /// Removes a link from one cell, or from the table with no arguments.
  /// </summary>
  public Gcad.ErrorStatus removeDataLink(int nRow, int nCol) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_removeDataLink__SWIG_0(swigCPtr, nRow, nCol);
  }

  public Gcad.ErrorStatus removeDataLink() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_removeDataLink__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Update direction and option are both cast to int, per cell or for the whole table.
  /// </summary>
  public Gcad.ErrorStatus updateDataLink(int nRow, int nCol, GcDb.UpdateDirection nDir, GcDb.UpdateOption nOption) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_updateDataLink__SWIG_0(swigCPtr, nRow, nCol, (int)nDir, (int)nOption);
  }

  public Gcad.ErrorStatus updateDataLink(GcDb.UpdateDirection nDir, GcDb.UpdateOption nOption) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_updateDataLink__SWIG_1(swigCPtr, (int)nDir, (int)nOption);
  }

  /// <summary>
  /// Table break settings: an enable flag, flow direction, option and spacing, each with a getter
  /// and setter.
  /// </summary>
  public bool isBreakEnabled() {
    return pribemexPINVOKE.GcDbTable_isBreakEnabled(swigCPtr);
  }

  public Gcad.ErrorStatus enableBreak(bool bEnable) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_enableBreak(swigCPtr, bEnable);
  }

  public GcDb.TableBreakFlowDirection breakFlowDirection() {
    return (GcDb.TableBreakFlowDirection)pribemexPINVOKE.GcDbTable_breakFlowDirection(swigCPtr);
  }

  public Gcad.ErrorStatus setBreakFlowDirection(GcDb.TableBreakFlowDirection nDir) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setBreakFlowDirection(swigCPtr, (int)nDir);
  }

  /// <summary>
  /// Break heights and offsets are addressed by break index.
  /// </summary>
  public double breakHeight(int nIndex) {
    return pribemexPINVOKE.GcDbTable_breakHeight(swigCPtr, nIndex);
  }

  public Gcad.ErrorStatus setBreakHeight(int nIndex, double fHeight) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setBreakHeight(swigCPtr, nIndex, fHeight);
  }

  /// <summary>
  /// Returns an owning vector. A new offset is applied only through setBreakOffset.
  /// </summary>
  public LordeLioVector3d breakOffset(int nIndex) {
    return new LordeLioVector3d(pribemexPINVOKE.GcDbTable_breakOffset(swigCPtr, nIndex), true);
  }

  public Gcad.ErrorStatus setBreakOffset(int nIndex, LordeLioVector3d vec) {
    int ret = pribemexPINVOKE.GcDbTable_setBreakOffset(swigCPtr, nIndex, LordeLioVector3d.getCPtr(vec));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public GcDb.TableBreakOption breakOption() {
    return (GcDb.TableBreakOption)pribemexPINVOKE.GcDbTable_breakOption(swigCPtr);
  }

  public Gcad.ErrorStatus setBreakOption(GcDb.TableBreakOption nOption) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setBreakOption(swigCPtr, (int)nOption);
  }

  public double breakSpacing() {
    return pribemexPINVOKE.GcDbTable_breakSpacing(swigCPtr);
  }

  public Gcad.ErrorStatus setBreakSpacing(double fSpacing) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setBreakSpacing(swigCPtr, fSpacing);
  }

  /// <summary>
  /// The short overload copies from linked data. The longer ones add source, target and output
  /// ranges passed by handle, and source it from linked data or another table.
  /// </summary>
  public Gcad.ErrorStatus copyFrom(GcDbLinkedTableData pSrc, GcDb.TableCopyOption nOption) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_copyFrom__SWIG_0(swigCPtr, GcDbLinkedTableData.getCPtr(pSrc), (int)nOption);
  }

  public Gcad.ErrorStatus copyFrom(GcDbLinkedTableData pSrc, GcDb.TableCopyOption nOption, GcCellRange srcRange, GcCellRange targetRange, GcCellRange pNewTargetRangeOut) {
    int ret = pribemexPINVOKE.GcDbTable_copyFrom__SWIG_1(swigCPtr, GcDbLinkedTableData.getCPtr(pSrc), (int)nOption, GcCellRange.getCPtr(srcRange), GcCellRange.getCPtr(targetRange), GcCellRange.getCPtr(pNewTargetRangeOut));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus copyFrom(GcDbTable pSrc, GcDb.TableCopyOption nOption, GcCellRange srcRange, GcCellRange targetRange, GcCellRange pNewTargetRangeOut) {
    int ret = pribemexPINVOKE.GcDbTable_copyFrom__SWIG_2(swigCPtr, GcDbTable.getCPtr(pSrc), (int)nOption, GcCellRange.getCPtr(srcRange), GcCellRange.getCPtr(targetRange), GcCellRange.getCPtr(pNewTargetRangeOut));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Fills a range from a source range. Both range handles are passed, and the option enum is cast
  /// to int.
  /// </summary>
  public Gcad.ErrorStatus fill(GcCellRange fillRange, GcCellRange srcRange, GcDb.TableFillOption nOption) {
    int ret = pribemexPINVOKE.GcDbTable_fill(swigCPtr, GcCellRange.getCPtr(fillRange), GcCellRange.getCPtr(srcRange), (int)nOption);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Column names are read and written by column index as managed strings.
  /// </summary>
  public string getColumnName(int nIndex) {
    return pribemexPINVOKE.GcDbTable_getColumnName(swigCPtr, nIndex);
  }

  public Gcad.ErrorStatus setColumnName(int nIndex, string pszName) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setColumnName(swigCPtr, nIndex, pszName);
  }

  /// <summary>
  /// Tooltip per cell, returned as an owning GcString and set from a string.
  /// </summary>
  public GcString getToolTip(int nRow, int nCol) {
    return new GcString(pribemexPINVOKE.GcDbTable_getToolTip(swigCPtr, nRow, nCol), true);
  }

  public Gcad.ErrorStatus setToolTip(int nRow, int nCol, string pszToolTip) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_setToolTip(swigCPtr, nRow, nCol, pszToolTip);
  }

  /// <summary>
  /// The template comes back through a raw pointer wrapped with ownership in finally. A zero
  /// pointer gives null, and the caller disposes a non-null result.
  /// </summary>
  public Gcad.ErrorStatus createTemplate(out GcDbTableTemplate pTemplate, GcDb.TableCopyOption nCopyOption) {
    IntPtr out1 = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_createTemplate(swigCPtr, out out1, (int)nCopyOption);
    } finally {
      pTemplate = (out1 == IntPtr.Zero) ? null : new GcDbTableTemplate(out1, true);
    }
  }

  /// <summary>
  /// Width and height of the indicator come back through two out doubles.
  /// </summary>
  public Gcad.ErrorStatus getIndicatorSize(out double fWidth, out double fHeight) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTable_getIndicatorSize(swigCPtr, out fWidth, out fHeight);
  }

  /// <summary>
  /// Returns an owning GcCellRange for the table's cell range.
  /// </summary>
  public GcCellRange cellRange() {
    return new GcCellRange(pribemexPINVOKE.GcDbTable_cellRange(swigCPtr), true);
  }

}
