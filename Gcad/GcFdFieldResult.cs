/// <summary>
/// Wraps a native field result, passing a value or an evaluation status to it through
/// pribemexPINVOKE and returning the native status as Gcad.ErrorStatus. Lifetime follows a handle
/// pattern: swigCPtr holds this type's pointer, the base class gets an upcast one, and Dispose
/// deletes the native object only while this wrapper owns it.
/// </summary>
public class GcFdFieldResult : GcRxObject {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public GcFdFieldResult(System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcFdFieldResult_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(GcFdFieldResult obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The handle is copied before Dispose zeroes it, and ownership is dropped first, so the native
  /// result survives for the caller to manage.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(GcFdFieldResult obj) {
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
          pribemexPINVOKE.delete_GcFdFieldResult(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    System.IntPtr cPtr = pribemexPINVOKE.GcFdFieldResult_isA(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    System.IntPtr cPtr = pribemexPINVOKE.GcFdFieldResult_desc();
    return (cPtr == System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Yields null when the native cast returns a zero pointer; otherwise it returns a non-owning
  /// wrapper, so disposing that wrapper deletes nothing.
  /// </summary>
  public static new GcFdFieldResult cast(GcRxObject inPtr) {
    System.IntPtr cPtr = pribemexPINVOKE.GcFdFieldResult_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == System.IntPtr.Zero) ? null : new GcFdFieldResult(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcFdFieldResult_rxInit();
  }

  /// <summary>
  /// Creates and owns a new native result, so Dispose deletes it.
  /// </summary>
  public GcFdFieldResult() : this(pribemexPINVOKE.new_GcFdFieldResult(), true) {
  }

  public virtual Gcad.ErrorStatus setFieldValue(GcValue pValue) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcFdFieldResult_setFieldValue(swigCPtr, GcValue.getCPtr(pValue));
    return ret;
  }

  /// <summary>
  /// The three overloads each reach a separate native entry point with only the arguments given.
  /// What the omitted error code and message become is left to the native side. pszMsg is handed
  /// over as a string by the P/Invoke layer.
  /// </summary>
  public virtual Gcad.ErrorStatus setEvaluationStatus(int nStatus, int dwErrCode, string pszMsg) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcFdFieldResult_setEvaluationStatus__SWIG_0(swigCPtr, nStatus, dwErrCode, pszMsg);
    return ret;
  }

  public virtual Gcad.ErrorStatus setEvaluationStatus(int nStatus, int dwErrCode) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcFdFieldResult_setEvaluationStatus__SWIG_1(swigCPtr, nStatus, dwErrCode);
    return ret;
  }

  public virtual Gcad.ErrorStatus setEvaluationStatus(int nStatus) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcFdFieldResult_setEvaluationStatus__SWIG_2(swigCPtr, nStatus);
    return ret;
  }

}
