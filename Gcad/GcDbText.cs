/// <summary>
/// Exposes a native single-line text entity to managed code. Each getter and setter passes this
/// wrapper's pointer to a matching pribemexPINVOKE entry, so position, alignment point, height,
/// rotation, style, string, mirroring and justification are all kept on the native side. Setters
/// report failure through the returned Gcad.ErrorStatus rather than by throwing. Calls that take
/// wrapped points, vectors, planes, GcString buffers or object ids also check for an exception
/// recorded during the native call and rethrow it. Point, vector and id results come back as owning
/// wrappers.
/// </summary>
public class GcDbText : GcDbEntity {
  /// <summary>
  /// Pointer to the native text object itself. The base class receives the upcast pointer from the
  /// constructor, while every call in this class uses this one.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public GcDbText(nint cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbText_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(GcDbText obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers native ownership to the caller. A wrapper that owns nothing throws; otherwise the
  /// flag is cleared so the Dispose below only drops the handle, and the still-live pointer is
  /// returned.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(GcDbText obj) {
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
    // The lock serializes concurrent Dispose calls, so only the first one sees the ownership flag
    // set and calls the native delete.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbText(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GcDbText() : this(pribemexPINVOKE.new_GcDbText__SWIG_0(), true) {
  }

  /// <summary>
  /// The native object is created and wrapped with ownership before the pending-exception check.
  /// Any exception recorded by the native constructor is therefore thrown from here, after
  /// wrapping.
  /// </summary>
  public GcDbText(LordeLioPoint3d position, string text, GcDbObjectId style, double height, double rotation) : this(pribemexPINVOKE.new_GcDbText__SWIG_1(LordeLioPoint3d.getCPtr(position), text, GcDbObjectId.getCPtr(style), height, rotation), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbText(LordeLioPoint3d position, string text, GcDbObjectId style, double height) : this(pribemexPINVOKE.new_GcDbText__SWIG_2(LordeLioPoint3d.getCPtr(position), text, GcDbObjectId.getCPtr(style), height), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbText(LordeLioPoint3d position, string text, GcDbObjectId style) : this(pribemexPINVOKE.new_GcDbText__SWIG_3(LordeLioPoint3d.getCPtr(position), text, GcDbObjectId.getCPtr(style)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each shorter overload calls its own native constructor entry; the style, height and rotation
  /// it omits are left to that entry.
  /// </summary>
  public GcDbText(LordeLioPoint3d position, string text) : this(pribemexPINVOKE.new_GcDbText__SWIG_4(LordeLioPoint3d.getCPtr(position), text), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public override GcRxClass isA() {
    nint cPtr = pribemexPINVOKE.GcDbText_isA(swigCPtr);
    GcRxClass ret = (cPtr == System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static GcRxClass desc() {
    nint cPtr = pribemexPINVOKE.GcDbText_desc();
    GcRxClass ret = (cPtr == System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static GcDbText cast(GcRxObject inPtr) {
    nint cPtr = pribemexPINVOKE.GcDbText_cast(GcRxObject.getCPtr(inPtr));
    // A non-text object yields null. A match is wrapped without ownership, so disposing it leaves
    // inPtr's native object alone.
    GcDbText ret = (cPtr == System.IntPtr.Zero) ? null : new GcDbText(cPtr, false);
    return ret;
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbText_rxInit();
  }

  public LordeLioPoint3d position() {
    // Wrapped with ownership, so the caller is responsible for disposing the returned point.
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.GcDbText_position(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setPosition(LordeLioPoint3d arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbText_setPosition(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    // A null point becomes a zero handle through getCPtr. Any exception the native side records
    // for the call is rethrown here, before the status is returned.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPoint3d alignmentPoint() {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.GcDbText_alignmentPoint(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setAlignmentPoint(LordeLioPoint3d arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbText_setAlignmentPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isDefaultAlignment() {
    bool ret = pribemexPINVOKE.GcDbText_isDefaultAlignment(swigCPtr);
    return ret;
  }

  public LordeLioVector3d normal() {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.GcDbText_normal(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setNormal(LordeLioVector3d arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbText_setNormal(swigCPtr, LordeLioVector3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool isPlanar() {
    bool ret = pribemexPINVOKE.GcDbText_isPlanar(swigCPtr);
    return ret;
  }

  public override Gcad.ErrorStatus getPlane(LordeLioPlane arg0, out GcDb.Planarity arg1) {
    // Starts at 0, so arg1 is 0 if the native call never writes the out value.
    int swig_gc_enum_tmp_ = 0;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbText_getPlane(swigCPtr, LordeLioPlane.getCPtr(arg0), out swig_gc_enum_tmp_);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Assigning in finally sets arg1 on every exit path, including a rethrown pending exception.
      // The raw int is cast without a range check.
      arg1 = (GcDb.Planarity)swig_gc_enum_tmp_;
    }
  }

  public double thickness() {
    double ret = pribemexPINVOKE.GcDbText_thickness(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setThickness(double arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbText_setThickness(swigCPtr, arg0);
    return ret;
  }

  public double oblique() {
    double ret = pribemexPINVOKE.GcDbText_oblique(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setOblique(double arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbText_setOblique(swigCPtr, arg0);
    return ret;
  }

  public double rotation() {
    double ret = pribemexPINVOKE.GcDbText_rotation(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setRotation(double arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbText_setRotation(swigCPtr, arg0);
    return ret;
  }

  public double height() {
    double ret = pribemexPINVOKE.GcDbText_height(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setHeight(double arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbText_setHeight(swigCPtr, arg0);
    return ret;
  }

  public double widthFactor() {
    double ret = pribemexPINVOKE.GcDbText_widthFactor(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setWidthFactor(double arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbText_setWidthFactor(swigCPtr, arg0);
    return ret;
  }

  /// <summary>
  /// Writes into the caller's GcString and returns only a status. The parameterless overload below
  /// returns a managed string instead.
  /// </summary>
  public Gcad.ErrorStatus textString(GcString sText) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbText_textString__SWIG_0(swigCPtr, GcString.getCPtr(sText));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string textString() {
    string ret = pribemexPINVOKE.GcDbText_textString__SWIG_1(swigCPtr);
    return ret;
  }

  public string textStringConst() {
    string ret = pribemexPINVOKE.GcDbText_textStringConst(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setTextString(string arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbText_setTextString(swigCPtr, arg0);
    return ret;
  }

  public GcDbObjectId textStyle() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbText_textStyle(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setTextStyle(GcDbObjectId arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbText_setTextStyle(swigCPtr, GcDbObjectId.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isMirroredInX() {
    bool ret = pribemexPINVOKE.GcDbText_isMirroredInX(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus mirrorInX(bool arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbText_mirrorInX(swigCPtr, arg0);
    return ret;
  }

  public bool isMirroredInY() {
    bool ret = pribemexPINVOKE.GcDbText_isMirroredInY(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus mirrorInY(bool arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbText_mirrorInY(swigCPtr, arg0);
    return ret;
  }

  public GcDb.TextHorzMode horizontalMode() {
    GcDb.TextHorzMode ret = (GcDb.TextHorzMode)pribemexPINVOKE.GcDbText_horizontalMode(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setHorizontalMode(GcDb.TextHorzMode arg0) {
    // The enum crosses as its plain int value, with no managed-side range check; the same holds
    // for the vertical mode and justification setters.
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbText_setHorizontalMode(swigCPtr, (int)arg0);
    return ret;
  }

  public GcDb.TextVertMode verticalMode() {
    GcDb.TextVertMode ret = (GcDb.TextVertMode)pribemexPINVOKE.GcDbText_verticalMode(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setVerticalMode(GcDb.TextVertMode arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbText_setVerticalMode(swigCPtr, (int)arg0);
    return ret;
  }

  public int correctSpelling() {
    int ret = pribemexPINVOKE.GcDbText_correctSpelling(swigCPtr);
    return ret;
  }

  /// <summary>
  /// This overload passes the database handle, which is zero for a null pDb. The parameterless
  /// overload calls a separate native entry that takes no database.
  /// </summary>
  public virtual Gcad.ErrorStatus adjustAlignment(GcDbDatabase pDb) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbText_adjustAlignment__SWIG_0(swigCPtr, GcDbDatabase.getCPtr(pDb));
    return ret;
  }

  public virtual Gcad.ErrorStatus adjustAlignment() {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbText_adjustAlignment__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The two overloads that take an object id rethrow a pending native exception after the call;
  /// the name-only overload does not check.
  /// </summary>
  public override Gcad.ErrorStatus removeField(GcDbObjectId fieldId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbText_removeField__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(fieldId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus removeField(string pszPropName, GcDbObjectId returnId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbText_removeField__SWIG_1(swigCPtr, pszPropName, GcDbObjectId.getCPtr(returnId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus removeField(string pszPropName) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbText_removeField__SWIG_2(swigCPtr, pszPropName);
    return ret;
  }

  public Gcad.ErrorStatus convertFieldToText() {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbText_convertFieldToText(swigCPtr);
    return ret;
  }

  public GcDbText.GcTextAlignment justification() {
    // The native int is cast directly to GcTextAlignment. A value outside 0 to 14 therefore
    // becomes an unnamed enum value rather than an error.
    GcDbText.GcTextAlignment ret = (GcDbText.GcTextAlignment)pribemexPINVOKE.GcDbText_justification(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setJustification(GcDbText.GcTextAlignment arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbText_setJustification(swigCPtr, (int)arg0);
    return ret;
  }

  /// <summary>
  /// These numbers cross to the native side as ints through setJustification and justification, so
  /// they must stay as listed. Values 0 to 5 are single modes, and 6 to 14 are the nine top, middle
  /// and bottom combinations with left, center and right.
  /// </summary>
  public enum GcTextAlignment {
    kTextAlignmentLeft = 0,
    kTextAlignmentCenter = 1,
    kTextAlignmentRight = 2,
    kTextAlignmentAligned = 3,
    kTextAlignmentMiddle = 4,
    kTextAlignmentFit = 5,
    kTextAlignmentTopLeft = 6,
    kTextAlignmentTopCenter = 7,
    kTextAlignmentTopRight = 8,
    kTextAlignmentMiddleLeft = 9,
    kTextAlignmentMiddleCenter = 10,
    kTextAlignmentMiddleRight = 11,
    kTextAlignmentBottomLeft = 12,
    kTextAlignmentBottomCenter = 13,
    kTextAlignmentBottomRight = 14
  }

}
