/// <summary>
/// Wraps a native object that holds column and row counts and spacings, plus a block table record
/// id and position given at construction. Every method forwards to pribemexPINVOKE through the
/// stored native handle. Ownership of the native memory decides whether Dispose deletes it, and
/// swigRelease lets a caller take that ownership away before disposal.
/// </summary>
public class GcDbMInsertBlock : GcDbBlockReference {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer, while this class keeps the raw pointer for its own
  /// native calls.
  /// </summary>
  public GcDbMInsertBlock(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbMInsertBlock_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(GcDbMInsertBlock obj) {
    // A null wrapper yields a zero handle, so the native side receives a null pointer.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static System.Runtime.InteropServices.HandleRef swigRelease(GcDbMInsertBlock obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose so the native object survives, and the caller receives
      // its handle.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // Locking serializes disposal, so two threads cannot both delete the native object.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbMInsertBlock(swigCPtr);
        }
        // Zeroing the handle makes a later Dispose skip the deletion entirely.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GcDbMInsertBlock() : this(pribemexPINVOKE.new_GcDbMInsertBlock__SWIG_0(), true) {
  }

  public GcDbMInsertBlock(LordeLioPoint3d position, GcDbObjectId blockTableRec, ushort columns, ushort rows, double colSpacing, double rowSpacing) : this(pribemexPINVOKE.new_GcDbMInsertBlock__SWIG_1(LordeLioPoint3d.getCPtr(position), GcDbObjectId.getCPtr(blockTableRec), columns, rows, colSpacing, rowSpacing), true) {
    // Native errors are queued during construction and rethrown here as managed exceptions.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public override GcRxClass isA() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbMInsertBlock_isA(swigCPtr);
    // Wrappers built with false do not own the object, so disposing them never deletes it.
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbMInsertBlock_desc();
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcDbMInsertBlock cast(GcRxObject inPtr) {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbMInsertBlock_cast(GcRxObject.getCPtr(inPtr));
    // A failed native cast returns a zero pointer, which becomes null rather than a wrapper.
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcDbMInsertBlock(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbMInsertBlock_rxInit();
  }

  public ushort columns() {
    return pribemexPINVOKE.GcDbMInsertBlock_columns(swigCPtr);
  }

  /// <summary>
  /// Setters report failure through the returned status instead of throwing.
  /// </summary>
  public Gcad.ErrorStatus setColumns(ushort arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMInsertBlock_setColumns(swigCPtr, arg0);
  }

  public ushort rows() {
    return pribemexPINVOKE.GcDbMInsertBlock_rows(swigCPtr);
  }

  public Gcad.ErrorStatus setRows(ushort arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMInsertBlock_setRows(swigCPtr, arg0);
  }

  public double columnSpacing() {
    return pribemexPINVOKE.GcDbMInsertBlock_columnSpacing(swigCPtr);
  }

  public Gcad.ErrorStatus setColumnSpacing(double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMInsertBlock_setColumnSpacing(swigCPtr, arg0);
  }

  public double rowSpacing() {
    return pribemexPINVOKE.GcDbMInsertBlock_rowSpacing(swigCPtr);
  }

  public Gcad.ErrorStatus setRowSpacing(double arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMInsertBlock_setRowSpacing(swigCPtr, arg0);
  }

}
