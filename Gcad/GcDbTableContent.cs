/// <summary>
/// Wraps a native table-content object behind a handle and forwards every query and setter to a
/// native entry point in pribemexPINVOKE. The constructor gives the base class an upcast pointer
/// and keeps its own pointer for the calls made here. The inherited ownership flag decides whether
/// Dispose deletes the native object. The row, column and cell-style accessors take plain indices,
/// and the four filer overrides read or write the object's fields through a dwg or dxf filer.
/// </summary>
public class GcDbTableContent : GcDbFormattedTableData {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by GcDbTableContent_SWIGUpcast, while swigCPtr
  /// keeps the unconverted pointer, so this class's calls and the base class's calls each get the
  /// pointer type they expect. cMemoryOwn set to true makes Dispose delete the native object.
  /// </summary>
  public GcDbTableContent(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbTableContent_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so a native call receives a null pointer instead of the
  /// .NET code raising NullReferenceException.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(GcDbTableContent obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Passes ownership to the caller. The flag is cleared before Dispose, so Dispose only zeroes the
  /// handle and leaves the native object alive; the returned handle still points to it. A wrapper
  /// that does not own its memory throws, and null yields a zero handle.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(GcDbTableContent obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// The lock makes concurrent calls run one at a time, and the flag is cleared before the delete,
  /// so the native object is deleted at most once. The handle is then zeroed. base.Dispose runs
  /// even when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbTableContent(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbTableContent_isA(swigCPtr);
    // The descriptor wrapper is made with ownership false, so disposing it never deletes the
    // native descriptor; a zero pointer gives null.
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static new GcRxClass desc() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbTableContent_desc();
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static new GcDbTableContent cast(GcRxObject inPtr) {
    // The native cast yields zero when inPtr is not a table content, so the result is null. The
    // returned wrapper does not own memory, so disposing it leaves the object alive.
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbTableContent_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcDbTableContent(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbTableContent_rxInit();
  }

  /// <summary>
  /// Creates a new native object, and this wrapper owns it.
  /// </summary>
  public GcDbTableContent() : this(pribemexPINVOKE.new_GcDbTableContent__SWIG_1(), true) {
  }

  public virtual GcDbObjectId tableStyleId() {
    // The id wrapper is created with ownership true, so it frees the native id value it receives.
    return new GcDbObjectId(pribemexPINVOKE.GcDbTableContent_tableStyleId(swigCPtr), true);
  }

  public new virtual Gcad.ErrorStatus setTableStyleId(GcDbObjectId idTableStyle) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableContent_setTableStyleId(swigCPtr, GcDbObjectId.getCPtr(idTableStyle));
    // The native call may record an exception; it is rethrown here after the status has been read,
    // so the caller gets the exception rather than the status.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string cellStyle(int nRow, int nCol) {
    // nRow and nCol are passed unchecked; any range handling happens on the native side.
    string ret = pribemexPINVOKE.GcDbTableContent_cellStyle(swigCPtr, nRow, nCol);
    return ret;
  }

  public virtual Gcad.ErrorStatus setCellStyle(int nRow, int nCol, string pszCellStyle) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableContent_setCellStyle(swigCPtr, nRow, nCol, pszCellStyle);
    return ret;
  }

  public virtual double rowHeight(int nRow) {
    double ret = pribemexPINVOKE.GcDbTableContent_rowHeight(swigCPtr, nRow);
    return ret;
  }

  public virtual Gcad.ErrorStatus setRowHeight(int nRow, double fWidth) {
    // The value named fWidth is passed as the height for row nRow.
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableContent_setRowHeight(swigCPtr, nRow, fWidth);
    return ret;
  }

  public virtual double columnWidth(int nCol) {
    double ret = pribemexPINVOKE.GcDbTableContent_columnWidth(swigCPtr, nCol);
    return ret;
  }

  public virtual Gcad.ErrorStatus setColumnWidth(int nCol, double fWidth) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableContent_setColumnWidth(swigCPtr, nCol, fWidth);
    return ret;
  }

  public override Gcad.ErrorStatus dwgInFields(GcDbDwgFiler pFiler) {
    // The filer's handle is passed as-is; the filer keeps its own ownership.
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableContent_dwgInFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
    return ret;
  }

  public override Gcad.ErrorStatus dwgOutFields(GcDbDwgFiler pFiler) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableContent_dwgOutFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
    return ret;
  }

  public override Gcad.ErrorStatus dxfInFields(GcDbDxfFiler pFiler) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableContent_dxfInFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
    return ret;
  }

  public override Gcad.ErrorStatus dxfOutFields(GcDbDxfFiler pFiler) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableContent_dxfOutFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
    return ret;
  }

}
