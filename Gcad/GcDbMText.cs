/*
 * Wraps a native multiline text entity so managed code can read and change its placement,
 * contents, styling, background fill and column layout. Each wrapper holds a native pointer in
 * swigCPtr, and every instance method passes that pointer to a static call on pribemexPINVOKE and
 * converts the result back. The ownership flag passed to the constructor decides whether Dispose
 * deletes the native object; swigRelease hands that ownership to the caller instead. Methods that
 * take wrapper objects check SWIGPendingException after the native call and rethrow any pending
 * error. Status-returning methods give back a Gcad.ErrorStatus cast straight from the native
 * integer.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbMText : GcDbEntity {
  /// <summary>
  /// Pointer typed as this class; the base class receives an upcast pointer instead, so both levels
  /// can address the same native object through their own types.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by GcDbMText_SWIGUpcast and the ownership flag, while this
  /// class keeps the unconverted pointer for its own native calls.
  /// </summary>
  public GcDbMText(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbMText_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to any native call here sends a null
  /// pointer rather than throwing on the managed side.
  /// </summary>
  public static HandleRef getCPtr(GcDbMText obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Takes native ownership away from the wrapper and gives the raw pointer to the caller, who then
  /// becomes responsible for deleting it.
  /// </summary>
  public static HandleRef swigRelease(GcDbMText obj) {
    if (obj != null) {
      // Releasing a borrowed pointer is refused, because the caller would otherwise believe it
      // owns an object that another wrapper or the native side will free.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before Dispose makes Dispose skip delete_GcDbMText, but it still zeroes
      // swigCPtr, so this wrapper cannot be used afterwards.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs under a lock on the instance so that two threads disposing the same wrapper cannot both
  /// reach the native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so that a repeated Dispose call can never delete
          // the same native object a second time.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbMText(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned, so a disposed wrapper always
        // holds a null pointer; the base class then runs its own disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbMText_isA(swigCPtr);
    // The class descriptor is wrapped with ownership false, because it belongs to the native side;
    // a zero pointer becomes null.
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbMText_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// A failed native cast returns a zero pointer, which surfaces as null, so callers must check the
  /// result before use; a successful cast yields a non-owning wrapper.
  /// </summary>
  public static GcDbMText cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbMText_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbMText(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbMText_rxInit();
  }

  /// <summary>
  /// The default constructor creates a new native object and passes true, so this wrapper deletes
  /// it on Dispose unless swigRelease is called first.
  /// </summary>
  public GcDbMText() : this(pribemexPINVOKE.new_GcDbMText__SWIG_1(), true) {
  }

  /// <summary>
  /// Values are explicit and start at 1; setAttachment passes them to native code as their integer
  /// value, so kMiddleCenter is sent as 5 and the numbers must not be changed.
  /// </summary>
  public enum AttachmentPoint {
    kTopLeft = 1,
    kTopCenter = 2,
    kTopRight = 3,
    kMiddleLeft = 4,
    kMiddleCenter = 5,
    kMiddleRight = 6,
    kBottomLeft = 7,
    kBottomCenter = 8,
    kBottomRight = 9,
    kBaseLeft = 10,
    kBaseCenter = 11,
    kBaseRight = 12,
    kBaseAlign = 13,
    kBottomAlign = 14,
    kMiddleAlign = 15,
    kTopAlign = 16,
    kBaseFit = 17,
    kBottomFit = 18,
    kMiddleFit = 19,
    kTopFit = 20,
    kBaseMid = 21,
    kBottomMid = 22,
    kMiddleMid = 23,
    kTopMid = 24
  }

  /// <summary>
  /// Only the first member is numbered, so the rest follow on as kRtoL 2, kTtoB 3, kBtoT 4 and
  /// kByStyle 5.
  /// </summary>
  public enum FlowDirection {
    kLtoR = 1,
    kRtoL,
    kTtoB,
    kBtoT,
    kByStyle
  }

  /// <summary>
  /// Numbering starts at 0 here, unlike the other two enums, so kNoColumns is 0, kStaticColumns 1
  /// and kDynamicColumns 2.
  /// </summary>
  public enum ColumnType {
    kNoColumns,
    kStaticColumns,
    kDynamicColumns
  }

  /// <summary>
  /// The returned point is wrapped with ownership true, so the caller's wrapper frees that native
  /// point when it is disposed.
  /// </summary>
  public LordeLioPoint3d location() { return new LordeLioPoint3d(pribemexPINVOKE.GcDbMText_location(swigCPtr), true); }

  /// <summary>
  /// Any error raised inside native code is queued and rethrown here after the call, before the
  /// status is returned.
  /// </summary>
  public Gcad.ErrorStatus setLocation(LordeLioPoint3d arg0) { Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_setLocation(swigCPtr, LordeLioPoint3d.getCPtr(arg0)); if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public LordeLioVector3d normal() { return new LordeLioVector3d(pribemexPINVOKE.GcDbMText_normal(swigCPtr), true); }

  public Gcad.ErrorStatus setNormal(LordeLioVector3d arg0) { Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_setNormal(swigCPtr, LordeLioVector3d.getCPtr(arg0)); if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public override bool isPlanar() { return pribemexPINVOKE.GcDbMText_isPlanar(swigCPtr); }

  /// <summary>
  /// out1 starts at 0 and is copied to type inside finally, so type is assigned even when a pending
  /// exception is thrown; it then holds whatever native code wrote, or 0.
  /// </summary>
  public override Gcad.ErrorStatus getPlane(LordeLioPlane plane, out GcDb.Planarity type) { int out1 = 0; try { int ret = pribemexPINVOKE.GcDbMText_getPlane(swigCPtr, LordeLioPlane.getCPtr(plane), out out1); if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve(); return (Gcad.ErrorStatus)ret; } finally { type = (GcDb.Planarity)out1; } }

  public LordeLioVector3d direction() { return new LordeLioVector3d(pribemexPINVOKE.GcDbMText_direction(swigCPtr), true); }

  public Gcad.ErrorStatus setDirection(LordeLioVector3d arg0) { Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_setDirection(swigCPtr, LordeLioVector3d.getCPtr(arg0)); if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public double rotation() { return pribemexPINVOKE.GcDbMText_rotation(swigCPtr); }

  /// <summary>
  /// Unlike the setters that take objects, plain numeric setters do not check for a pending
  /// exception and only return the native status.
  /// </summary>
  public Gcad.ErrorStatus setRotation(double arg0) { return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_setRotation(swigCPtr, arg0); }

  public double width() { return pribemexPINVOKE.GcDbMText_width(swigCPtr); }

  public Gcad.ErrorStatus setWidth(double arg0) { return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_setWidth(swigCPtr, arg0); }

  public double ascent() { return pribemexPINVOKE.GcDbMText_ascent(swigCPtr); }

  public double descent() { return pribemexPINVOKE.GcDbMText_descent(swigCPtr); }

  public GcDbObjectId textStyle() { return new GcDbObjectId(pribemexPINVOKE.GcDbMText_textStyle(swigCPtr), true); }

  public Gcad.ErrorStatus setTextStyle(GcDbObjectId arg0) { Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_setTextStyle(swigCPtr, GcDbObjectId.getCPtr(arg0)); if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public double textHeight() { return pribemexPINVOKE.GcDbMText_textHeight(swigCPtr); }

  public Gcad.ErrorStatus setTextHeight(double arg0) { return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_setTextHeight(swigCPtr, arg0); }

  public AttachmentPoint attachment() { return (AttachmentPoint)pribemexPINVOKE.GcDbMText_attachment(swigCPtr); }

  /// <summary>
  /// setAttachment and setAttachmentMovingLocation both pass the enum as an integer; they differ
  /// only in which native call they make.
  /// </summary>
  public Gcad.ErrorStatus setAttachment(GcDbMText.AttachmentPoint arg0) { return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_setAttachment(swigCPtr, (int)arg0); }

  public Gcad.ErrorStatus setAttachmentMovingLocation(GcDbMText.AttachmentPoint arg0) { return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_setAttachmentMovingLocation(swigCPtr, (int)arg0); }

  public FlowDirection flowDirection() { return (FlowDirection)pribemexPINVOKE.GcDbMText_flowDirection(swigCPtr); }

  public Gcad.ErrorStatus setFlowDirection(GcDbMText.FlowDirection arg0) { return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_setFlowDirection(swigCPtr, (int)arg0); }

  /// <summary>
  /// This overload fills the caller's GcString and returns a status, while the parameterless
  /// overload returns a managed string directly.
  /// </summary>
  public Gcad.ErrorStatus contents(GcString sContents) { Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_contents__SWIG_0(swigCPtr, GcString.getCPtr(sContents)); if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public string contents() { return pribemexPINVOKE.GcDbMText_contents__SWIG_1(swigCPtr); }

  /// <summary>
  /// Returns a plain int from native code rather than an ErrorStatus, unlike most setters in this
  /// class.
  /// </summary>
  public int setContents(string arg0) { return pribemexPINVOKE.GcDbMText_setContents(swigCPtr, arg0); }

  public Gcad.ErrorStatus contentsRTF(GcString sContentsRTF) { Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_contentsRTF__SWIG_0(swigCPtr, GcString.getCPtr(sContentsRTF)); if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public string contentsRTF() { return pribemexPINVOKE.GcDbMText_contentsRTF__SWIG_1(swigCPtr); }

  public int setContentsRTF(string RTFString) { return pribemexPINVOKE.GcDbMText_setContentsRTF(swigCPtr, RTFString); }

  public Gcad.ErrorStatus text(GcString sText) { Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_text__SWIG_0(swigCPtr, GcString.getCPtr(sText)); if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public string text() { return pribemexPINVOKE.GcDbMText_text__SWIG_1(swigCPtr); }

  /// <summary>
  /// The overload with a drawing context passes it to native code; the parameterless overload makes
  /// a separate native call that takes no context.
  /// </summary>
  public double actualHeight(GcGiWorldDraw ctxt) { return pribemexPINVOKE.GcDbMText_actualHeight__SWIG_0(swigCPtr, GcGiWorldDraw.getCPtr(ctxt)); }

  public double actualHeight() { return pribemexPINVOKE.GcDbMText_actualHeight__SWIG_1(swigCPtr); }

  public double actualWidth() { return pribemexPINVOKE.GcDbMText_actualWidth(swigCPtr); }

  public int correctSpelling() { return pribemexPINVOKE.GcDbMText_correctSpelling(swigCPtr); }

  /// <summary>
  /// The caller supplies the array and native code fills it; nothing is returned on the managed
  /// side.
  /// </summary>
  public void getBoundingPoints(LordeLioPoint3dArray arg0) { pribemexPINVOKE.GcDbMText_getBoundingPoints(swigCPtr, LordeLioPoint3dArray.getCPtr(arg0)); if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve(); }

  /// <summary>
  /// The delegate and the arg1 pointer are handed unchanged to native code, which calls the
  /// delegate for each fragment; the overload without ctxt uses a separate native entry.
  /// </summary>
  public void explodeFragments(pribemex.GcDbMTextEnumDelegate arg0, IntPtr arg1, GcGiWorldDraw ctxt) { pribemexPINVOKE.GcDbMText_explodeFragments__SWIG_0(swigCPtr, arg0, arg1, GcGiWorldDraw.getCPtr(ctxt)); }

  public void explodeFragments(pribemex.GcDbMTextEnumDelegate arg0, IntPtr arg1) { pribemexPINVOKE.GcDbMText_explodeFragments__SWIG_1(swigCPtr, arg0, arg1); }

  /// <summary>
  /// These static methods each make one native call and return its result as a managed string;
  /// callers can concatenate them with text to build a value for setContents.
  /// </summary>
  public static string nonBreakSpace() { return pribemexPINVOKE.GcDbMText_nonBreakSpace(); }

  public static string overlineOn() { return pribemexPINVOKE.GcDbMText_overlineOn(); }

  public static string overlineOff() { return pribemexPINVOKE.GcDbMText_overlineOff(); }

  public static string underlineOn() { return pribemexPINVOKE.GcDbMText_underlineOn(); }

  public static string underlineOff() { return pribemexPINVOKE.GcDbMText_underlineOff(); }

  public static string colorChange() { return pribemexPINVOKE.GcDbMText_colorChange(); }

  public static string fontChange() { return pribemexPINVOKE.GcDbMText_fontChange(); }

  public static string heightChange() { return pribemexPINVOKE.GcDbMText_heightChange(); }

  public static string widthChange() { return pribemexPINVOKE.GcDbMText_widthChange(); }

  public static string obliqueChange() { return pribemexPINVOKE.GcDbMText_obliqueChange(); }

  public static string trackChange() { return pribemexPINVOKE.GcDbMText_trackChange(); }

  public static string lineBreak() { return pribemexPINVOKE.GcDbMText_lineBreak(); }

  public static string paragraphBreak() { return pribemexPINVOKE.GcDbMText_paragraphBreak(); }

  public static string stackStart() { return pribemexPINVOKE.GcDbMText_stackStart(); }

  public static string alignChange() { return pribemexPINVOKE.GcDbMText_alignChange(); }

  public static string blockBegin() { return pribemexPINVOKE.GcDbMText_blockBegin(); }

  public static string blockEnd() { return pribemexPINVOKE.GcDbMText_blockEnd(); }

  public static string strikethroughOn() { return pribemexPINVOKE.GcDbMText_strikethroughOn(); }

  public static string strikethroughOff() { return pribemexPINVOKE.GcDbMText_strikethroughOff(); }

  /// <summary>
  /// The enum crosses to native code as an integer, and lineSpacingStyle casts the returned integer
  /// back to the same enum.
  /// </summary>
  public Gcad.ErrorStatus setLineSpacingStyle(GcDb.LineSpacingStyle eStyle) { return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_setLineSpacingStyle(swigCPtr, (int)eStyle); }

  public GcDb.LineSpacingStyle lineSpacingStyle() { return (GcDb.LineSpacingStyle)pribemexPINVOKE.GcDbMText_lineSpacingStyle(swigCPtr); }

  public Gcad.ErrorStatus setLineSpacingFactor(double dFactor) { return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_setLineSpacingFactor(swigCPtr, dFactor); }

  public double lineSpacingFactor() { return pribemexPINVOKE.GcDbMText_lineSpacingFactor(swigCPtr); }

  /// <summary>
  /// The caller passes a matrix that native code fills; a pending native exception is rethrown
  /// afterwards.
  /// </summary>
  public override void getEcs(LordeLioMatrix3d retVal) { pribemexPINVOKE.GcDbMText_getEcs(swigCPtr, LordeLioMatrix3d.getCPtr(retVal)); if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve(); }

  public bool showBorders() { return pribemexPINVOKE.GcDbMText_showBorders(swigCPtr); }

  public Gcad.ErrorStatus setShowBorders(bool enable) { return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_setShowBorders(swigCPtr, enable); }

  public bool backgroundFillOn() { return pribemexPINVOKE.GcDbMText_backgroundFillOn(swigCPtr); }

  public Gcad.ErrorStatus setBackgroundFill(bool enable) { return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_setBackgroundFill(swigCPtr, enable); }

  public Gcad.ErrorStatus getBackgroundFillColor(GcCmColor color) { Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_getBackgroundFillColor(swigCPtr, GcCmColor.getCPtr(color)); if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public Gcad.ErrorStatus setBackgroundFillColor(GcCmColor color) { Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_setBackgroundFillColor(swigCPtr, GcCmColor.getCPtr(color)); if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// The scale is written by native code straight into the out parameter; the returned status shows
  /// whether that value is meaningful.
  /// </summary>
  public Gcad.ErrorStatus getBackgroundScaleFactor(out double scale) { return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_getBackgroundScaleFactor(swigCPtr, out scale); }

  public Gcad.ErrorStatus setBackgroundScaleFactor(double scale) { return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_setBackgroundScaleFactor(swigCPtr, scale); }

  public Gcad.ErrorStatus getBackgroundTransparency(GcCmTransparency transp) { Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_getBackgroundTransparency(swigCPtr, GcCmTransparency.getCPtr(transp)); if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public Gcad.ErrorStatus setBackgroundTransparency(GcCmTransparency transp) { Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_setBackgroundTransparency(swigCPtr, GcCmTransparency.getCPtr(transp)); if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public bool useBackgroundColorOn() { return pribemexPINVOKE.GcDbMText_useBackgroundColorOn(swigCPtr); }

  public Gcad.ErrorStatus setUseBackgroundColor(bool enable) { return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_setUseBackgroundColor(swigCPtr, enable); }

  /// <summary>
  /// The three removeField overloads call three different native entries; only the two that take a
  /// GcDbObjectId check for a pending exception.
  /// </summary>
  public override Gcad.ErrorStatus removeField(GcDbObjectId fieldId) { Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_removeField__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(fieldId)); if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public override Gcad.ErrorStatus removeField(string pszPropName, GcDbObjectId returnId) { Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_removeField__SWIG_1(swigCPtr, pszPropName, GcDbObjectId.getCPtr(returnId)); if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public override Gcad.ErrorStatus removeField(string pszPropName) { return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_removeField__SWIG_2(swigCPtr, pszPropName); }

  public Gcad.ErrorStatus convertFieldToText() { return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_convertFieldToText(swigCPtr); }

  /// <summary>
  /// Passes width, gutter and the auto-height flag to native code in that order.
  /// </summary>
  public Gcad.ErrorStatus setDynamicColumns(double width, double gutter, bool auto_height) { return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_setDynamicColumns(swigCPtr, width, gutter, auto_height); }

  /// <summary>
  /// Like setDynamicColumns, but the third argument is an integer count instead of the auto-height
  /// flag.
  /// </summary>
  public Gcad.ErrorStatus setStaticColumns(double width, double gutter, int count) { return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_setStaticColumns(swigCPtr, width, gutter, count); }

  /// <summary>
  /// Same pattern as getPlane: out1 defaults to 0, so if native code writes nothing, arg0 comes
  /// back as kNoColumns.
  /// </summary>
  public Gcad.ErrorStatus getColumnType(out GcDbMText.ColumnType arg0) { int out1 = 0; try { return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_getColumnType(swigCPtr, out out1); } finally { arg0 = (GcDbMText.ColumnType)out1; } }

  public Gcad.ErrorStatus setColumnType(GcDbMText.ColumnType arg0) { return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_setColumnType(swigCPtr, (int)arg0); }

  public Gcad.ErrorStatus getColumnAutoHeight(out bool arg0) { return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_getColumnAutoHeight(swigCPtr, out arg0); }

  public Gcad.ErrorStatus setColumnAutoHeight(bool arg0) { return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_setColumnAutoHeight(swigCPtr, arg0); }

  public Gcad.ErrorStatus getColumnCount(out int arg0) { return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_getColumnCount(swigCPtr, out arg0); }

  public Gcad.ErrorStatus setColumnCount(int arg0) { return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_setColumnCount(swigCPtr, arg0); }

  public Gcad.ErrorStatus getColumnWidth(out double arg0) { return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_getColumnWidth(swigCPtr, out arg0); }

  public Gcad.ErrorStatus setColumnWidth(double arg0) { return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_setColumnWidth(swigCPtr, arg0); }

  public Gcad.ErrorStatus getColumnGutterWidth(out double arg0) { return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_getColumnGutterWidth(swigCPtr, out arg0); }

  public Gcad.ErrorStatus setColumnGutterWidth(double arg0) { return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_setColumnGutterWidth(swigCPtr, arg0); }

  public Gcad.ErrorStatus getColumnFlowReversed(out bool arg0) { return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_getColumnFlowReversed(swigCPtr, out arg0); }

  public Gcad.ErrorStatus setColumnFlowReversed(bool arg0) { return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_setColumnFlowReversed(swigCPtr, arg0); }

  /// <summary>
  /// The integer argument is passed unchanged to native code, and the height it reports is written
  /// straight into arg1.
  /// </summary>
  public Gcad.ErrorStatus getColumnHeight(int arg0, out double arg1) { return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_getColumnHeight(swigCPtr, arg0, out arg1); }

  public Gcad.ErrorStatus setColumnHeight(int arg0, double arg1) { return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_setColumnHeight(swigCPtr, arg0, arg1); }

  public Gcad.ErrorStatus setUseWordBreak(bool bEnable) { return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_setUseWordBreak(swigCPtr, bEnable); }

  public bool useWordBreak() { return pribemexPINVOKE.GcDbMText_useWordBreak(swigCPtr); }

  public double height() { return pribemexPINVOKE.GcDbMText_height(swigCPtr); }

  /// <summary>
  /// Passes the value to native code as given and returns its status without checking for a pending
  /// exception.
  /// </summary>
  public Gcad.ErrorStatus setHeight(double arg0) { return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMText_setHeight(swigCPtr, arg0); }

}
