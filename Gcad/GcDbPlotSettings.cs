/*
 * Wraps a native plot-settings object so managed code can read and change its plot options through
 * pribemexPINVOKE calls, each of which passes the stored handle and casts the native result to a
 * managed enum, bool or status. The constructors and cast decide whether this wrapper owns the
 * native object, and Dispose and swigRelease use that ownership flag to decide who deletes it.
 * String getters receive a native character pointer and turn it into a managed string. Overloads
 * that pass wrapper objects check for an exception the native side left pending and rethrow it
 * after the call returns.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbPlotSettings : GcDbObject {
  /// <summary>
  /// Handle to the native object as this class sees it, kept apart from the upcast pointer given to
  /// the base so that calls specific to plot settings get the original pointer; HandleRef also
  /// keeps this wrapper alive for the length of each native call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to its own type, while this class keeps the
  /// unconverted cPtr; cMemoryOwn true means Dispose will delete the native object.
  /// </summary>
  public GcDbPlotSettings(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbPlotSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native side gets a null pointer instead of the
  /// call throwing in managed code.
  /// </summary>
  public static HandleRef getCPtr(GcDbPlotSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller: the flag is cleared before Dispose so the
  /// native object survives, and the handle is copied first because Dispose resets swigCPtr to
  /// zero.
  /// </summary>
  public static HandleRef swigRelease(GcDbPlotSettings obj) {
    if (obj != null) {
      // A wrapper that does not own its native object, such as one from cast, cannot give
      // ownership away.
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

  /// <summary>
  /// Runs under a lock on this wrapper so two threads cannot both delete the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means an earlier Dispose already ran, so a second call only reaches
      // base.Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call so this object cannot delete the same
          // native object again.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbPlotSettings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Always reached, whether or not this wrapper owned the native object, so the base can
      // release its own state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The returned class wrapper is built with ownership false, so disposing it leaves the native
  /// class descriptor in place; a zero pointer gives null.
  /// </summary>
  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbPlotSettings_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Static, so it describes this type without an instance; it hides the base desc rather than
  /// overriding it.
  /// </summary>
  public new static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbPlotSettings_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Null is returned when the native cast yields a zero pointer; a non-null result does not own
  /// the object, which stays owned by whoever holds inPtr.
  /// </summary>
  public static GcDbPlotSettings cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbPlotSettings_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbPlotSettings(cPtr, false);
  }

  public static new void rxInit() {
    pribemexPINVOKE.GcDbPlotSettings_rxInit();
  }

  /// <summary>
  /// Creates a new native object and takes ownership of it, so disposing this wrapper deletes that
  /// object.
  /// </summary>
  public GcDbPlotSettings() : this(pribemexPINVOKE.new_GcDbPlotSettings__SWIG_1(), true) {
  }

  public GcDbPlotSettings(bool ModelType) : this(pribemexPINVOKE.new_GcDbPlotSettings__SWIG_2(ModelType), true) {
  }

  /// <summary>
  /// Overrides the base version for any runtime object; a caller whose argument is statically typed
  /// as GcDbPlotSettings gets the overload below instead.
  /// </summary>
  public override Gcad.ErrorStatus copyFrom(GcRxObject pSrc) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettings_copyFrom__SWIG_0_0(swigCPtr, GcRxObject.getCPtr(pSrc));
  }

  public Gcad.ErrorStatus copyFrom(GcDbPlotSettings fromPlotSettings) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettings_copyFrom__SWIG_1(swigCPtr, GcDbPlotSettings.getCPtr(fromPlotSettings));
  }

  public Gcad.ErrorStatus addToPlotSettingsDict(GcDbDatabase towhichDb) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettings_addToPlotSettingsDict(swigCPtr, GcDbDatabase.getCPtr(towhichDb));
  }

  /// <summary>
  /// The finally block assigns the out string even when the native call throws, because C# requires
  /// it on every path; a zero pointer is passed to the converter in that case.
  /// </summary>
  public Gcad.ErrorStatus getPlotSettingsName(out string plotSettingsName) {
    IntPtr plotSettingsName_ptr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettings_getPlotSettingsName__SWIG_0(swigCPtr, out plotSettingsName_ptr);
    } finally {
      plotSettingsName = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(plotSettingsName_ptr);
      plotSettingsName_ptr = IntPtr.Zero;
    }
  }

  public Gcad.ErrorStatus setPlotSettingsName(string plotSettingsName) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettings_setPlotSettingsName(swigCPtr, plotSettingsName);
  }

  public Gcad.ErrorStatus getPlotCfgName(out string plotCfgName) {
    IntPtr plotCfgName_ptr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettings_getPlotCfgName(swigCPtr, out plotCfgName_ptr);
    } finally {
      plotCfgName = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(plotCfgName_ptr);
      plotCfgName_ptr = IntPtr.Zero;
    }
  }

  public Gcad.ErrorStatus getPlotPaperMargins(out double printableXmin, out double printableYmin, out double printableXmax, out double printableYmax) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettings_getPlotPaperMargins(swigCPtr, out printableXmin, out printableYmin, out printableXmax, out printableYmax);
  }

  public Gcad.ErrorStatus getPlotPaperSize(out double paperWidth, out double paperHeight) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettings_getPlotPaperSize__SWIG_0(swigCPtr, out paperWidth, out paperHeight);
  }

  /// <summary>
  /// Unlike the out-double overload, this one passes the native handle of paperSize and returns
  /// only a status, then checks for a pending native exception and rethrows it.
  /// </summary>
  public Gcad.ErrorStatus getPlotPaperSize(LordeLioPoint2d paperSize) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettings_getPlotPaperSize__SWIG_1(swigCPtr, LordeLioPoint2d.getCPtr(paperSize));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus getCanonicalMediaName(out string mediaName) {
    IntPtr mediaName_ptr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettings_getCanonicalMediaName__SWIG_0(swigCPtr, out mediaName_ptr);
    } finally {
      mediaName = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(mediaName_ptr);
      mediaName_ptr = IntPtr.Zero;
    }
  }

  /// <summary>
  /// The name goes through the native handle of the GcString passed in, rather than through a
  /// converted pointer as in the overload above.
  /// </summary>
  public Gcad.ErrorStatus getCanonicalMediaName(GcString mediaName) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettings_getCanonicalMediaName__SWIG_1(swigCPtr, GcString.getCPtr(mediaName));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus getPlotOrigin(out double x, out double y) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettings_getPlotOrigin__SWIG_0(swigCPtr, out x, out y);
  }

  public Gcad.ErrorStatus getPlotOrigin(LordeLioPoint2d origin) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettings_getPlotOrigin__SWIG_1(swigCPtr, LordeLioPoint2d.getCPtr(origin));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to PlotPaperUnits, so a value with no named member comes back
  /// as an unnamed enum value and does not throw.
  /// </summary>
  public PlotPaperUnits plotPaperUnits() {
    return (PlotPaperUnits)pribemexPINVOKE.GcDbPlotSettings_plotPaperUnits(swigCPtr);
  }

  public bool plotViewportBorders() {
    return pribemexPINVOKE.GcDbPlotSettings_plotViewportBorders(swigCPtr);
  }

  /// <summary>
  /// Setters like this return nothing, so a value the native side rejects gives no status to check.
  /// </summary>
  public void setPlotViewportBorders(bool plotViewportBorders) {
    pribemexPINVOKE.GcDbPlotSettings_setPlotViewportBorders(swigCPtr, plotViewportBorders);
  }

  public bool plotTransparency() {
    return pribemexPINVOKE.GcDbPlotSettings_plotTransparency(swigCPtr);
  }

  public void setPlotTransparency(bool plotTransparency) {
    pribemexPINVOKE.GcDbPlotSettings_setPlotTransparency(swigCPtr, plotTransparency);
  }

  public bool plotPlotStyles() {
    return pribemexPINVOKE.GcDbPlotSettings_plotPlotStyles(swigCPtr);
  }

  public void setPlotPlotStyles(bool plotPlotStyles) {
    pribemexPINVOKE.GcDbPlotSettings_setPlotPlotStyles(swigCPtr, plotPlotStyles);
  }

  public bool showPlotStyles() {
    return pribemexPINVOKE.GcDbPlotSettings_showPlotStyles(swigCPtr);
  }

  public void setShowPlotStyles(bool showPlotStyles) {
    pribemexPINVOKE.GcDbPlotSettings_setShowPlotStyles(swigCPtr, showPlotStyles);
  }

  public PlotRotation plotRotation() {
    return (PlotRotation)pribemexPINVOKE.GcDbPlotSettings_plotRotation(swigCPtr);
  }

  public bool plotCentered() {
    return pribemexPINVOKE.GcDbPlotSettings_plotCentered(swigCPtr);
  }

  public bool plotHidden() {
    return pribemexPINVOKE.GcDbPlotSettings_plotHidden(swigCPtr);
  }

  public void setPlotHidden(bool plotHidden) {
    pribemexPINVOKE.GcDbPlotSettings_setPlotHidden(swigCPtr, plotHidden);
  }

  public ShadePlotType shadePlot() {
    return (ShadePlotType)pribemexPINVOKE.GcDbPlotSettings_shadePlot(swigCPtr);
  }

  /// <summary>
  /// The enum goes to the native side as its int position, for example kRendered as 3.
  /// </summary>
  public Gcad.ErrorStatus setShadePlot(GcDbPlotSettings.ShadePlotType shadePlot) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettings_setShadePlot__SWIG_0(swigCPtr, (int)shadePlot);
  }

  public ShadePlotResLevel shadePlotResLevel() {
    return (ShadePlotResLevel)pribemexPINVOKE.GcDbPlotSettings_shadePlotResLevel(swigCPtr);
  }

  public Gcad.ErrorStatus setShadePlotResLevel(GcDbPlotSettings.ShadePlotResLevel resLevel) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettings_setShadePlotResLevel(swigCPtr, (int)resLevel);
  }

  /// <summary>
  /// Read back together with ShadePlotResLevel, which has a kCustom member at position 5.
  /// </summary>
  public short shadePlotCustomDPI() {
    return pribemexPINVOKE.GcDbPlotSettings_shadePlotCustomDPI(swigCPtr);
  }

  public Gcad.ErrorStatus setShadePlotCustomDPI(short val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettings_setShadePlotCustomDPI(swigCPtr, val);
  }

  public PlotType plotType() {
    return (PlotType)pribemexPINVOKE.GcDbPlotSettings_plotType(swigCPtr);
  }

  /// <summary>
  /// The four corners come back through out parameters, with no pending-exception check, since no
  /// wrapper objects are passed.
  /// </summary>
  public Gcad.ErrorStatus getPlotWindowArea(out double xmin, out double ymin, out double xmax, out double ymax) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettings_getPlotWindowArea(swigCPtr, out xmin, out ymin, out xmax, out ymax);
  }

  public Gcad.ErrorStatus getPlotViewName(out string viewName) {
    IntPtr viewName_ptr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettings_getPlotViewName(swigCPtr, out viewName_ptr);
    } finally {
      viewName = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(viewName_ptr);
      viewName_ptr = IntPtr.Zero;
    }
  }

  public bool useStandardScale() {
    return pribemexPINVOKE.GcDbPlotSettings_useStandardScale(swigCPtr);
  }

  /// <summary>
  /// Numerator and denominator are returned apart, so a caller computes the ratio itself, for
  /// example 1 and 50 give 0.02.
  /// </summary>
  public Gcad.ErrorStatus getCustomPrintScale(out double numerator, out double denominator) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettings_getCustomPrintScale(swigCPtr, out numerator, out denominator);
  }

  public Gcad.ErrorStatus getCurrentStyleSheet(out string styleSheetName) {
    IntPtr styleSheetName_ptr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettings_getCurrentStyleSheet(swigCPtr, out styleSheetName_ptr);
    } finally {
      styleSheetName = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(styleSheetName_ptr);
      styleSheetName_ptr = IntPtr.Zero;
    }
  }

  public StdScaleType stdScaleType() {
    return (StdScaleType)pribemexPINVOKE.GcDbPlotSettings_stdScaleType(swigCPtr);
  }

  public Gcad.ErrorStatus getStdScale(out double scale) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettings_getStdScale(swigCPtr, out scale);
  }

  public bool scaleLineweights() {
    return pribemexPINVOKE.GcDbPlotSettings_scaleLineweights(swigCPtr);
  }

  public void setScaleLineweights(bool scaleLineweights) {
    pribemexPINVOKE.GcDbPlotSettings_setScaleLineweights(swigCPtr, scaleLineweights);
  }

  public bool printLineweights() {
    return pribemexPINVOKE.GcDbPlotSettings_printLineweights(swigCPtr);
  }

  public void setPrintLineweights(bool printLineweights) {
    pribemexPINVOKE.GcDbPlotSettings_setPrintLineweights(swigCPtr, printLineweights);
  }

  public bool drawViewportsFirst() {
    return pribemexPINVOKE.GcDbPlotSettings_drawViewportsFirst(swigCPtr);
  }

  public void setDrawViewportsFirst(bool drawViewportsFirst) {
    pribemexPINVOKE.GcDbPlotSettings_setDrawViewportsFirst(swigCPtr, drawViewportsFirst);
  }

  public bool modelType() {
    return pribemexPINVOKE.GcDbPlotSettings_modelType(swigCPtr);
  }

  /// <summary>
  /// The returned id wrapper owns its native object, so disposing it frees that copy.
  /// </summary>
  public GcDbObjectId shadePlotId() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbPlotSettings_shadePlotId(swigCPtr), true);
  }

  /// <summary>
  /// Sets the shade mode and an object id together; the id goes by its handle, and a pending native
  /// exception is rethrown after the call.
  /// </summary>
  public Gcad.ErrorStatus setShadePlot(ShadePlotType type, GcDbObjectId shadePlotId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPlotSettings_setShadePlot__SWIG_1(swigCPtr, (int)type, GcDbObjectId.getCPtr(shadePlotId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool plotWireframe() {
    return pribemexPINVOKE.GcDbPlotSettings_plotWireframe(swigCPtr);
  }

  public bool plotAsRaster() {
    return pribemexPINVOKE.GcDbPlotSettings_plotAsRaster(swigCPtr);
  }

  /// <summary>
  /// Each enum here takes implicit values from zero in declaration order and is cast directly to
  /// and from native ints, so reordering or inserting members changes what the native side
  /// receives.
  /// </summary>
  public enum PlotPaperUnits {
    kInches,
    kMillimeters,
    kPixels
  }

  /// <summary>
  /// For example k90degrees is 1 and k270degrees is 3.
  /// </summary>
  public enum PlotRotation {
    k0degrees,
    k90degrees,
    k180degrees,
    k270degrees
  }

  public enum PlotType {
    kDisplay,
    kExtents,
    kLimits,
    kView,
    kWindow,
    kLayout
  }

  public enum ShadePlotResLevel {
    kDraft,
    kPreview,
    kNormal,
    kPresentation,
    kMaximum,
    kCustom
  }

  public enum ShadePlotType {
    kAsDisplayed,
    kWireframe,
    kHidden,
    kRendered,
    kVisualStyle,
    kRenderPreset
  }

  /// <summary>
  /// Positions count from kScaleToFit at 0: k1ft_1ft is 15, k1_1 is 16, and the last member,
  /// k1and1_2in_1ft, is 34.
  /// </summary>
  public enum StdScaleType {
    kScaleToFit,
    k1_128in_1ft,
    k1_64in_1ft,
    k1_32in_1ft,
    k1_16in_1ft,
    k3_32in_1ft,
    k1_8in_1ft,
    k3_16in_1ft,
    k1_4in_1ft,
    k3_8in_1ft,
    k1_2in_1ft,
    k3_4in_1ft,
    k1in_1ft,
    k3in_1ft,
    k6in_1ft,
    k1ft_1ft,
    k1_1,
    k1_2,
    k1_4,
    k1_5,
    k1_8,
    k1_10,
    k1_16,
    k1_20,
    k1_30,
    k1_40,
    k1_50,
    k1_100,
    k2_1,
    k4_1,
    k8_1,
    k10_1,
    k100_1,
    k1000_1,
    k1and1_2in_1ft
  }
}
