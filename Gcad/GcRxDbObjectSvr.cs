/*
 * Wraps a native object whose methods take a GcDbObject, a GcDbTableStyle or a filer and pass them
 * through pribemexPINVOKE. The operations cover persistent reactor ids, DXF and DWG output, save
 * version lookup, table and cell style names, and database assignment. It uses the same handle and
 * ownership scheme as the other wrappers here. The constructor keeps the raw pointer and gives the
 * upcast pointer to the base. swigRelease clears swigCMemOwn before Dispose, so the handle can
 * leave without the native delete. Results come back either as values or as ErrorStatus codes.
 * Only getPersistentReactors checks for a pending native exception.
 */
using System;
using System.Runtime.InteropServices;

public class GcRxDbObjectSvr : GcRxObject {
  /// <summary>
  /// Holds cPtr unchanged for this class's calls, apart from the upcast pointer the base keeps.
  /// </summary>
  internal new HandleRef swigCPtr;

  public GcRxDbObjectSvr(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcRxDbObjectSvr_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcRxDbObjectSvr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcRxDbObjectSvr obj) {
    if (obj != null) {
      // Releasing a wrapper that does not own its native object throws instead of returning a
      // handle that nobody owns.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means a release or an earlier Dispose already ran, so only base.Dispose is
      // left to do.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcRxDbObjectSvr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual void getPersistentReactors(GcDbObject pThis, GcDbObjectIdArray ids) {
    // ids is filled through its handle, and a native error is rethrown as a managed exception just
    // after the call.
    pribemexPINVOKE.GcRxDbObjectSvr_getPersistentReactors(swigCPtr, GcDbObject.getCPtr(pThis), GcDbObjectIdArray.getCPtr(ids));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The shorter dxfOut overloads call other native entry points, which leaves the omitted
  /// allXdFlag and regAppTable to the native side.
  /// </summary>
  public virtual Gcad.ErrorStatus dxfOut(GcDbObject pThis, GcDbDxfFiler pFiler, bool allXdFlag, string regAppTable) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcRxDbObjectSvr_dxfOut__SWIG_0(swigCPtr, GcDbObject.getCPtr(pThis), GcDbDxfFiler.getCPtr(pFiler), allXdFlag, regAppTable);
  }

  public virtual Gcad.ErrorStatus dxfOut(GcDbObject pThis, GcDbDxfFiler pFiler, bool allXdFlag) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcRxDbObjectSvr_dxfOut__SWIG_1(swigCPtr, GcDbObject.getCPtr(pThis), GcDbDxfFiler.getCPtr(pFiler), allXdFlag);
  }

  public virtual Gcad.ErrorStatus dxfOut(GcDbObject pThis, GcDbDxfFiler pFiler) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcRxDbObjectSvr_dxfOut__SWIG_2(swigCPtr, GcDbObject.getCPtr(pThis), GcDbDxfFiler.getCPtr(pFiler));
  }

  /// <summary>
  /// pMaintVer is passed by ref so the native call can write a maintenance release back. The four
  /// overloads differ by GcDbDwgFiler or GcDbDxfFiler and by whether that value is requested.
  /// </summary>
  public virtual GcDb.GcDbDwgVersion getObjectSaveVersion(GcDbObject pThis, GcDbDwgFiler pFiler, ref GcDb.MaintenanceReleaseVersion pMaintVer) {
    return (GcDb.GcDbDwgVersion)pribemexPINVOKE.GcRxDbObjectSvr_getObjectSaveVersion__SWIG_0(swigCPtr, GcDbObject.getCPtr(pThis), GcDbDwgFiler.getCPtr(pFiler), ref pMaintVer);
  }

  public virtual GcDb.GcDbDwgVersion getObjectSaveVersion(GcDbObject pThis, GcDbDwgFiler pFiler) {
    return (GcDb.GcDbDwgVersion)pribemexPINVOKE.GcRxDbObjectSvr_getObjectSaveVersion__SWIG_1(swigCPtr, GcDbObject.getCPtr(pThis), GcDbDwgFiler.getCPtr(pFiler));
  }

  public virtual GcDb.GcDbDwgVersion getObjectSaveVersion(GcDbObject pThis, GcDbDxfFiler pFiler, ref GcDb.MaintenanceReleaseVersion pMaintVer) {
    return (GcDb.GcDbDwgVersion)pribemexPINVOKE.GcRxDbObjectSvr_getObjectSaveVersion__SWIG_2(swigCPtr, GcDbObject.getCPtr(pThis), GcDbDxfFiler.getCPtr(pFiler), ref pMaintVer);
  }

  public virtual GcDb.GcDbDwgVersion getObjectSaveVersion(GcDbObject pThis, GcDbDxfFiler pFiler) {
    return (GcDb.GcDbDwgVersion)pribemexPINVOKE.GcRxDbObjectSvr_getObjectSaveVersion__SWIG_3(swigCPtr, GcDbObject.getCPtr(pThis), GcDbDxfFiler.getCPtr(pFiler));
  }

  public virtual GcString getCellStyleName(GcDbTableStyle dTbStyle, int cellStyle) {
    // The second GcString argument is false here but true in getTableStyleName, so the two
    // returned wrappers carry different ownership flags.
    return new GcString(pribemexPINVOKE.GcRxDbObjectSvr_getCellStyleName(swigCPtr, GcDbTableStyle.getCPtr(dTbStyle), cellStyle), false);
  }

  public virtual int getCellStyleId(GcDbTableStyle dTbStyle, string cellStyle) {
    // Takes the cell style as a string, where getCellStyleName takes an int.
    return pribemexPINVOKE.GcRxDbObjectSvr_getCellStyleId(swigCPtr, GcDbTableStyle.getCPtr(dTbStyle), cellStyle);
  }

  public virtual GcString getTableStyleName(GcDbTableStyle dTbStyle) {
    return new GcString(pribemexPINVOKE.GcRxDbObjectSvr_getTableStyleName(swigCPtr, GcDbTableStyle.getCPtr(dTbStyle)), true);
  }

  public virtual void setDatabaseDefaults(GcDbTableStyle dTbStyle, GcDbDatabase pDb) {
    pribemexPINVOKE.GcRxDbObjectSvr_setDatabaseDefaults(swigCPtr, GcDbTableStyle.getCPtr(dTbStyle), GcDbDatabase.getCPtr(pDb));
  }

  public virtual Gcad.ErrorStatus dwgOutFields(GcDbObject pThis, GcDbDwgFiler pFiler) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcRxDbObjectSvr_dwgOutFields(swigCPtr, GcDbObject.getCPtr(pThis), GcDbDwgFiler.getCPtr(pFiler));
  }

  /// <summary>
  /// Both handles go to native code unchecked, so a null pObj or pDb arrives as a zero pointer.
  /// </summary>
  public virtual void setDatabase(GcDbObject pObj, GcDbDatabase pDb) {
    pribemexPINVOKE.GcRxDbObjectSvr_setDatabase(swigCPtr, GcDbObject.getCPtr(pObj), GcDbDatabase.getCPtr(pDb));
  }

}
