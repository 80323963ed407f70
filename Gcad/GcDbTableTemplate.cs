/// <summary>
/// Wraps a native table template object behind a managed handle. Managed code can capture a table's
/// layout into the template, create new tables from it, and read or write it through DWG and DXF
/// filers. Each call passes this wrapper's native pointer and the handles of its arguments to a
/// matching pribemexPINVOKE entry, then casts the returned int back to Gcad.ErrorStatus. The
/// constructor gives the base wrapper the upcast pointer and keeps the underlying pointer here. The
/// swigCMemOwn flag decides whether Dispose deletes the native object, and swigRelease hands that
/// ownership to the caller.
/// </summary>
public class GcDbTableTemplate : GcDbTableContent {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public GcDbTableTemplate(nint cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbTableTemplate_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native call receives a null pointer rather than
  /// failing in managed code.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(GcDbTableTemplate obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to the caller. The flag is cleared before Dispose, so Dispose only
  /// drops the handle and does not delete, and the returned handle stays live. Releasing a wrapper
  /// that owns nothing throws.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(GcDbTableTemplate obj) {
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
    // Deletes only while this wrapper owns the pointer, then zeroes the handle so a second Dispose
    // does nothing here. The base wrapper is disposed afterwards in every case.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbTableTemplate(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    nint cPtr = pribemexPINVOKE.GcDbTableTemplate_isA(swigCPtr);
    GcRxClass ret = (cPtr == System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static GcRxClass desc() {
    nint cPtr = pribemexPINVOKE.GcDbTableTemplate_desc();
    GcRxClass ret = (cPtr == System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static GcDbTableTemplate cast(GcRxObject inPtr) {
    nint cPtr = pribemexPINVOKE.GcDbTableTemplate_cast(GcRxObject.getCPtr(inPtr));
    // A zero result means the object is not a table template. A match is wrapped without
    // ownership, so disposing the result never deletes inPtr's native object.
    GcDbTableTemplate ret = (cPtr == System.IntPtr.Zero) ? null : new GcDbTableTemplate(cPtr, false);
    return ret;
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbTableTemplate_rxInit();
  }

  public GcDbTableTemplate() : this(pribemexPINVOKE.new_GcDbTableTemplate__SWIG_1(), true) {
  }

  public GcDbTableTemplate(GcDbTable pTable, GcDb.TableCopyOption nCopyOption) : this(pribemexPINVOKE.new_GcDbTableTemplate__SWIG_2(GcDbTable.getCPtr(pTable), (int)nCopyOption), true) {
  }

  public virtual Gcad.ErrorStatus capture(GcDbTable pTable, GcDb.TableCopyOption nCopyOption) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableTemplate_capture(swigCPtr, GcDbTable.getCPtr(pTable), (int)nCopyOption);
    return ret;
  }

  public virtual Gcad.ErrorStatus createTable(out GcDbTable pTable, GcDb.TableCopyOption nCopyOption) {
    nint pTablePtr = System.IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableTemplate_createTable(swigCPtr, out pTablePtr, (int)nCopyOption);
      return ret;
    } finally {
      // Runs in finally, so pTable is assigned even if the call throws. A non-zero pointer becomes
      // an owning wrapper that the caller must dispose; zero gives null.
      pTable = (pTablePtr == System.IntPtr.Zero) ? null : new GcDbTable(pTablePtr, true);
    }
  }

  public override Gcad.ErrorStatus dwgInFields(GcDbDwgFiler pFiler) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableTemplate_dwgInFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
    return ret;
  }

  public override Gcad.ErrorStatus dwgOutFields(GcDbDwgFiler pFiler) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableTemplate_dwgOutFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
    return ret;
  }

  public override Gcad.ErrorStatus dxfInFields(GcDbDxfFiler pFiler) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableTemplate_dxfInFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
    return ret;
  }

  public override Gcad.ErrorStatus dxfOutFields(GcDbDxfFiler pFiler) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableTemplate_dxfOutFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
    return ret;
  }
}
