/*
 * Wraps a native object whose methods read values from a GcDbPlotSettings passed in by the caller:
 * five names, four margins and the paper image origin. It can also set the model type and the
 * origin. Calls go through pribemexPINVOKE using swigCPtr and GcDbPlotSettings.getCPtr. String
 * results come back as GcString wrappers, and the origin comes back as a LordeLioPoint2d. All of
 * these are built with true as the ownership argument, so each call hands the caller a new
 * wrapper. Disposal follows the shared swigCMemOwn scheme.
 */
using System;
using System.Runtime.InteropServices;

public class GcRxDbPlotSettingsSvr : GcRxObject {
  /// <summary>
  /// The raw pointer for this class, kept apart from the upcast pointer stored by the base.
  /// </summary>
  internal new HandleRef swigCPtr;

  public GcRxDbPlotSettingsSvr(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcRxDbPlotSettingsSvr_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcRxDbPlotSettingsSvr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcRxDbPlotSettingsSvr obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The pointer is read first because Dispose replaces swigCPtr with a zero handle.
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
      // Only a non-zero handle can be deleted, and only when this wrapper owns it.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcRxDbPlotSettingsSvr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual GcString getPlotSettingsName(GcDbPlotSettings pThisObj) {
    // Built with true as the second argument, the flag these wrappers use for native memory they
    // own. Each call yields a separate GcString.
    return new GcString(pribemexPINVOKE.GcRxDbPlotSettingsSvr_getPlotSettingsName(swigCPtr, GcDbPlotSettings.getCPtr(pThisObj)), true);
  }

  public virtual GcString getPlotCfgName(GcDbPlotSettings pThisObj) {
    return new GcString(pribemexPINVOKE.GcRxDbPlotSettingsSvr_getPlotCfgName(swigCPtr, GcDbPlotSettings.getCPtr(pThisObj)), true);
  }

  public virtual GcString getCanonicalMediaName(GcDbPlotSettings pThisObj) {
    return new GcString(pribemexPINVOKE.GcRxDbPlotSettingsSvr_getCanonicalMediaName(swigCPtr, GcDbPlotSettings.getCPtr(pThisObj)), true);
  }

  public virtual GcString getPlotViewName(GcDbPlotSettings pThisObj) {
    return new GcString(pribemexPINVOKE.GcRxDbPlotSettingsSvr_getPlotViewName(swigCPtr, GcDbPlotSettings.getCPtr(pThisObj)), true);
  }

  public virtual GcString getCurrentStyleSheet(GcDbPlotSettings pThisObj) {
    return new GcString(pribemexPINVOKE.GcRxDbPlotSettingsSvr_getCurrentStyleSheet(swigCPtr, GcDbPlotSettings.getCPtr(pThisObj)), true);
  }

  public virtual void setModelType(GcDbPlotSettings pThisObj, bool modelType) {
    pribemexPINVOKE.GcRxDbPlotSettingsSvr_setModelType(swigCPtr, GcDbPlotSettings.getCPtr(pThisObj), modelType);
  }

  /// <summary>
  /// Each margin comes back as a plain double with no status, so a native failure is not visible
  /// here.
  /// </summary>
  public virtual double getTopMargin(GcDbPlotSettings pThisObj) {
    return pribemexPINVOKE.GcRxDbPlotSettingsSvr_getTopMargin(swigCPtr, GcDbPlotSettings.getCPtr(pThisObj));
  }

  public virtual double getRightMargin(GcDbPlotSettings pThisObj) {
    return pribemexPINVOKE.GcRxDbPlotSettingsSvr_getRightMargin(swigCPtr, GcDbPlotSettings.getCPtr(pThisObj));
  }

  public virtual double getBottomMargin(GcDbPlotSettings pThisObj) {
    return pribemexPINVOKE.GcRxDbPlotSettingsSvr_getBottomMargin(swigCPtr, GcDbPlotSettings.getCPtr(pThisObj));
  }

  public virtual double getLeftMargin(GcDbPlotSettings pThisObj) {
    return pribemexPINVOKE.GcRxDbPlotSettingsSvr_getLeftMargin(swigCPtr, GcDbPlotSettings.getCPtr(pThisObj));
  }

  public virtual LordeLioPoint2d getPaperImageOrigin(GcDbPlotSettings pThisObj) {
    // The point wrapper is created with ownership true, matching the GcString results above.
    return new LordeLioPoint2d(pribemexPINVOKE.GcRxDbPlotSettingsSvr_getPaperImageOrigin(swigCPtr, GcDbPlotSettings.getCPtr(pThisObj)), true);
  }

  public virtual void setPaperImageOrigin(GcDbPlotSettings pThisObj, LordeLioPoint2d paperImageOrigin) {
    // The origin goes down by handle, and any error the native side raises is rethrown as a
    // managed exception just after the call.
    pribemexPINVOKE.GcRxDbPlotSettingsSvr_setPaperImageOrigin(swigCPtr, GcDbPlotSettings.getCPtr(pThisObj), LordeLioPoint2d.getCPtr(paperImageOrigin));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

}
