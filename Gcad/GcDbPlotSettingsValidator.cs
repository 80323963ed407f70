/*
 * Wraps a native plot-settings validator behind a handle so managed code can change a
 * GcDbPlotSettings object's device, media, origin, plot area, scale, rotation and style sheet.
 * Each method passes this wrapper's handle and the settings object's handle (from
 * GcDbPlotSettings.getCPtr) to pribemexPINVOKE. Most methods cast the returned integer to
 * Gcad.ErrorStatus, so failures come back as status values rather than exceptions. The native
 * object is deleted only while swigCMemOwn is true, by Dispose or the finalizer. After disposal
 * the stored handle is zero, and later calls pass that zero handle on.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbPlotSettingsValidator : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the garbage collector while a native call holding
  /// the handle runs; Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it before deleting, so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public IntPtr getGcIntPtr() {
    return this.swigCPtr.Handle;
  }
  public bool getIsCMemOwn() {
    return this.swigCMemOwn;
  }
  /// <summary>
  /// Setting this to true makes a later Dispose or finalizer delete the native object, so it should
  /// match who actually owns the pointer.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) {
    this.swigCMemOwn = isCMemOwn;
  }

  public GcDbPlotSettingsValidator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbPlotSettingsValidator obj) {
    // A null wrapper maps to a zero handle, so a null argument reaches native code as a null
    // pointer instead of failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbPlotSettingsValidator obj) {
    if (obj != null) {
      // Only an owning wrapper can hand its pointer out; a non-owning one raises
      // ApplicationException and keeps its state.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose, so Dispose only zeroes the handle without deleting,
      // and the caller gets the still-live pointer saved in ptr.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~GcDbPlotSettingsValidator() {
    // Passes false, but Dispose(bool) does the same work for either value.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer is skipped; if it did run, the zero-handle check
    // would make it a no-op.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking serialises an explicit Dispose against the finalizer thread so both cannot delete
    // the same pointer.
    lock(this) {
      // A zero handle means already disposed or released, so repeated calls do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbPlotSettingsValidator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual Gcad.ErrorStatus setPlotCfgName(GcDbPlotSettings pPlotSet, string plotDeviceName, string mediaName) {
    // The three-argument overload sets device and media together; the two-argument one below
    // passes only the device name.
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettingsValidator_setPlotCfgName__SWIG_0(swigCPtr, GcDbPlotSettings.getCPtr(pPlotSet), plotDeviceName, mediaName);
    return ret;
  }

  public virtual Gcad.ErrorStatus setPlotCfgName(GcDbPlotSettings pPlotSet, string plotDeviceName) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettingsValidator_setPlotCfgName__SWIG_1(swigCPtr, GcDbPlotSettings.getCPtr(pPlotSet), plotDeviceName);
    return ret;
  }

  public virtual Gcad.ErrorStatus setCanonicalMediaName(GcDbPlotSettings pPlotSet, string mediaName) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettingsValidator_setCanonicalMediaName(swigCPtr, GcDbPlotSettings.getCPtr(pPlotSet), mediaName);
    return ret;
  }

  public virtual Gcad.ErrorStatus setPlotOrigin(GcDbPlotSettings pPlotSet, double xCoordinate, double yCoordinate) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettingsValidator_setPlotOrigin(swigCPtr, GcDbPlotSettings.getCPtr(pPlotSet), xCoordinate, yCoordinate);
    return ret;
  }

  public virtual Gcad.ErrorStatus setPlotPaperUnits(GcDbPlotSettings pPlotSet, GcDbPlotSettings.PlotPaperUnits units) {
    // The enum is passed as its integer, so an undefined enum value still reaches native code
    // unchanged.
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettingsValidator_setPlotPaperUnits(swigCPtr, GcDbPlotSettings.getCPtr(pPlotSet), (int)units);
    return ret;
  }

  public virtual Gcad.ErrorStatus setPlotRotation(GcDbPlotSettings pPlotSet, GcDbPlotSettings.PlotRotation rotationType) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettingsValidator_setPlotRotation(swigCPtr, GcDbPlotSettings.getCPtr(pPlotSet), (int)rotationType);
    return ret;
  }

  public virtual Gcad.ErrorStatus setPlotCentered(GcDbPlotSettings pPlotSet, bool isCentered) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettingsValidator_setPlotCentered(swigCPtr, GcDbPlotSettings.getCPtr(pPlotSet), isCentered);
    return ret;
  }

  public virtual Gcad.ErrorStatus setPlotType(GcDbPlotSettings pPlotSet, GcDbPlotSettings.PlotType plotAreaType) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettingsValidator_setPlotType(swigCPtr, GcDbPlotSettings.getCPtr(pPlotSet), (int)plotAreaType);
    return ret;
  }

  public virtual Gcad.ErrorStatus setPlotWindowArea(GcDbPlotSettings pPlotSet, double xmin, double ymin, double xmax, double ymax) {
    // Corners go in the order xmin, ymin, xmax, ymax, matching the native parameter order.
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettingsValidator_setPlotWindowArea(swigCPtr, GcDbPlotSettings.getCPtr(pPlotSet), xmin, ymin, xmax, ymax);
    return ret;
  }

  public virtual Gcad.ErrorStatus setPlotViewName(GcDbPlotSettings pPlotSet, string viewName) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettingsValidator_setPlotViewName(swigCPtr, GcDbPlotSettings.getCPtr(pPlotSet), viewName);
    return ret;
  }

  public virtual Gcad.ErrorStatus setUseStandardScale(GcDbPlotSettings pPlotSet, bool useStandard) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettingsValidator_setUseStandardScale(swigCPtr, GcDbPlotSettings.getCPtr(pPlotSet), useStandard);
    return ret;
  }

  public virtual Gcad.ErrorStatus setCustomPrintScale(GcDbPlotSettings pPlotSet, double numerator, double denominator) {
    // Numerator and denominator are sent separately, so a ratio such as 1 to 50 is passed as 1 and
    // 50, not as 0.02.
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettingsValidator_setCustomPrintScale(swigCPtr, GcDbPlotSettings.getCPtr(pPlotSet), numerator, denominator);
    return ret;
  }

  public virtual Gcad.ErrorStatus setCurrentStyleSheet(GcDbPlotSettings pPlotSet, string styleSheetName) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettingsValidator_setCurrentStyleSheet(swigCPtr, GcDbPlotSettings.getCPtr(pPlotSet), styleSheetName);
    return ret;
  }

  public virtual Gcad.ErrorStatus setStdScaleType(GcDbPlotSettings pPlotSet, GcDbPlotSettings.StdScaleType scaleType) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettingsValidator_setStdScaleType(swigCPtr, GcDbPlotSettings.getCPtr(pPlotSet), (int)scaleType);
    return ret;
  }

  public virtual Gcad.ErrorStatus setStdScale(GcDbPlotSettings pPlotSet, double standardScale) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettingsValidator_setStdScale(swigCPtr, GcDbPlotSettings.getCPtr(pPlotSet), standardScale);
    return ret;
  }

  public virtual Gcad.ErrorStatus getLocaleMediaName(GcDbPlotSettings pPlotSet, string canonicalName, out string localeName) {
    Gcad.ErrorStatus ret;
    // Starting at zero lets the finally block convert a zero pointer if the native call throws
    // before filling it.
    IntPtr intPtr_localeName_out = System.IntPtr.Zero;
try {
    ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettingsValidator_getLocaleMediaName__SWIG_0(swigCPtr, GcDbPlotSettings.getCPtr(pPlotSet), canonicalName, out  intPtr_localeName_out);
} finally {
// Converting inside finally assigns the out parameter even when the native call throws; the local
// pointer is then zeroed.
localeName = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(intPtr_localeName_out);
intPtr_localeName_out = System.IntPtr.Zero;
}
    return ret;
  }

  public virtual Gcad.ErrorStatus getLocaleMediaName(GcDbPlotSettings pPlotSet, int index, out string localeName) {
    Gcad.ErrorStatus ret;
    IntPtr intPtr_localeName_out = System.IntPtr.Zero;
try {
    // Same conversion as the name-based overload, but the media is chosen by position instead of
    // canonical name.
    ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettingsValidator_getLocaleMediaName__SWIG_1(swigCPtr, GcDbPlotSettings.getCPtr(pPlotSet), index, out  intPtr_localeName_out);
} finally {
localeName = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(intPtr_localeName_out);
intPtr_localeName_out = System.IntPtr.Zero;
}
    return ret;
  }

  public virtual Gcad.ErrorStatus setClosestMediaName(GcDbPlotSettings pPlotSet, double paperWidth, double paperHeight, GcDbPlotSettings.PlotPaperUnits units, bool matchPrintableArea) {
    // Width and height are read in the given units, and matchPrintableArea is passed through to
    // the native call.
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettingsValidator_setClosestMediaName(swigCPtr, GcDbPlotSettings.getCPtr(pPlotSet), paperWidth, paperHeight, (int)units, matchPrintableArea);
    return ret;
  }

  public virtual void refreshLists(GcDbPlotSettings pPlotSet) {
    // Returns no status, so a failure inside this native call is not reported to the caller.
    pribemexPINVOKE.GcDbPlotSettingsValidator_refreshLists(swigCPtr, GcDbPlotSettings.getCPtr(pPlotSet));
  }

  public virtual void setZoomToPaperOnUpdate(GcDbPlotSettings pPlotSet, bool doZoom) {
    pribemexPINVOKE.GcDbPlotSettingsValidator_setZoomToPaperOnUpdate(swigCPtr, GcDbPlotSettings.getCPtr(pPlotSet), doZoom);
  }

  public virtual Gcad.ErrorStatus setDefaultPlotConfig(GcDbPlotSettings pPlotSet) {
    // Like the setters, any failure is reported only through the returned status.
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettingsValidator_setDefaultPlotConfig(swigCPtr, GcDbPlotSettings.getCPtr(pPlotSet));
    return ret;
  }

}
