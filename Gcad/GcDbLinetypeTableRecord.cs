/*
 * Wraps a native linetype table record so managed code can read and set its comment text, ASCII
 * description, pattern length, dash count and per-dash shape and text settings. Every method
 * forwards this object's native handle to a matching pribemexPINVOKE entry point and turns the
 * integer result into Gcad.ErrorStatus. Out-string getters take a native string pointer and
 * convert it in a finally block. Calls that pass wrapped objects check SWIGPendingException
 * afterwards. Disposal deletes the native object only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbLinetypeTableRecord : GcDbSymbolTableRecord {
  /// <summary>
  /// Native pointer at this class's level; the base class keeps its own upcast copy of the same
  /// object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and the same ownership flag, so both layers agree on
  /// whether Dispose deletes the native object.
  /// </summary>
  public GcDbLinetypeTableRecord(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbLinetypeTableRecord_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a null
  /// reference failing on the managed side.
  /// </summary>
  public static HandleRef getCPtr(GcDbLinetypeTableRecord obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to the caller: ownership is cleared before Dispose so Dispose only
  /// zeroes the handle and does not delete; the returned HandleRef still holds the old pointer.
  /// </summary>
  public static HandleRef swigRelease(GcDbLinetypeTableRecord obj) {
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
  /// Locked so concurrent disposal cannot delete twice; zeroing the handle makes a later call skip
  /// deletion, and base.Dispose runs on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbLinetypeTableRecord(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Wrapped with ownership false, so disposing the returned class object never deletes the native
  /// class descriptor; a zero pointer yields null.
  /// </summary>
  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbLinetypeTableRecord_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbLinetypeTableRecord_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Returns null when the native cast gives a zero pointer, for example when inPtr is not a
  /// linetype record; the result does not own the native object.
  /// </summary>
  public static GcDbLinetypeTableRecord cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbLinetypeTableRecord_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbLinetypeTableRecord(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbLinetypeTableRecord_rxInit();
  }

  /// <summary>
  /// A record built here owns its native object, so disposing it deletes that object.
  /// </summary>
  public GcDbLinetypeTableRecord() : this(pribemexPINVOKE.new_GcDbLinetypeTableRecord__SWIG_1(), true) {
  }

  /// <summary>
  /// The finally block assigns pString even if the native call throws, meeting the out-parameter
  /// rule; a zero pointer is converted like any other.
  /// </summary>
  public Gcad.ErrorStatus comments(out string pString) {
    IntPtr pString_ptr = IntPtr.Zero;
    try {
      {
        return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinetypeTableRecord_comments__SWIG_0(swigCPtr, out pString_ptr);
      }
    } finally {
      pString = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(pString_ptr);
      pString_ptr = IntPtr.Zero;
    }
  }

  public Gcad.ErrorStatus comments(GcString sComments) {
    int ret = pribemexPINVOKE.GcDbLinetypeTableRecord_comments__SWIG_1(swigCPtr, GcString.getCPtr(sComments));
    // The native side can queue a managed exception while converting sComments; it is rethrown
    // here before the status is returned.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus setComments(string pString) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinetypeTableRecord_setComments(swigCPtr, pString);
  }

  public Gcad.ErrorStatus asciiDescription(out string pString) {
    IntPtr pString_ptr = IntPtr.Zero;
    try {
      {
        return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinetypeTableRecord_asciiDescription(swigCPtr, out pString_ptr);
      }
    } finally {
      pString = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(pString_ptr);
      pString_ptr = IntPtr.Zero;
    }
  }

  public Gcad.ErrorStatus setAsciiDescription(string pString) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinetypeTableRecord_setAsciiDescription(swigCPtr, pString);
  }

  public double patternLength() {
    return pribemexPINVOKE.GcDbLinetypeTableRecord_patternLength(swigCPtr);
  }

  public Gcad.ErrorStatus setPatternLength(double patternLength) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinetypeTableRecord_setPatternLength(swigCPtr, patternLength);
  }

  public int numDashes() {
    return pribemexPINVOKE.GcDbLinetypeTableRecord_numDashes(swigCPtr);
  }

  public Gcad.ErrorStatus setNumDashes(int count) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinetypeTableRecord_setNumDashes(swigCPtr, count);
  }

  /// <summary>
  /// The index goes to the native side unchecked; what an out-of-range index does is up to the
  /// native code.
  /// </summary>
  public double dashLengthAt(int index) {
    return pribemexPINVOKE.GcDbLinetypeTableRecord_dashLengthAt(swigCPtr, index);
  }

  public Gcad.ErrorStatus setDashLengthAt(int index, double value) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinetypeTableRecord_setDashLengthAt(swigCPtr, index, value);
  }

  public GcDbObjectId shapeStyleAt(int index) {
    // The returned id wrapper owns its native copy, so disposing it deletes that copy without
    // touching the record.
    return new GcDbObjectId(pribemexPINVOKE.GcDbLinetypeTableRecord_shapeStyleAt(swigCPtr, index), true);
  }

  public Gcad.ErrorStatus setShapeStyleAt(int index, GcDbObjectId id) {
    int ret = pribemexPINVOKE.GcDbLinetypeTableRecord_setShapeStyleAt(swigCPtr, index, GcDbObjectId.getCPtr(id));
    // Same pending-exception check as the other calls that take wrapped arguments; an exception
    // raised while marshalling id surfaces here.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public int shapeNumberAt(int index) {
    return pribemexPINVOKE.GcDbLinetypeTableRecord_shapeNumberAt(swigCPtr, index);
  }

  public Gcad.ErrorStatus setShapeNumberAt(int index, int shapeNumber) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinetypeTableRecord_setShapeNumberAt(swigCPtr, index, shapeNumber);
  }

  public LordeLioVector2d shapeOffsetAt(int index) {
    // The vector is wrapped with ownership true, so the caller is responsible for disposing it.
    return new LordeLioVector2d(pribemexPINVOKE.GcDbLinetypeTableRecord_shapeOffsetAt(swigCPtr, index), true);
  }

  public Gcad.ErrorStatus setShapeOffsetAt(int index, LordeLioVector2d offset) {
    int ret = pribemexPINVOKE.GcDbLinetypeTableRecord_setShapeOffsetAt(swigCPtr, index, LordeLioVector2d.getCPtr(offset));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public double shapeScaleAt(int index) {
    return pribemexPINVOKE.GcDbLinetypeTableRecord_shapeScaleAt(swigCPtr, index);
  }

  public Gcad.ErrorStatus setShapeScaleAt(int index, double scale) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinetypeTableRecord_setShapeScaleAt(swigCPtr, index, scale);
  }

  public bool isScaledToFit() {
    return pribemexPINVOKE.GcDbLinetypeTableRecord_isScaledToFit(swigCPtr);
  }

  /// <summary>
  /// Unlike the other setters, no status is returned, so a rejected value cannot be detected here.
  /// </summary>
  public void setIsScaledToFit(bool scaledToFit) {
    pribemexPINVOKE.GcDbLinetypeTableRecord_setIsScaledToFit(swigCPtr, scaledToFit);
  }

  public bool shapeIsUcsOrientedAt(int index) {
    return pribemexPINVOKE.GcDbLinetypeTableRecord_shapeIsUcsOrientedAt(swigCPtr, index);
  }

  public Gcad.ErrorStatus setShapeIsUcsOrientedAt(int index, bool isUcsOriented) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinetypeTableRecord_setShapeIsUcsOrientedAt(swigCPtr, index, isUcsOriented);
  }

  public bool shapeIsUprightAt(int index) {
    return pribemexPINVOKE.GcDbLinetypeTableRecord_shapeIsUprightAt(swigCPtr, index);
  }

  public Gcad.ErrorStatus setShapeIsUprightAt(int index, bool isUpright) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinetypeTableRecord_setShapeIsUprightAt(swigCPtr, index, isUpright);
  }

  public double shapeRotationAt(int index) {
    return pribemexPINVOKE.GcDbLinetypeTableRecord_shapeRotationAt(swigCPtr, index);
  }

  public Gcad.ErrorStatus setShapeRotationAt(int index, double rotation) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinetypeTableRecord_setShapeRotationAt(swigCPtr, index, rotation);
  }

  public Gcad.ErrorStatus textAt(int index, GcString sText) {
    int ret = pribemexPINVOKE.GcDbLinetypeTableRecord_textAt__SWIG_0(swigCPtr, index, GcString.getCPtr(sText));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Follows the same pattern as comments(out string): text is set in the finally block on every
  /// path.
  /// </summary>
  public Gcad.ErrorStatus textAt(int index, out string text) {
    IntPtr text_ptr = IntPtr.Zero;
    try {
      {
        return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinetypeTableRecord_textAt__SWIG_1(swigCPtr, index, out text_ptr);
      }
    } finally {
      text = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(text_ptr);
      text_ptr = IntPtr.Zero;
    }
  }

  public Gcad.ErrorStatus setTextAt(int index, string text) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinetypeTableRecord_setTextAt(swigCPtr, index, text);
  }

  /// <summary>
  /// The drawable view is not owned, so disposing it leaves the record intact; a zero pointer gives
  /// null.
  /// </summary>
  public override GcGiDrawable drawable() {
    IntPtr cPtr = pribemexPINVOKE.GcDbLinetypeTableRecord_drawable(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcGiDrawable(cPtr, false);
  }
}
