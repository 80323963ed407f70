/// <summary>
/// Wraps a native cell iterator that can be built over a table, linked table data or a cell range,
/// optionally limited by a range and an iteration option. start, step and done forward to native
/// calls that move and test the cursor, and getCell, getRow and getColumn read its current
/// position. The object owns the native iterator it creates and frees it on Dispose or in the
/// finalizer.
/// </summary>
public class GcDbTableIterator : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;


  /// <summary>
  /// Returns the raw pointer without changing ownership; it becomes zero once Dispose has run.
  /// </summary>
  public System.IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  /// <summary>
  /// Dispose and the finalizer delete the native iterator only if this flag is true at that moment.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }

  public GcDbTableIterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(GcDbTableIterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static global::System.Runtime.InteropServices.HandleRef swigRelease(GcDbTableIterator obj) {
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
  /// Runs only when Dispose was not called, and deletes the native iterator if it is still owned.
  /// </summary>
  ~GcDbTableIterator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The handle is already zeroed, so the finalizer has nothing left to do and is suppressed.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbTableIterator(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each public constructor creates a new native iterator, and this wrapper owns it.
  /// </summary>
  public GcDbTableIterator(GcDbTable pTable) : this(pribemexPINVOKE.new_GcDbTableIterator__SWIG_0(GcDbTable.getCPtr(pTable)), true) {
  }

  /// <summary>
  /// The option enum is passed to the native call as its int value.
  /// </summary>
  public GcDbTableIterator(GcDbTable pTable, GcCellRange pRange, GcDb.TableIteratorOption nOption) : this(pribemexPINVOKE.new_GcDbTableIterator__SWIG_1(GcDbTable.getCPtr(pTable), GcCellRange.getCPtr(pRange), (int)nOption), true) {
  }

  public GcDbTableIterator(GcDbLinkedTableData pTable) : this(pribemexPINVOKE.new_GcDbTableIterator__SWIG_2(GcDbLinkedTableData.getCPtr(pTable)), true) {
  }

  public GcDbTableIterator(GcDbLinkedTableData pTable, GcCellRange pRange, GcDb.TableIteratorOption nOption) : this(pribemexPINVOKE.new_GcDbTableIterator__SWIG_3(GcDbLinkedTableData.getCPtr(pTable), GcCellRange.getCPtr(pRange), (int)nOption), true) {
  }

  public GcDbTableIterator(GcCellRange range) : this(pribemexPINVOKE.new_GcDbTableIterator__SWIG_4(GcCellRange.getCPtr(range)), true) {
    // For the range-only constructors, an exception recorded by the native call is rethrown once
    // the wrapper is built.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbTableIterator(GcCellRange range, GcDb.TableIteratorOption nOption) : this(pribemexPINVOKE.new_GcDbTableIterator__SWIG_5(GcCellRange.getCPtr(range), (int)nOption), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void start() {
    pribemexPINVOKE.GcDbTableIterator_start(swigCPtr);
  }

  public void step() {
    pribemexPINVOKE.GcDbTableIterator_step(swigCPtr);
  }

  public bool done() {
    bool ret = pribemexPINVOKE.GcDbTableIterator_done(swigCPtr);
    return ret;
  }

  public bool seek(GcCell cell) {
    bool ret = pribemexPINVOKE.GcDbTableIterator_seek(swigCPtr, GcCell.getCPtr(cell));
    // Any exception recorded by the native call is rethrown before the bool result is returned.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcCell getCell() {
    // The cell wrapper does not own its pointer, so disposing it never frees the native cell.
    GcCell ret = new GcCell(pribemexPINVOKE.GcDbTableIterator_getCell(swigCPtr), false);
    return ret;
  }

  public int getRow() {
    int ret = pribemexPINVOKE.GcDbTableIterator_getRow(swigCPtr);
    return ret;
  }

  public int getColumn() {
    int ret = pribemexPINVOKE.GcDbTableIterator_getColumn(swigCPtr);
    return ret;
  }

}
