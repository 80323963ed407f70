/*
 * Wraps a native dimension entity so managed code can read and change it. Each instance holds a
 * handle to the native object in swigCPtr, and nearly every instance method passes that handle
 * first to a matching pribemexPINVOKE entry. Results come back in one of four ways: as plain
 * values, as ints cast to enums, as Gcad.ErrorStatus codes, or as native pointers wrapped in new
 * managed objects. The inherited swigCMemOwn flag decides whether Dispose deletes the native
 * object, and swigRelease can hand that ownership to a caller. After Dispose or swigRelease the
 * handle is zero, and any later call on the wrapper passes IntPtr.Zero to the native side.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Inherits swigCMemOwn from GcDbEntity. This class reads and clears that flag in swigRelease and
/// Dispose but never sets it to true itself, so ownership is decided only by the cMemoryOwn
/// argument given to the constructor.
/// </summary>
public class GcDbDimension : GcDbEntity {
  /// <summary>
  /// Pairs this wrapper with the raw native pointer. Because a HandleRef is what gets passed to the
  /// P/Invoke calls, the wrapper cannot be garbage-collected while a call is in progress. Dispose
  /// replaces the field with a zero handle, so later calls carry IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Each instance keeps two views of one object. The base class receives the pointer returned by
  /// GcDbDimension_SWIGUpcast, while swigCPtr keeps cPtr exactly as given, and every method in this
  /// class uses swigCPtr. cMemoryOwn goes to the base class; isA, desc and cast pass false, so
  /// wrappers built by them never delete the native object.
  /// </summary>
  public GcDbDimension(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbDimension_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets callers hand a dimension, or null, to native calls without a null check of their own.
  /// Null produces a default HandleRef, whose Handle is IntPtr.Zero. Ownership and the wrapper's
  /// state do not change.
  /// </summary>
  public static HandleRef getCPtr(GcDbDimension obj) {
    if (obj != null) {
      return obj.swigCPtr;
    } else {
      return new HandleRef();
    }
  }

  /// <summary>
  /// Moves ownership of the native object from this wrapper to the caller and leaves the wrapper
  /// itself unusable. Three steps run in order: capture the handle, drop ownership, then dispose.
  /// </summary>
  public static HandleRef swigRelease(GcDbDimension obj) {
    if (obj != null) {
      // A wrapper that does not own its object cannot give ownership away. For example, a result
      // of cast() is built with false, so calling swigRelease on it throws here before anything
      // changes.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle must be copied before Dispose runs, because Dispose overwrites swigCPtr with a
      // zero handle. Without this copy the method would return IntPtr.Zero.
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose, so Dispose sees a non-owning wrapper and skips
      // delete_GcDbDimension. The native object stays alive, and whoever receives ptr now owns it.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // Null input is not an error here. It yields an empty handle with Handle equal to
      // IntPtr.Zero, the same result getCPtr gives for null.
      return new HandleRef();
    }
  }

  /// <summary>
  /// Apart from kShapeRemove, which is 0, every member is a distinct power of two, so members can
  /// be ORed together without overlap. For example, kShapeRound | kShapeLabel gives 1 | 16 = 17. No
  /// [Flags] attribute is declared, so ToString prints such a combined value as the number 17.
  /// </summary>
  public enum DimInspect {
    kShapeRemove = 0,
    kShapeRound = 1,
    kShapeAngular = 2,
    kShapeNone = 4,
    kShapeLabel = 16,
    kShapeRate = 32
  }

  /// <summary>
  /// Runs inside lock(this) and can be called more than once. The first call deletes the native
  /// object if it is owned and zeroes the handle. Any later call finds a zero handle and only
  /// forwards to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object. Non-owning wrappers, such as those
        // from isA, desc or cast, just drop their handle.
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so the wrapper never again reports that
          // it owns a deleted object.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbDimension(swigCPtr);
        }
        // The handle is zeroed whether or not the wrapper owned the object. Any method called on
        // this wrapper afterwards passes IntPtr.Zero to the native side.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose is reached on every path, including a repeat call that finds the handle
      // already zero. This gives the base class the chance to handle its own upcast handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native object for its run-time class. A zero pointer becomes null. Otherwise the
  /// result is wrapped with false, so disposing the returned GcRxClass does not delete the native
  /// object behind it.
  /// </summary>
  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDimension_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Static: no instance or handle is needed. It follows the same rules as isA: a zero pointer
  /// gives null, and any result is non-owning.
  /// </summary>
  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDimension_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// inPtr is turned into a handle through GcRxObject.getCPtr, so a null inPtr sends a handle of
  /// whatever getCPtr returns for null. When the native cast returns zero the result is null, so
  /// test for null rather than catching. A non-null result is non-owning, and inPtr keeps whatever
  /// ownership it had before.
  /// </summary>
  public static GcDbDimension cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbDimension_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbDimension(cPtr, false);
  }

  /// <summary>
  /// Static and takes no handle. It only forwards to the native class-registration entry, and
  /// nothing here records whether it has already run.
  /// </summary>
  public static void rxInit() {
    pribemexPINVOKE.GcDbDimension_rxInit();
  }

  /// <summary>
  /// Both out values are written directly by the native call, with no managed check or default. No
  /// status is returned, so this method cannot report a failure.
  /// </summary>
  public void textDefinedSize(out double width, out double height) {
    pribemexPINVOKE.GcDbDimension_textDefinedSize(swigCPtr, out width, out height);
  }

  /// <summary>
  /// Returns void, unlike most setters in this class, so a rejected width or height cannot be seen
  /// from the result. Read the values back with textDefinedSize to confirm.
  /// </summary>
  public void setTextDefinedSize(double width, double height) {
    pribemexPINVOKE.GcDbDimension_setTextDefinedSize(swigCPtr, width, height);
  }

  /// <summary>
  /// Also returns void, so there is no status to check after the reset.
  /// </summary>
  public void resetTextDefinedSize() {
    pribemexPINVOKE.GcDbDimension_resetTextDefinedSize(swigCPtr);
  }

  /// <summary>
  /// The returned pointer is wrapped with true, so the new LordeLioPoint3d owns its native value.
  /// Each call creates a separate wrapper, and each one is the caller's to dispose.
  /// </summary>
  public LordeLioPoint3d textPosition() {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.GcDbDimension_textPosition(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// arg0 is passed by handle through LordeLioPoint3d.getCPtr. The status code is returned only if
  /// no native error was left pending.
  /// </summary>
  public Gcad.ErrorStatus setTextPosition(LordeLioPoint3d arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setTextPosition(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    // If the native side recorded an error during the call, it is retrieved and thrown as a
    // managed exception, and ret is never returned. This check appears after calls that take
    // wrapped objects such as points, ids, colors or GcString. Calls taking only numbers, bools or
    // strings do not have it.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the current choice between the stored text position and the default one. The setters
  /// below change that choice through three separate native entries.
  /// </summary>
  public bool isUsingDefaultTextPosition() {
    bool ret = pribemexPINVOKE.GcDbDimension_isUsingDefaultTextPosition(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Switches to the stored text position through its own native entry, independently of
  /// useDefaultTextPosition and setUsingDefaultTextPosition.
  /// </summary>
  public Gcad.ErrorStatus useSetTextPosition() {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_useSetTextPosition(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Switches to the default text position. No position argument is taken, so the point stored by
  /// setTextPosition is neither read nor cleared here.
  /// </summary>
  public Gcad.ErrorStatus useDefaultTextPosition() {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_useDefaultTextPosition(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Combines the two preceding switches into one bool argument. It calls its own native entry
  /// rather than delegating to useSetTextPosition or useDefaultTextPosition.
  /// </summary>
  public Gcad.ErrorStatus setUsingDefaultTextPosition(bool arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setUsingDefaultTextPosition(swigCPtr, arg0);
    return ret;
  }

  /// <summary>
  /// The vector returned is wrapped with true, so the caller's LordeLioVector3d owns it and should
  /// be disposed separately from this dimension.
  /// </summary>
  public LordeLioVector3d normal() {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.GcDbDimension_normal(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The vector is passed by handle. Errors recorded natively are thrown rather than returned, as
  /// in setTextPosition.
  /// </summary>
  public Gcad.ErrorStatus setNormal(LordeLioVector3d arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setNormal(swigCPtr, LordeLioVector3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base entity's version. The answer comes entirely from the native dimension, with
  /// no managed logic.
  /// </summary>
  public override bool isPlanar() {
    bool ret = pribemexPINVOKE.GcDbDimension_isPlanar(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The planarity comes back as a raw int in a local and is converted to the enum afterwards.
  /// </summary>
  public override Gcad.ErrorStatus getPlane(LordeLioPlane arg0, out GcDb.Planarity arg1) {
    // Starts at 0, so if the native side writes nothing, arg1 ends up as whatever GcDb.Planarity
    // member has value 0, or the bare number 0 if none does.
    int tmpovar_arg1 = 0;
    try {
      // arg0 is passed by handle rather than as a managed value, so any change the native call
      // makes to that plane is visible through the caller's LordeLioPlane.
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_getPlane(swigCPtr, LordeLioPlane.getCPtr(arg0), out tmpovar_arg1);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // The finally block runs both on a normal return and when the pending exception is thrown,
      // so the out parameter is always assigned. The enum cast does not validate, so an int
      // outside the declared members passes through unchanged.
      arg1 = (GcDb.Planarity)tmpovar_arg1;
    }
}

  /// <summary>
  /// A plain double read from the native side, with no unit conversion here.
  /// </summary>
  public double elevation() {
    double ret = pribemexPINVOKE.GcDbDimension_elevation(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The new value is passed as given. Only the returned status shows whether the native side
  /// accepted it.
  /// </summary>
  public Gcad.ErrorStatus setElevation(double arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setElevation(swigCPtr, arg0);
    return ret;
  }

  /// <summary>
  /// Fills the caller's GcString rather than returning text. It returns a status and throws any
  /// pending native error.
  /// </summary>
  public Gcad.ErrorStatus dimensionText(GcString sDimText) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_dimensionText__SWIG_0(swigCPtr, GcString.getCPtr(sDimText));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload returns the text directly as a string. It has no status and no pending-error
  /// check, so a failure cannot be distinguished from an empty result.
  /// </summary>
  public string dimensionText() {
    string ret = pribemexPINVOKE.GcDbDimension_dimensionText__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The string is marshalled by the P/Invoke layer. There is no pending-error check, so the status
  /// code is the only failure signal.
  /// </summary>
  public Gcad.ErrorStatus setDimensionText(string arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimensionText(swigCPtr, arg0);
    return ret;
  }

  /// <summary>
  /// Rotation is returned as a raw double. No angle normalisation happens on the managed side.
  /// </summary>
  public double textRotation() {
    double ret = pribemexPINVOKE.GcDbDimension_textRotation(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Passes the rotation unchanged. For example, a value of 7.0 reaches the native side as 7.0,
  /// without being reduced to a range first.
  /// </summary>
  public Gcad.ErrorStatus setTextRotation(double arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setTextRotation(swigCPtr, arg0);
    return ret;
  }

  /// <summary>
  /// The returned id is wrapped with true, so each call produces a new owning GcDbObjectId that the
  /// caller disposes.
  /// </summary>
  public GcDbObjectId dimensionStyle() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbDimension_dimensionStyle(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The style id is passed by handle, and native errors are raised as exceptions, as with the
  /// other id setters.
  /// </summary>
  public Gcad.ErrorStatus setDimensionStyle(GcDbObjectId arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimensionStyle(swigCPtr, GcDbObjectId.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast to GcDbMText.AttachmentPoint without a range check. An unexpected
  /// number survives as an unnamed enum value instead of causing an error.
  /// </summary>
  public GcDbMText.AttachmentPoint textAttachment() {
    GcDbMText.AttachmentPoint ret = (GcDbMText.AttachmentPoint)pribemexPINVOKE.GcDbDimension_textAttachment(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The enum is cast to int for the native call, so any int stored in an AttachmentPoint,
  /// including undeclared values, is sent as is.
  /// </summary>
  public Gcad.ErrorStatus setTextAttachment(GcDbMText.AttachmentPoint eAtt) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setTextAttachment(swigCPtr, (int)eAtt);
    return ret;
  }

  /// <summary>
  /// Same unchecked int-to-enum cast as textAttachment, here producing a GcDb.LineSpacingStyle.
  /// </summary>
  public GcDb.LineSpacingStyle textLineSpacingStyle() {
    GcDb.LineSpacingStyle ret = (GcDb.LineSpacingStyle)pribemexPINVOKE.GcDbDimension_textLineSpacingStyle(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Sends (int)eStyle. The status code reports whether the native side accepted it.
  /// </summary>
  public Gcad.ErrorStatus setTextLineSpacingStyle(GcDb.LineSpacingStyle eStyle) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setTextLineSpacingStyle(swigCPtr, (int)eStyle);
    return ret;
  }

  /// <summary>
  /// The factor is a plain double with no managed range check.
  /// </summary>
  public double textLineSpacingFactor() {
    double ret = pribemexPINVOKE.GcDbDimension_textLineSpacingFactor(swigCPtr);
    return ret;
  }

  /// <summary>
  /// dFactor is passed unchanged. Values such as 0 or negative numbers are left for the native side
  /// to accept or reject through the returned status.
  /// </summary>
  public Gcad.ErrorStatus setTextLineSpacingFactor(double dFactor) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setTextLineSpacingFactor(swigCPtr, dFactor);
    return ret;
  }

  /// <summary>
  /// Returns a style record through an out parameter. The native pointer lands in a local first and
  /// is wrapped in the finally block.
  /// </summary>
  public Gcad.ErrorStatus getDimstyleData(out GcDbDimStyleTableRecord pRecord) {
    IntPtr tmpovar_pRecord = IntPtr.Zero;
    try {
      // No pending-error check follows this call, so the status code is the only failure signal.
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_getDimstyleData(swigCPtr, out tmpovar_pRecord);
      return ret;
    } finally {
      // A zero pointer yields null. Otherwise the record is wrapped with true, so the caller owns
      // it and should dispose it. The finally block guarantees pRecord is assigned on every exit.
      pRecord = (tmpovar_pRecord == IntPtr.Zero) ? null : new GcDbDimStyleTableRecord(tmpovar_pRecord, true);
    }
}

  /// <summary>
  /// Takes a record object. Unlike the id overload below, it has no pending-error check after the
  /// call.
  /// </summary>
  public Gcad.ErrorStatus setDimstyleData(GcDbDimStyleTableRecord pNewData) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimstyleData__SWIG_0(swigCPtr, GcDbDimStyleTableRecord.getCPtr(pNewData));
    return ret;
  }

  /// <summary>
  /// Takes the record by object id. Errors recorded natively are thrown as managed exceptions
  /// before the status can be returned.
  /// </summary>
  public Gcad.ErrorStatus setDimstyleData(GcDbObjectId newDataId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimstyleData__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(newDataId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared virtual rather than override, unlike objectClosed and dragStatus below. dbObj is
  /// passed by handle, and no status or pending-error check follows.
  /// </summary>
  public virtual void erased(GcDbObject dbObj, bool bErasing) {
    pribemexPINVOKE.GcDbDimension_erased(swigCPtr, GcDbObject.getCPtr(dbObj), bErasing);
  }

  /// <summary>
  /// Returns void, so a native error raised as a pending exception is the only failure this method
  /// can surface.
  /// </summary>
  public override void objectClosed(GcDbObjectId dbObj) {
    pribemexPINVOKE.GcDbDimension_objectClosed(swigCPtr, GcDbObjectId.getCPtr(dbObj));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The drag state enum is sent as its int value, and nothing is returned.
  /// </summary>
  public override void dragStatus(GcDb.DragStat status) {
    pribemexPINVOKE.GcDbDimension_dragStatus(swigCPtr, (int)status);
  }

  /// <summary>
  /// A raw double from the native side. Its counterpart setHorizontalRotation returns a status.
  /// </summary>
  public double horizontalRotation() {
    double ret = pribemexPINVOKE.GcDbDimension_horizontalRotation(swigCPtr);
    return ret;
  }

  /// <summary>
  /// newVal is sent unchanged. The native side alone validates it.
  /// </summary>
  public Gcad.ErrorStatus setHorizontalRotation(double newVal) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setHorizontalRotation(swigCPtr, newVal);
    return ret;
  }

  /// <summary>
  /// Each call creates a new owning GcDbObjectId (true) that the caller disposes.
  /// </summary>
  public GcDbObjectId dimBlockId() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbDimension_dimBlockId(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The id is passed by handle, with the pending-error check afterwards.
  /// </summary>
  public Gcad.ErrorStatus setDimBlockId(GcDbObjectId arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimBlockId(swigCPtr, GcDbObjectId.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned point is wrapped with true, so the caller owns the wrapper.
  /// </summary>
  public LordeLioPoint3d dimBlockPosition() {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.GcDbDimension_dimBlockPosition(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The point is passed by handle, and native errors are thrown as exceptions.
  /// </summary>
  public Gcad.ErrorStatus setDimBlockPosition(LordeLioPoint3d arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimBlockPosition(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The forceUpdate overload and the no-argument overload below call two separate native entries.
  /// No default value is supplied on the managed side.
  /// </summary>
  public Gcad.ErrorStatus recomputeDimBlock(bool forceUpdate) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_recomputeDimBlock__SWIG_0(swigCPtr, forceUpdate);
    return ret;
  }

  /// <summary>
  /// Calls the no-argument native entry directly, not recomputeDimBlock(bool) with a chosen value.
  /// </summary>
  public Gcad.ErrorStatus recomputeDimBlock() {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_recomputeDimBlock__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Only a status comes back. Results of the layout are seen through other accessors, not returned
  /// here.
  /// </summary>
  public Gcad.ErrorStatus generateLayout() {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_generateLayout(swigCPtr);
    return ret;
  }

  /// <summary>
  /// val is written by the native call. ret is not checked here, so test the status before trusting
  /// val.
  /// </summary>
  public Gcad.ErrorStatus measurement(out double val) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_measurement(swigCPtr, out val);
    return ret;
  }

  /// <summary>
  /// The first of three overloads. This one writes into the caller's GcString and also passes
  /// override text in dimensionText.
  /// </summary>
  public Gcad.ErrorStatus formatMeasurement(GcString sMTextContent, double measurement, string dimensionText) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_formatMeasurement__SWIG_0(swigCPtr, GcString.getCPtr(sMTextContent), measurement, dimensionText);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the previous overload but without the dimensionText argument, and it calls its own
  /// native entry. Native errors are thrown as exceptions.
  /// </summary>
  public Gcad.ErrorStatus formatMeasurement(GcString sMTextContent, double measurement) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_formatMeasurement__SWIG_1(swigCPtr, GcString.getCPtr(sMTextContent), measurement);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a string and contentBufferLen as given. There is no managed check that the length
  /// matches the string, and no pending-error check follows.
  /// </summary>
  public Gcad.ErrorStatus formatMeasurement(string MTextContentBuffer, uint contentBufferLen, double measurement, string dimensionText) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_formatMeasurement__SWIG_2(swigCPtr, MTextContentBuffer, contentBufferLen, measurement, dimensionText);
    return ret;
  }

  /// <summary>
  /// A bool straight from the native call.
  /// </summary>
  public bool isDynamicDimension() {
    bool ret = pribemexPINVOKE.GcDbDimension_isDynamicDimension(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Only the status shows whether the switch took effect.
  /// </summary>
  public Gcad.ErrorStatus setDynamicDimension(bool newVal) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDynamicDimension(swigCPtr, newVal);
    return ret;
  }

  /// <summary>
  /// All geometric inputs and both arrays are passed by handle. Any change the native call makes to
  /// snapPoints or geomIds is visible through the caller's wrappers once it returns. Native errors
  /// are thrown before the status is returned.
  /// </summary>
  public Gcad.ErrorStatus getOsnapPointsAtSubentPath(GcDb.OsnapMode osnapMode, GcDbFullSubentPath subentId, LordeLioPoint3d pickPoint, LordeLioPoint3d lastPoint, LordeLioMatrix3d viewXform, LordeLioPoint3dArray snapPoints, LordeLioIntArray geomIds) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_getOsnapPointsAtSubentPath(swigCPtr, (int)osnapMode, GcDbFullSubentPath.getCPtr(subentId), LordeLioPoint3d.getCPtr(pickPoint), LordeLioPoint3d.getCPtr(lastPoint), LordeLioMatrix3d.getCPtr(viewXform), LordeLioPoint3dArray.getCPtr(snapPoints), LordeLioIntArray.getCPtr(geomIds));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The linetype id of the dimension line, wrapped with true and owned by the caller.
  /// </summary>
  public GcDbObjectId dimLineLinetype() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbDimension_dimLineLinetype(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The id is passed by handle, with the pending-error check after the call.
  /// </summary>
  public Gcad.ErrorStatus setDimLineLinetype(GcDbObjectId linetype) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimLineLinetype(swigCPtr, GcDbObjectId.getCPtr(linetype));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as dimLineLinetype, for the first extension line.
  /// </summary>
  public GcDbObjectId dimExt1Linetype() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbDimension_dimExt1Linetype(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Sets the first extension line linetype by id. Native errors are thrown as exceptions.
  /// </summary>
  public Gcad.ErrorStatus setDimExt1Linetype(GcDbObjectId linetype) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimExt1Linetype(swigCPtr, GcDbObjectId.getCPtr(linetype));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as the getter above, for the second extension line.
  /// </summary>
  public GcDbObjectId dimExt2Linetype() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbDimension_dimExt2Linetype(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Sets the second extension line linetype by id. It has the same pending-error check as the
  /// first.
  /// </summary>
  public Gcad.ErrorStatus setDimExt2Linetype(GcDbObjectId linetype) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimExt2Linetype(swigCPtr, GcDbObjectId.getCPtr(linetype));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No arguments and no pending-error check, so the status is the only result.
  /// </summary>
  public Gcad.ErrorStatus removeTextField() {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_removeTextField(swigCPtr);
    return ret;
  }

  /// <summary>
  /// pDimMText is passed by handle with no pending-error check. Any change the native call makes to
  /// that text object is visible through the caller's wrapper.
  /// </summary>
  public Gcad.ErrorStatus fieldToMText(GcDbMText pDimMText) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_fieldToMText(swigCPtr, GcDbMText.getCPtr(pDimMText));
    return ret;
  }

  /// <summary>
  /// The opposite direction from fieldToMText. The text object is again passed by handle, and only
  /// the status reports failure.
  /// </summary>
  public Gcad.ErrorStatus fieldFromMText(GcDbMText pDimMText) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_fieldFromMText(swigCPtr, GcDbMText.getCPtr(pDimMText));
    return ret;
  }

  /// <summary>
  /// The dim* getters from here on are declared virtual. Each one forwards a single native read and
  /// returns the value without conversion: ints stay ints and doubles stay doubles.
  /// </summary>
  public virtual int dimadec() {
    int ret = pribemexPINVOKE.GcDbDimension_dimadec(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Bool values are marshalled directly, with no managed defaulting.
  /// </summary>
  public virtual bool dimalt() {
    bool ret = pribemexPINVOKE.GcDbDimension_dimalt(swigCPtr);
    return ret;
  }

  public virtual int dimaltd() {
    int ret = pribemexPINVOKE.GcDbDimension_dimaltd(swigCPtr);
    return ret;
  }

  public virtual double dimaltf() {
    double ret = pribemexPINVOKE.GcDbDimension_dimaltf(swigCPtr);
    return ret;
  }

  public virtual double dimaltrnd() {
    double ret = pribemexPINVOKE.GcDbDimension_dimaltrnd(swigCPtr);
    return ret;
  }

  public virtual int dimalttd() {
    int ret = pribemexPINVOKE.GcDbDimension_dimalttd(swigCPtr);
    return ret;
  }

  public virtual int dimalttz() {
    int ret = pribemexPINVOKE.GcDbDimension_dimalttz(swigCPtr);
    return ret;
  }

  public virtual int dimaltu() {
    int ret = pribemexPINVOKE.GcDbDimension_dimaltu(swigCPtr);
    return ret;
  }

  public virtual int dimaltz() {
    int ret = pribemexPINVOKE.GcDbDimension_dimaltz(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The string is marshalled from the native result, and no status is available alongside it.
  /// </summary>
  public virtual string dimapost() {
    string ret = pribemexPINVOKE.GcDbDimension_dimapost(swigCPtr);
    return ret;
  }

  public virtual int dimarcsym() {
    int ret = pribemexPINVOKE.GcDbDimension_dimarcsym(swigCPtr);
    return ret;
  }

  public virtual double dimasz() {
    double ret = pribemexPINVOKE.GcDbDimension_dimasz(swigCPtr);
    return ret;
  }

  public virtual int dimatfit() {
    int ret = pribemexPINVOKE.GcDbDimension_dimatfit(swigCPtr);
    return ret;
  }

  public virtual int dimaunit() {
    int ret = pribemexPINVOKE.GcDbDimension_dimaunit(swigCPtr);
    return ret;
  }

  public virtual int dimazin() {
    int ret = pribemexPINVOKE.GcDbDimension_dimazin(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a new owning GcDbObjectId (true) for each call. The same applies to dimblk1, dimblk2
  /// and dimldrblk below.
  /// </summary>
  public virtual GcDbObjectId dimblk() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbDimension_dimblk(swigCPtr), true);
    return ret;
  }

  public virtual GcDbObjectId dimblk1() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbDimension_dimblk1(swigCPtr), true);
    return ret;
  }

  public virtual GcDbObjectId dimblk2() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbDimension_dimblk2(swigCPtr), true);
    return ret;
  }

  public virtual double dimcen() {
    double ret = pribemexPINVOKE.GcDbDimension_dimcen(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Color getters wrap the native result in a new GcCmColor with true, so each call returns a
  /// separate wrapper for the caller to dispose.
  /// </summary>
  public virtual GcCmColor dimclrd() {
    GcCmColor ret = new GcCmColor(pribemexPINVOKE.GcDbDimension_dimclrd(swigCPtr), true);
    return ret;
  }

  public virtual GcCmColor dimclre() {
    GcCmColor ret = new GcCmColor(pribemexPINVOKE.GcDbDimension_dimclre(swigCPtr), true);
    return ret;
  }

  public virtual GcCmColor dimclrt() {
    GcCmColor ret = new GcCmColor(pribemexPINVOKE.GcDbDimension_dimclrt(swigCPtr), true);
    return ret;
  }

  public virtual int dimdec() {
    int ret = pribemexPINVOKE.GcDbDimension_dimdec(swigCPtr);
    return ret;
  }

  public virtual double dimdle() {
    double ret = pribemexPINVOKE.GcDbDimension_dimdle(swigCPtr);
    return ret;
  }

  public virtual double dimdli() {
    double ret = pribemexPINVOKE.GcDbDimension_dimdli(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The separator is marshalled as a C# char. Its counterpart setDimdsep takes a char as well.
  /// </summary>
  public virtual char dimdsep() {
    char ret = pribemexPINVOKE.GcDbDimension_dimdsep(swigCPtr);
    return ret;
  }

  public virtual double dimexe() {
    double ret = pribemexPINVOKE.GcDbDimension_dimexe(swigCPtr);
    return ret;
  }

  public virtual double dimexo() {
    double ret = pribemexPINVOKE.GcDbDimension_dimexo(swigCPtr);
    return ret;
  }

  public virtual int dimfrac() {
    int ret = pribemexPINVOKE.GcDbDimension_dimfrac(swigCPtr);
    return ret;
  }

  public virtual double dimgap() {
    double ret = pribemexPINVOKE.GcDbDimension_dimgap(swigCPtr);
    return ret;
  }

  public virtual double dimjogang() {
    double ret = pribemexPINVOKE.GcDbDimension_dimjogang(swigCPtr);
    return ret;
  }

  public virtual int dimjust() {
    int ret = pribemexPINVOKE.GcDbDimension_dimjust(swigCPtr);
    return ret;
  }

  public virtual GcDbObjectId dimldrblk() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbDimension_dimldrblk(swigCPtr), true);
    return ret;
  }

  public virtual double dimlfac() {
    double ret = pribemexPINVOKE.GcDbDimension_dimlfac(swigCPtr);
    return ret;
  }

  public virtual bool dimlim() {
    bool ret = pribemexPINVOKE.GcDbDimension_dimlim(swigCPtr);
    return ret;
  }

  public virtual GcDbObjectId dimltex1() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbDimension_dimltex1(swigCPtr), true);
    return ret;
  }

  public virtual GcDbObjectId dimltex2() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbDimension_dimltex2(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Owning GcDbObjectId wrappers are returned here too, as with dimltex1 and dimltex2 above.
  /// </summary>
  public virtual GcDbObjectId dimltype() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbDimension_dimltype(swigCPtr), true);
    return ret;
  }

  public virtual int dimlunit() {
    int ret = pribemexPINVOKE.GcDbDimension_dimlunit(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native int is cast to GcDb.LineWeight without validation. dimlwe below does the same.
  /// </summary>
  public virtual GcDb.LineWeight dimlwd() {
    GcDb.LineWeight ret = (GcDb.LineWeight)pribemexPINVOKE.GcDbDimension_dimlwd(swigCPtr);
    return ret;
  }

  public virtual GcDb.LineWeight dimlwe() {
    GcDb.LineWeight ret = (GcDb.LineWeight)pribemexPINVOKE.GcDbDimension_dimlwe(swigCPtr);
    return ret;
  }

  public virtual string dimpost() {
    string ret = pribemexPINVOKE.GcDbDimension_dimpost(swigCPtr);
    return ret;
  }

  public virtual double dimrnd() {
    double ret = pribemexPINVOKE.GcDbDimension_dimrnd(swigCPtr);
    return ret;
  }

  public virtual bool dimsah() {
    bool ret = pribemexPINVOKE.GcDbDimension_dimsah(swigCPtr);
    return ret;
  }

  public virtual double dimscale() {
    double ret = pribemexPINVOKE.GcDbDimension_dimscale(swigCPtr);
    return ret;
  }

  public virtual bool dimsd1() {
    bool ret = pribemexPINVOKE.GcDbDimension_dimsd1(swigCPtr);
    return ret;
  }

  public virtual bool dimsd2() {
    bool ret = pribemexPINVOKE.GcDbDimension_dimsd2(swigCPtr);
    return ret;
  }

  public virtual bool dimse1() {
    bool ret = pribemexPINVOKE.GcDbDimension_dimse1(swigCPtr);
    return ret;
  }

  public virtual bool dimse2() {
    bool ret = pribemexPINVOKE.GcDbDimension_dimse2(swigCPtr);
    return ret;
  }

  public virtual bool dimsoxd() {
    bool ret = pribemexPINVOKE.GcDbDimension_dimsoxd(swigCPtr);
    return ret;
  }

  public virtual int dimtad() {
    int ret = pribemexPINVOKE.GcDbDimension_dimtad(swigCPtr);
    return ret;
  }

  public virtual int dimtdec() {
    int ret = pribemexPINVOKE.GcDbDimension_dimtdec(swigCPtr);
    return ret;
  }

  public virtual double dimtfac() {
    double ret = pribemexPINVOKE.GcDbDimension_dimtfac(swigCPtr);
    return ret;
  }

  public virtual int dimtfill() {
    int ret = pribemexPINVOKE.GcDbDimension_dimtfill(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Same color wrapping as dimclrd. The returned GcCmColor is the caller's to dispose.
  /// </summary>
  public virtual GcCmColor dimtfillclr() {
    GcCmColor ret = new GcCmColor(pribemexPINVOKE.GcDbDimension_dimtfillclr(swigCPtr), true);
    return ret;
  }

  public virtual bool dimtih() {
    bool ret = pribemexPINVOKE.GcDbDimension_dimtih(swigCPtr);
    return ret;
  }

  public virtual bool dimtix() {
    bool ret = pribemexPINVOKE.GcDbDimension_dimtix(swigCPtr);
    return ret;
  }

  public virtual double dimtm() {
    double ret = pribemexPINVOKE.GcDbDimension_dimtm(swigCPtr);
    return ret;
  }

  public virtual int dimtmove() {
    int ret = pribemexPINVOKE.GcDbDimension_dimtmove(swigCPtr);
    return ret;
  }

  public virtual bool dimtofl() {
    bool ret = pribemexPINVOKE.GcDbDimension_dimtofl(swigCPtr);
    return ret;
  }

  public virtual bool dimtoh() {
    bool ret = pribemexPINVOKE.GcDbDimension_dimtoh(swigCPtr);
    return ret;
  }

  public virtual bool dimtol() {
    bool ret = pribemexPINVOKE.GcDbDimension_dimtol(swigCPtr);
    return ret;
  }

  public virtual int dimtolj() {
    int ret = pribemexPINVOKE.GcDbDimension_dimtolj(swigCPtr);
    return ret;
  }

  public virtual double dimtp() {
    double ret = pribemexPINVOKE.GcDbDimension_dimtp(swigCPtr);
    return ret;
  }

  public virtual double dimtsz() {
    double ret = pribemexPINVOKE.GcDbDimension_dimtsz(swigCPtr);
    return ret;
  }

  public virtual double dimtvp() {
    double ret = pribemexPINVOKE.GcDbDimension_dimtvp(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The text style id comes back as a new owning wrapper.
  /// </summary>
  public virtual GcDbObjectId dimtxsty() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbDimension_dimtxsty(swigCPtr), true);
    return ret;
  }

  public virtual double dimtxt() {
    double ret = pribemexPINVOKE.GcDbDimension_dimtxt(swigCPtr);
    return ret;
  }

  public virtual int dimtzin() {
    int ret = pribemexPINVOKE.GcDbDimension_dimtzin(swigCPtr);
    return ret;
  }

  public virtual bool dimupt() {
    bool ret = pribemexPINVOKE.GcDbDimension_dimupt(swigCPtr);
    return ret;
  }

  public virtual int dimzin() {
    int ret = pribemexPINVOKE.GcDbDimension_dimzin(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The bool flag and dimfxlen below are read through separate native entries. Reading one does
  /// not read the other.
  /// </summary>
  public virtual bool dimfxlenOn() {
    bool ret = pribemexPINVOKE.GcDbDimension_dimfxlenOn(swigCPtr);
    return ret;
  }

  public virtual double dimfxlen() {
    double ret = pribemexPINVOKE.GcDbDimension_dimfxlen(swigCPtr);
    return ret;
  }

  public virtual bool dimtxtdirection() {
    bool ret = pribemexPINVOKE.GcDbDimension_dimtxtdirection(swigCPtr);
    return ret;
  }

  public virtual double dimmzf() {
    double ret = pribemexPINVOKE.GcDbDimension_dimmzf(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The string is marshalled from the native result. There is a matching alternate-unit getter,
  /// dimaltmzs, below.
  /// </summary>
  public virtual string dimmzs() {
    string ret = pribemexPINVOKE.GcDbDimension_dimmzs(swigCPtr);
    return ret;
  }

  public virtual double dimaltmzf() {
    double ret = pribemexPINVOKE.GcDbDimension_dimaltmzf(swigCPtr);
    return ret;
  }

  public virtual string dimaltmzs() {
    string ret = pribemexPINVOKE.GcDbDimension_dimaltmzs(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The setters from here on are virtual and return the native status. Int and double arguments
  /// are sent unchanged, so a managed range check never happens.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimadec(int v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimadec(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimalt(bool v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimalt(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimaltd(int v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimaltd(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimaltf(double v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimaltf(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimaltmzf(double v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimaltmzf(swigCPtr, v);
    return ret;
  }

  /// <summary>
  /// The string is marshalled by the P/Invoke layer with no pending-error check. The status is the
  /// only failure signal.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimaltmzs(string v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimaltmzs(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimaltrnd(double v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimaltrnd(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimalttd(int v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimalttd(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimalttz(int v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimalttz(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimaltu(int v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimaltu(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimaltz(int v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimaltz(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimapost(string v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimapost(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimarcsym(int v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimarcsym(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimasz(double v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimasz(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimatfit(int v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimatfit(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimaunit(int v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimaunit(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimazin(int v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimazin(swigCPtr, v);
    return ret;
  }

  /// <summary>
  /// This id overload throws native errors. The string overload of setDimblk further down calls a
  /// different native entry and has no such check.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimblk(GcDbObjectId v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimblk__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(v));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimblk1(GcDbObjectId v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimblk1__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(v));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimblk2(GcDbObjectId v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimblk2__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(v));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimcen(double v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimcen(swigCPtr, v);
    return ret;
  }

  /// <summary>
  /// The color is passed by handle, followed by the pending-error check. setDimclre, setDimclrt and
  /// setDimtfillclr work the same way.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimclrd(GcCmColor v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimclrd(swigCPtr, GcCmColor.getCPtr(v));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimclre(GcCmColor v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimclre(swigCPtr, GcCmColor.getCPtr(v));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimclrt(GcCmColor v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimclrt(swigCPtr, GcCmColor.getCPtr(v));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimdec(int v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimdec(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimdle(double v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimdle(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimdli(double v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimdli(swigCPtr, v);
    return ret;
  }

  /// <summary>
  /// Sends a single char. A multi-character separator cannot be passed through this method.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimdsep(char v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimdsep(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimexe(double v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimexe(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimexo(double v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimexo(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimfrac(int v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimfrac(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimgap(double v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimgap(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimjogang(double v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimjogang(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimjust(int v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimjust(swigCPtr, v);
    return ret;
  }

  /// <summary>
  /// The id form of setDimldrblk. Its string counterpart appears near the end of the setter list.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimldrblk(GcDbObjectId v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimldrblk__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(v));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimlfac(double v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimlfac(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimlim(bool v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimlim(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimltex1(GcDbObjectId v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimltex1(swigCPtr, GcDbObjectId.getCPtr(v));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimltex2(GcDbObjectId v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimltex2(swigCPtr, GcDbObjectId.getCPtr(v));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimltype(GcDbObjectId v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimltype(swigCPtr, GcDbObjectId.getCPtr(v));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimlunit(int v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimlunit(swigCPtr, v);
    return ret;
  }

  /// <summary>
  /// The LineWeight enum is cast to int for the call, so undeclared numeric values are sent without
  /// a managed check.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimlwd(GcDb.LineWeight v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimlwd(swigCPtr, (int)v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimlwe(GcDb.LineWeight v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimlwe(swigCPtr, (int)v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimmzf(double v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimmzf(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimmzs(string v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimmzs(swigCPtr, v);
    return ret;
  }

  /// <summary>
  /// Strings are passed as given. An empty string reaches the native side unchanged.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimpost(string v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimpost(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimrnd(double v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimrnd(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimsah(bool v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimsah(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimscale(double v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimscale(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimsd1(bool v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimsd1(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimsd2(bool v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimsd2(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimse1(bool v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimse1(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimse2(bool v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimse2(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimsoxd(bool v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimsoxd(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimtad(int v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimtad(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimtdec(int v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimtdec(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimtfac(double v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimtfac(swigCPtr, v);
    return ret;
  }

  /// <summary>
  /// An int is sent as is. No enum restricts the accepted values here.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimtfill(int v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimtfill(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimtfillclr(GcCmColor v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimtfillclr(swigCPtr, GcCmColor.getCPtr(v));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimtih(bool v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimtih(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimtix(bool v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimtix(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimtm(double v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimtm(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimtmove(int v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimtmove(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimtofl(bool v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimtofl(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimtoh(bool v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimtoh(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimtol(bool v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimtol(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimtolj(int v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimtolj(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimtp(double v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimtp(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimtsz(double v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimtsz(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimtvp(double v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimtvp(swigCPtr, v);
    return ret;
  }

  /// <summary>
  /// The text style id is passed by handle, with native errors thrown as exceptions.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimtxsty(GcDbObjectId v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimtxsty(swigCPtr, GcDbObjectId.getCPtr(v));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimtxt(double v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimtxt(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimtxtdirection(bool v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimtxtdirection(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimtzin(int v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimtzin(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimupt(bool v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimupt(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimzin(int v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimzin(swigCPtr, v);
    return ret;
  }

  /// <summary>
  /// This string overload reaches a different native entry from setDimblk(GcDbObjectId) and has no
  /// pending-error check. setDimblk1, setDimblk2 and setDimldrblk follow the same split.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimblk(string v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimblk__SWIG_1(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimblk1(string v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimblk1__SWIG_1(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimblk2(string v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimblk2__SWIG_1(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimldrblk(string v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimldrblk__SWIG_1(swigCPtr, v);
    return ret;
  }

  /// <summary>
  /// The bool flag and setDimfxlen below are separate native calls. Setting the length does not
  /// turn the flag on here.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimfxlenOn(bool v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimfxlenOn(swigCPtr, v);
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimfxlen(double v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimfxlen(swigCPtr, v);
    return ret;
  }

  /// <summary>
  /// Unlike the dim* getters above, this one and dimunit are not virtual, so a derived class cannot
  /// override them.
  /// </summary>
  public int dimfit() {
    int ret = pribemexPINVOKE.GcDbDimension_dimfit(swigCPtr);
    return ret;
  }

  public int dimunit() {
    int ret = pribemexPINVOKE.GcDbDimension_dimunit(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A non-virtual int setter. Its value goes to the native side unchanged, as with setDimunit.
  /// </summary>
  public Gcad.ErrorStatus setDimfit(int arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimfit(swigCPtr, arg0);
    return ret;
  }

  public Gcad.ErrorStatus setDimunit(int arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setDimunit(swigCPtr, arg0);
    return ret;
  }

  /// <summary>
  /// A bool from the native call. It is set by setHorizontalRefTextRotation and is separate from
  /// horizontalRotation.
  /// </summary>
  public bool isHorizontalRefTextRotation() {
    bool ret = pribemexPINVOKE.GcDbDimension_isHorizontalRefTextRotation(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setHorizontalRefTextRotation(bool newVal) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setHorizontalRefTextRotation(swigCPtr, newVal);
    return ret;
  }

  /// <summary>
  /// The first and second arrow flags are read through separate native entries.
  /// </summary>
  public bool getArrowFirstIsFlipped() {
    bool ret = pribemexPINVOKE.GcDbDimension_getArrowFirstIsFlipped(swigCPtr);
    return ret;
  }

  public bool getArrowSecondIsFlipped() {
    bool ret = pribemexPINVOKE.GcDbDimension_getArrowSecondIsFlipped(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each arrow has its own setter, so flipping one does not touch the other here.
  /// </summary>
  public Gcad.ErrorStatus setArrowFirstIsFlipped(bool bIsFlipped) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setArrowFirstIsFlipped(swigCPtr, bIsFlipped);
    return ret;
  }

  public Gcad.ErrorStatus setArrowSecondIsFlipped(bool bIsFlipped) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setArrowSecondIsFlipped(swigCPtr, bIsFlipped);
    return ret;
  }

  /// <summary>
  /// The returned matrix is wrapped with true, giving the caller an owning LordeLioMatrix3d to
  /// dispose.
  /// </summary>
  public LordeLioMatrix3d blockTransform() {
    LordeLioMatrix3d ret = new LordeLioMatrix3d(pribemexPINVOKE.GcDbDimension_blockTransform(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Only a bool comes back. The frame, label and rate are read through their own accessors below.
  /// </summary>
  public bool inspection() {
    bool ret = pribemexPINVOKE.GcDbDimension_inspection(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setInspection(bool val) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setInspection(swigCPtr, val);
    return ret;
  }

  /// <summary>
  /// The frame is a plain int with no enum cast on the managed side.
  /// </summary>
  public int inspectionFrame() {
    int ret = pribemexPINVOKE.GcDbDimension_inspectionFrame(swigCPtr);
    return ret;
  }

  /// <summary>
  /// frame is sent unchanged, so any int value reaches the native side.
  /// </summary>
  public Gcad.ErrorStatus setInspectionFrame(int frame) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setInspectionFrame(swigCPtr, frame);
    return ret;
  }

  public string inspectionLabel() {
    string ret = pribemexPINVOKE.GcDbDimension_inspectionLabel(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The label string is marshalled as given, and only the status reports failure.
  /// </summary>
  public Gcad.ErrorStatus setInspectionLabel(string label) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setInspectionLabel(swigCPtr, label);
    return ret;
  }

  public string inspectionRate() {
    string ret = pribemexPINVOKE.GcDbDimension_inspectionRate(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The parameter is named label, but the value goes to the rate entry, not the label entry.
  /// </summary>
  public Gcad.ErrorStatus setInspectionRate(string label) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setInspectionRate(swigCPtr, label);
    return ret;
  }

  /// <summary>
  /// This overload returns only the bool. The overload below also reports two extra flags.
  /// </summary>
  public bool isConstraintObject() {
    bool ret = pribemexPINVOKE.GcDbDimension_isConstraintObject__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both out bools are written by the native call along with the return value.
  /// </summary>
  public bool isConstraintObject(out bool hasExpression, out bool isReferenceConstraint) {
    bool ret = pribemexPINVOKE.GcDbDimension_isConstraintObject__SWIG_1(swigCPtr, out hasExpression, out isReferenceConstraint);
    return ret;
  }

  public bool isConstraintDynamic() {
    bool ret = pribemexPINVOKE.GcDbDimension_isConstraintDynamic(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Only the status shows whether the dynamic state changed.
  /// </summary>
  public Gcad.ErrorStatus setConstraintDynamic(bool bDynamic) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setConstraintDynamic(swigCPtr, bDynamic);
    return ret;
  }

  public bool shouldParticipateInOPM() {
    bool ret = pribemexPINVOKE.GcDbDimension_shouldParticipateInOPM(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns void, so there is no status to confirm that the native side accepted the value.
  /// </summary>
  public void setShouldParticipateInOPM(bool bShouldParticipate) {
    pribemexPINVOKE.GcDbDimension_setShouldParticipateInOPM(swigCPtr, bShouldParticipate);
  }

  /// <summary>
  /// A read-only accessor here. This class has no matching setter.
  /// </summary>
  public double centerMarkSize() {
    double ret = pribemexPINVOKE.GcDbDimension_centerMarkSize(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Fills the caller's GcString, and native errors are thrown before the status is returned. The
  /// suffix, alternate suffix and alternate prefix getters below work the same way.
  /// </summary>
  public Gcad.ErrorStatus prefix(GcString sPrefix) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_prefix(swigCPtr, GcString.getCPtr(sPrefix));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The prefix is passed as a GcString handle, followed by the pending-error check. The other
  /// setters in this group follow the same pattern.
  /// </summary>
  public Gcad.ErrorStatus setPrefix(GcString arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setPrefix(swigCPtr, GcString.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus suffix(GcString arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_suffix(swigCPtr, GcString.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus setSuffix(GcString arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setSuffix(swigCPtr, GcString.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus alternateSuffix(GcString arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_alternateSuffix(swigCPtr, GcString.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus setAlternateSuffix(GcString arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setAlternateSuffix(swigCPtr, GcString.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus alternatePrefix(GcString arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_alternatePrefix(swigCPtr, GcString.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus setAlternatePrefix(GcString arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setAlternatePrefix(swigCPtr, GcString.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// From here on, getter and setter pairs each read or write one zero-suppression bool through
  /// their own native entries. Changing one flag here never changes another.
  /// </summary>
  public bool suppressAngularLeadingZeros() {
    bool ret = pribemexPINVOKE.GcDbDimension_suppressAngularLeadingZeros(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Sends one bool and returns the native status. The same shape repeats for every set call in
  /// this group.
  /// </summary>
  public Gcad.ErrorStatus setSuppressAngularLeadingZeros(bool arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setSuppressAngularLeadingZeros(swigCPtr, arg0);
    return ret;
  }

  public bool suppressAngularTrailingZeros() {
    bool ret = pribemexPINVOKE.GcDbDimension_suppressAngularTrailingZeros(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setSuppressAngularTrailingZeros(bool arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setSuppressAngularTrailingZeros(swigCPtr, arg0);
    return ret;
  }

  public bool altSuppressZeroInches() {
    bool ret = pribemexPINVOKE.GcDbDimension_altSuppressZeroInches(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setAltSuppressZeroInches(bool arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setAltSuppressZeroInches(swigCPtr, arg0);
    return ret;
  }

  public bool altSuppressZeroFeet() {
    bool ret = pribemexPINVOKE.GcDbDimension_altSuppressZeroFeet(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setAltSuppressZeroFeet(bool arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setAltSuppressZeroFeet(swigCPtr, arg0);
    return ret;
  }

  public bool altSuppressTrailingZeros() {
    bool ret = pribemexPINVOKE.GcDbDimension_altSuppressTrailingZeros(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setAltSuppressTrailingZeros(bool arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setAltSuppressTrailingZeros(swigCPtr, arg0);
    return ret;
  }

  /// <summary>
  /// These tolerance variants for alternate units are separate from the primary-unit tolerance
  /// flags further below.
  /// </summary>
  public bool altToleranceSuppressLeadingZeros() {
    bool ret = pribemexPINVOKE.GcDbDimension_altToleranceSuppressLeadingZeros(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setAltToleranceSuppressLeadingZeros(bool arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setAltToleranceSuppressLeadingZeros(swigCPtr, arg0);
    return ret;
  }

  public bool altToleranceSuppressZeroInches() {
    bool ret = pribemexPINVOKE.GcDbDimension_altToleranceSuppressZeroInches(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setAltToleranceSuppressZeroInches(bool arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setAltToleranceSuppressZeroInches(swigCPtr, arg0);
    return ret;
  }

  public bool altToleranceSuppressZeroFeet() {
    bool ret = pribemexPINVOKE.GcDbDimension_altToleranceSuppressZeroFeet(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setAltToleranceSuppressZeroFeet(bool arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setAltToleranceSuppressZeroFeet(swigCPtr, arg0);
    return ret;
  }

  public bool altToleranceSuppressTrailingZeros() {
    bool ret = pribemexPINVOKE.GcDbDimension_altToleranceSuppressTrailingZeros(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setAltToleranceSuppressTrailingZeros(bool arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setAltToleranceSuppressTrailingZeros(swigCPtr, arg0);
    return ret;
  }

  /// <summary>
  /// Primary-unit flags begin here. Each one is independent of the alternate-unit flag with the
  /// matching name.
  /// </summary>
  public bool suppressZeroFeet() {
    bool ret = pribemexPINVOKE.GcDbDimension_suppressZeroFeet(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setSuppressZeroFeet(bool arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setSuppressZeroFeet(swigCPtr, arg0);
    return ret;
  }

  public bool suppressTrailingZeros() {
    bool ret = pribemexPINVOKE.GcDbDimension_suppressTrailingZeros(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setSuppressTrailingZeros(bool arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setSuppressTrailingZeros(swigCPtr, arg0);
    return ret;
  }

  public bool suppressLeadingZeros() {
    bool ret = pribemexPINVOKE.GcDbDimension_suppressLeadingZeros(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setSuppressLeadingZeros(bool arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setSuppressLeadingZeros(swigCPtr, arg0);
    return ret;
  }

  public bool suppressZeroInches() {
    bool ret = pribemexPINVOKE.GcDbDimension_suppressZeroInches(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setSuppressZeroInches(bool arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setSuppressZeroInches(swigCPtr, arg0);
    return ret;
  }

  public bool altSuppressLeadingZeros() {
    bool ret = pribemexPINVOKE.GcDbDimension_altSuppressLeadingZeros(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setAltSuppressLeadingZeros(bool arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setAltSuppressLeadingZeros(swigCPtr, arg0);
    return ret;
  }

  /// <summary>
  /// Tolerance flags for primary units. They are distinct native values from both the plain and the
  /// alternate flags above.
  /// </summary>
  public bool toleranceSuppressZeroFeet() {
    bool ret = pribemexPINVOKE.GcDbDimension_toleranceSuppressZeroFeet(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setToleranceSuppressZeroFeet(bool arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setToleranceSuppressZeroFeet(swigCPtr, arg0);
    return ret;
  }

  public bool toleranceSuppressTrailingZeros() {
    bool ret = pribemexPINVOKE.GcDbDimension_toleranceSuppressTrailingZeros(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setToleranceSuppressTrailingZeros(bool arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setToleranceSuppressTrailingZeros(swigCPtr, arg0);
    return ret;
  }

  public bool toleranceSuppressLeadingZeros() {
    bool ret = pribemexPINVOKE.GcDbDimension_toleranceSuppressLeadingZeros(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setToleranceSuppressLeadingZeros(bool arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setToleranceSuppressLeadingZeros(swigCPtr, arg0);
    return ret;
  }

  public bool toleranceSuppressZeroInches() {
    bool ret = pribemexPINVOKE.GcDbDimension_toleranceSuppressZeroInches(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setToleranceSuppressZeroInches(bool arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimension_setToleranceSuppressZeroInches(swigCPtr, arg0);
    return ret;
  }

  /// <summary>
  /// The native int is cast to CenterMarkType without validation. A value such as 3 comes back as
  /// an unnamed CenterMarkType rather than raising an error.
  /// </summary>
  public GcDbDimension.CenterMarkType centerMarkType() {
    GcDbDimension.CenterMarkType ret = (GcDbDimension.CenterMarkType)pribemexPINVOKE.GcDbDimension_centerMarkType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The members have implicit values kMark = 0, kLine = 1 and kNone = 2, so inserting a new member
  /// before kNone would change the numbers centerMarkType maps to.
  /// </summary>
  public enum CenterMarkType {
    kMark,
    kLine,
    kNone
  }

}
