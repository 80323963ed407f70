    /// <summary>
    /// Wraps a native GcDbMLeaderStyle object so .NET code can read and change its leader line,
    /// arrow, text, block content, scale and annotative settings. Each member forwards to a
    /// pribemexPINVOKE entry point, passing swigCPtr and converting results back into enums, error
    /// statuses or wrapper objects. The handle in swigCPtr and the inherited swigCMemOwn flag are
    /// the shared state that decides whether Dispose deletes the native object. After Dispose or
    /// swigRelease the handle is zero, and any later member call passes that zero handle to the
    /// native side. The nested enums supply the integers that the enum-typed setters and getters
    /// send and receive.
    /// </summary>
    public class GcDbMLeaderStyle : GcDbObject
    {
        /// <summary>
        /// Holds this type's own native pointer, apart from the upcast pointer given to the base
        /// class. Wrapping it in a HandleRef keeps this wrapper reachable for the garbage collector
        /// while a native call that takes it is still running. Dispose resets it to a zero handle.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// The base receives the pointer converted by GcDbMLeaderStyle_SWIGUpcast, while swigCPtr
        /// keeps the pointer exactly as passed in. cMemoryOwn decides whether Dispose will delete
        /// the native object; wrappers built over pointers that another owner frees must pass
        /// false.
        /// </summary>
        public GcDbMLeaderStyle(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbMLeaderStyle_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Lets callers pass a possibly null wrapper to native calls: a null wrapper becomes a
        /// HandleRef with IntPtr.Zero, so the native side sees a null pointer rather than the call
        /// throwing in .NET.
        /// </summary>
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(GcDbMLeaderStyle obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Hands the native object over to a new owner and returns its handle. It throws if this
        /// wrapper does not own the memory. A null argument yields a zero handle instead of an
        /// exception.
        /// </summary>
        public static global::System.Runtime.InteropServices.HandleRef swigRelease(GcDbMLeaderStyle obj) {
            if (obj != null) {
                if (!obj.swigCMemOwn)
                    throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
                global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
                // The flag is cleared before Dispose so that Dispose skips
                // delete_GcDbMLeaderStyle; the native object survives and only the wrapper is
                // emptied. The handle was copied into ptr first because Dispose zeroes swigCPtr.
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            } else {
                return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
            }
        }

        /// <summary>
        /// The lock makes concurrent Dispose calls on one wrapper run one at a time. The
        /// zero-handle test makes a second Dispose a no-op for the native part.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Clearing ownership before the delete call means that even if the same
                        // wrapper reaches this point again, the native object is never deleted
                        // twice.
                        swigCMemOwn = false;
                        pribemexPINVOKE.delete_GcDbMLeaderStyle(swigCPtr);
                    }
                    // Runs for owning and non-owning wrappers alike, so a borrowed wrapper also
                    // stops pointing at the native object once disposed.
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // Called on every path, including when the handle was already zero, so the base
                // class always gets to release its own part.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Creates a new native object and passes true, so this wrapper owns it and Dispose deletes
        /// it.
        /// </summary>
        public GcDbMLeaderStyle() : this(pribemexPINVOKE.new_GcDbMLeaderStyle(), true) {
        }

        /// <summary>
        /// Returns a non-owning GcRxClass wrapper, or null when the native side returns a zero
        /// pointer; disposing the result never deletes the class descriptor.
        /// </summary>
        public override GcRxClass isA() {
            global::System.IntPtr cPtr = pribemexPINVOKE.GcDbMLeaderStyle_isA(swigCPtr);
            return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
        }

        public static GcRxClass desc() {
            global::System.IntPtr cPtr = pribemexPINVOKE.GcDbMLeaderStyle_desc();
            return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
        }

        /// <summary>
        /// Yields null when the native cast returns a zero pointer, for example when inPtr is null,
        /// since getCPtr turns null into a zero handle. A successful result is a second, non-owning
        /// wrapper over the same native object, so disposing it leaves the object alive. "new"
        /// hides the base class cast of the same name.
        /// </summary>
        public static new GcDbMLeaderStyle cast(GcRxObject inPtr) {
            global::System.IntPtr cPtr = pribemexPINVOKE.GcDbMLeaderStyle_cast(GcRxObject.getCPtr(inPtr));
            return (cPtr == global::System.IntPtr.Zero) ? null : new GcDbMLeaderStyle(cPtr, false);
        }

        public static new void rxInit() {
            pribemexPINVOKE.GcDbMLeaderStyle_rxInit();
        }

        /// <summary>
        /// Fills the caller's GcString. After the native call it checks the SWIG pending-exception
        /// slot and rethrows anything the native side recorded, so a recorded error surfaces as a
        /// .NET exception instead of a plain status.
        /// </summary>
        public virtual Gcad.ErrorStatus getName(GcString sName) {
            int ret = pribemexPINVOKE.GcDbMLeaderStyle_getName__SWIG_0(swigCPtr, GcString.getCPtr(sName));
            if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
            return (Gcad.ErrorStatus)ret;
        }

        /// <summary>
        /// Variant that returns the name as a managed string. The native call hands back a
        /// character buffer through csPSzName, which this method converts and then frees.
        /// </summary>
        public virtual Gcad.ErrorStatus getName(out string pszName) {
            global::System.IntPtr csPSzName = global::System.IntPtr.Zero;
            pszName = null;
            try {
                return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeaderStyle_getName__SWIG_1(swigCPtr, out csPSzName);
            } finally {
                pszName = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(csPSzName);
                GcCxxAdapter.delString(csPSzName);
                csPSzName = global::System.IntPtr.Zero;
            }
        }

        /// <summary>
        /// The string is passed straight to the native call. Unlike the object-taking setters, this
        /// one does no pending-exception check, so only the returned status reports failure.
        /// </summary>
        public virtual Gcad.ErrorStatus setName(string pszName) {
            return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeaderStyle_setName(swigCPtr, pszName);
        }

        public bool isRenamable() {
            return pribemexPINVOKE.GcDbMLeaderStyle_isRenamable(swigCPtr);
        }

        public virtual string description() {
            return pribemexPINVOKE.GcDbMLeaderStyle_description(swigCPtr);
        }

        public virtual Gcad.ErrorStatus setDescription(string pszDescription) {
            return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeaderStyle_setDescription(swigCPtr, pszDescription);
        }

        /// <summary>
        /// Flags are a raw unsigned bit mask; this wrapper applies no meaning or validation to
        /// individual bits, and setBitFlags replaces the whole mask.
        /// </summary>
        public virtual uint bitFlags() {
            return pribemexPINVOKE.GcDbMLeaderStyle_bitFlags(swigCPtr);
        }

        public virtual Gcad.ErrorStatus setBitFlags(uint flags) {
            return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeaderStyle_setBitFlags(swigCPtr, flags);
        }

        /// <summary>
        /// Enum-typed setters and getters cast to and from int, so the number sent is the enum
        /// member's underlying value; reordering or renumbering the nested enums below changes what
        /// the native side receives.
        /// </summary>
        public Gcad.ErrorStatus setContentType(GcDbMLeaderStyle.ContentType contentType) {
            return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeaderStyle_setContentType(swigCPtr, (int)contentType);
        }

        public GcDbMLeaderStyle.ContentType contentType() {
            return (GcDbMLeaderStyle.ContentType)pribemexPINVOKE.GcDbMLeaderStyle_contentType(swigCPtr);
        }

        public Gcad.ErrorStatus setDrawMLeaderOrderType(GcDbMLeaderStyle.DrawMLeaderOrderType drawMLeaderOrderType) {
            return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeaderStyle_setDrawMLeaderOrderType(swigCPtr, (int)drawMLeaderOrderType);
        }

        public GcDbMLeaderStyle.DrawMLeaderOrderType drawMLeaderOrderType() {
            return (GcDbMLeaderStyle.DrawMLeaderOrderType)pribemexPINVOKE.GcDbMLeaderStyle_drawMLeaderOrderType(swigCPtr);
        }

        public Gcad.ErrorStatus setDrawLeaderOrderType(GcDbMLeaderStyle.DrawLeaderOrderType drawLeaderOrderType) {
            return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeaderStyle_setDrawLeaderOrderType(swigCPtr, (int)drawLeaderOrderType);
        }

        public GcDbMLeaderStyle.DrawLeaderOrderType drawLeaderOrderType() {
            return (GcDbMLeaderStyle.DrawLeaderOrderType)pribemexPINVOKE.GcDbMLeaderStyle_drawLeaderOrderType(swigCPtr);
        }

        /// <summary>
        /// The count goes through unchanged, so any range rule for it, such as rejecting zero or
        /// negatives, lives on the native side and shows up only in the returned status.
        /// </summary>
        public Gcad.ErrorStatus setMaxLeaderSegmentsPoints(int maxLeaderSegmentsPoints) {
            return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeaderStyle_setMaxLeaderSegmentsPoints(swigCPtr, maxLeaderSegmentsPoints);
        }

        public int maxLeaderSegmentsPoints() {
            return pribemexPINVOKE.GcDbMLeaderStyle_maxLeaderSegmentsPoints(swigCPtr);
        }

        /// <summary>
        /// Takes a SegmentAngleType rather than degrees; for example k45 is sent as 3, not 45.
        /// </summary>
        public Gcad.ErrorStatus setFirstSegmentAngleConstraint(GcDbMLeaderStyle.SegmentAngleType angle) {
            return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeaderStyle_setFirstSegmentAngleConstraint(swigCPtr, (int)angle);
        }

        public GcDbMLeaderStyle.SegmentAngleType firstSegmentAngleConstraint() {
            return (GcDbMLeaderStyle.SegmentAngleType)pribemexPINVOKE.GcDbMLeaderStyle_firstSegmentAngleConstraint(swigCPtr);
        }

        public Gcad.ErrorStatus setSecondSegmentAngleConstraint(GcDbMLeaderStyle.SegmentAngleType angle) {
            return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeaderStyle_setSecondSegmentAngleConstraint(swigCPtr, (int)angle);
        }

        public GcDbMLeaderStyle.SegmentAngleType secondSegmentAngleConstraint() {
            return (GcDbMLeaderStyle.SegmentAngleType)pribemexPINVOKE.GcDbMLeaderStyle_secondSegmentAngleConstraint(swigCPtr);
        }

        public Gcad.ErrorStatus setLeaderLineType(GcDbMLeaderStyle.LeaderType leaderLineType) {
            return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeaderStyle_setLeaderLineType(swigCPtr, (int)leaderLineType);
        }

        public GcDbMLeaderStyle.LeaderType leaderLineType() {
            return (GcDbMLeaderStyle.LeaderType)pribemexPINVOKE.GcDbMLeaderStyle_leaderLineType(swigCPtr);
        }

        /// <summary>
        /// Object arguments go through getCPtr, so passing null sends a zero pointer. The
        /// pending-exception check rethrows an error the native side recorded, such as a rejected
        /// null argument, before the status is returned.
        /// </summary>
        public Gcad.ErrorStatus setLeaderLineColor(GcCmColor leaderLineColor) {
            int ret = pribemexPINVOKE.GcDbMLeaderStyle_setLeaderLineColor(swigCPtr, GcCmColor.getCPtr(leaderLineColor));
            if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
            return (Gcad.ErrorStatus)ret;
        }

        /// <summary>
        /// The native call returns a new object that this wrapper owns (true), so disposing the
        /// returned GcCmColor frees that native object. The same holds for the other color, object
        /// id and scale getters below.
        /// </summary>
        public GcCmColor leaderLineColor() {
            return new GcCmColor(pribemexPINVOKE.GcDbMLeaderStyle_leaderLineColor(swigCPtr), true);
        }

        /// <summary>
        /// Same pending-exception pattern as setLeaderLineColor: the native error is rethrown
        /// first, otherwise the status is returned.
        /// </summary>
        public Gcad.ErrorStatus setLeaderLineTypeId(GcDbObjectId leaderLineTypeId) {
            int ret = pribemexPINVOKE.GcDbMLeaderStyle_setLeaderLineTypeId(swigCPtr, GcDbObjectId.getCPtr(leaderLineTypeId));
            if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
            return (Gcad.ErrorStatus)ret;
        }

        public GcDbObjectId leaderLineTypeId() {
            return new GcDbObjectId(pribemexPINVOKE.GcDbMLeaderStyle_leaderLineTypeId(swigCPtr), true);
        }

        public Gcad.ErrorStatus setLeaderLineWeight(GcDb.LineWeight leaderLineWeight) {
            return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeaderStyle_setLeaderLineWeight(swigCPtr, (int)leaderLineWeight);
        }

        public GcDb.LineWeight leaderLineWeight() {
            return (GcDb.LineWeight)pribemexPINVOKE.GcDbMLeaderStyle_leaderLineWeight(swigCPtr);
        }

        public Gcad.ErrorStatus setEnableLanding(bool enableLanding) {
            return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeaderStyle_setEnableLanding(swigCPtr, enableLanding);
        }

        public bool enableLanding() {
            return pribemexPINVOKE.GcDbMLeaderStyle_enableLanding(swigCPtr);
        }

        public Gcad.ErrorStatus setLandingGap(double landingGap) {
            return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeaderStyle_setLandingGap(swigCPtr, landingGap);
        }

        public double landingGap() {
            return pribemexPINVOKE.GcDbMLeaderStyle_landingGap(swigCPtr);
        }

        public Gcad.ErrorStatus setEnableDogleg(bool enableDogleg) {
            return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeaderStyle_setEnableDogleg(swigCPtr, enableDogleg);
        }

        public bool enableDogleg() {
            return pribemexPINVOKE.GcDbMLeaderStyle_enableDogleg(swigCPtr);
        }

        public Gcad.ErrorStatus setDoglegLength(double doglegLength) {
            return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeaderStyle_setDoglegLength(swigCPtr, doglegLength);
        }

        public double doglegLength() {
            return pribemexPINVOKE.GcDbMLeaderStyle_doglegLength(swigCPtr);
        }

        /// <summary>
        /// Sets the arrow by name through a separate native entry point from the object id
        /// overload. A string argument is not checked for pending exceptions here.
        /// </summary>
        public Gcad.ErrorStatus setArrowSymbolId(string name) {
            return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeaderStyle_setArrowSymbolId__SWIG_0(swigCPtr, name);
        }

        /// <summary>
        /// Id overload; a null id becomes a zero pointer through getCPtr and any resulting recorded
        /// native error is rethrown.
        /// </summary>
        public Gcad.ErrorStatus setArrowSymbolId(GcDbObjectId arrowSymbolId) {
            int ret = pribemexPINVOKE.GcDbMLeaderStyle_setArrowSymbolId__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(arrowSymbolId));
            if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
            return (Gcad.ErrorStatus)ret;
        }

        public GcDbObjectId arrowSymbolId() {
            return new GcDbObjectId(pribemexPINVOKE.GcDbMLeaderStyle_arrowSymbolId(swigCPtr), true);
        }

        public Gcad.ErrorStatus setArrowSize(double arrowSize) {
            return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeaderStyle_setArrowSize(swigCPtr, arrowSize);
        }

        public double arrowSize() {
            return pribemexPINVOKE.GcDbMLeaderStyle_arrowSize(swigCPtr);
        }

        /// <summary>
        /// A null text object is sent as a zero pointer. This setter does no pending-exception
        /// check, so failure shows only in the status.
        /// </summary>
        public Gcad.ErrorStatus setDefaultMText(GcDbMText defaultMText) {
            return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeaderStyle_setDefaultMText(swigCPtr, GcDbMText.getCPtr(defaultMText));
        }

        /// <summary>
        /// Unlike the value getters, the result does not own its native object (false) and is null
        /// when the native side returns a zero pointer; disposing it leaves the style's text object
        /// in place.
        /// </summary>
        public GcDbMText defaultMText() {
            global::System.IntPtr cPtr = pribemexPINVOKE.GcDbMLeaderStyle_defaultMText(swigCPtr);
            return (cPtr == global::System.IntPtr.Zero) ? null : new GcDbMText(cPtr, false);
        }

        public Gcad.ErrorStatus setTextStyleId(GcDbObjectId textStyleId) {
            int ret = pribemexPINVOKE.GcDbMLeaderStyle_setTextStyleId(swigCPtr, GcDbObjectId.getCPtr(textStyleId));
            if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
            return (Gcad.ErrorStatus)ret;
        }

        public GcDbObjectId textStyleId() {
            return new GcDbObjectId(pribemexPINVOKE.GcDbMLeaderStyle_textStyleId(swigCPtr), true);
        }

        /// <summary>
        /// Sets the attachment for one leader direction; it uses a different native entry point
        /// from the single-argument overload below.
        /// </summary>
        public Gcad.ErrorStatus setTextAttachmentType(GcDbMLeaderStyle.TextAttachmentType textAttachmentType, GcDbMLeaderStyle.LeaderDirectionType leaderDirection) {
            return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeaderStyle_setTextAttachmentType__SWIG_0(swigCPtr, (int)textAttachmentType, (int)leaderDirection);
        }

        /// <summary>
        /// Reads the attachment stored for the given direction, matching the two-argument setter.
        /// </summary>
        public GcDbMLeaderStyle.TextAttachmentType textAttachmentType(GcDbMLeaderStyle.LeaderDirectionType leaderDirection) {
            return (GcDbMLeaderStyle.TextAttachmentType)pribemexPINVOKE.GcDbMLeaderStyle_textAttachmentType__SWIG_0(swigCPtr, (int)leaderDirection);
        }

        /// <summary>
        /// Overload without a direction, using its own native entry point; how it relates to the
        /// per-direction values is decided natively.
        /// </summary>
        public Gcad.ErrorStatus setTextAttachmentType(GcDbMLeaderStyle.TextAttachmentType textAttachmentType) {
            return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeaderStyle_setTextAttachmentType__SWIG_1(swigCPtr, (int)textAttachmentType);
        }

        public GcDbMLeaderStyle.TextAttachmentType textAttachmentType() {
            return (GcDbMLeaderStyle.TextAttachmentType)pribemexPINVOKE.GcDbMLeaderStyle_textAttachmentType__SWIG_1(swigCPtr);
        }

        public Gcad.ErrorStatus setTextAngleType(GcDbMLeaderStyle.TextAngleType textAngleType) {
            return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeaderStyle_setTextAngleType(swigCPtr, (int)textAngleType);
        }

        public GcDbMLeaderStyle.TextAngleType textAngleType() {
            return (GcDbMLeaderStyle.TextAngleType)pribemexPINVOKE.GcDbMLeaderStyle_textAngleType(swigCPtr);
        }

        public Gcad.ErrorStatus setTextAlignmentType(GcDbMLeaderStyle.TextAlignmentType textAlignmentType) {
            return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeaderStyle_setTextAlignmentType(swigCPtr, (int)textAlignmentType);
        }

        public GcDbMLeaderStyle.TextAlignmentType textAlignmentType() {
            return (GcDbMLeaderStyle.TextAlignmentType)pribemexPINVOKE.GcDbMLeaderStyle_textAlignmentType(swigCPtr);
        }

        public Gcad.ErrorStatus setTextAlignAlwaysLeft(bool bAlwaysLeft) {
            return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeaderStyle_setTextAlignAlwaysLeft(swigCPtr, bAlwaysLeft);
        }

        public bool textAlignAlwaysLeft() {
            return pribemexPINVOKE.GcDbMLeaderStyle_textAlignAlwaysLeft(swigCPtr);
        }

        public Gcad.ErrorStatus setTextColor(GcCmColor textColor) {
            int ret = pribemexPINVOKE.GcDbMLeaderStyle_setTextColor(swigCPtr, GcCmColor.getCPtr(textColor));
            if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
            return (Gcad.ErrorStatus)ret;
        }

        public GcCmColor textColor() {
            return new GcCmColor(pribemexPINVOKE.GcDbMLeaderStyle_textColor(swigCPtr), true);
        }

        public Gcad.ErrorStatus setTextHeight(double textHeight) {
            return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeaderStyle_setTextHeight(swigCPtr, textHeight);
        }

        public double textHeight() {
            return pribemexPINVOKE.GcDbMLeaderStyle_textHeight(swigCPtr);
        }

        public Gcad.ErrorStatus setEnableFrameText(bool enableFrameText) {
            return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeaderStyle_setEnableFrameText(swigCPtr, enableFrameText);
        }

        public bool enableFrameText() {
            return pribemexPINVOKE.GcDbMLeaderStyle_enableFrameText(swigCPtr);
        }

        public Gcad.ErrorStatus setAlignSpace(double alignSpace) {
            return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeaderStyle_setAlignSpace(swigCPtr, alignSpace);
        }

        public double alignSpace() {
            return pribemexPINVOKE.GcDbMLeaderStyle_alignSpace(swigCPtr);
        }

        /// <summary>
        /// Name-based overload of setBlockId, like setArrowSymbolId(string): a separate native
        /// entry point with no pending-exception check.
        /// </summary>
        public Gcad.ErrorStatus setBlockId(string name) {
            return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeaderStyle_setBlockId__SWIG_0(swigCPtr, name);
        }

        public Gcad.ErrorStatus setBlockId(GcDbObjectId blockId) {
            int ret = pribemexPINVOKE.GcDbMLeaderStyle_setBlockId__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(blockId));
            if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
            return (Gcad.ErrorStatus)ret;
        }

        public GcDbObjectId blockId() {
            return new GcDbObjectId(pribemexPINVOKE.GcDbMLeaderStyle_blockId(swigCPtr), true);
        }

        public Gcad.ErrorStatus setBlockColor(GcCmColor blockColor) {
            int ret = pribemexPINVOKE.GcDbMLeaderStyle_setBlockColor(swigCPtr, GcCmColor.getCPtr(blockColor));
            if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
            return (Gcad.ErrorStatus)ret;
        }

        public GcCmColor blockColor() {
            return new GcCmColor(pribemexPINVOKE.GcDbMLeaderStyle_blockColor(swigCPtr), true);
        }

        /// <summary>
        /// The scale wrapper's handle is passed through getCPtr, so a null scale becomes a zero
        /// pointer and a recorded native error is rethrown.
        /// </summary>
        public Gcad.ErrorStatus setBlockScale(LordeLioScale3d scale) {
            int ret = pribemexPINVOKE.GcDbMLeaderStyle_setBlockScale(swigCPtr, LordeLioScale3d.getCPtr(scale));
            if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
            return (Gcad.ErrorStatus)ret;
        }

        public LordeLioScale3d blockScale() {
            return new LordeLioScale3d(pribemexPINVOKE.GcDbMLeaderStyle_blockScale(swigCPtr), true);
        }

        public Gcad.ErrorStatus setEnableBlockScale(bool enableBlockScale) {
            return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeaderStyle_setEnableBlockScale(swigCPtr, enableBlockScale);
        }

        public bool enableBlockScale() {
            return pribemexPINVOKE.GcDbMLeaderStyle_enableBlockScale(swigCPtr);
        }

        public Gcad.ErrorStatus setBlockRotation(double rotation) {
            return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeaderStyle_setBlockRotation(swigCPtr, rotation);
        }

        public double blockRotation() {
            return pribemexPINVOKE.GcDbMLeaderStyle_blockRotation(swigCPtr);
        }

        public Gcad.ErrorStatus setEnableBlockRotation(bool enableBlockRotation) {
            return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeaderStyle_setEnableBlockRotation(swigCPtr, enableBlockRotation);
        }

        public bool enableBlockRotation() {
            return pribemexPINVOKE.GcDbMLeaderStyle_enableBlockRotation(swigCPtr);
        }

        public Gcad.ErrorStatus setBlockConnectionType(GcDbMLeaderStyle.BlockConnectionType blockConnectionType) {
            return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeaderStyle_setBlockConnectionType(swigCPtr, (int)blockConnectionType);
        }

        public GcDbMLeaderStyle.BlockConnectionType blockConnectionType() {
            return (GcDbMLeaderStyle.BlockConnectionType)pribemexPINVOKE.GcDbMLeaderStyle_blockConnectionType(swigCPtr);
        }

        public Gcad.ErrorStatus setScale(double scale) {
            return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeaderStyle_setScale(swigCPtr, scale);
        }

        public double scale() {
            return pribemexPINVOKE.GcDbMLeaderStyle_scale(swigCPtr);
        }

        public bool overwritePropChanged() {
            return pribemexPINVOKE.GcDbMLeaderStyle_overwritePropChanged(swigCPtr);
        }

        /// <summary>
        /// Sends the database, the style name and the id wrapper's handle in one call. Null
        /// database or id wrappers become zero pointers, and a recorded native error is rethrown
        /// before the status is returned.
        /// </summary>
        public Gcad.ErrorStatus postMLeaderStyleToDb(GcDbDatabase pDb, string styleName, GcDbObjectId mleaderStyleId) {
            int ret = pribemexPINVOKE.GcDbMLeaderStyle_postMLeaderStyleToDb(swigCPtr, GcDbDatabase.getCPtr(pDb), styleName, GcDbObjectId.getCPtr(mleaderStyleId));
            if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
            return (Gcad.ErrorStatus)ret;
        }

        public Gcad.ErrorStatus setAnnotative(bool isAnnotative) {
            return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeaderStyle_setAnnotative(swigCPtr, isAnnotative);
        }

        public bool annotative() {
            return pribemexPINVOKE.GcDbMLeaderStyle_annotative(swigCPtr);
        }

        public Gcad.ErrorStatus setBreakSize(double size) {
            return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeaderStyle_setBreakSize(swigCPtr, size);
        }

        public double breakSize() {
            return pribemexPINVOKE.GcDbMLeaderStyle_breakSize(swigCPtr);
        }

        public Gcad.ErrorStatus setTextAttachmentDirection(GcDbMLeaderStyle.TextAttachmentDirection textAttachmentDirection) {
            return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeaderStyle_setTextAttachmentDirection(swigCPtr, (int)textAttachmentDirection);
        }

        public GcDbMLeaderStyle.TextAttachmentDirection textAttachmentDirection() {
            return (GcDbMLeaderStyle.TextAttachmentDirection)pribemexPINVOKE.GcDbMLeaderStyle_textAttachmentDirection(swigCPtr);
        }

        public Gcad.ErrorStatus setExtendLeaderToText(bool value) {
            return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMLeaderStyle_setExtendLeaderToText(swigCPtr, value);
        }

        public bool extendLeaderToText() {
            return pribemexPINVOKE.GcDbMLeaderStyle_extendLeaderToText(swigCPtr);
        }

        /// <summary>
        /// Members without explicit values number from zero in order, so kConnectExtents is 0 and
        /// kConnectBase is 1; the other implicitly numbered enums below follow the same rule.
        /// </summary>
        public enum BlockConnectionType {
            kConnectExtents,
            kConnectBase
        }

        /// <summary>
        /// kNoneContent is 0, so a zero read back from contentType maps to kNoneContent.
        /// </summary>
        public enum ContentType {
            kNoneContent,
            kBlockContent,
            kMTextContent,
            kToleranceContent
        }

        public enum DrawLeaderOrderType {
            kDrawLeaderHeadFirst,
            kDrawLeaderTailFirst
        }

        public enum DrawMLeaderOrderType {
            kDrawContentFirst,
            kDrawLeaderFirst
        }

        /// <summary>
        /// Used as the key argument of the direction-taking setTextAttachmentType and
        /// textAttachmentType; kUnknownLeader is 0 and kBottomLeader is 4.
        /// </summary>
        public enum LeaderDirectionType {
            kUnknownLeader,
            kLeftLeader,
            kRightLeader,
            kTopLeader,
            kBottomLeader
        }

        public enum LeaderType {
            kInVisibleLeader,
            kStraightLeader,
            kSplineLeader
        }

        /// <summary>
        /// Values are explicit and not consecutive: for k15 through k90 each equals the angle in
        /// its name divided by 15, e.g. k60 = 4 because 60 / 15 = 4 and k90 = 6 because 90 / 15 =
        /// 6, with no member for 5. kAny is 0.
        /// </summary>
        public enum SegmentAngleType {
            kAny,
            k15 = 1,
            k30 = 2,
            k45 = 3,
            k60 = 4,
            k90 = 6,
            kHorz = 12
        }

        public enum TextAlignmentType {
            kLeftAlignment,
            kCenterAlignment,
            kRightAlignment
        }

        public enum TextAngleType {
            kInsertAngle,
            kHorizontalAngle,
            kAlwaysRightReadingAngle
        }

        public enum TextAttachmentDirection {
            kAttachmentHorizontal,
            kAttachmentVertical
        }

        /// <summary>
        /// Eleven members numbered 0 to 10 in order, from kAttachmentTopOfTop at 0 to
        /// kAttachmentLinedCenter at 10; both setTextAttachmentType overloads send these numbers.
        /// </summary>
        public enum TextAttachmentType {
            kAttachmentTopOfTop,
            kAttachmentMiddleOfTop,
            kAttachmentMiddle,
            kAttachmentMiddleOfBottom,
            kAttachmentBottomOfBottom,
            kAttachmentBottomLine,
            kAttachmentBottomOfTopLine,
            kAttachmentBottomOfTop,
            kAttachmentAllLine,
            kAttachmentCenter,
            kAttachmentLinedCenter
        }
    }
