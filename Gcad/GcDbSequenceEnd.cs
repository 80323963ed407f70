/// <summary>
/// Wraps a native sequence-end entity and adds no operations of its own beyond construction,
/// runtime type queries, casting and class initialisation. The native pointer is stored twice: the
/// base class gets it upcast to the entity type, and swigCPtr keeps this class's own copy. The
/// inherited ownership flag decides whether Dispose deletes the native object.
/// </summary>
public class GcDbSequenceEnd : GcDbEntity {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public GcDbSequenceEnd(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbSequenceEnd_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(GcDbSequenceEnd obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Passes the native entity to the caller: the flag is cleared so Dispose only zeroes the handle.
  /// Throws when there is nothing owned to release.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(GcDbSequenceEnd obj) {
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
    // The lock and the zeroed handle make repeated Dispose calls harmless.
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbSequenceEnd(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a native entity owned by this wrapper.
  /// </summary>
  public GcDbSequenceEnd() : this(pribemexPINVOKE.new_GcDbSequenceEnd(), true) {
  }

  public override GcRxClass isA() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbSequenceEnd_isA(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbSequenceEnd_desc();
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcDbSequenceEnd cast(GcRxObject inPtr) {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbSequenceEnd_cast(GcRxObject.getCPtr(inPtr));
    // Returns a non-owning wrapper, or null if the native cast gives a zero pointer.
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcDbSequenceEnd(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbSequenceEnd_rxInit();
  }

}
