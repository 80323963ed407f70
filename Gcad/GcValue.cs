/*
 * Wraps a native value object behind the pribemexPINVOKE interop layer so managed code can build,
 * read, change, compare, format, parse, convert and file it. Every instance keeps its native
 * pointer in swigCPtr, and each member passes that pointer to a matching native entry point.
 * Whether the native object is deleted on Dispose depends on the inherited swigCMemOwn flag:
 * constructors that allocate set it, while wrappers returned from assign, cast, isA, desc and
 * resbuf outputs are created without ownership. Calls that pass wrapper objects check the native
 * pending-exception slot afterwards and rethrow it on the managed side.
 */
using System;
using System.Runtime.InteropServices;

public class GcValue : GcRxObject {
  /// <summary>
  /// Holds the native pointer as it was given, not the upcast one handed to the base class;
  /// HandleRef keeps this wrapper reachable while a native call is using the pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted to its own type, so both layers can reach the same
  /// native object through the type each expects.
  /// </summary>
  public GcValue(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcValue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
  /// managed NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(GcValue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object over to a new owner: it throws when this wrapper does not own the
  /// memory, and on null it returns a zero handle.
  /// </summary>
  public static HandleRef swigRelease(GcValue obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied before Dispose because Dispose resets swigCPtr to zero.
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes the following Dispose skip delete_GcValue, so the native
      // object survives for whoever takes the returned handle.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Locks the wrapper so concurrent disposals cannot both delete the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only owning wrappers delete; non-owning ones from assign, cast or isA just drop their
        // handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcValue(swigCPtr);
        }
        // Zeroing the handle makes a second Dispose skip this block, so nothing is deleted twice;
        // the base Dispose still runs each time.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns a non-owning class descriptor, or null when the native side returns no pointer.
  /// </summary>
  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcValue_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcValue_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Returns null when the native cast yields a zero pointer; otherwise a non-owning wrapper, so
  /// disposing it leaves the argument's native object alone.
  /// </summary>
  public static GcValue cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcValue_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcValue(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcValue_rxInit();
  }

  /// <summary>
  /// Apart from kUnknown, each data type is a distinct power of two, from 1 up to 1024.
  /// </summary>
  public enum DataType {
    kUnknown = 0,
    kLong = 1,
    kDouble = 2,
    kString = 4,
    kDate = 8,
    kPoint = 16,
    k3dPoint = 32,
    kObjectId = 64,
    kBuffer = 128,
    kResbuf = 256,
    kGeneral = 512,
    kColor = 1024
  }

  /// <summary>
  /// Flag values meant for the format overloads that take an option; they are passed to native code
  /// as int.
  /// </summary>
  public enum FormatOption {
    kFormatOptionNone = 0x0,
    kForEditing = 0x1,
    kForExpression = 0x2,
    kUseMaximumPrecision = 0x4,
    kIgnoreMtextFormat = 0x8
  }

  /// <summary>
  /// Flag values for parse; for example kSetDefaultFormat plus kChangeDataType gives 0x1 | 0x8 =
  /// 0x9.
  /// </summary>
  public enum ParseOption {
    kParseOptionNone = 0x0,
    kSetDefaultFormat = 0x1,
    kPreserveMtextFormat = 0x2,
    kConvertTextToValue = 0x4,
    kChangeDataType = 0x8,
    kParseTextForFieldCode = 0x10
  }

  /// <summary>
  /// kAngleNotTransformed sits at 0x10000, well above the other unit bits, so it can be combined
  /// with them without overlap.
  /// </summary>
  public enum UnitType {
    kUnitless = 0,
    kDistance = 0x1,
    kAngle = 0x2,
    kArea = 0x4,
    kVolume = 0x8,
    kCurrency = 0x10,
    kPercentage = 0x20,
    kAngleNotTransformed = 0x10000
  }

  /// <summary>
  /// This constructor and the ones below it create owning wrappers, so Dispose deletes the native
  /// value they allocate.
  /// </summary>
  public GcValue() : this(pribemexPINVOKE.new_GcValue__SWIG_0(), true) {
  }

  public GcValue(GcValue.DataType nDataType) : this(pribemexPINVOKE.new_GcValue__SWIG_1((int)nDataType), true) {
  }

  /// <summary>
  /// Copies from another wrapper; a null argument reaches native code as a null pointer, and any
  /// native error is rethrown here after construction.
  /// </summary>
  public GcValue(GcValue value) : this(pribemexPINVOKE.new_GcValue__SWIG_2(GcValue.getCPtr(value)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcValue(string pszValue) : this(pribemexPINVOKE.new_GcValue__SWIG_4(pszValue), true) {
  }

  public GcValue(int lValue) : this(pribemexPINVOKE.new_GcValue__SWIG_5(lValue), true) {
  }

  public GcValue(double fValue) : this(pribemexPINVOKE.new_GcValue__SWIG_6(fValue), true) {
  }

  public GcValue(SYSTEMTIME date) : this(pribemexPINVOKE.new_GcValue__SWIG_8(SYSTEMTIME.getCPtr(date)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcValue(LordeLioPoint2d pt) : this(pribemexPINVOKE.new_GcValue__SWIG_9(LordeLioPoint2d.getCPtr(pt)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcValue(double x, double y) : this(pribemexPINVOKE.new_GcValue__SWIG_10(x, y), true) {
  }

  public GcValue(LordeLioPoint3d pt) : this(pribemexPINVOKE.new_GcValue__SWIG_11(LordeLioPoint3d.getCPtr(pt)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcValue(double x, double y, double z) : this(pribemexPINVOKE.new_GcValue__SWIG_12(x, y, z), true) {
  }

  public GcValue(GcDbObjectId id) : this(pribemexPINVOKE.new_GcValue__SWIG_13(GcDbObjectId.getCPtr(id)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcValue(resbuf rb) : this(pribemexPINVOKE.new_GcValue__SWIG_14(resbuf.getCPtr(rb)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcValue(GcCmColor var) : this(pribemexPINVOKE.new_GcValue__SWIG_15(GcCmColor.getCPtr(var)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The buffer pointer and byte count go to native code as given; the caller keeps pBuf valid for
  /// the call.
  /// </summary>
  public GcValue(IntPtr pBuf, uint dwBufSize) : this(pribemexPINVOKE.new_GcValue__SWIG_16(pBuf, dwBufSize), true) {
  }

  public bool reset() {
    return pribemexPINVOKE.GcValue_reset__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Resets the value and sets a new data type; the enum goes across as its int value.
  /// </summary>
  public bool reset(GcValue.DataType nDataType) {
    return pribemexPINVOKE.GcValue_reset__SWIG_1(swigCPtr, (int)nDataType);
  }

  public bool resetValue() {
    return pribemexPINVOKE.GcValue_resetValue(swigCPtr);
  }

  public GcValue.DataType dataType() {
      return (GcValue.DataType)pribemexPINVOKE.GcValue_dataType(swigCPtr);
  }

  public GcValue.UnitType unitType() {
      return (GcValue.UnitType)pribemexPINVOKE.GcValue_unitType(swigCPtr);
  }

  public bool setUnitType(GcValue.UnitType nUnitType) {
      return pribemexPINVOKE.GcValue_setUnitType(swigCPtr, (int)nUnitType);
  }

  public string getFormat() {
      return pribemexPINVOKE.GcValue_getFormat(swigCPtr);
  }

  public bool setFormat(string pszFormat) {
      return pribemexPINVOKE.GcValue_setFormat(swigCPtr, pszFormat);
  }

  public bool isValid() {
    return pribemexPINVOKE.GcValue_isValid(swigCPtr);
  }

  /// <summary>
  /// The result wraps the native pointer returned by assign without owning it, so disposing it
  /// deletes nothing; the pending-exception check runs before it is returned.
  /// </summary>
  public GcValue assign(GcValue value) {
    GcValue ret = new GcValue(pribemexPINVOKE.GcValue_assign__SWIG_0(swigCPtr, GcValue.getCPtr(value)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same non-owning result as the other assign overloads; no pending-exception check follows this
  /// string call.
  /// </summary>
  public GcValue assign(string pszValue) {
      return new GcValue(pribemexPINVOKE.GcValue_assign__SWIG_1(swigCPtr, pszValue), false);
  }

  public GcValue assign(int lValue) {
      return new GcValue(pribemexPINVOKE.GcValue_assign__SWIG_2(swigCPtr, lValue), false);
  }

  public GcValue assign(double fValue) {
      return new GcValue(pribemexPINVOKE.GcValue_assign__SWIG_3(swigCPtr, fValue), false);
  }

  public GcValue assign(LordeLioPoint2d pt) {
    GcValue ret = new GcValue(pribemexPINVOKE.GcValue_assign__SWIG_5(swigCPtr, LordeLioPoint2d.getCPtr(pt)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcValue assign(LordeLioPoint3d pt) {
    GcValue ret = new GcValue(pribemexPINVOKE.GcValue_assign__SWIG_6(swigCPtr, LordeLioPoint3d.getCPtr(pt)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcValue assign(GcDbObjectId objId) {
    GcValue ret = new GcValue(pribemexPINVOKE.GcValue_assign__SWIG_7(swigCPtr, GcDbObjectId.getCPtr(objId)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcValue assign(resbuf rb) {
    GcValue ret = new GcValue(pribemexPINVOKE.GcValue_assign__SWIG_8(swigCPtr, resbuf.getCPtr(rb)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcValue assign(GcCmColor clr) {
    GcValue ret = new GcValue(pribemexPINVOKE.GcValue_assign__SWIG_9(swigCPtr, GcCmColor.getCPtr(clr)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// equal and notEqual forward a possibly null argument as a zero handle and rethrow native errors
  /// afterwards.
  /// </summary>
  public bool equal(GcValue val) {
    bool ret = pribemexPINVOKE.GcValue_equal(swigCPtr, GcValue.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool notEqual(GcValue val) {
    bool ret = pribemexPINVOKE.GcValue_notEqual(swigCPtr, GcValue.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base comparison; no pending-exception check follows this call.
  /// </summary>
  public override bool isEqualTo(GcRxObject pOther) {
    return pribemexPINVOKE.GcValue_isEqualTo(swigCPtr, GcRxObject.getCPtr(pOther));
  }

  /// <summary>
  /// The string is converted in the finally block, so pszValue is assigned on every path, including
  /// when the native call throws.
  /// </summary>
  public bool get(out string pszValue) {
    IntPtr local_pszValue = IntPtr.Zero;
    try {
      return pribemexPINVOKE.GcValue_get__SWIG_0(swigCPtr, out local_pszValue);
    }
    finally  {
      pszValue = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(local_pszValue);
      local_pszValue = IntPtr.Zero;
    }
  }

  /// <summary>
  /// Fills the caller's GcString in place rather than returning a new one.
  /// </summary>
  public bool get(GcString sValue) {
    bool ret = pribemexPINVOKE.GcValue_get__SWIG_1(swigCPtr, GcString.getCPtr(sValue));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(out int lValue) {
    return pribemexPINVOKE.GcValue_get__SWIG_3(swigCPtr, out lValue);
  }

  public bool get(out double fValue) {
    return pribemexPINVOKE.GcValue_get__SWIG_4(swigCPtr, out fValue);
  }

  /// <summary>
  /// Returns the date as a 64-bit number through the out parameter; the SYSTEMTIME overload fills a
  /// caller-supplied object instead.
  /// </summary>
  public bool get(out long date) {
    return pribemexPINVOKE.GcValue_get__SWIG_5(swigCPtr, out date);
  }

  public bool get(SYSTEMTIME date) {
    bool ret = pribemexPINVOKE.GcValue_get__SWIG_6(swigCPtr, SYSTEMTIME.getCPtr(date));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Point, object id and color overloads write into the object passed in, so the caller must
  /// create it before the call.
  /// </summary>
  public bool get(LordeLioPoint2d pt) {
    bool ret = pribemexPINVOKE.GcValue_get__SWIG_7(swigCPtr, LordeLioPoint2d.getCPtr(pt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(out double x, out double y) {
    return pribemexPINVOKE.GcValue_get__SWIG_8(swigCPtr, out x, out y);
  }

  public bool get(LordeLioPoint3d pt) {
    bool ret = pribemexPINVOKE.GcValue_get__SWIG_9(swigCPtr, LordeLioPoint3d.getCPtr(pt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(out double x, out double y, out double z) {
    return pribemexPINVOKE.GcValue_get__SWIG_10(swigCPtr, out x, out y, out z);
  }

  public bool get(GcDbObjectId objId) {
    bool ret = pribemexPINVOKE.GcValue_get__SWIG_11(swigCPtr, GcDbObjectId.getCPtr(objId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pRb is null when native code hands back no pointer; otherwise it is a non-owning wrapper, so
  /// disposing it frees nothing.
  /// </summary>
  public bool get(out resbuf pRb) {
    IntPtr local_pRb = IntPtr.Zero;
    try {
      return pribemexPINVOKE.GcValue_get__SWIG_12(swigCPtr, out local_pRb);
    }
    finally  {
      pRb = (local_pRb == IntPtr.Zero) ? null : new resbuf(local_pRb, false);
    }
  }

  public bool get(GcCmColor clr) {
    bool ret = pribemexPINVOKE.GcValue_get__SWIG_13(swigCPtr, GcCmColor.getCPtr(clr));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native code writes into the caller's buffer at pBuf and reports the size through dwBufSize.
  /// </summary>
  public bool get(IntPtr pBuf, out uint dwBufSize) {
    bool ret = pribemexPINVOKE.GcValue_get__SWIG_14(swigCPtr, pBuf, out dwBufSize);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies the contents of another wrapper into this value; a null argument goes to native code as
  /// a zero handle.
  /// </summary>
  public bool set(GcValue value) {
    bool ret = pribemexPINVOKE.GcValue_set__SWIG_0(swigCPtr, GcValue.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string pszValue) {
    return pribemexPINVOKE.GcValue_set__SWIG_1(swigCPtr, pszValue);
  }

  /// <summary>
  /// Sets the text together with an explicit data type, unlike set(string), which passes only the
  /// text.
  /// </summary>
  public bool set(GcValue.DataType nDataType, string pszValue) {
    return pribemexPINVOKE.GcValue_set__SWIG_2(swigCPtr, (int)nDataType, pszValue);
  }

  public bool set(int lValue) {
    return pribemexPINVOKE.GcValue_set__SWIG_3(swigCPtr, lValue);
  }

  public bool set(double fValue) {
    return pribemexPINVOKE.GcValue_set__SWIG_4(swigCPtr, fValue);
  }

  public bool set(SYSTEMTIME date) {
    bool ret = pribemexPINVOKE.GcValue_set__SWIG_6(swigCPtr, SYSTEMTIME.getCPtr(date));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(LordeLioPoint2d pt) {
    bool ret = pribemexPINVOKE.GcValue_set__SWIG_7(swigCPtr, LordeLioPoint2d.getCPtr(pt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(double x, double y) {
    return pribemexPINVOKE.GcValue_set__SWIG_8(swigCPtr, x, y);
  }

  public bool set(LordeLioPoint3d pt) {
    bool ret = pribemexPINVOKE.GcValue_set__SWIG_9(swigCPtr, LordeLioPoint3d.getCPtr(pt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(double x, double y, double z) {
    return pribemexPINVOKE.GcValue_set__SWIG_10(swigCPtr, x, y, z);
  }

  public bool set(GcDbObjectId objId) {
    bool ret = pribemexPINVOKE.GcValue_set__SWIG_11(swigCPtr, GcDbObjectId.getCPtr(objId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(resbuf rb) {
    bool ret = pribemexPINVOKE.GcValue_set__SWIG_12(swigCPtr, resbuf.getCPtr(rb));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(GcCmColor clr) {
    bool ret = pribemexPINVOKE.GcValue_set__SWIG_13(swigCPtr, GcCmColor.getCPtr(clr));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(IntPtr pBuf, uint dwBufSize) {
    return pribemexPINVOKE.GcValue_set__SWIG_14(swigCPtr, pBuf, dwBufSize);
  }

  /// <summary>
  /// Every enum argument is cast to int, and a null text style id is sent as a zero handle.
  /// </summary>
  public bool parse(string pszText, GcValue.DataType nDataType, GcValue.UnitType nUnitType, string pszFormat, GcValue.ParseOption nOption, GcDbObjectId pTextStyleId) {
    return pribemexPINVOKE.GcValue_parse(swigCPtr, pszText, (int)nDataType, (int)nUnitType, pszFormat, (int)nOption, GcDbObjectId.getCPtr(pTextStyleId));
  }

  public string format() {
      return pribemexPINVOKE.GcValue_format__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// The returned GcString owns its native string, so disposing it frees that memory.
  /// </summary>
  public GcString format(string pszFormat) {
      return new GcString(pribemexPINVOKE.GcValue_format__SWIG_1(swigCPtr, pszFormat), true);
  }

  public bool format(GcString sValue) {
    bool ret = pribemexPINVOKE.GcValue_format__SWIG_2(swigCPtr, GcString.getCPtr(sValue));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The finally block copies the native string into a managed string before delString frees the
  /// native buffer; reversing these two steps would read freed memory.
  /// </summary>
  public bool format(out string pszValue) {
    IntPtr local_pszValue = IntPtr.Zero;
    try {
      return pribemexPINVOKE.GcValue_format__SWIG_3(swigCPtr, out local_pszValue);
    }
    finally  {
      pszValue = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(local_pszValue);
      GcCxxAdapter.delString(local_pszValue);
      local_pszValue = IntPtr.Zero;
    }
  }

  public bool format(string pszFormat, GcString sValue) {
    bool ret = pribemexPINVOKE.GcValue_format__SWIG_4(swigCPtr, pszFormat, GcString.getCPtr(sValue));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same copy-then-free order as format(out string), with an explicit format string passed in.
  /// </summary>
  public bool format(string pszFormat, out string pszValue) {
    IntPtr local_pszValue = IntPtr.Zero;
    try {
      return pribemexPINVOKE.GcValue_format__SWIG_5(swigCPtr, pszFormat, out local_pszValue);
    }
    finally  {
      pszValue = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(local_pszValue);
      GcCxxAdapter.delString(local_pszValue);
      local_pszValue = IntPtr.Zero;
    }
  }

  /// <summary>
  /// Both option-based overloads return owning GcString wrappers; the option flags are passed as
  /// their int value.
  /// </summary>
  public GcString format(GcValue.FormatOption nOption) {
      return new GcString(pribemexPINVOKE.GcValue_format__SWIG_6(swigCPtr, (int)nOption), true);
  }

  public GcString format(string pszFormat, GcValue.FormatOption nOption) {
      return new GcString(pribemexPINVOKE.GcValue_format__SWIG_7(swigCPtr, pszFormat, (int)nOption), true);
  }

  public bool convertTo(GcValue.DataType nDataType, GcValue.UnitType nUnitType) {
    return pribemexPINVOKE.GcValue_convertTo__SWIG_0(swigCPtr, (int)nDataType, (int)nUnitType);
  }

  /// <summary>
  /// Adds a flag telling native code whether to reset the value when it cannot convert it; the
  /// two-argument overload does not pass that flag.
  /// </summary>
  public bool convertTo(GcValue.DataType nDataType, GcValue.UnitType nUnitType, bool bResetIfIncompatible) {
    return pribemexPINVOKE.GcValue_convertTo__SWIG_1(swigCPtr, (int)nDataType, (int)nUnitType, bResetIfIncompatible);
  }

  /// <summary>
  /// The native int status is cast straight to Gcad.ErrorStatus; the three other filer methods
  /// below do the same.
  /// </summary>
  public Gcad.ErrorStatus dwgInFields(GcDbDwgFiler pFiler) {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcValue_dwgInFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
  }

  public Gcad.ErrorStatus dwgOutFields(GcDbDwgFiler pFiler) {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcValue_dwgOutFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
  }

  public Gcad.ErrorStatus dxfInFields(GcDbDxfFiler pFiler) {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcValue_dxfInFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
  }

  public Gcad.ErrorStatus dxfOutFields(GcDbDxfFiler pFiler) {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcValue_dxfOutFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
  }
}
