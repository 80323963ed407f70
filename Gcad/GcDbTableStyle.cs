/*
 * Wraps a native table-style object so managed code can read and change its formatting by row type
 * and by named cell style, along with its grid lines, name, description, template and DWG/DXF
 * filing. Each accessor passes swigCPtr and its converted arguments to one pribemexPINVOKE entry
 * point. It then casts the returned int to a managed enum, or wraps a returned pointer in a new
 * managed object. The shared state is the native pointer plus the inherited swigCMemOwn flag:
 * construction sets both, swigRelease hands the pointer off, and Dispose deletes the native object
 * only while the flag is set. Once Dispose has run, further calls on the same instance pass a zero
 * handle to the native side.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed view of a native table style. Each member forwards to a pribemexPINVOKE entry point and
/// holds no state of its own beyond the native pointer and the ownership flag. Most setters return
/// the engine's status as Gcad.ErrorStatus and do not throw on failure, so callers must check the
/// result.
/// </summary>
public class GcDbTableStyle : GcDbObject {
  /// <summary>
  /// Pointer typed as this class, kept apart from the base class's copy because the base is built
  /// from the upcast pointer. Every call in this class passes this field. HandleRef keeps the
  /// wrapper reachable for the duration of each P/Invoke call that uses it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by GcDbTableStyle_SWIGUpcast, so base members work on
  /// the base-class view while this class keeps the unconverted pointer. cMemoryOwn decides whether
  /// Dispose deletes the native object: the default constructor passes true, while cast passes
  /// false for a borrowed view.
  /// </summary>
  public GcDbTableStyle(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbTableStyle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so a null wrapper reaches native code as a null pointer rather
  /// than causing a NullReferenceException. copyCellStyle uses this to pass another table style as
  /// an argument.
  /// </summary>
  public static HandleRef getCPtr(GcDbTableStyle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller, who from then on is responsible for
  /// deleting it. A non-owning wrapper throws ApplicationException, and a null argument yields a
  /// zero handle instead of throwing.
  /// </summary>
  public static HandleRef swigRelease(GcDbTableStyle obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Captured before Dispose, because Dispose replaces swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the Dispose below skip delete_GcDbTableStyle. The returned
      // pointer therefore stays live while this wrapper is emptied.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// lock(this) serializes concurrent Dispose calls so the native delete runs at most once. After
  /// the first pass swigCPtr is zero, so a repeated call skips straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so no later path through this instance can
          // delete the same native object a second time.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbTableStyle(swigCPtr);
        }
        // Reset for owning and non-owning wrappers alike. Every later call through this instance
        // then passes a null pointer rather than one whose target may already have been freed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, including repeats and calls where this class had no pointer to clear,
      // so the base always gets its own Dispose.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The returned class description is wrapped as non-owning (false), so disposing it never deletes
  /// the descriptor. A zero pointer comes back as null.
  /// </summary>
  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbTableStyle_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Static counterpart of isA for the table-style class itself, with the same non-owning and null
  /// rules.
  /// </summary>
  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbTableStyle_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Checked conversion from a GcRxObject that returns null when the native cast yields zero. The
  /// result does not own the object: it borrows the pointer held by inPtr's owner, so disposing it
  /// leaves the native object alone.
  /// </summary>
  public static GcDbTableStyle cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbTableStyle_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbTableStyle(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbTableStyle_rxInit();
  }

  /// <summary>
  /// Creates a fresh native table style with ownership set. Dispose frees it, or swigRelease
  /// transfers it to someone else.
  /// </summary>
  public GcDbTableStyle() : this(pribemexPINVOKE.new_GcDbTableStyle__SWIG_1(), true) {
  }

  /// <summary>
  /// Writes the name into the caller's GcString instead of returning it, so sName must be a live
  /// wrapper. If the native call left a pending exception, it is rethrown here and the status is
  /// never returned.
  /// </summary>
  public virtual Gcad.ErrorStatus getName(GcString sName) {
    int funcRetValue = pribemexPINVOKE.GcDbTableStyle_getName__SWIG_0(swigCPtr, GcString.getCPtr(sName));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)funcRetValue;
  }

  /// <summary>
  /// The native side hands back an allocated character buffer through pszNamePtr. The finally block
  /// runs even when the call throws, so the buffer is always converted and freed and the out
  /// parameter is assigned on every path.
  /// </summary>
  public virtual Gcad.ErrorStatus getName(out string pszName) {
    IntPtr pszNamePtr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_getName__SWIG_1(swigCPtr, out pszNamePtr);
    } finally {
      pszName = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(pszNamePtr);
      // Freed immediately after conversion. pszName now holds a managed string, so nothing refers
      // to the native buffer afterwards.
      GcCxxAdapter.delString(pszNamePtr);
      pszNamePtr = IntPtr.Zero;
    }
  }

  /// <summary>
  /// The string is marshalled by the P/Invoke declaration itself, so unlike getName there is no
  /// buffer to manage here. Failure shows up only in the returned status.
  /// </summary>
  public virtual Gcad.ErrorStatus setName(string pszName) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_setName(swigCPtr, pszName);
    return funcRetValue;
  }

  /// <summary>
  /// The string arrives already marshalled, with no buffer to free in this method.
  /// </summary>
  public virtual string description() {
    string funcRetValue = pribemexPINVOKE.GcDbTableStyle_description(swigCPtr);
    return funcRetValue;
  }

  public virtual Gcad.ErrorStatus setDescription(string pszDescription) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_setDescription(swigCPtr, pszDescription);
    return funcRetValue;
  }

  /// <summary>
  /// Raw flag word as an unsigned int; this wrapper neither masks nor validates bits.
  /// </summary>
  public virtual uint bitFlags() {
    uint funcRetValue = pribemexPINVOKE.GcDbTableStyle_bitFlags(swigCPtr);
    return funcRetValue;
  }

  /// <summary>
  /// Takes a full flag word of the same shape bitFlags returns. No managed masking is applied
  /// before it reaches native code.
  /// </summary>
  public virtual Gcad.ErrorStatus setBitFlags(uint flags) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_setBitFlags(swigCPtr, flags);
    return funcRetValue;
  }

  /// <summary>
  /// The native int is cast straight to GcDb.FlowDirection. C# allows enum values with no named
  /// member, so an unexpected native value comes back as an unnamed enum value rather than an
  /// error.
  /// </summary>
  public virtual GcDb.FlowDirection flowDirection() {
    GcDb.FlowDirection funcRetValue = (GcDb.FlowDirection)pribemexPINVOKE.GcDbTableStyle_flowDirection(swigCPtr);
    return funcRetValue;
  }

  /// <summary>
  /// The enum crosses the boundary as its int value; any range rule is enforced natively and
  /// reported through the status.
  /// </summary>
  public virtual Gcad.ErrorStatus setFlowDirection(GcDb.FlowDirection flow) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_setFlowDirection(swigCPtr, (int)flow);
    return funcRetValue;
  }

  public virtual double horzCellMargin() {
    double funcRetValue = pribemexPINVOKE.GcDbTableStyle_horzCellMargin(swigCPtr);
    return funcRetValue;
  }

  /// <summary>
  /// The margin is passed through unchecked. Whether a negative or zero value is accepted is
  /// decided by the native setter and reported in the returned status.
  /// </summary>
  public virtual Gcad.ErrorStatus setHorzCellMargin(double dCellMargin) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_setHorzCellMargin(swigCPtr, dCellMargin);
    return funcRetValue;
  }

  public virtual double vertCellMargin() {
    double funcRetValue = pribemexPINVOKE.GcDbTableStyle_vertCellMargin(swigCPtr);
    return funcRetValue;
  }

  public virtual Gcad.ErrorStatus setVertCellMargin(double dCellMargin) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_setVertCellMargin(swigCPtr, dCellMargin);
    return funcRetValue;
  }

  public virtual bool isTitleSuppressed() {
    bool funcRetValue = pribemexPINVOKE.GcDbTableStyle_isTitleSuppressed(swigCPtr);
    return funcRetValue;
  }

  public virtual Gcad.ErrorStatus suppressTitleRow(bool bValue) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_suppressTitleRow(swigCPtr, bValue);
    return funcRetValue;
  }

  public virtual bool isHeaderSuppressed() {
    bool funcRetValue = pribemexPINVOKE.GcDbTableStyle_isHeaderSuppressed(swigCPtr);
    return funcRetValue;
  }

  public virtual Gcad.ErrorStatus suppressHeaderRow(bool bValue) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_suppressHeaderRow(swigCPtr, bValue);
    return funcRetValue;
  }

  /// <summary>
  /// Row-type overloads start here. The getter takes a single GcDb.RowType, cast to int. The
  /// returned GcDbObjectId wrapper is created as owning, so each call yields a new wrapper that
  /// frees its native object on Dispose.
  /// </summary>
  public virtual GcDbObjectId textStyle(GcDb.RowType rowType) {
    GcDbObjectId funcRetValue = new GcDbObjectId(pribemexPINVOKE.GcDbTableStyle_textStyle__SWIG_0(swigCPtr, (int)rowType), true);
    return funcRetValue;
  }

  /// <summary>
  /// The overload without a row type uses a separate native entry point; which row it reads is
  /// decided on the native side.
  /// </summary>
  public virtual GcDbObjectId textStyle() {
    GcDbObjectId funcRetValue = new GcDbObjectId(pribemexPINVOKE.GcDbTableStyle_textStyle__SWIG_1(swigCPtr), true);
    return funcRetValue;
  }

  /// <summary>
  /// rowTypes is a plain int rather than GcDb.RowType, so any integer reaches the native call
  /// without a managed check. The getter counterpart, by contrast, takes one enum value.
  /// </summary>
  public virtual Gcad.ErrorStatus setTextStyle(GcDbObjectId id, int rowTypes) {
    int funcRetValue = pribemexPINVOKE.GcDbTableStyle_setTextStyle__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(id), rowTypes);
    // Native code can queue a managed exception instead of completing normally. Checking Pending
    // straight after the call rethrows it here, before any status is returned.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)funcRetValue;
  }

  public virtual Gcad.ErrorStatus setTextStyle(GcDbObjectId id) {
    int funcRetValue = pribemexPINVOKE.GcDbTableStyle_setTextStyle__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(id));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)funcRetValue;
  }

  public virtual double textHeight(GcDb.RowType rowType) {
    double funcRetValue = pribemexPINVOKE.GcDbTableStyle_textHeight__SWIG_0(swigCPtr, (int)rowType);
    return funcRetValue;
  }

  public virtual double textHeight() {
    double funcRetValue = pribemexPINVOKE.GcDbTableStyle_textHeight__SWIG_1(swigCPtr);
    return funcRetValue;
  }

  /// <summary>
  /// Same raw-int rowTypes convention as setTextStyle. Note that setTextHeight(1.5, 0) binds to
  /// this overload, not to the cell-style overload that takes a string.
  /// </summary>
  public virtual Gcad.ErrorStatus setTextHeight(double dHeight, int rowTypes) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_setTextHeight__SWIG_0(swigCPtr, dHeight, rowTypes);
    return funcRetValue;
  }

  public virtual Gcad.ErrorStatus setTextHeight(double dHeight) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_setTextHeight__SWIG_1(swigCPtr, dHeight);
    return funcRetValue;
  }

  public virtual GcDb.CellAlignment alignment(GcDb.RowType rowType) {
    // Native int cast to GcDb.CellAlignment with no range check, as in flowDirection.
    GcDb.CellAlignment funcRetValue = (GcDb.CellAlignment)pribemexPINVOKE.GcDbTableStyle_alignment__SWIG_0(swigCPtr, (int)rowType);
    return funcRetValue;
  }

  public virtual GcDb.CellAlignment alignment() {
    GcDb.CellAlignment funcRetValue = (GcDb.CellAlignment)pribemexPINVOKE.GcDbTableStyle_alignment__SWIG_1(swigCPtr);
    return funcRetValue;
  }

  public virtual Gcad.ErrorStatus setAlignment(GcDb.CellAlignment alignment, int rowTypes) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_setAlignment__SWIG_0(swigCPtr, (int)alignment, rowTypes);
    return funcRetValue;
  }

  public virtual Gcad.ErrorStatus setAlignment(GcDb.CellAlignment alignment) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_setAlignment__SWIG_1(swigCPtr, (int)alignment);
    return funcRetValue;
  }

  /// <summary>
  /// Each call returns a new owning GcCmColor wrapper; dispose it when done to release its native
  /// object.
  /// </summary>
  public virtual GcCmColor color(GcDb.RowType rowType) {
    GcCmColor funcRetValue = new GcCmColor(pribemexPINVOKE.GcDbTableStyle_color__SWIG_0(swigCPtr, (int)rowType), true);
    return funcRetValue;
  }

  public virtual GcCmColor color() {
    GcCmColor funcRetValue = new GcCmColor(pribemexPINVOKE.GcDbTableStyle_color__SWIG_1(swigCPtr), true);
    return funcRetValue;
  }

  /// <summary>
  /// The color crosses as GcCmColor.getCPtr(color), a handle to the caller's wrapper. A pending
  /// native exception is rethrown before the status is returned.
  /// </summary>
  public virtual Gcad.ErrorStatus setColor(GcCmColor color, int rowTypes) {
    int funcRetValue = pribemexPINVOKE.GcDbTableStyle_setColor__SWIG_0(swigCPtr, GcCmColor.getCPtr(color), rowTypes);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)funcRetValue;
  }

  public virtual Gcad.ErrorStatus setColor(GcCmColor color) {
    int funcRetValue = pribemexPINVOKE.GcDbTableStyle_setColor__SWIG_1(swigCPtr, GcCmColor.getCPtr(color));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)funcRetValue;
  }

  public virtual GcCmColor backgroundColor(GcDb.RowType rowType) {
    // Same ownership rule as color: a new owning GcCmColor on every call.
    GcCmColor funcRetValue = new GcCmColor(pribemexPINVOKE.GcDbTableStyle_backgroundColor__SWIG_0(swigCPtr, (int)rowType), true);
    return funcRetValue;
  }

  public virtual GcCmColor backgroundColor() {
    GcCmColor funcRetValue = new GcCmColor(pribemexPINVOKE.GcDbTableStyle_backgroundColor__SWIG_1(swigCPtr), true);
    return funcRetValue;
  }

  /// <summary>
  /// Mirrors setColor, including the raw int rowTypes and the rethrow of a pending native
  /// exception.
  /// </summary>
  public virtual Gcad.ErrorStatus setBackgroundColor(GcCmColor color, int rowTypes) {
    int funcRetValue = pribemexPINVOKE.GcDbTableStyle_setBackgroundColor__SWIG_0(swigCPtr, GcCmColor.getCPtr(color), rowTypes);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)funcRetValue;
  }

  public virtual Gcad.ErrorStatus setBackgroundColor(GcCmColor color) {
    int funcRetValue = pribemexPINVOKE.GcDbTableStyle_setBackgroundColor__SWIG_1(swigCPtr, GcCmColor.getCPtr(color));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)funcRetValue;
  }

  public virtual bool isBackgroundColorNone(GcDb.RowType rowType) {
    bool funcRetValue = pribemexPINVOKE.GcDbTableStyle_isBackgroundColorNone__SWIG_0(swigCPtr, (int)rowType);
    return funcRetValue;
  }

  public virtual bool isBackgroundColorNone() {
    bool funcRetValue = pribemexPINVOKE.GcDbTableStyle_isBackgroundColorNone__SWIG_1(swigCPtr);
    return funcRetValue;
  }

  /// <summary>
  /// The bool and the raw rowTypes int are passed unchanged; the outcome is known only from the
  /// returned status.
  /// </summary>
  public virtual Gcad.ErrorStatus setBackgroundColorNone(bool bValue, int rowTypes) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_setBackgroundColorNone__SWIG_0(swigCPtr, bValue, rowTypes);
    return funcRetValue;
  }

  public virtual Gcad.ErrorStatus setBackgroundColorNone(bool bValue) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_setBackgroundColorNone__SWIG_1(swigCPtr, bValue);
    return funcRetValue;
  }

  /// <summary>
  /// The native entry point fills two ints, which are then cast to the managed enums; the locals
  /// exist because the declaration uses out int. The out parameters are assigned only after the
  /// native call returns.
  /// </summary>
  public virtual Gcad.ErrorStatus getDataType(out GcValue.DataType nDataType, out GcValue.UnitType nUnitType) {
    int nDataTypeInt;
    int nUnitTypeInt;
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_getDataType__SWIG_0(swigCPtr, out nDataTypeInt, out nUnitTypeInt);
    nDataType = (GcValue.DataType)nDataTypeInt;
    nUnitType = (GcValue.UnitType)nUnitTypeInt;
    return funcRetValue;
  }

  /// <summary>
  /// Here rowType comes after the two out parameters, unlike the other row overloads where it comes
  /// first or alone.
  /// </summary>
  public virtual Gcad.ErrorStatus getDataType(out GcValue.DataType nDataType, out GcValue.UnitType nUnitType, GcDb.RowType rowType) {
    int nDataTypeInt;
    int nUnitTypeInt;
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_getDataType__SWIG_1(swigCPtr, out nDataTypeInt, out nUnitTypeInt, (int)rowType);
    nDataType = (GcValue.DataType)nDataTypeInt;
    nUnitType = (GcValue.UnitType)nUnitTypeInt;
    return funcRetValue;
  }

  public virtual Gcad.ErrorStatus setDataType(GcValue.DataType nDataType, GcValue.UnitType nUnitType) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_setDataType__SWIG_0(swigCPtr, (int)nDataType, (int)nUnitType);
    return funcRetValue;
  }

  /// <summary>
  /// Same data/unit pair as the two-argument form, plus a raw int rowTypes with no managed check.
  /// </summary>
  public virtual Gcad.ErrorStatus setDataType(GcValue.DataType nDataType, GcValue.UnitType nUnitType, int rowTypes) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_setDataType__SWIG_1(swigCPtr, (int)nDataType, (int)nUnitType, rowTypes);
    return funcRetValue;
  }

  /// <summary>
  /// Suffix numbering runs the other way here: __SWIG_0 is the no-argument form and __SWIG_1 takes
  /// a row type, whereas for textStyle and alignment __SWIG_0 takes the row type. Keep this in mind
  /// when editing either overload.
  /// </summary>
  public virtual string format() {
    string funcRetValue = pribemexPINVOKE.GcDbTableStyle_format__SWIG_0(swigCPtr);
    return funcRetValue;
  }

  public virtual string format(GcDb.RowType rowType) {
    string funcRetValue = pribemexPINVOKE.GcDbTableStyle_format__SWIG_1(swigCPtr, (int)rowType);
    return funcRetValue;
  }

  /// <summary>
  /// The format string is passed as-is; whether it is valid is decided natively and reported in the
  /// status.
  /// </summary>
  public virtual Gcad.ErrorStatus setFormat(string pszFormat) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_setFormat__SWIG_0(swigCPtr, pszFormat);
    return funcRetValue;
  }

  public virtual Gcad.ErrorStatus setFormat(string pszFormat, int rowTypes) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_setFormat__SWIG_1(swigCPtr, pszFormat, rowTypes);
    return funcRetValue;
  }

  /// <summary>
  /// Both enums are cast to int, and the result is cast back to GcDb.LineWeight without a range
  /// check.
  /// </summary>
  public virtual GcDb.LineWeight gridLineWeight(GcDb.GridLineType gridLineType, GcDb.RowType rowType) {
    GcDb.LineWeight funcRetValue = (GcDb.LineWeight)pribemexPINVOKE.GcDbTableStyle_gridLineWeight__SWIG_0(swigCPtr, (int)gridLineType, (int)rowType);
    return funcRetValue;
  }

  public virtual GcDb.LineWeight gridLineWeight(GcDb.GridLineType gridLineType) {
    GcDb.LineWeight funcRetValue = (GcDb.LineWeight)pribemexPINVOKE.GcDbTableStyle_gridLineWeight__SWIG_1(swigCPtr, (int)gridLineType);
    return funcRetValue;
  }

  /// <summary>
  /// The three setter overloads narrow in steps: line-type and row-type masks, then line types
  /// only, then neither. Both masks here are raw ints.
  /// </summary>
  public virtual Gcad.ErrorStatus setGridLineWeight(GcDb.LineWeight lineWeight, int gridLineTypes, int rowTypes) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_setGridLineWeight__SWIG_0(swigCPtr, (int)lineWeight, gridLineTypes, rowTypes);
    return funcRetValue;
  }

  public virtual Gcad.ErrorStatus setGridLineWeight(GcDb.LineWeight lineWeight, int gridLineTypes) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_setGridLineWeight__SWIG_1(swigCPtr, (int)lineWeight, gridLineTypes);
    return funcRetValue;
  }

  public virtual Gcad.ErrorStatus setGridLineWeight(GcDb.LineWeight lineWeight) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_setGridLineWeight__SWIG_2(swigCPtr, (int)lineWeight);
    return funcRetValue;
  }

  /// <summary>
  /// Returns a new owning GcCmColor per call, like color.
  /// </summary>
  public virtual GcCmColor gridColor(GcDb.GridLineType gridLineType, GcDb.RowType rowType) {
    GcCmColor funcRetValue = new GcCmColor(pribemexPINVOKE.GcDbTableStyle_gridColor__SWIG_0(swigCPtr, (int)gridLineType, (int)rowType), true);
    return funcRetValue;
  }

  public virtual GcCmColor gridColor(GcDb.GridLineType gridLineType) {
    GcCmColor funcRetValue = new GcCmColor(pribemexPINVOKE.GcDbTableStyle_gridColor__SWIG_1(swigCPtr, (int)gridLineType), true);
    return funcRetValue;
  }

  /// <summary>
  /// Grid color setters rethrow a pending native exception, unlike the line-weight and visibility
  /// setters beside them.
  /// </summary>
  public virtual Gcad.ErrorStatus setGridColor(GcCmColor color, int gridLineTypes, int rowTypes) {
    int funcRetValue = pribemexPINVOKE.GcDbTableStyle_setGridColor__SWIG_0(swigCPtr, GcCmColor.getCPtr(color), gridLineTypes, rowTypes);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)funcRetValue;
  }

  public virtual Gcad.ErrorStatus setGridColor(GcCmColor color, int gridLineTypes) {
    int funcRetValue = pribemexPINVOKE.GcDbTableStyle_setGridColor__SWIG_1(swigCPtr, GcCmColor.getCPtr(color), gridLineTypes);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)funcRetValue;
  }

  public virtual Gcad.ErrorStatus setGridColor(GcCmColor color) {
    int funcRetValue = pribemexPINVOKE.GcDbTableStyle_setGridColor__SWIG_2(swigCPtr, GcCmColor.getCPtr(color));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)funcRetValue;
  }

  public virtual GcDb.Visibility gridVisibility(GcDb.GridLineType gridLineType, GcDb.RowType rowType) {
    // The native int is cast to GcDb.Visibility without checking that it names a member.
    GcDb.Visibility funcRetValue = (GcDb.Visibility)pribemexPINVOKE.GcDbTableStyle_gridVisibility__SWIG_0(swigCPtr, (int)gridLineType, (int)rowType);
    return funcRetValue;
  }

  public virtual GcDb.Visibility gridVisibility(GcDb.GridLineType gridLineType) {
    GcDb.Visibility funcRetValue = (GcDb.Visibility)pribemexPINVOKE.GcDbTableStyle_gridVisibility__SWIG_1(swigCPtr, (int)gridLineType);
    return funcRetValue;
  }

  /// <summary>
  /// Same three-step narrowing as setGridLineWeight, with raw int masks.
  /// </summary>
  public virtual Gcad.ErrorStatus setGridVisibility(GcDb.Visibility visible, int gridLineTypes, int rowTypes) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_setGridVisibility__SWIG_0(swigCPtr, (int)visible, gridLineTypes, rowTypes);
    return funcRetValue;
  }

  public virtual Gcad.ErrorStatus setGridVisibility(GcDb.Visibility visible, int gridLineTypes) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_setGridVisibility__SWIG_1(swigCPtr, (int)visible, gridLineTypes);
    return funcRetValue;
  }

  public virtual Gcad.ErrorStatus setGridVisibility(GcDb.Visibility visible) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_setGridVisibility__SWIG_2(swigCPtr, (int)visible);
    return funcRetValue;
  }

  /// <summary>
  /// Forwards the filer's handle and returns the native status unchanged. There is no
  /// pending-exception check here, so failures reach the caller only through the status.
  /// </summary>
  public override Gcad.ErrorStatus dwgInFields(GcDbDwgFiler pFiler) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_dwgInFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
    return funcRetValue;
  }

  /// <summary>
  /// Write-side counterpart of dwgInFields, following the same status-only error path.
  /// </summary>
  public override Gcad.ErrorStatus dwgOutFields(GcDbDwgFiler pFiler) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_dwgOutFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
    return funcRetValue;
  }

  /// <summary>
  /// DXF read, forwarding the DXF filer's handle; errors come back only as status.
  /// </summary>
  public override Gcad.ErrorStatus dxfInFields(GcDbDxfFiler pFiler) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_dxfInFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
    return funcRetValue;
  }

  /// <summary>
  /// DXF write counterpart of dxfInFields.
  /// </summary>
  public override Gcad.ErrorStatus dxfOutFields(GcDbDxfFiler pFiler) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_dxfOutFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
    return funcRetValue;
  }

  /// <summary>
  /// Passes the audit-info handle through and returns the native status unchanged.
  /// </summary>
  public override Gcad.ErrorStatus audit(GcDbAuditInfo pAuditInfo) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_audit(swigCPtr, GcDbAuditInfo.getCPtr(pAuditInfo));
    return funcRetValue;
  }

  /// <summary>
  /// Passes the database handle, the style name and the id wrapper's handle. A pending native
  /// exception is rethrown before the status is returned.
  /// </summary>
  public virtual Gcad.ErrorStatus postTableStyleToDb(GcDbDatabase pDb, string styleName, GcDbObjectId tableStyleId) {
    int funcRetValue = pribemexPINVOKE.GcDbTableStyle_postTableStyleToDb(swigCPtr, GcDbDatabase.getCPtr(pDb), styleName, GcDbObjectId.getCPtr(tableStyleId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)funcRetValue;
  }

  /// <summary>
  /// From here on, methods address a named cell style and are not virtual, so subclasses cannot
  /// override them. This overload returns a name string, whereas the named overloads return a
  /// status.
  /// </summary>
  public string createCellStyle() {
    string funcRetValue = pribemexPINVOKE.GcDbTableStyle_createCellStyle__SWIG_0(swigCPtr);
    return funcRetValue;
  }

  public Gcad.ErrorStatus createCellStyle(string pszCellStyle) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_createCellStyle__SWIG_1(swigCPtr, pszCellStyle);
    return funcRetValue;
  }

  /// <summary>
  /// pszFromCellStyle names the existing cell style that the new one starts from.
  /// </summary>
  public Gcad.ErrorStatus createCellStyle(string pszCellStyle, string pszFromCellStyle) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_createCellStyle__SWIG_2(swigCPtr, pszCellStyle, pszFromCellStyle);
    return funcRetValue;
  }

  /// <summary>
  /// Both names are passed unchecked; a missing old name or a clashing new name is reported only
  /// through the status.
  /// </summary>
  public Gcad.ErrorStatus renameCellStyle(string pszOldName, string pszNewName) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_renameCellStyle(swigCPtr, pszOldName, pszNewName);
    return funcRetValue;
  }

  public Gcad.ErrorStatus deleteCellStyle(string pszCellStyle) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_deleteCellStyle(swigCPtr, pszCellStyle);
    return funcRetValue;
  }

  /// <summary>
  /// Copies between two cell styles of this table style.
  /// </summary>
  public Gcad.ErrorStatus copyCellStyle(string pszSrcCellStyle, string pszTargetCellStyle) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_copyCellStyle__SWIG_0(swigCPtr, pszSrcCellStyle, pszTargetCellStyle);
    return funcRetValue;
  }

  /// <summary>
  /// Copies from a cell style in another table style. A null pSrc reaches native code as a zero
  /// pointer through getCPtr.
  /// </summary>
  public Gcad.ErrorStatus copyCellStyle(GcDbTableStyle pSrc, string pszSrcCellStyle, string pszTargetCellStyle) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_copyCellStyle__SWIG_1(swigCPtr, GcDbTableStyle.getCPtr(pSrc), pszSrcCellStyle, pszTargetCellStyle);
    return funcRetValue;
  }

  /// <summary>
  /// The result is written into the caller's sUniqueName wrapper, starting from pszBaseName. A
  /// pending native exception is rethrown before the status is returned.
  /// </summary>
  public Gcad.ErrorStatus getUniqueCellStyleName(string pszBaseName, GcString sUniqueName) {
    int funcRetValue = pribemexPINVOKE.GcDbTableStyle_getUniqueCellStyleName(swigCPtr, pszBaseName, GcString.getCPtr(sUniqueName));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)funcRetValue;
  }

  public bool isCellStyleInUse(string pszCellStyle) {
    bool funcRetValue = pribemexPINVOKE.GcDbTableStyle_isCellStyleInUse(swigCPtr, pszCellStyle);
    return funcRetValue;
  }

  /// <summary>
  /// Returns a count only; getCellStyles fills an array with the names.
  /// </summary>
  public int numCellStyles() {
    int funcRetValue = pribemexPINVOKE.GcDbTableStyle_numCellStyles(swigCPtr);
    return funcRetValue;
  }

  /// <summary>
  /// Fills the caller's GcStringArray and returns an int from the native call rather than a status.
  /// </summary>
  public int getCellStyles(GcStringArray cellstyles) {
    int funcRetValue = pribemexPINVOKE.GcDbTableStyle_getCellStyles(swigCPtr, GcStringArray.getCPtr(cellstyles));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return funcRetValue;
  }

  /// <summary>
  /// Overload resolution example: textStyle(null) binds here because GcDb.RowType is a non-nullable
  /// enum, while textStyle(0) binds to the RowType overload because the constant 0 converts
  /// implicitly to any enum. The returned id wrapper is owning.
  /// </summary>
  public GcDbObjectId textStyle(string pszCellStyle) {
    GcDbObjectId funcRetValue = new GcDbObjectId(pribemexPINVOKE.GcDbTableStyle_textStyle__SWIG_2(swigCPtr, pszCellStyle), true);
    return funcRetValue;
  }

  /// <summary>
  /// A string second argument routes to the cell-style entry point, and an int routes to the
  /// row-type one. A pending native exception is rethrown.
  /// </summary>
  public Gcad.ErrorStatus setTextStyle(GcDbObjectId id, string pszCellStyle) {
    int funcRetValue = pribemexPINVOKE.GcDbTableStyle_setTextStyle__SWIG_2(swigCPtr, GcDbObjectId.getCPtr(id), pszCellStyle);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)funcRetValue;
  }

  /// <summary>
  /// Cell-style form of textHeight, chosen whenever the argument is a string.
  /// </summary>
  public double textHeight(string pszCellStyle) {
    double funcRetValue = pribemexPINVOKE.GcDbTableStyle_textHeight__SWIG_2(swigCPtr, pszCellStyle);
    return funcRetValue;
  }

  public Gcad.ErrorStatus setTextHeight(double dHeight, string pszCellStyle) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_setTextHeight__SWIG_2(swigCPtr, dHeight, pszCellStyle);
    return funcRetValue;
  }

  /// <summary>
  /// Result is cast to GcDb.CellAlignment without a range check.
  /// </summary>
  public GcDb.CellAlignment alignment(string pszCellStyle) {
    GcDb.CellAlignment funcRetValue = (GcDb.CellAlignment)pribemexPINVOKE.GcDbTableStyle_alignment__SWIG_2(swigCPtr, pszCellStyle);
    return funcRetValue;
  }

  public Gcad.ErrorStatus setAlignment(GcDb.CellAlignment alignment, string pszCellStyle) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_setAlignment__SWIG_2(swigCPtr, (int)alignment, pszCellStyle);
    return funcRetValue;
  }

  /// <summary>
  /// Returns a new owning GcCmColor for the named cell style.
  /// </summary>
  public GcCmColor color(string pszCellStyle) {
    GcCmColor funcRetValue = new GcCmColor(pribemexPINVOKE.GcDbTableStyle_color__SWIG_2(swigCPtr, pszCellStyle), true);
    return funcRetValue;
  }

  public Gcad.ErrorStatus setColor(GcCmColor color, string pszCellStyle) {
    int funcRetValue = pribemexPINVOKE.GcDbTableStyle_setColor__SWIG_2(swigCPtr, GcCmColor.getCPtr(color), pszCellStyle);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)funcRetValue;
  }

  public GcCmColor backgroundColor(string pszCellStyle) {
    GcCmColor funcRetValue = new GcCmColor(pribemexPINVOKE.GcDbTableStyle_backgroundColor__SWIG_2(swigCPtr, pszCellStyle), true);
    return funcRetValue;
  }

  /// <summary>
  /// Same handle passing and rethrow as the row-type setBackgroundColor.
  /// </summary>
  public Gcad.ErrorStatus setBackgroundColor(GcCmColor color, string pszCellStyle) {
    int funcRetValue = pribemexPINVOKE.GcDbTableStyle_setBackgroundColor__SWIG_2(swigCPtr, GcCmColor.getCPtr(color), pszCellStyle);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)funcRetValue;
  }

  /// <summary>
  /// Same two-int marshalling as the row-type getDataType, with the cell-style name placed last.
  /// </summary>
  public Gcad.ErrorStatus getDataType(out GcValue.DataType nDataType, out GcValue.UnitType nUnitType, string pszCellStyle) {
    int nDataTypeInt;
    int nUnitTypeInt;
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_getDataType__SWIG_2(swigCPtr, out nDataTypeInt, out nUnitTypeInt, pszCellStyle);
    nDataType = (GcValue.DataType)nDataTypeInt;
    nUnitType = (GcValue.UnitType)nUnitTypeInt;
    return funcRetValue;
  }

  /// <summary>
  /// Passes both enums as ints, followed by the cell-style name.
  /// </summary>
  public Gcad.ErrorStatus setDataType(GcValue.DataType nDataType, GcValue.UnitType nUnitType, string pszCellStyle) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_setDataType__SWIG_2(swigCPtr, (int)nDataType, (int)nUnitType, pszCellStyle);
    return funcRetValue;
  }

  /// <summary>
  /// Cell-style form of format, selected by passing a string argument.
  /// </summary>
  public string format(string pszCellStyle) {
    string funcRetValue = pribemexPINVOKE.GcDbTableStyle_format__SWIG_2(swigCPtr, pszCellStyle);
    return funcRetValue;
  }

  public Gcad.ErrorStatus setFormat(string pszFormat, string pszCellStyle) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_setFormat__SWIG_2(swigCPtr, pszFormat, pszCellStyle);
    return funcRetValue;
  }

  /// <summary>
  /// The class comes back as a raw int with no enum attached; its meaning is fixed natively.
  /// </summary>
  public int cellClass(string pszCellStyle) {
    int funcRetValue = pribemexPINVOKE.GcDbTableStyle_cellClass(swigCPtr, pszCellStyle);
    return funcRetValue;
  }

  public Gcad.ErrorStatus setCellClass(int nClass, string pszCellStyle) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_setCellClass(swigCPtr, nClass, pszCellStyle);
    return funcRetValue;
  }

  /// <summary>
  /// The rotation is passed through unchanged in both directions; its unit is not converted here.
  /// </summary>
  public double rotation(string pszCellStyle) {
    double funcRetValue = pribemexPINVOKE.GcDbTableStyle_rotation(swigCPtr, pszCellStyle);
    return funcRetValue;
  }

  public Gcad.ErrorStatus setRotation(double fRotation, string pszCellStyle) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_setRotation(swigCPtr, fRotation, pszCellStyle);
    return funcRetValue;
  }

  /// <summary>
  /// Per-cell-style flag; enableMergeAll below sets it and reports the result as a status.
  /// </summary>
  public bool isMergeAllEnabled(string pszCellStyle) {
    bool funcRetValue = pribemexPINVOKE.GcDbTableStyle_isMergeAllEnabled(swigCPtr, pszCellStyle);
    return funcRetValue;
  }

  public Gcad.ErrorStatus enableMergeAll(bool bEnable, string pszCellStyle) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_enableMergeAll(swigCPtr, bEnable, pszCellStyle);
    return funcRetValue;
  }

  /// <summary>
  /// Reads a single GcDb.CellMargin side. The setter below takes the same enum type, though its
  /// parameter is named nMargins.
  /// </summary>
  public double margin(GcDb.CellMargin nMargin, string pszCellStyle) {
    double funcRetValue = pribemexPINVOKE.GcDbTableStyle_margin(swigCPtr, (int)nMargin, pszCellStyle);
    return funcRetValue;
  }

  public Gcad.ErrorStatus setMargin(GcDb.CellMargin nMargins, double fMargin, string pszCellStyle) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_setMargin(swigCPtr, (int)nMargins, fMargin, pszCellStyle);
    return funcRetValue;
  }

  /// <summary>
  /// In the cell-style grid methods the line-type argument is typed GcDb.GridLineType even in the
  /// setters, whereas the row-type setters take a raw int.
  /// </summary>
  public GcDb.LineWeight gridLineWeight(GcDb.GridLineType gridLineType, string pszCellStyle) {
    GcDb.LineWeight funcRetValue = (GcDb.LineWeight)pribemexPINVOKE.GcDbTableStyle_gridLineWeight__SWIG_2(swigCPtr, (int)gridLineType, pszCellStyle);
    return funcRetValue;
  }

  public Gcad.ErrorStatus setGridLineWeight(GcDb.LineWeight lineWeight, GcDb.GridLineType gridLineTypes, string pszCellStyle) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_setGridLineWeight__SWIG_3(swigCPtr, (int)lineWeight, (int)gridLineTypes, pszCellStyle);
    return funcRetValue;
  }

  /// <summary>
  /// Returns a new owning GcCmColor per call.
  /// </summary>
  public GcCmColor gridColor(GcDb.GridLineType gridLineType, string pszCellStyle) {
    GcCmColor funcRetValue = new GcCmColor(pribemexPINVOKE.GcDbTableStyle_gridColor__SWIG_2(swigCPtr, (int)gridLineType, pszCellStyle), true);
    return funcRetValue;
  }

  /// <summary>
  /// Like the other color setters, rethrows a pending native exception.
  /// </summary>
  public Gcad.ErrorStatus setGridColor(GcCmColor color, GcDb.GridLineType gridLineTypes, string pszCellStyle) {
    int funcRetValue = pribemexPINVOKE.GcDbTableStyle_setGridColor__SWIG_3(swigCPtr, GcCmColor.getCPtr(color), (int)gridLineTypes, pszCellStyle);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)funcRetValue;
  }

  public GcDb.Visibility gridVisibility(GcDb.GridLineType gridLineType, string pszCellStyle) {
    GcDb.Visibility funcRetValue = (GcDb.Visibility)pribemexPINVOKE.GcDbTableStyle_gridVisibility__SWIG_2(swigCPtr, (int)gridLineType, pszCellStyle);
    return funcRetValue;
  }

  public Gcad.ErrorStatus setGridVisibility(GcDb.Visibility visible, GcDb.GridLineType gridLineTypes, string pszCellStyle) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_setGridVisibility__SWIG_3(swigCPtr, (int)visible, (int)gridLineTypes, pszCellStyle);
    return funcRetValue;
  }

  /// <summary>
  /// The spacing is passed through unchanged; a setter below writes it for the given grid line
  /// types.
  /// </summary>
  public double gridDoubleLineSpacing(GcDb.GridLineType gridLineType, string pszCellStyle) {
    double funcRetValue = pribemexPINVOKE.GcDbTableStyle_gridDoubleLineSpacing(swigCPtr, (int)gridLineType, pszCellStyle);
    return funcRetValue;
  }

  public Gcad.ErrorStatus setGridDoubleLineSpacing(double fSpacing, GcDb.GridLineType gridLineTypes, string pszCellStyle) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_setGridDoubleLineSpacing(swigCPtr, fSpacing, (int)gridLineTypes, pszCellStyle);
    return funcRetValue;
  }

  /// <summary>
  /// The result is cast to GcDb.GridLineStyle without a range check.
  /// </summary>
  public GcDb.GridLineStyle gridLineStyle(GcDb.GridLineType gridLineType, string pszCellStyle) {
    GcDb.GridLineStyle funcRetValue = (GcDb.GridLineStyle)pribemexPINVOKE.GcDbTableStyle_gridLineStyle(swigCPtr, (int)gridLineType, pszCellStyle);
    return funcRetValue;
  }

  public Gcad.ErrorStatus setGridLineStyle(GcDb.GridLineStyle nLineStyle, GcDb.GridLineType gridLineTypes, string pszCellStyle) {
    Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_setGridLineStyle(swigCPtr, (int)nLineStyle, (int)gridLineTypes, pszCellStyle);
    return funcRetValue;
  }

  /// <summary>
  /// Returns a new owning GcDbObjectId wrapper for the linetype.
  /// </summary>
  public GcDbObjectId gridLinetype(GcDb.GridLineType gridLineType, string pszCellStyle) {
    GcDbObjectId funcRetValue = new GcDbObjectId(pribemexPINVOKE.GcDbTableStyle_gridLinetype(swigCPtr, (int)gridLineType, pszCellStyle), true);
    return funcRetValue;
  }

  /// <summary>
  /// The linetype id crosses as its wrapper's handle, and a pending native exception is rethrown.
  /// </summary>
  public Gcad.ErrorStatus setGridLinetype(GcDbObjectId id, GcDb.GridLineType gridLineTypes, string pszCellStyle) {
    int funcRetValue = pribemexPINVOKE.GcDbTableStyle_setGridLinetype(swigCPtr, GcDbObjectId.getCPtr(id), (int)gridLineTypes, pszCellStyle);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)funcRetValue;
  }

  /// <summary>
  /// Fills the caller's GcGridProperty rather than returning a new object, so gridProp must be a
  /// live wrapper.
  /// </summary>
  public Gcad.ErrorStatus getGridProperty(GcGridProperty gridProp, GcDb.GridLineType nGridLineTypes, string pszCellStyle) {
    int funcRetValue = pribemexPINVOKE.GcDbTableStyle_getGridProperty(swigCPtr, GcGridProperty.getCPtr(gridProp), (int)nGridLineTypes, pszCellStyle);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)funcRetValue;
  }

  /// <summary>
  /// Sends every field of gridProp in one call; pending native exceptions are rethrown.
  /// </summary>
  public Gcad.ErrorStatus setGridProperty(GcGridProperty gridProp, GcDb.GridLineType nGridLineTypes, string pszCellStyle) {
    int funcRetValue = pribemexPINVOKE.GcDbTableStyle_setGridProperty(swigCPtr, GcGridProperty.getCPtr(gridProp), (int)nGridLineTypes, pszCellStyle);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)funcRetValue;
  }

  /// <summary>
  /// Returns an owning id wrapper; this overload does not open the template object.
  /// </summary>
  public GcDbObjectId getTemplate() {
    GcDbObjectId funcRetValue = new GcDbObjectId(pribemexPINVOKE.GcDbTableStyle_getTemplate__SWIG_0(swigCPtr), true);
    return funcRetValue;
  }

  /// <summary>
  /// Opens the template in the given mode and returns it through pTemplate. The finally block
  /// assigns pTemplate on every path, including when the call throws.
  /// </summary>
  public Gcad.ErrorStatus getTemplate(out GcDbTableTemplate pTemplate, GcDb.OpenMode mode) {
    IntPtr pTemplatePtr = IntPtr.Zero;
    try {
      Gcad.ErrorStatus funcRetValue = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTableStyle_getTemplate__SWIG_1(swigCPtr, out pTemplatePtr, (int)mode);
      return funcRetValue;
    } finally {
      // A zero pointer gives null. Otherwise the wrapper is created as owning, so its Dispose
      // handles the native object.
      pTemplate = pTemplatePtr == IntPtr.Zero ? null : new GcDbTableTemplate(pTemplatePtr, true);
    }
  }

  /// <summary>
  /// Links the template by id. nOption crosses as its int value, and a pending native exception is
  /// rethrown.
  /// </summary>
  public Gcad.ErrorStatus setTemplate(GcDbObjectId templateId, GcDb.MergeCellStyleOption nOption) {
    int funcRetValue = pribemexPINVOKE.GcDbTableStyle_setTemplate__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(templateId), (int)nOption);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)funcRetValue;
  }

  /// <summary>
  /// Passes both the template object and an id wrapper by their handles; a pending native exception
  /// is rethrown.
  /// </summary>
  public Gcad.ErrorStatus setTemplate(GcDbTableTemplate pTemplate, GcDb.MergeCellStyleOption nOption, GcDbObjectId templateId) {
    int funcRetValue = pribemexPINVOKE.GcDbTableStyle_setTemplate__SWIG_1(swigCPtr, GcDbTableTemplate.getCPtr(pTemplate), (int)nOption, GcDbObjectId.getCPtr(templateId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)funcRetValue;
  }

  /// <summary>
  /// Returns an owning id wrapper from the native call that removes the template.
  /// </summary>
  public GcDbObjectId removeTemplate() {
    GcDbObjectId funcRetValue = new GcDbObjectId(pribemexPINVOKE.GcDbTableStyle_removeTemplate(swigCPtr), true);
    return funcRetValue;
  }

}
