/// <summary>
/// Wraps a native field reactor in a managed class whose calls all go through pribemexPINVOKE. The
/// constructor passes an upcast pointer to the base class and keeps the original pointer in
/// swigCPtr. The inherited owning flag decides whether Dispose deletes the native object.
/// beginEvaluateFields and endEvaluateFields forward a context number and a database handle, and
/// return the native status as Gcad.ErrorStatus.
/// </summary>
public class GcFdFieldReactor : GcRxObject {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public GcFdFieldReactor(System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcFdFieldReactor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(GcFdFieldReactor obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers native ownership to the caller. The flag is cleared before Dispose so the object is
  /// not deleted, and the handle is copied first because Dispose zeroes the field. A null argument
  /// gives a zero handle, and a wrapper that does not own its object throws.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(GcFdFieldReactor obj) {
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
    // The native object is deleted only when owned, and the handle is then zeroed so a second
    // Dispose skips this block before the base class releases its own part.
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcFdFieldReactor(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    System.IntPtr cPtr = pribemexPINVOKE.GcFdFieldReactor_isA(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    System.IntPtr cPtr = pribemexPINVOKE.GcFdFieldReactor_desc();
    return (cPtr == System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static new GcFdFieldReactor cast(GcRxObject inPtr) {
    System.IntPtr cPtr = pribemexPINVOKE.GcFdFieldReactor_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == System.IntPtr.Zero) ? null : new GcFdFieldReactor(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcFdFieldReactor_rxInit();
  }

  public virtual Gcad.ErrorStatus beginEvaluateFields(int nContext, GcDbDatabase pDb) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcFdFieldReactor_beginEvaluateFields(swigCPtr, nContext, GcDbDatabase.getCPtr(pDb));
    return ret;
  }

  public virtual Gcad.ErrorStatus endEvaluateFields(int nContext, GcDbDatabase pDb) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcFdFieldReactor_endEvaluateFields(swigCPtr, nContext, GcDbDatabase.getCPtr(pDb));
    return ret;
  }

  public GcFdFieldReactor() : this(pribemexPINVOKE.new_GcFdFieldReactor(), true) {
  }

}
