/// <summary>
/// Wraps a native RegApp table record for managed code and follows the same pointer and ownership
/// rules as the iterator that hands these records out. The parameterless constructor creates a new
/// native record that this wrapper owns. The isA, desc and cast methods wrap objects they do not
/// own, so disposing those wrappers deletes nothing.
/// </summary>
public class GcDbRegAppTableRecord : GcDbSymbolTableRecord {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public GcDbRegAppTableRecord(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbRegAppTableRecord_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(GcDbRegAppTableRecord obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives the native record to the caller. The ownership flag is cleared before Dispose, so the
  /// object survives and only this wrapper's handle is zeroed.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(GcDbRegAppTableRecord obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbRegAppTableRecord(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbRegAppTableRecord_isA(swigCPtr);
    // The class descriptor is wrapped without ownership, and a zero pointer comes back as null.
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbRegAppTableRecord_desc();
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Returns a second, non-owning wrapper over the same native object when the native cast
  /// succeeds, and null when it yields a zero pointer. The caller's original wrapper keeps any
  /// ownership it had.
  /// </summary>
  public static GcDbRegAppTableRecord cast(GcRxObject inPtr) {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbRegAppTableRecord_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcDbRegAppTableRecord(cPtr, false);
  }

  /// <summary>
  /// This is static and reads no wrapper state, so it can run before any record exists.
  /// </summary>
  public static void rxInit() {
    pribemexPINVOKE.GcDbRegAppTableRecord_rxInit();
  }

  public GcDbRegAppTableRecord() : this(pribemexPINVOKE.new_GcDbRegAppTableRecord__SWIG_1(), true) {
  }

}
