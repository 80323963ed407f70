/// <summary>
/// Wraps a native object so managed code can query its runtime class, cast other wrapped objects to
/// it, and run audit and DWG or DXF filing on it. Each instance method forwards its own handle plus
/// the argument's handle to a pribemexPINVOKE call and casts the integer result to
/// Gcad.ErrorStatus. Dispose deletes the native object only while this wrapper owns it, and
/// swigRelease passes that ownership to the caller.
/// </summary>
public class GcDbXObject : GcRxObject {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted by GcDbXObject_SWIGUpcast while this class keeps
  /// cPtr unchanged, so each level holds its own form of the pointer for its own native calls.
  /// </summary>
  public GcDbXObject(System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbXObject_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(GcDbXObject obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static System.Runtime.InteropServices.HandleRef swigRelease(GcDbXObject obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose, so Dispose only zeroes the handle and the native
      // object stays alive for whoever takes the returned pointer.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock keeps concurrent Dispose calls from both deleting the native object, and the handle
    // is zeroed afterwards, so a second call skips this block and goes straight to the base.
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbXObject(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    System.IntPtr cPtr = pribemexPINVOKE.GcDbXObject_isA(swigCPtr);
    // The result is wrapped with ownership false, so disposing it never deletes the native class
    // object; a zero pointer yields null.
    return (cPtr == System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static new GcRxClass desc() {
    System.IntPtr cPtr = pribemexPINVOKE.GcDbXObject_desc();
    return (cPtr == System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcDbXObject cast(GcRxObject inPtr) {
    System.IntPtr cPtr = pribemexPINVOKE.GcDbXObject_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == System.IntPtr.Zero) ? null : new GcDbXObject(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbXObject_rxInit();
  }

  /// <summary>
  /// The native status is cast to the enum without any check, so a code the enum does not name
  /// passes through as an unnamed value.
  /// </summary>
  public virtual Gcad.ErrorStatus audit(GcDbAuditInfo pAuditInfo) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbXObject_audit(swigCPtr, GcDbAuditInfo.getCPtr(pAuditInfo));
  }

  public Gcad.ErrorStatus dwgIn(GcDbDwgFiler pFiler) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbXObject_dwgIn(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
  }

  public virtual Gcad.ErrorStatus dwgInFields(GcDbDwgFiler pFiler) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbXObject_dwgInFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
  }

  public Gcad.ErrorStatus dwgOut(GcDbDwgFiler pFiler) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbXObject_dwgOut(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
  }

  public virtual Gcad.ErrorStatus dwgOutFields(GcDbDwgFiler pFiler) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbXObject_dwgOutFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
  }

  public Gcad.ErrorStatus dxfIn(GcDbDxfFiler pFiler) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbXObject_dxfIn(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
  }

  public virtual Gcad.ErrorStatus dxfInFields(GcDbDxfFiler pFiler) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbXObject_dxfInFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
  }

  public Gcad.ErrorStatus dxfOut(GcDbDxfFiler pFiler) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbXObject_dxfOut(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
  }

  public virtual Gcad.ErrorStatus dxfOutFields(GcDbDxfFiler pFiler) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbXObject_dxfOutFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
  }

}
