
/*
 * Wraps a native text style record behind a managed class. Each method passes the stored native
 * handle to a matching pribemexPINVOKE entry and converts the result back, casting integer codes
 * to Gcad.ErrorStatus and to the font enums. The constructor hands an upcast pointer to the base
 * class and keeps the raw pointer in swigCPtr. The swigCMemOwn flag decides whether Dispose
 * deletes the native record. Records made by the public default constructor are owned, while
 * wrappers made by cast, isA or desc are not. After Dispose the stored handle is zero, so any
 * later call passes a null pointer to native code.
 */
using System;
using System.Runtime.InteropServices;

[
global::System.CodeDom.Compiler.GeneratedCodeAttribute("SWIG", "4.1.1")]
public class GcDbTextStyleTableRecord : GcDbSymbolTableRecord {
  /// <summary>
  /// Native pointer at this level of the hierarchy, while the base class keeps its own upcast copy;
  /// wrapping it in a HandleRef keeps this wrapper reachable for the length of each P/Invoke call.
  /// </summary>
  private HandleRef swigCPtr;

  public GcDbTextStyleTableRecord(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbTextStyleTableRecord_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass a missing record to native code
  /// without checking for null first.
  /// </summary>
  public static HandleRef getCPtr(GcDbTextStyleTableRecord obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native record over to the caller. The ownership flag is cleared before Dispose, so
  /// Dispose only zeroes the handle and does not delete the record, and the saved pointer is
  /// returned. It throws when this wrapper never owned the record, and null gives a zero handle.
  /// </summary>
  public static HandleRef swigRelease(GcDbTextStyleTableRecord obj) {
    if (obj != null) {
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
  /// The lock stops two threads from both deleting the record. The flag is cleared before deletion,
  /// so a repeated Dispose finds a zero handle and skips the delete, and base.Dispose runs whether
  /// or not a handle was held.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbTextStyleTableRecord(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The class descriptor wrapper is built with ownership false, so disposing it never deletes the
  /// native descriptor; a zero pointer gives null.
  /// </summary>
  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbTextStyleTableRecord_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbTextStyleTableRecord_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Returns null when the native cast gives a zero pointer. A successful result shares the native
  /// object with inPtr without owning it, so disposing it leaves that object alone.
  /// </summary>
  public new static GcDbTextStyleTableRecord cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbTextStyleTableRecord_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbTextStyleTableRecord(cPtr, false);
  }

  public new static void rxInit() {
    pribemexPINVOKE.GcDbTextStyleTableRecord_rxInit();
  }

  /// <summary>
  /// Creates a new native record that this wrapper owns, so it is deleted by Dispose unless
  /// swigRelease hands it over first.
  /// </summary>
  public GcDbTextStyleTableRecord() : this(pribemexPINVOKE.new_GcDbTextStyleTableRecord__SWIG_1(), true) {
  }

  public override GcGiDrawable drawable() {
    IntPtr cPtr = pribemexPINVOKE.GcDbTextStyleTableRecord_drawable(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcGiDrawable(cPtr, false);
  }

  public bool isShapeFile() {
    bool ret = pribemexPINVOKE.GcDbTextStyleTableRecord_isShapeFile(swigCPtr);
    return ret;
  }

  public void setIsShapeFile(bool shape) {
    pribemexPINVOKE.GcDbTextStyleTableRecord_setIsShapeFile(swigCPtr, shape);
  }

  public bool isVertical() {
    bool ret = pribemexPINVOKE.GcDbTextStyleTableRecord_isVertical(swigCPtr);
    return ret;
  }

  public void setIsVertical(bool vertical) {
    pribemexPINVOKE.GcDbTextStyleTableRecord_setIsVertical(swigCPtr, vertical);
  }

  public double textSize() {
    double ret = pribemexPINVOKE.GcDbTextStyleTableRecord_textSize(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Numeric setters report a rejected value only through the returned status and do not check for
  /// pending exceptions, so the status has to be inspected.
  /// </summary>
  public Gcad.ErrorStatus setTextSize(double size) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTextStyleTableRecord_setTextSize(swigCPtr, size);
    return ret;
  }

  public double xScale() {
    double ret = pribemexPINVOKE.GcDbTextStyleTableRecord_xScale(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setXScale(double xScale) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTextStyleTableRecord_setXScale(swigCPtr, xScale);
    return ret;
  }

  public double obliquingAngle() {
    double ret = pribemexPINVOKE.GcDbTextStyleTableRecord_obliquingAngle(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setObliquingAngle(double obliquingAngle) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTextStyleTableRecord_setObliquingAngle(swigCPtr, obliquingAngle);
    return ret;
  }

  public byte flagBits() {
    byte ret = pribemexPINVOKE.GcDbTextStyleTableRecord_flagBits(swigCPtr);
    return ret;
  }

  public void setFlagBits(byte flagBits) {
    pribemexPINVOKE.GcDbTextStyleTableRecord_setFlagBits(swigCPtr, flagBits);
  }

  public double priorSize() {
    double ret = pribemexPINVOKE.GcDbTextStyleTableRecord_priorSize(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setPriorSize(double priorSize) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTextStyleTableRecord_setPriorSize(swigCPtr, priorSize);
    return ret;
  }

  /// <summary>
  /// Fills the caller's GcString. A managed exception queued during the native call is rethrown
  /// here before the status is returned.
  /// </summary>
  public Gcad.ErrorStatus fileName(GcString sFileName) {
    int ret = pribemexPINVOKE.GcDbTextStyleTableRecord_fileName__SWIG_0(swigCPtr, GcString.getCPtr(sFileName));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }
  /// <summary>
  /// The native string pointer is converted in a finally block, so fileName is assigned even if the
  /// call throws; if no pointer was written, the conversion receives IntPtr.Zero.
  /// </summary>
  public Gcad.ErrorStatus fileName(out string fileName) {
    IntPtr fileName_ptr = IntPtr.Zero;
    Gcad.ErrorStatus ret;
    try {
      ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTextStyleTableRecord_fileName__SWIG_1(swigCPtr, out fileName_ptr);
    } finally {
      fileName = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(fileName_ptr);
      fileName_ptr = IntPtr.Zero;
    }
    return ret;
  }

  public Gcad.ErrorStatus setFileName(string fileName) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTextStyleTableRecord_setFileName(swigCPtr, fileName);
    return ret;
  }

  public Gcad.ErrorStatus bigFontFileName(GcString sFileName) {
    int ret = pribemexPINVOKE.GcDbTextStyleTableRecord_bigFontFileName__SWIG_0(swigCPtr, GcString.getCPtr(sFileName));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }
  /// <summary>
  /// Uses the same finally-based conversion as fileName(out string), so fileName is assigned on
  /// every exit path.
  /// </summary>
  public Gcad.ErrorStatus bigFontFileName(out string fileName) {
    IntPtr fileName_ptr = IntPtr.Zero;
    Gcad.ErrorStatus ret;
    try {
      ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTextStyleTableRecord_bigFontFileName__SWIG_1(swigCPtr, out fileName_ptr);
    } finally {
      fileName = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(fileName_ptr);
      fileName_ptr = IntPtr.Zero;
    }
    return ret;
  }

  public Gcad.ErrorStatus setBigFontFileName(string fileName) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTextStyleTableRecord_setBigFontFileName(swigCPtr, fileName);
    return ret;
  }

  /// <summary>
  /// Enum arguments cross as their integer values. This overload forwards bAllowMissingFont, while
  /// the six-argument overload calls a separate native entry without it.
  /// </summary>
  public Gcad.ErrorStatus setFont(string pTypeface, bool bold, bool italic, Charset charset, FontPitch pitch, FontFamily family, bool bAllowMissingFont) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTextStyleTableRecord_setFont__SWIG_0(swigCPtr, pTypeface, bold, italic, (int)charset, (int)pitch, (int)family, bAllowMissingFont);
    return ret;
  }

  public Gcad.ErrorStatus setFont(string pTypeface, bool bold, bool italic, Charset charset, FontPitch pitch, FontFamily family) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTextStyleTableRecord_setFont__SWIG_1(swigCPtr, pTypeface, bold, italic, (int)charset, (int)pitch, (int)family);
    return ret;
  }

  /// <summary>
  /// Enum outputs come back as integers and are cast in finally, so charset, pitch and family are
  /// assigned even when a pending exception is rethrown. If the call never completes, they keep the
  /// initial 0, for example charset = (Charset)0.
  /// </summary>
  public Gcad.ErrorStatus font(GcString sTypeface, out bool bold, out bool italic, out Charset charset, out FontPitch pitch, out FontFamily family) {
    {
      int enumTmp = 0;
      int enumTmp2 = 0;
      int enumTmp3 = 0;
      try {
        int ret = pribemexPINVOKE.GcDbTextStyleTableRecord_font__SWIG_0(swigCPtr, GcString.getCPtr(sTypeface), out bold, out italic, out enumTmp, out enumTmp2, out enumTmp3);
        if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
        return (Gcad.ErrorStatus)ret;
      } finally {
        charset = (Charset)enumTmp;
        pitch = (FontPitch)enumTmp2;
        family = (FontFamily)enumTmp3;
      }
    }
  }

  /// <summary>
  /// The typeface pointer is converted to a managed string and then freed with
  /// GcCxxAdapter.delString, both in finally, so the native buffer is released even if the call
  /// throws. The enum outputs are cast there too.
  /// </summary>
  public Gcad.ErrorStatus font(out string pTypeface, out bool bold, out bool italic, out Charset charset, out FontPitch pitch, out FontFamily family) {
    IntPtr pTypeface_ptr = IntPtr.Zero;
    {
      int enumTmp = 0;
      int enumTmp2 = 0;
      int enumTmp3 = 0;
      Gcad.ErrorStatus ret;
      try {
        ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbTextStyleTableRecord_font__SWIG_1(swigCPtr, out pTypeface_ptr, out bold, out italic, out enumTmp, out enumTmp2, out enumTmp3);
      } finally {
        pTypeface = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(pTypeface_ptr);
        GcCxxAdapter.delString(pTypeface_ptr);
        pTypeface_ptr = IntPtr.Zero;
        charset = (Charset)enumTmp;
        pitch = (FontPitch)enumTmp2;
        family = (FontFamily)enumTmp3;
      }
      return ret;
    }
  }
}
