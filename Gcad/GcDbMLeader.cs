/// <summary>
/// Wraps a native multileader entity in a managed class, and nearly every method forwards to a
/// matching pribemexPINVOKE entry point using the native pointer held in swigCPtr. Enum arguments
/// are cast to int on the way in, and int results are cast back to the managed enum or to
/// Gcad.ErrorStatus on the way out. Whether the native object is deleted on Dispose depends on the
/// inherited swigCMemOwn flag. The parameterless constructor sets that flag, while wrappers built
/// by isA, desc, cast and mtext leave it clear. Many calls that pass wrapped arguments check
/// pribemexPINVOKE.SWIGPendingException afterwards and rethrow any exception queued during the
/// native call before returning the status. Getters either return a new owning wrapper or write
/// into a caller-supplied object or out parameter while returning an ErrorStatus.
/// </summary>
public class GcDbMLeader : GcDbEntity {
  /// <summary>
  /// Pairs this wrapper with its native pointer, and HandleRef keeps the wrapper reachable for the
  /// length of each native call. Dispose replaces it with a zero handle, and calls made after that
  /// pass a null pointer to native code.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer as converted by GcDbMLeader_SWIGUpcast, while this class
  /// keeps the pointer exactly as passed, so the two levels may hold different addresses for the
  /// same native object. cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  public GcDbMLeader(System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbMLeader_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(GcDbMLeader obj) {
    // Maps a null wrapper to a zero handle, so callers can pass null where a multileader is
    // expected without a NullReferenceException in managed code.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller and throws ApplicationException if this
  /// wrapper does not own it. A null argument yields a zero handle rather than throwing.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(GcDbMLeader obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied before Dispose because Dispose overwrites swigCPtr with a zero
      // handle. The ownership flag is cleared first so that Dispose skips delete_GcDbMLeader and
      // the returned pointer stays valid.
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // Locking on the wrapper keeps two Dispose calls on the same object from both seeing a nonzero
    // handle and deleting the native object twice.
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        // Only an owning wrapper deletes. The flag is cleared before the delete, so a repeated
        // Dispose that still saw the handle would not delete again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbMLeader(swigCPtr);
        }
        // The handle is zeroed for owning and non-owning wrappers alike, so a second Dispose skips
        // this block entirely.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // The base Dispose runs every time, including on an already disposed wrapper, so the base
      // level can release its own upcast handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// moveMLeader passes this to native code as an int equal to the member's position (0, 1, 2), so
  /// reordering or inserting members changes what native code receives.
  /// </summary>
  public enum MoveType {
    kMoveAllPoints,
    kMoveAllExceptArrowHeaderPoints,
    kMoveContentAndDoglegPoints
  }

  /// <summary>
  /// setOverride and isOverride pass this as the member's position, from 0 for kLeaderLineType up
  /// to 30 for kExtendLeaderToText. kSize is 31, which equals the number of members before it, so
  /// any new member must go before kSize and after kExtendLeaderToText to keep the earlier values
  /// unchanged.
  /// </summary>
  public enum PropertyOverrideType {
    kLeaderLineType,
    kLeaderLineColor,
    kLeaderLineTypeId,
    kLeaderLineWeight,
    kEnableLanding,
    kLandingGap,
    kEnableDogleg,
    kDoglegLength,
    kArrowSymbolId,
    kArrowSize,
    kContentType,
    kTextStyleId,
    kTextLeftAttachmentType,
    kTextAngleType,
    kTextAlignmentType,
    kTextColor,
    kTextHeight,
    kEnableFrameText,
    kDefaultMText,
    kBlockId,
    kBlockColor,
    kBlockScale,
    kBlockRotation,
    kBlockConnectionType,
    kScale,
    kTextRightAttachmentType,
    kTextSwitchAlignmentType,
    kTextAttachmentDirection,
    kTextTopAttachmentType,
    kTextBottomAttachmentType,
    kExtendLeaderToText,
    kSize
  }

  /// <summary>
  /// Every member has an explicit value, so unlike the other enums here its values do not depend on
  /// declaration order. Values may repeat, as kArrowMark shows.
  /// </summary>
  public enum gsMarkType {
    kNone = 0,
    kArrowMark = 0x1,
    kLeaderLineMark = 0x1389,
    kDoglegMark = 0x2711,
    kMTextMark = 0x3A99,
    kMTextUnderLineMark = 0x3A9A,
    kToleranceMark = 0x3A9B,
    kBlockMark = 0x3A9C,
    kBlockAttribute = 0x3A9D
  }

  /// <summary>
  /// Creates a new native multileader and passes true as the ownership flag, so this wrapper
  /// deletes it on Dispose unless ownership is first taken back with swigRelease.
  /// </summary>
  public GcDbMLeader() : this(pribemexPINVOKE.new_GcDbMLeader(), true) {
  }

  /// <summary>
  /// Returns null when native code yields a zero pointer. Otherwise it returns a non-owning
  /// GcRxClass, so disposing the result never deletes the class descriptor.
  /// </summary>
  public override GcRxClass isA() {
    System.IntPtr cPtr = pribemexPINVOKE.GcDbMLeader_isA(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// The static counterpart of isA uses the same null-on-zero, non-owning pattern.
  /// </summary>
  public new static GcRxClass desc() {
    System.IntPtr cPtr = pribemexPINVOKE.GcDbMLeader_desc();
    return (cPtr == System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Returns null when the native cast yields a zero pointer. A successful result does not own the
  /// object, so it and the wrapper behind inPtr then refer to the same native object, and only the
  /// original owner deletes it.
  /// </summary>
  public static new GcDbMLeader cast(GcRxObject inPtr) {
    System.IntPtr cPtr = pribemexPINVOKE.GcDbMLeader_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == System.IntPtr.Zero) ? null : new GcDbMLeader(cPtr, false);
  }

  public static new void rxInit() {
    pribemexPINVOKE.GcDbMLeader_rxInit();
  }

  /// <summary>
  /// The four filer overrides pass the filer's handle straight through and cast the native int
  /// result to ErrorStatus. A null filer becomes a zero handle by way of getCPtr.
  /// </summary>
  public override Gcad.ErrorStatus dwgInFields(GcDbDwgFiler filer) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_dwgInFields(swigCPtr, GcDbDwgFiler.getCPtr(filer));
  }

  public override Gcad.ErrorStatus dwgOutFields(GcDbDwgFiler filer) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_dwgOutFields(swigCPtr, GcDbDwgFiler.getCPtr(filer));
  }

  public override Gcad.ErrorStatus dxfInFields(GcDbDxfFiler filer) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_dxfInFields(swigCPtr, GcDbDxfFiler.getCPtr(filer));
  }

  public override Gcad.ErrorStatus dxfOutFields(GcDbDxfFiler filer) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_dxfOutFields(swigCPtr, GcDbDxfFiler.getCPtr(filer));
  }

  public override Gcad.ErrorStatus subClose() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_subClose(swigCPtr);
  }

  public override Gcad.ErrorStatus subErase(bool erasing) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_subErase(swigCPtr, erasing);
  }

  /// <summary>
  /// After the native call, an exception queued on the native side is rethrown here instead of
  /// being lost. Many methods below follow this same pattern.
  /// </summary>
  public override void objectClosed(GcDbObjectId dbObjId) {
    pribemexPINVOKE.GcDbMLeader_objectClosed(swigCPtr, GcDbObjectId.getCPtr(dbObjId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void modified(GcDbObject dbObj) {
    pribemexPINVOKE.GcDbMLeader_modified(swigCPtr, GcDbObject.getCPtr(dbObj));
  }

  /// <summary>
  /// setOverride with an explicit flag sets or clears the override mark for one property. The enum
  /// is sent as its position, so kScale, for example, reaches native code as 24.
  /// </summary>
  public Gcad.ErrorStatus setOverride(GcDbMLeader.PropertyOverrideType propertyType, bool isOverride) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setOverride__SWIG_0(swigCPtr, (int)propertyType, isOverride);
  }

  /// <summary>
  /// This overload calls a separate native entry point that takes no flag, so whatever default it
  /// applies is decided on the native side.
  /// </summary>
  public Gcad.ErrorStatus setOverride(GcDbMLeader.PropertyOverrideType propertyType) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setOverride__SWIG_1(swigCPtr, (int)propertyType);
  }

  public bool isOverride(GcDbMLeader.PropertyOverrideType propertyType) {
    return pribemexPINVOKE.GcDbMLeader_isOverride(swigCPtr, (int)propertyType);
  }

  /// <summary>
  /// The scale goes to native code unchanged, and the caller must check the returned status to
  /// learn whether the value was accepted.
  /// </summary>
  public Gcad.ErrorStatus setScale(double scale) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setScale(swigCPtr, scale);
  }

  public double scale() {
    return pribemexPINVOKE.GcDbMLeader_scale(swigCPtr);
  }

  /// <summary>
  /// The out pointer starts at zero, and native code may fill it in. The finally block always
  /// assigns pAtt, even when a pending exception is rethrown, because C# requires out parameters to
  /// be set.
  /// </summary>
  public Gcad.ErrorStatus getBlockAttributeValue(GcDbObjectId attdefId, out GcDbAttribute pAtt) {
    System.IntPtr intPtr = global::System.IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_getBlockAttributeValue__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(attdefId), out intPtr);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // A zero pointer yields null. Otherwise the new GcDbAttribute owns its native object (true),
      // so the caller must dispose it or the native attribute stays allocated.
      pAtt = (intPtr == global::System.IntPtr.Zero) ? null : new GcDbAttribute(intPtr, true);
    }
  }

  /// <summary>
  /// Only the attribute's handle is passed. pAtt keeps its own ownership flag, so disposing it
  /// afterwards still follows that flag.
  /// </summary>
  public Gcad.ErrorStatus setBlockAttributeValue(GcDbObjectId attdefId, GcDbAttribute pAtt) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setBlockAttributeValue__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(attdefId), GcDbAttribute.getCPtr(pAtt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native code returns a pointer to a character buffer through intPtr. The finally block converts
  /// that buffer to a managed string and then frees it with GcCxxAdapter.delString, so the buffer
  /// is released even when a pending exception is rethrown.
  /// </summary>
  public Gcad.ErrorStatus getBlockAttributeValue(GcDbObjectId attdefId, out string value) {
    System.IntPtr intPtr = global::System.IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_getBlockAttributeValue__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(attdefId), out intPtr);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Conversion must happen before delString, because swapping these two lines would read a
      // freed buffer.
      value = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(intPtr);
      GcCxxAdapter.delString(intPtr); intPtr = System.IntPtr.Zero;
    }
  }

  /// <summary>
  /// The managed string is handed to the native entry point directly, and any conversion happens in
  /// that entry point's marshalling.
  /// </summary>
  public Gcad.ErrorStatus setBlockAttributeValue(GcDbObjectId attdefId, string value) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setBlockAttributeValue__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(attdefId), value);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike isA, there is no zero check here: the result is always a new wrapper that owns its
  /// native value and deletes it on Dispose.
  /// </summary>
  public LordeLioPlane plane() {
    return new LordeLioPlane(pribemexPINVOKE.GcDbMLeader_plane(swigCPtr), true);
  }

  public void setPlane(LordeLioPlane plane) {
    pribemexPINVOKE.GcDbMLeader_setPlane(swigCPtr, LordeLioPlane.getCPtr(plane));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like plane, this returns a new owning wrapper without a zero check.
  /// </summary>
  public LordeLioVector3d normal() {
    return new LordeLioVector3d(pribemexPINVOKE.GcDbMLeader_normal(swigCPtr), true);
  }

  /// <summary>
  /// This overload carries bAutoSwitchDogleg. The two-argument overload below calls a different
  /// native entry point, so its behaviour for that option is set on the native side.
  /// </summary>
  public Gcad.ErrorStatus moveMLeader(LordeLioVector3d vector, GcDbMLeader.MoveType moveType, bool bAutoSwitchDogleg) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_moveMLeader__SWIG_0(swigCPtr, LordeLioVector3d.getCPtr(vector), (int)moveType, bAutoSwitchDogleg);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus moveMLeader(LordeLioVector3d vector, GcDbMLeader.MoveType moveType) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_moveMLeader__SWIG_1(swigCPtr, LordeLioVector3d.getCPtr(vector), (int)moveType);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native code writes into the caller-supplied extents, so the caller must pass an allocated
  /// GcDbExtents. The status comes back as it is.
  /// </summary>
  public Gcad.ErrorStatus getContentGeomExtents(GcDbExtents extents) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_getContentGeomExtents(swigCPtr, GcDbExtents.getCPtr(extents));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Methods in this class take two separate int indexes, leaderIndex and leaderLineIndex. Because
  /// both are plain ints, passing one where the other is expected still compiles.
  /// </summary>
  public int numLeaders() {
    return pribemexPINVOKE.GcDbMLeader_numLeaders(swigCPtr);
  }

  /// <summary>
  /// Fills the caller's LordeLioIntArray, which the caller creates and keeps ownership of.
  /// </summary>
  public Gcad.ErrorStatus getLeaderIndexes(LordeLioIntArray leaderIndexes) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_getLeaderIndexes(swigCPtr, LordeLioIntArray.getCPtr(leaderIndexes));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new leader's index comes back through the out parameter exactly as native code wrote it,
  /// and the return value is only the status.
  /// </summary>
  public Gcad.ErrorStatus addLeader(out int leaderIndex) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_addLeader(swigCPtr, out leaderIndex);
  }

  public Gcad.ErrorStatus removeLeader(int leaderIndex) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_removeLeader(swigCPtr, leaderIndex);
  }

  public int numLeaderLines() {
    return pribemexPINVOKE.GcDbMLeader_numLeaderLines(swigCPtr);
  }

  /// <summary>
  /// The overload without a leader index fills the array with every leader line's index. The
  /// overload further down taking leaderIndex restricts it to one leader.
  /// </summary>
  public Gcad.ErrorStatus getLeaderLineIndexes(LordeLioIntArray leaderLineIndexes) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_getLeaderLineIndexes__SWIG_0(swigCPtr, LordeLioIntArray.getCPtr(leaderLineIndexes));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two addLeaderLine overloads are told apart by their first argument. An int leader index
  /// picks this one, and a LordeLioPoint3d picks the next.
  /// </summary>
  public Gcad.ErrorStatus addLeaderLine(int leaderIndex, out int leaderLineIndex) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_addLeaderLine__SWIG_0(swigCPtr, leaderIndex, out leaderLineIndex);
  }

  public Gcad.ErrorStatus addLeaderLine(LordeLioPoint3d point, out int leaderLineIndex) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_addLeaderLine__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(point), out leaderLineIndex);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus removeLeaderLine(int leaderLineIndex) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_removeLeaderLine(swigCPtr, leaderLineIndex);
  }

  /// <summary>
  /// The vertex methods below address a line by leaderLineIndex. The getters write into a
  /// caller-supplied LordeLioPoint3d rather than returning a new one, so the caller must pass an
  /// allocated point.
  /// </summary>
  public Gcad.ErrorStatus addFirstVertex(int leaderLineIndex, LordeLioPoint3d point) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_addFirstVertex(swigCPtr, leaderLineIndex, LordeLioPoint3d.getCPtr(point));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus removeFirstVertex(int leaderLineIndex) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_removeFirstVertex(swigCPtr, leaderLineIndex);
  }

  public Gcad.ErrorStatus getFirstVertex(int leaderLineIndex, LordeLioPoint3d point) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_getFirstVertex(swigCPtr, leaderLineIndex, LordeLioPoint3d.getCPtr(point));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus setFirstVertex(int leaderLineIndex, LordeLioPoint3d point) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setFirstVertex(swigCPtr, leaderLineIndex, LordeLioPoint3d.getCPtr(point));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus addLastVertex(int leaderLineIndex, LordeLioPoint3d point) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_addLastVertex(swigCPtr, leaderLineIndex, LordeLioPoint3d.getCPtr(point));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus removeLastVertex(int leaderLineIndex) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_removeLastVertex(swigCPtr, leaderLineIndex);
  }

  public Gcad.ErrorStatus getLastVertex(int leaderLineIndex, LordeLioPoint3d point) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_getLastVertex(swigCPtr, leaderLineIndex, LordeLioPoint3d.getCPtr(point));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus setLastVertex(int leaderLineIndex, LordeLioPoint3d point) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setLastVertex(swigCPtr, leaderLineIndex, LordeLioPoint3d.getCPtr(point));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count comes back through num, and the return value is only the status.
  /// </summary>
  public Gcad.ErrorStatus numVertices(int leaderLineIndex, out int num) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_numVertices(swigCPtr, leaderLineIndex, out num);
  }

  /// <summary>
  /// index selects a vertex within the line chosen by leaderLineIndex, so both must be valid
  /// together.
  /// </summary>
  public Gcad.ErrorStatus setVertex(int leaderLineIndex, int index, LordeLioPoint3d point) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setVertex(swigCPtr, leaderLineIndex, index, LordeLioPoint3d.getCPtr(point));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus getVertex(int leaderLineIndex, int index, LordeLioPoint3d point) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_getVertex(swigCPtr, leaderLineIndex, index, LordeLioPoint3d.getCPtr(point));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Maps a leader line index to the index of its leader, the reverse of getLeaderLineIndexes(int,
  /// ...).
  /// </summary>
  public Gcad.ErrorStatus getLeaderIndex(int leaderLineIndex, out int leaderIndex) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_getLeaderIndex(swigCPtr, leaderLineIndex, out leaderIndex);
  }

  public Gcad.ErrorStatus getLeaderLineIndexes(int leaderIndex, LordeLioIntArray leaderLineIndexes) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_getLeaderLineIndexes__SWIG_1(swigCPtr, leaderIndex, LordeLioIntArray.getCPtr(leaderLineIndexes));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Dogleg direction is addressed per leader (leaderIndex), not per leader line.
  /// </summary>
  public Gcad.ErrorStatus setDoglegDirection(int leaderIndex, LordeLioVector3d vector) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setDoglegDirection(swigCPtr, leaderIndex, LordeLioVector3d.getCPtr(vector));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus getDoglegDirection(int leaderIndex, LordeLioVector3d vector) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_getDoglegDirection(swigCPtr, leaderIndex, LordeLioVector3d.getCPtr(vector));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload without an index sets the entity-wide line type. The overload taking
  /// leaderLineIndex sets one line, and the getter for a single line reports through an out
  /// parameter.
  /// </summary>
  public Gcad.ErrorStatus setLeaderLineType(GcDbMLeaderStyle.LeaderType leaderLineType) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setLeaderLineType__SWIG_0(swigCPtr, (int)leaderLineType);
  }

  public GcDbMLeaderStyle.LeaderType leaderLineType() {
    return (GcDbMLeaderStyle.LeaderType)pribemexPINVOKE.GcDbMLeader_leaderLineType(swigCPtr);
  }

  public Gcad.ErrorStatus setLeaderLineType(int leaderLineIndex, GcDbMLeaderStyle.LeaderType leaderLineType) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setLeaderLineType__SWIG_1(swigCPtr, leaderLineIndex, (int)leaderLineType);
  }

  /// <summary>
  /// The native result is written into an int first and cast in finally, so the out parameter is
  /// always assigned. If native code leaves tmp2 untouched, the caller gets
  /// (GcDbMLeaderStyle.LeaderType)0.
  /// </summary>
  public Gcad.ErrorStatus getLeaderLineType(int leaderLineIndex, out GcDbMLeaderStyle.LeaderType leaderLineType) {
    int tmp2 = 0;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_getLeaderLineType(swigCPtr, leaderLineIndex, out tmp2);
    } finally {
      leaderLineType = (GcDbMLeaderStyle.LeaderType) tmp2;
    }
  }

  public Gcad.ErrorStatus setLeaderLineColor(GcCmColor leaderLineColor) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setLeaderLineColor__SWIG_0(swigCPtr, GcCmColor.getCPtr(leaderLineColor));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new GcCmColor that owns its native value, so the caller should dispose it.
  /// </summary>
  public GcCmColor leaderLineColor() {
    return new GcCmColor(pribemexPINVOKE.GcDbMLeader_leaderLineColor(swigCPtr), true);
  }

  public Gcad.ErrorStatus setLeaderLineColor(int leaderLineIndex, GcCmColor leaderLineColor) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setLeaderLineColor__SWIG_1(swigCPtr, leaderLineIndex, GcCmColor.getCPtr(leaderLineColor));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-line color is written into the caller-supplied GcCmColor, while the entity-wide color
  /// above is returned as a new object.
  /// </summary>
  public Gcad.ErrorStatus getLeaderLineColor(int leaderLineIndex, GcCmColor leaderLineColor) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_getLeaderLineColor(swigCPtr, leaderLineIndex, GcCmColor.getCPtr(leaderLineColor));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus setLeaderLineTypeId(GcDbObjectId leaderLineTypeId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setLeaderLineTypeId__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(leaderLineTypeId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning GcDbObjectId wrapper, and the per-line form below fills a caller-supplied
  /// id instead.
  /// </summary>
  public GcDbObjectId leaderLineTypeId() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbMLeader_leaderLineTypeId(swigCPtr), true);
  }

  public Gcad.ErrorStatus setLeaderLineTypeId(int leaderLineIndex, GcDbObjectId leaderLineTypeId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setLeaderLineTypeId__SWIG_1(swigCPtr, leaderLineIndex, GcDbObjectId.getCPtr(leaderLineTypeId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus getLeaderLineTypeId(int leaderLineIndex, GcDbObjectId leaderLineTypeId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_getLeaderLineTypeId(swigCPtr, leaderLineIndex, GcDbObjectId.getCPtr(leaderLineTypeId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// LineWeight is sent as its underlying int value rather than as a declaration position.
  /// </summary>
  public Gcad.ErrorStatus setLeaderLineWeight(GcDb.LineWeight leaderLineWeight) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setLeaderLineWeight__SWIG_0(swigCPtr, (int)leaderLineWeight);
  }

  public GcDb.LineWeight leaderLineWeight() {
    return (GcDb.LineWeight)pribemexPINVOKE.GcDbMLeader_leaderLineWeight(swigCPtr);
  }

  public Gcad.ErrorStatus setLeaderLineWeight(int leaderLineIndex, GcDb.LineWeight leaderLineWeight) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setLeaderLineWeight__SWIG_1(swigCPtr, leaderLineIndex, (int)leaderLineWeight);
  }

  /// <summary>
  /// Follows the same int-then-cast pattern as getLeaderLineType. An untouched tmp2 gives
  /// (GcDb.LineWeight)0.
  /// </summary>
  public Gcad.ErrorStatus getLeaderLineWeight(int leaderLineIndex, out GcDb.LineWeight leaderLineWeight) {
    int tmp2 = 0;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_getLeaderLineWeight(swigCPtr, leaderLineIndex, out tmp2);
    } finally {
      leaderLineWeight = (GcDb.LineWeight) tmp2;
    }
  }

  public Gcad.ErrorStatus setLandingGap(double landingGap) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setLandingGap(swigCPtr, landingGap);
  }

  public double landingGap() {
    return pribemexPINVOKE.GcDbMLeader_landingGap(swigCPtr);
  }

  public Gcad.ErrorStatus setEnableLanding(bool enableLanding) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setEnableLanding(swigCPtr, enableLanding);
  }

  public bool enableLanding() {
    return pribemexPINVOKE.GcDbMLeader_enableLanding(swigCPtr);
  }

  public Gcad.ErrorStatus setEnableDogleg(bool enableDogleg) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setEnableDogleg(swigCPtr, enableDogleg);
  }

  public bool enableDogleg() {
    return pribemexPINVOKE.GcDbMLeader_enableDogleg(swigCPtr);
  }

  /// <summary>
  /// The per-leader overloads take an int first. setDoglegLength(2, 5.0) therefore sets leader 2,
  /// while setDoglegLength(5) picks the single-argument overload and sends 5.0 to every-leader
  /// storage on the native side.
  /// </summary>
  public Gcad.ErrorStatus setDoglegLength(int leaderIndex, double doglegLength) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setDoglegLength__SWIG_0(swigCPtr, leaderIndex, doglegLength);
  }

  /// <summary>
  /// Reports the length for one leader through an out parameter along with a status, whereas the
  /// parameterless overload returns the value with no status.
  /// </summary>
  public Gcad.ErrorStatus doglegLength(int leaderIndex, out double doglegLength) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_doglegLength__SWIG_0(swigCPtr, leaderIndex, out doglegLength);
  }

  public Gcad.ErrorStatus setDoglegLength(double doglegLength) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setDoglegLength__SWIG_1(swigCPtr, doglegLength);
  }

  public double doglegLength() {
    return pribemexPINVOKE.GcDbMLeader_doglegLength__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Sets the entity-wide arrow symbol. Per-line symbols use the leaderLineIndex overloads below.
  /// </summary>
  public Gcad.ErrorStatus setArrowSymbolId(GcDbObjectId arrowSymbolId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setArrowSymbolId__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(arrowSymbolId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcDbObjectId arrowSymbolId() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbMLeader_arrowSymbolId__SWIG_0(swigCPtr), true);
  }

  public Gcad.ErrorStatus setArrowSymbolId(int leaderLineIndex, GcDbObjectId arrowSymbolId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setArrowSymbolId__SWIG_1(swigCPtr, leaderLineIndex, GcDbObjectId.getCPtr(arrowSymbolId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the id into the caller-supplied GcDbObjectId and returns a status. arrowSymbolId(int)
  /// below returns a new owning id without a status.
  /// </summary>
  public Gcad.ErrorStatus getArrowSymbolId(int leaderLineIndex, GcDbObjectId arrowSymbolId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_getArrowSymbolId(swigCPtr, leaderLineIndex, GcDbObjectId.getCPtr(arrowSymbolId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcDbObjectId arrowSymbolId(int leaderLineIndex) {
    return new GcDbObjectId(pribemexPINVOKE.GcDbMLeader_arrowSymbolId__SWIG_1(swigCPtr, leaderLineIndex), true);
  }

  /// <summary>
  /// setArrowSize(double) and setArrowSize(int, double) are told apart by argument count, so a call
  /// with a single int such as setArrowSize(3) sets the entity-wide size to 3.0.
  /// </summary>
  public Gcad.ErrorStatus setArrowSize(double arrowSize) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setArrowSize__SWIG_0(swigCPtr, arrowSize);
  }

  public double arrowSize() {
    return pribemexPINVOKE.GcDbMLeader_arrowSize(swigCPtr);
  }

  public Gcad.ErrorStatus setArrowSize(int leaderLineIndex, double arrowSize) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setArrowSize__SWIG_1(swigCPtr, leaderLineIndex, arrowSize);
  }

  /// <summary>
  /// The size for one line comes back through an out double, while arrowSize() returns the
  /// entity-wide value.
  /// </summary>
  public Gcad.ErrorStatus getArrowSize(int leaderLineIndex, out double arrowSize) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_getArrowSize(swigCPtr, leaderLineIndex, out arrowSize);
  }

  public Gcad.ErrorStatus setContentType(GcDbMLeaderStyle.ContentType contentType) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setContentType(swigCPtr, (int)contentType);
  }

  public GcDbMLeaderStyle.ContentType contentType() {
    return (GcDbMLeaderStyle.ContentType)pribemexPINVOKE.GcDbMLeader_contentType(swigCPtr);
  }

  public Gcad.ErrorStatus setTextStyleId(GcDbObjectId textStyleId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setTextStyleId(swigCPtr, GcDbObjectId.getCPtr(textStyleId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcDbObjectId textStyleId() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbMLeader_textStyleId(swigCPtr), true);
  }

  /// <summary>
  /// This overload sets the attachment for the given leader direction. The single-argument overload
  /// below calls a different native entry point without a direction.
  /// </summary>
  public Gcad.ErrorStatus setTextAttachmentType(GcDbMLeaderStyle.TextAttachmentType textAttachmentType, GcDbMLeaderStyle.LeaderDirectionType leaderDirection) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setTextAttachmentType__SWIG_0(swigCPtr, (int)textAttachmentType, (int)leaderDirection);
  }

  /// <summary>
  /// Reads the attachment type for one leader direction, matching the two-argument setter above.
  /// </summary>
  public GcDbMLeaderStyle.TextAttachmentType textAttachmentType(GcDbMLeaderStyle.LeaderDirectionType leaderDirection) {
    return (GcDbMLeaderStyle.TextAttachmentType)pribemexPINVOKE.GcDbMLeader_textAttachmentType__SWIG_0(swigCPtr, (int)leaderDirection);
  }

  public Gcad.ErrorStatus setTextAttachmentType(GcDbMLeaderStyle.TextAttachmentType textAttachmentType) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setTextAttachmentType__SWIG_1(swigCPtr, (int)textAttachmentType);
  }

  public GcDbMLeaderStyle.TextAttachmentType textAttachmentType() {
    return (GcDbMLeaderStyle.TextAttachmentType)pribemexPINVOKE.GcDbMLeader_textAttachmentType__SWIG_1(swigCPtr);
  }

  public Gcad.ErrorStatus setTextAngleType(GcDbMLeaderStyle.TextAngleType textAngleType) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setTextAngleType(swigCPtr, (int)textAngleType);
  }

  public GcDbMLeaderStyle.TextAngleType textAngleType() {
    return (GcDbMLeaderStyle.TextAngleType)pribemexPINVOKE.GcDbMLeader_textAngleType(swigCPtr);
  }

  public Gcad.ErrorStatus setTextAlignmentType(GcDbMLeaderStyle.TextAlignmentType textAlignmentType) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setTextAlignmentType(swigCPtr, (int)textAlignmentType);
  }

  public GcDbMLeaderStyle.TextAlignmentType textAlignmentType() {
    return (GcDbMLeaderStyle.TextAlignmentType)pribemexPINVOKE.GcDbMLeader_textAlignmentType(swigCPtr);
  }

  public Gcad.ErrorStatus setTextColor(GcCmColor textColor) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setTextColor(swigCPtr, GcCmColor.getCPtr(textColor));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning GcCmColor, so the caller should dispose it.
  /// </summary>
  public GcCmColor textColor() {
    return new GcCmColor(pribemexPINVOKE.GcDbMLeader_textColor(swigCPtr), true);
  }

  public Gcad.ErrorStatus setTextHeight(double textHeight) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setTextHeight(swigCPtr, textHeight);
  }

  public double textHeight() {
    return pribemexPINVOKE.GcDbMLeader_textHeight(swigCPtr);
  }

  public Gcad.ErrorStatus setEnableFrameText(bool enableFrameText) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setEnableFrameText(swigCPtr, enableFrameText);
  }

  public bool enableFrameText() {
    return pribemexPINVOKE.GcDbMLeader_enableFrameText(swigCPtr);
  }

  /// <summary>
  /// Only the MText's handle is passed. The managed pMText keeps its ownership flag unchanged, so
  /// disposing it still follows that flag.
  /// </summary>
  public Gcad.ErrorStatus setMText(GcDbMText pMText) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setMText(swigCPtr, GcDbMText.getCPtr(pMText));
  }

  /// <summary>
  /// Returns null on a zero pointer, or else a non-owning wrapper, so disposing the result never
  /// deletes the native MText.
  /// </summary>
  public GcDbMText mtext() {
    System.IntPtr cPtr = pribemexPINVOKE.GcDbMLeader_mtext(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new GcDbMText(cPtr, false);
  }

  public Gcad.ErrorStatus setBlockContentId(GcDbObjectId blockId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setBlockContentId(swigCPtr, GcDbObjectId.getCPtr(blockId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning GcDbObjectId for the block content.
  /// </summary>
  public GcDbObjectId blockContentId() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbMLeader_blockContentId(swigCPtr), true);
  }

  public Gcad.ErrorStatus setBlockColor(GcCmColor blockColor) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setBlockColor(swigCPtr, GcCmColor.getCPtr(blockColor));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcCmColor blockColor() {
    return new GcCmColor(pribemexPINVOKE.GcDbMLeader_blockColor(swigCPtr), true);
  }

  /// <summary>
  /// The scale is passed by handle, and blockScale below returns a new owning LordeLioScale3d.
  /// </summary>
  public Gcad.ErrorStatus setBlockScale(LordeLioScale3d scale) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setBlockScale(swigCPtr, LordeLioScale3d.getCPtr(scale));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioScale3d blockScale() {
    return new LordeLioScale3d(pribemexPINVOKE.GcDbMLeader_blockScale(swigCPtr), true);
  }

  public Gcad.ErrorStatus setBlockRotation(double rotation) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setBlockRotation(swigCPtr, rotation);
  }

  public double blockRotation() {
    return pribemexPINVOKE.GcDbMLeader_blockRotation(swigCPtr);
  }

  public Gcad.ErrorStatus setBlockConnectionType(GcDbMLeaderStyle.BlockConnectionType blockConnectionType) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setBlockConnectionType(swigCPtr, (int)blockConnectionType);
  }

  public GcDbMLeaderStyle.BlockConnectionType blockConnectionType() {
    return (GcDbMLeaderStyle.BlockConnectionType)pribemexPINVOKE.GcDbMLeader_blockConnectionType(swigCPtr);
  }

  public Gcad.ErrorStatus setEnableAnnotationScale(bool enableAnnotationScale) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setEnableAnnotationScale(swigCPtr, enableAnnotationScale);
  }

  public bool enableAnnotationScale() {
    return pribemexPINVOKE.GcDbMLeader_enableAnnotationScale(swigCPtr);
  }

  public Gcad.ErrorStatus setMLeaderStyle(GcDbObjectId newStyleId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setMLeaderStyle(swigCPtr, GcDbObjectId.getCPtr(newStyleId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcDbObjectId MLeaderStyle() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbMLeader_MLeaderStyle(swigCPtr), true);
  }

  /// <summary>
  /// Native code writes the effective style into the caller-supplied GcDbMLeaderStyle, so the
  /// caller must allocate that object.
  /// </summary>
  public Gcad.ErrorStatus getOverridedMLeaderStyle(GcDbMLeaderStyle mleaderStyle) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_getOverridedMLeaderStyle(swigCPtr, GcDbMLeaderStyle.getCPtr(mleaderStyle));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The context data manager goes in and out as a raw IntPtr with no wrapper and no ownership
  /// tracking, so its lifetime is handled by the caller and the native side.
  /// </summary>
  public Gcad.ErrorStatus setContextDataManager(System.IntPtr pContextDataManager) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setContextDataManager(swigCPtr, pContextDataManager);
  }

  public System.IntPtr getContextDataManager() {
    return pribemexPINVOKE.GcDbMLeader_getContextDataManager(swigCPtr);
  }

  /// <summary>
  /// The position getters and setters here and below pass a LordeLioPoint3d by handle. The getters
  /// write into the caller's point.
  /// </summary>
  public Gcad.ErrorStatus setBlockPosition(LordeLioPoint3d position) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setBlockPosition(swigCPtr, LordeLioPoint3d.getCPtr(position));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus getBlockPosition(LordeLioPoint3d position) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_getBlockPosition(swigCPtr, LordeLioPoint3d.getCPtr(position));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus setTextLocation(LordeLioPoint3d location) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setTextLocation(swigCPtr, LordeLioPoint3d.getCPtr(location));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus getTextLocation(LordeLioPoint3d location) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_getTextLocation(swigCPtr, LordeLioPoint3d.getCPtr(location));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus setToleranceLocation(LordeLioPoint3d location) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setToleranceLocation(swigCPtr, LordeLioPoint3d.getCPtr(location));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus getToleranceLocation(LordeLioPoint3d location) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_getToleranceLocation(swigCPtr, LordeLioPoint3d.getCPtr(location));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasContent() {
    return pribemexPINVOKE.GcDbMLeader_hasContent(swigCPtr);
  }

  /// <summary>
  /// Native code writes the connection point into the caller's point for the direction in vect. The
  /// overload below also passes a TextAttachmentDirection cast to int.
  /// </summary>
  public Gcad.ErrorStatus connectionPoint(LordeLioVector3d vect, LordeLioPoint3d point) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_connectionPoint__SWIG_0(swigCPtr, LordeLioVector3d.getCPtr(vect), LordeLioPoint3d.getCPtr(point));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus connectionPoint(LordeLioVector3d vect, LordeLioPoint3d point, GcDbMLeaderStyle.TextAttachmentDirection textAttachmentDirection) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_connectionPoint__SWIG_1(swigCPtr, LordeLioVector3d.getCPtr(vect), LordeLioPoint3d.getCPtr(point), (int)textAttachmentDirection);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus recomputeBreakPoints() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_recomputeBreakPoints(swigCPtr);
  }

  /// <summary>
  /// The database is passed by handle, and a null pDb becomes a zero handle through getCPtr.
  /// </summary>
  public Gcad.ErrorStatus postMLeaderToDb(GcDbDatabase pDb) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_postMLeaderToDb(swigCPtr, GcDbDatabase.getCPtr(pDb));
  }

  public Gcad.ErrorStatus updateLeaderLinePosition() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_updateLeaderLinePosition(swigCPtr);
  }

  /// <summary>
  /// Takes a leader line index, not a leader index.
  /// </summary>
  public Gcad.ErrorStatus removeLeaderLineRefAssoc(int leaderLineIndex) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_removeLeaderLineRefAssoc(swigCPtr, leaderLineIndex);
  }

  /// <summary>
  /// The direction is sent as its int value, and textAttachmentDirection below casts the native int
  /// back to the enum.
  /// </summary>
  public Gcad.ErrorStatus setTextAttachmentDirection(GcDbMLeaderStyle.TextAttachmentDirection textAttachmentDirection) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setTextAttachmentDirection(swigCPtr, (int)textAttachmentDirection);
  }

  public GcDbMLeaderStyle.TextAttachmentDirection textAttachmentDirection() {
    return (GcDbMLeaderStyle.TextAttachmentDirection)pribemexPINVOKE.GcDbMLeader_textAttachmentDirection(swigCPtr);
  }

  /// <summary>
  /// The flag goes to native code unchanged, and extendLeaderToText below reads it back as a bool.
  /// </summary>
  public Gcad.ErrorStatus setExtendLeaderToText(bool value) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeader_setExtendLeaderToText(swigCPtr, value);
  }

  public bool extendLeaderToText() {
    return pribemexPINVOKE.GcDbMLeader_extendLeaderToText(swigCPtr);
  }
}
