/*
 * Wraps two native graphics classes in managed classes: per-subentity drawing traits, and a text
 * style. Every method forwards to pribemexPINVOKE using a held native pointer. Each wrapper hands
 * an upcast pointer to its base class and keeps its own pointer in swigCPtr. An ownership flag
 * decides whether Dispose deletes the native object. Copies such as colors, ids, transparency and
 * points come back as owning wrappers the caller should dispose, while class descriptors, mapper,
 * fill and casts come back as non-owning wrappers or null. After calls that pass wrapper
 * arguments, a pending native exception is rethrown in managed code.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed view of a native traits object; setters change how later geometry is drawn, getters read
/// the current state.
/// </summary>
public class GcGiSubEntityTraits : GcRxObject {
  /// <summary>
  /// Native pointer for this class; the HandleRef also keeps this wrapper reachable while a native
  /// call using it runs.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer after the native upcast, so base methods see the base part of
  /// the same object; cMemoryOwn true means Dispose will delete it.
  /// </summary>
  public GcGiSubEntityTraits(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiSubEntityTraits_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null reaches the native side as a null
  /// pointer instead of throwing here.
  /// </summary>
  public static HandleRef getCPtr(GcGiSubEntityTraits obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller: the flag is cleared before Dispose, so Dispose only
  /// zeroes the handle and the returned pointer stays valid.
  /// </summary>
  public static HandleRef swigRelease(GcGiSubEntityTraits obj) {
    if (obj != null) {
      // Releasing a borrowed wrapper would let two parties believe they own the object, so it is
      // refused.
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
  /// Safe to call more than once: after the first call the handle is zero and the delete branch is
  /// skipped.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose calls on the same wrapper so the native delete cannot
    // run twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before deleting means a re-entrant call finds nothing to own.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiSubEntityTraits(swigCPtr);
        }
        // The handle is zeroed even when not owned, so this wrapper can no longer reach an object
        // someone else may free.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class then releases its own upcast pointer under the same lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Class descriptors are owned natively, so the wrapper is created with ownership false and
  /// disposing it never deletes the descriptor.
  /// </summary>
  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcGiSubEntityTraits_isA(swigCPtr);
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcGiSubEntityTraits_desc();
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns null when the native cast yields a zero pointer (object of another class or null
  /// input); otherwise a non-owning wrapper sharing inPtr's native object, so inPtr must stay alive
  /// while it is used.
  /// </summary>
  public static GcGiSubEntityTraits cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcGiSubEntityTraits_cast(GcRxObject.getCPtr(inPtr));
    GcGiSubEntityTraits ret = (cPtr == IntPtr.Zero) ? null : new GcGiSubEntityTraits(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Static call with no instance pointer; it can be made before any traits object exists.
  /// </summary>
  public static void rxInit() {
    pribemexPINVOKE.GcGiSubEntityTraits_rxInit();
  }

  /// <summary>
  /// Takes the color as a 16-bit index; trueColor/setTrueColor carry the full color object.
  /// </summary>
  public virtual void setColor(ushort color) {
    pribemexPINVOKE.GcGiSubEntityTraits_setColor(swigCPtr, color);
  }

  public virtual void setTrueColor(GcCmEntityColor color) {
    pribemexPINVOKE.GcGiSubEntityTraits_setTrueColor(swigCPtr, GcCmEntityColor.getCPtr(color));
    // The native call may queue an exception, for example while converting the wrapper argument;
    // rethrowing here makes it surface at this call rather than later.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setLayer(GcDbObjectId layerId) {
    pribemexPINVOKE.GcGiSubEntityTraits_setLayer(swigCPtr, GcDbObjectId.getCPtr(layerId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setLineType(GcDbObjectId linetypeId) {
    pribemexPINVOKE.GcGiSubEntityTraits_setLineType(swigCPtr, GcDbObjectId.getCPtr(linetypeId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The marker is passed as a 64-bit C# long.
  /// </summary>
  public virtual void setSelectionMarker(long markerId) {
    pribemexPINVOKE.GcGiSubEntityTraits_setSelectionMarker(swigCPtr, markerId);
  }

  /// <summary>
  /// Enums cross the boundary as int, so their numeric values must match the native enum.
  /// </summary>
  public virtual void setFillType(GcGiFillType arg0) {
    pribemexPINVOKE.GcGiSubEntityTraits_setFillType(swigCPtr, (int)arg0);
  }

  public virtual void setLineWeight(GcDb.LineWeight lw) {
    pribemexPINVOKE.GcGiSubEntityTraits_setLineWeight(swigCPtr, (int)lw);
  }

  public virtual void setLineTypeScale(double dScale) {
    pribemexPINVOKE.GcGiSubEntityTraits_setLineTypeScale__SWIG_0(swigCPtr, dScale);
  }

  /// <summary>
  /// Parameterless overload calls a separate native entry, leaving the scale to the native default.
  /// </summary>
  public virtual void setLineTypeScale() {
    pribemexPINVOKE.GcGiSubEntityTraits_setLineTypeScale__SWIG_1(swigCPtr);
  }

  public virtual void setThickness(double dThickness) {
    pribemexPINVOKE.GcGiSubEntityTraits_setThickness(swigCPtr, dThickness);
  }

  public virtual void setVisualStyle(GcDbObjectId visualStyleId) {
    pribemexPINVOKE.GcGiSubEntityTraits_setVisualStyle(swigCPtr, GcDbObjectId.getCPtr(visualStyleId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two overloads: this one also passes an object id; the one below passes only the type.
  /// </summary>
  public virtual void setPlotStyleName(GcDb.PlotStyleNameType arg0, GcDbObjectId arg1) {
    pribemexPINVOKE.GcGiSubEntityTraits_setPlotStyleName__SWIG_0(swigCPtr, (int)arg0, GcDbObjectId.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setPlotStyleName(GcDb.PlotStyleNameType arg0) {
    pribemexPINVOKE.GcGiSubEntityTraits_setPlotStyleName__SWIG_1(swigCPtr, (int)arg0);
  }

  public virtual void setMaterial(GcDbObjectId materialId) {
    pribemexPINVOKE.GcGiSubEntityTraits_setMaterial(swigCPtr, GcDbObjectId.getCPtr(materialId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the mapper by pointer, so the native side sees the caller's object, not a copy.
  /// </summary>
  public virtual void setMapper(GcGiMapper mapper) {
    pribemexPINVOKE.GcGiSubEntityTraits_setMapper(swigCPtr, GcGiMapper.getCPtr(mapper));
  }

  public virtual void setSectionable(bool bSectionable) {
    pribemexPINVOKE.GcGiSubEntityTraits_setSectionable(swigCPtr, bSectionable);
  }

  /// <summary>
  /// Takes the raw bit mask as uint; build it by OR-ing DrawFlags values cast to uint.
  /// </summary>
  public virtual Gcad.ErrorStatus setDrawFlags(uint flags) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcGiSubEntityTraits_setDrawFlags(swigCPtr, flags);
    return ret;
  }
  /// <summary>
  /// Each value is a distinct power of two, so values combine; for example kDrawBackfaces |
  /// kDrawSolidFill = 1 + 16 = 17.
  /// </summary>
  public enum DrawFlags {
    kNoDrawFlags = 0,
    kDrawBackfaces = 1,
    kDrawHatchGroup = 2,
    kDrawFrontfacesOnly = 4,
    kDrawGradientFill = 8,
    kDrawSolidFill = 16,
    kDrawNoLineWeight = 32,
    kDrawNoOptimization = 64,
    kDrawUseGcGiEntityForDgnLineType = 128,
    kDrawFillTextBoundaryStart = 256,
    kDrawFillTextBoundaryEnd = 512,
    kDrawFillSelectionWindow = 1024,
    kDrawNoForceByLayer = 2048
  }

  public enum SelectionFlags {
    kNoSelectionFlags = 0,
    kSelectionIgnore = 1
  }

  /// <summary>
  /// Unlike setDrawFlags this takes the enum type and casts it to int.
  /// </summary>
  public virtual Gcad.ErrorStatus setShadowFlags(GcGiSubEntityTraits.ShadowFlags flags) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcGiSubEntityTraits_setShadowFlags(swigCPtr, (int)flags);
    return ret;
  }
  /// <summary>
  /// Implicit values 0 to 3, not bit flags: OR-ing kShadowsDoesNotCast (1) and
  /// kShadowsDoesNotReceive (2) gives 3, which is numerically kShadowsIgnore.
  /// </summary>
  public enum ShadowFlags {
    kShadowsCastAndReceive,
    kShadowsDoesNotCast,
    kShadowsDoesNotReceive,
    kShadowsIgnore
  }

  public virtual void setSelectionGeom(bool bSelectionflag) {
    pribemexPINVOKE.GcGiSubEntityTraits_setSelectionGeom(swigCPtr, bSelectionflag);
  }

  public virtual void setTransparency(GcCmTransparency transparency) {
    pribemexPINVOKE.GcGiSubEntityTraits_setTransparency(swigCPtr, GcCmTransparency.getCPtr(transparency));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the fill by pointer; the fill() getter returns a non-owning wrapper, so whoever created
  /// this fill keeps ownership.
  /// </summary>
  public virtual void setFill(GcGiFill pFill) {
    pribemexPINVOKE.GcGiSubEntityTraits_setFill(swigCPtr, GcGiFill.getCPtr(pFill));
  }

  public virtual ushort color() {
    ushort ret = pribemexPINVOKE.GcGiSubEntityTraits_color(swigCPtr);
    return ret;
  }

  public virtual GcCmEntityColor trueColor() {
    // The native side returns a copy, so the wrapper owns it (true) and disposing it frees that
    // copy.
    GcCmEntityColor ret = new GcCmEntityColor(pribemexPINVOKE.GcGiSubEntityTraits_trueColor(swigCPtr), true);
    return ret;
  }

  public virtual GcDbObjectId layerId() {
    // Same owning-copy pattern as trueColor; a fresh wrapper is made each call, so repeated calls
    // give distinct objects.
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcGiSubEntityTraits_layerId(swigCPtr), true);
    return ret;
  }

  public virtual GcDbObjectId lineTypeId() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcGiSubEntityTraits_lineTypeId(swigCPtr), true);
    return ret;
  }

  public virtual GcGiFillType fillType() {
    GcGiFillType ret = (GcGiFillType)pribemexPINVOKE.GcGiSubEntityTraits_fillType(swigCPtr);
    return ret;
  }

  public virtual GcDb.LineWeight lineWeight() {
    GcDb.LineWeight ret = (GcDb.LineWeight)pribemexPINVOKE.GcGiSubEntityTraits_lineWeight(swigCPtr);
    return ret;
  }

  public virtual double lineTypeScale() {
    double ret = pribemexPINVOKE.GcGiSubEntityTraits_lineTypeScale(swigCPtr);
    return ret;
  }

  public virtual double thickness() {
    double ret = pribemexPINVOKE.GcGiSubEntityTraits_thickness(swigCPtr);
    return ret;
  }

  public virtual GcDbObjectId visualStyle() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcGiSubEntityTraits_visualStyle(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The int result is cast to the enum after the pending-exception check, so a failed call throws
  /// before any value is returned.
  /// </summary>
  public virtual GcDb.PlotStyleNameType getPlotStyleNameId(GcDbObjectId arg0) {
    int ret = pribemexPINVOKE.GcGiSubEntityTraits_getPlotStyleNameId(swigCPtr, GcDbObjectId.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (GcDb.PlotStyleNameType)ret;
  }

  public virtual GcDbObjectId materialId() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcGiSubEntityTraits_materialId(swigCPtr), true);
    return ret;
  }

  public virtual GcGiMapper mapper() {
    IntPtr cPtr = pribemexPINVOKE.GcGiSubEntityTraits_mapper(swigCPtr);
    // A zero pointer becomes null; otherwise the wrapper does not own the mapper, which belongs to
    // the native traits object.
    GcGiMapper ret = (cPtr == IntPtr.Zero) ? null : new GcGiMapper(cPtr, false);
    return ret;
  }

  public virtual bool sectionable() {
    bool ret = pribemexPINVOKE.GcGiSubEntityTraits_sectionable(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the raw mask; test a flag with (drawFlags() &amp; (uint)DrawFlags.kDrawSolidFill) !=
  /// 0.
  /// </summary>
  public virtual uint drawFlags() {
    uint ret = pribemexPINVOKE.GcGiSubEntityTraits_drawFlags(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The int is cast without checking, so a native value outside 0 to 3 still yields an unnamed
  /// enum value.
  /// </summary>
  public virtual GcGiSubEntityTraits.ShadowFlags shadowFlags() {
    GcGiSubEntityTraits.ShadowFlags ret = (GcGiSubEntityTraits.ShadowFlags)pribemexPINVOKE.GcGiSubEntityTraits_shadowFlags(swigCPtr);
    return ret;
  }

  public virtual bool selectionGeom() {
    bool ret = pribemexPINVOKE.GcGiSubEntityTraits_selectionGeom(swigCPtr);
    return ret;
  }

  public virtual GcCmTransparency transparency() {
    // Owning copy, like trueColor.
    GcCmTransparency ret = new GcCmTransparency(pribemexPINVOKE.GcGiSubEntityTraits_transparency(swigCPtr), true);
    return ret;
  }

  public virtual GcGiFill fill() {
    IntPtr cPtr = pribemexPINVOKE.GcGiSubEntityTraits_fill(swigCPtr);
    // Null when no fill is set natively; otherwise a non-owning wrapper.
    GcGiFill ret = (cPtr == IntPtr.Zero) ? null : new GcGiFill(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The bool and long are passed straight through with no pending-exception check.
  /// </summary>
  public virtual void pushMarkerOverride(bool arg0, long arg1) {
    pribemexPINVOKE.GcGiSubEntityTraits_pushMarkerOverride(swigCPtr, arg0, arg1);
  }

  public virtual void popMarkerOverride() {
    pribemexPINVOKE.GcGiSubEntityTraits_popMarkerOverride(swigCPtr);
  }

  public virtual void clearMarkerOverride() {
    pribemexPINVOKE.GcGiSubEntityTraits_clearMarkerOverride(swigCPtr);
  }

}

/// <summary>
/// Same ownership and disposal pattern as GcGiSubEntityTraits, layered on GcGiParameter.
/// </summary>
public class GcGiTextStyle : GcGiParameter {
  private HandleRef swigCPtr;

  public GcGiTextStyle(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiTextStyle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGiTextStyle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same ownership hand-off as GcGiSubEntityTraits.swigRelease.
  /// </summary>
  public static HandleRef swigRelease(GcGiTextStyle obj) {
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
  /// Deletes the native text style only when owned, then zeroes the handle and disposes the base
  /// under the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiTextStyle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcGiTextStyle_isA(swigCPtr);
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcGiTextStyle_desc();
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static GcGiTextStyle cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcGiTextStyle_cast(GcRxObject.getCPtr(inPtr));
    GcGiTextStyle ret = (cPtr == IntPtr.Zero) ? null : new GcGiTextStyle(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper of an opaque pointer type, or null; it stays valid only while
  /// this style lives.
  /// </summary>
  public SWIGTYPE_p_GcGiImpTextStyle write() {
    IntPtr cPtr = pribemexPINVOKE.GcGiTextStyle_write(swigCPtr);
    SWIGTYPE_p_GcGiImpTextStyle ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_GcGiImpTextStyle(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same non-owning opaque result as write.
  /// </summary>
  public SWIGTYPE_p_GcGiImpTextStyle read() {
    IntPtr cPtr = pribemexPINVOKE.GcGiTextStyle_read(swigCPtr);
    SWIGTYPE_p_GcGiImpTextStyle ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_GcGiImpTextStyle(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Every public constructor builds a new native object and passes ownership true, so Dispose of
  /// this wrapper deletes it.
  /// </summary>
  public GcGiTextStyle(GcDbDatabase pDb) : this(pribemexPINVOKE.new_GcGiTextStyle__SWIG_0(GcDbDatabase.getCPtr(pDb)), true) {
  }

  /// <summary>
  /// Parameterless overload maps to its own native constructor.
  /// </summary>
  public GcGiTextStyle() : this(pribemexPINVOKE.new_GcGiTextStyle__SWIG_1(), true) {
  }

  /// <summary>
  /// Overloads differ only in trailing arguments: this one takes styleName, the next drops it, the
  /// one after also drops isStrikethrough; omitted values are chosen natively.
  /// </summary>
  public GcGiTextStyle(string fontName, string bigFontName, double textSize, double xScale, double obliqueAngle, double trPercent, bool isBackward, bool isUpsideDown, bool isVertical, bool isOverlined, bool isUnderlined, bool isStrikethrough, string styleName) : this(pribemexPINVOKE.new_GcGiTextStyle__SWIG_2(fontName, bigFontName, textSize, xScale, obliqueAngle, trPercent, isBackward, isUpsideDown, isVertical, isOverlined, isUnderlined, isStrikethrough, styleName), true) {
  }

  public GcGiTextStyle(string fontName, string bigFontName, double textSize, double xScale, double obliqueAngle, double trPercent, bool isBackward, bool isUpsideDown, bool isVertical, bool isOverlined, bool isUnderlined, bool isStrikethrough) : this(pribemexPINVOKE.new_GcGiTextStyle__SWIG_3(fontName, bigFontName, textSize, xScale, obliqueAngle, trPercent, isBackward, isUpsideDown, isVertical, isOverlined, isUnderlined, isStrikethrough), true) {
  }

  public GcGiTextStyle(string fontName, string bigFontName, double textSize, double xScale, double obliqueAngle, double trPercent, bool isBackward, bool isUpsideDown, bool isVertical, bool isOverlined, bool isUnderlined) : this(pribemexPINVOKE.new_GcGiTextStyle__SWIG_4(fontName, bigFontName, textSize, xScale, obliqueAngle, trPercent, isBackward, isUpsideDown, isVertical, isOverlined, isUnderlined), true) {
  }

  /// <summary>
  /// Returns the native int result unchanged; the overload below passes no database.
  /// </summary>
  public virtual int loadStyleRec(GcDbDatabase pDb) {
    int ret = pribemexPINVOKE.GcGiTextStyle_loadStyleRec__SWIG_0(swigCPtr, GcDbDatabase.getCPtr(pDb));
    return ret;
  }

  public virtual int loadStyleRec() {
    int ret = pribemexPINVOKE.GcGiTextStyle_loadStyleRec__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual void setTextSize(double size) {
    pribemexPINVOKE.GcGiTextStyle_setTextSize(swigCPtr, size);
  }

  public virtual void setXScale(double xScale) {
    pribemexPINVOKE.GcGiTextStyle_setXScale(swigCPtr, xScale);
  }

  public virtual void setObliquingAngle(double obliquingAngle) {
    pribemexPINVOKE.GcGiTextStyle_setObliquingAngle(swigCPtr, obliquingAngle);
  }

  public virtual void setTrackingPercent(double trPercent) {
    pribemexPINVOKE.GcGiTextStyle_setTrackingPercent(swigCPtr, trPercent);
  }

  public virtual void setBackward(bool isBackward) {
    pribemexPINVOKE.GcGiTextStyle_setBackward(swigCPtr, isBackward);
  }

  public virtual void setUpsideDown(bool isUpsideDown) {
    pribemexPINVOKE.GcGiTextStyle_setUpsideDown(swigCPtr, isUpsideDown);
  }

  public virtual void setVertical(bool isVertical) {
    pribemexPINVOKE.GcGiTextStyle_setVertical(swigCPtr, isVertical);
  }

  public virtual void setUnderlined(bool isUnderlined) {
    pribemexPINVOKE.GcGiTextStyle_setUnderlined(swigCPtr, isUnderlined);
  }

  public virtual void setOverlined(bool isOverlined) {
    pribemexPINVOKE.GcGiTextStyle_setOverlined(swigCPtr, isOverlined);
  }

  public virtual void setStrikethrough(bool isStrikethrough) {
    pribemexPINVOKE.GcGiTextStyle_setStrikethrough(swigCPtr, isStrikethrough);
  }

  public virtual void setFileName(string fontName) {
    pribemexPINVOKE.GcGiTextStyle_setFileName(swigCPtr, fontName);
  }

  public virtual void setBigFontFileName(string bigFontFileName) {
    pribemexPINVOKE.GcGiTextStyle_setBigFontFileName(swigCPtr, bigFontFileName);
  }

  public virtual double textSize() {
    double ret = pribemexPINVOKE.GcGiTextStyle_textSize(swigCPtr);
    return ret;
  }

  public virtual double xScale() {
    double ret = pribemexPINVOKE.GcGiTextStyle_xScale(swigCPtr);
    return ret;
  }

  public virtual double obliquingAngle() {
    double ret = pribemexPINVOKE.GcGiTextStyle_obliquingAngle(swigCPtr);
    return ret;
  }

  public virtual double trackingPercent() {
    double ret = pribemexPINVOKE.GcGiTextStyle_trackingPercent(swigCPtr);
    return ret;
  }

  public virtual bool isBackward() {
    bool ret = pribemexPINVOKE.GcGiTextStyle_isBackward(swigCPtr);
    return ret;
  }

  public virtual bool isUpsideDown() {
    bool ret = pribemexPINVOKE.GcGiTextStyle_isUpsideDown(swigCPtr);
    return ret;
  }

  public virtual bool isVertical() {
    bool ret = pribemexPINVOKE.GcGiTextStyle_isVertical(swigCPtr);
    return ret;
  }

  public virtual bool isUnderlined() {
    bool ret = pribemexPINVOKE.GcGiTextStyle_isUnderlined(swigCPtr);
    return ret;
  }

  public virtual bool isOverlined() {
    bool ret = pribemexPINVOKE.GcGiTextStyle_isOverlined(swigCPtr);
    return ret;
  }

  public virtual bool isStrikethrough() {
    bool ret = pribemexPINVOKE.GcGiTextStyle_isStrikethrough(swigCPtr);
    return ret;
  }

  public virtual string fileName() {
    string ret = pribemexPINVOKE.GcGiTextStyle_fileName(swigCPtr);
    return ret;
  }

  public virtual string bigFontFileName() {
    string ret = pribemexPINVOKE.GcGiTextStyle_bigFontFileName(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a new owning point wrapper; the overload below omits the draw context.
  /// </summary>
  public virtual LordeLioPoint2d extents(string pStr, bool penups, int len, bool raw, GcGiWorldDraw ctxt) {
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.GcGiTextStyle_extents__SWIG_0(swigCPtr, pStr, penups, len, raw, GcGiWorldDraw.getCPtr(ctxt)), true);
    return ret;
  }

  public virtual LordeLioPoint2d extents(string pStr, bool penups, int len, bool raw) {
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.GcGiTextStyle_extents__SWIG_1(swigCPtr, pStr, penups, len, raw), true);
    return ret;
  }

  public virtual string styleName() {
    string ret = pribemexPINVOKE.GcGiTextStyle_styleName(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Unlike the other setters this returns the native status, cast to Gcad.ErrorStatus.
  /// </summary>
  public virtual Gcad.ErrorStatus setStyleName(string arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcGiTextStyle_setStyleName(swigCPtr, arg0);
    return ret;
  }

  /// <summary>
  /// Charset, FontPitch and FontFamily are passed as ints, so their values must match the native
  /// enums.
  /// </summary>
  public virtual Gcad.ErrorStatus setFont(string pTypeface, bool bold, bool italic, Charset charset, FontPitch pitch, FontFamily family) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcGiTextStyle_setFont(swigCPtr, pTypeface, bold, italic, (int)charset, (int)pitch, (int)family);
    return ret;
  }

  /// <summary>
  /// The native call writes the three enums as ints, so local temporaries receive them and are cast
  /// afterwards; bold and italic go directly to the out parameters.
  /// </summary>
  public virtual Gcad.ErrorStatus font(GcString sTypeface, out bool bold, out bool italic, out Charset charset, out FontPitch pitch, out FontFamily family) {
    int charsetTemp = 0;
    int pitchTemp = 0;
    int familyTemp = 0;
    Gcad.ErrorStatus ret;
    // The conversion sits in finally so the enum outs are assigned from the temporaries even when
    // a pending exception is rethrown inside try.
    try {
      ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcGiTextStyle_font__SWIG_0(swigCPtr, GcString.getCPtr(sTypeface), out bold, out italic, out charsetTemp, out pitchTemp, out familyTemp);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
            // If the native call failed early the temporaries are still 0, so the outs get the 0
            // value of each enum.
            charset = (Charset)charsetTemp;
            pitch = (FontPitch)pitchTemp;
            family = (FontFamily)familyTemp;
    }
    return ret;
  }

  /// <summary>
  /// The typeface comes back as a native string pointer that this method converts and then frees.
  /// </summary>
  public virtual Gcad.ErrorStatus font(out string pTypeface, out bool bold, out bool italic, out Charset charset, out FontPitch pitch, out FontFamily family) {
    IntPtr pTypeface_str = IntPtr.Zero;
    int charsetTemp = 0;
    int pitchTemp = 0;
    int familyTemp = 0;
    Gcad.ErrorStatus ret;
    try {
      // No pending-exception check here, unlike the GcString overload.
      ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcGiTextStyle_font__SWIG_1(swigCPtr, out pTypeface_str, out bold, out italic, out charsetTemp, out pitchTemp, out familyTemp);
    } finally {
      // Copies the native characters into a managed string before the buffer is freed below; the
      // order matters because the pointer is invalid after delString.
      pTypeface = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(pTypeface_str);
        // Frees the native buffer and zeroes the local so the stale pointer cannot be reused.
        GcCxxAdapter.delString(pTypeface_str);
        pTypeface_str = IntPtr.Zero;
            charset = (Charset)charsetTemp;
            pitch = (FontPitch)pitchTemp;
            family = (FontFamily)familyTemp;
    }
    return ret;
  }

  /// <summary>
  /// extMin and extMax are passed by their native pointers, so the native side works on the
  /// caller's point objects, not copies.
  /// </summary>
  public virtual Gcad.ErrorStatus extentsBox(string pStr, bool penups, int len, bool raw, LordeLioPoint2d extMin, LordeLioPoint2d extMax, GcGiWorldDraw ctxt) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcGiTextStyle_extentsBox__SWIG_0(swigCPtr, pStr, penups, len, raw, LordeLioPoint2d.getCPtr(extMin), LordeLioPoint2d.getCPtr(extMax), GcGiWorldDraw.getCPtr(ctxt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as above without a draw context; the pending exception is rethrown before the status is
  /// returned.
  /// </summary>
  public virtual Gcad.ErrorStatus extentsBox(string pStr, bool penups, int len, bool raw, LordeLioPoint2d extMin, LordeLioPoint2d extMax) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcGiTextStyle_extentsBox__SWIG_1(swigCPtr, pStr, penups, len, raw, LordeLioPoint2d.getCPtr(extMin), LordeLioPoint2d.getCPtr(extMax));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setTrackKerning(double trackPercent) {
    pribemexPINVOKE.GcGiTextStyle_setTrackKerning(swigCPtr, trackPercent);
  }

  /// <summary>
  /// Reads the native flag set by setPreLoaded; no conversion beyond the bool return.
  /// </summary>
  public virtual bool preLoaded() {
    bool ret = pribemexPINVOKE.GcGiTextStyle_preLoaded(swigCPtr);
    return ret;
  }

  public virtual void setPreLoaded(bool arg0) {
    pribemexPINVOKE.GcGiTextStyle_setPreLoaded(swigCPtr, arg0);
  }

}
