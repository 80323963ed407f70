/*
 * Implements the drawable traits overrides for a native non-entity traits object, forwarding each
 * one to the native side with swigCPtr. Setters taking object wrappers (light id, true color,
 * layer, linetype, material, transparency) check for and rethrow a pending native exception.
 * Scalar and enum setters and setupForEntity do not. Getters that return ids, colors or
 * transparency wrap the native result with ownership set, so each call yields a new wrapper, and
 * enum getters cast the native int back. Construction, release and disposal follow the same
 * pattern as GcGiMaterialTraits, which derives from this class.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiNonEntityTraits : GcGiDrawableTraits {
  private HandleRef swigCPtr;

  /// <summary>
  /// Keeps its own pointer while the base gets the upcast one. The handle names this wrapper so it
  /// is not collected during a native call.
  /// </summary>
  public GcGiNonEntityTraits(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiNonEntityTraits_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGiNonEntityTraits obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// A null argument yields a zero handle, and a non-owning wrapper throws because there is no
  /// ownership to hand over.
  /// </summary>
  public static HandleRef swigRelease(GcGiNonEntityTraits obj) {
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
  /// Clears ownership before the native delete and zeroes the handle afterwards. Later calls on
  /// this wrapper then send a zero handle, and a second Dispose deletes nothing.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiNonEntityTraits(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcGiNonEntityTraits_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcGiNonEntityTraits_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// The wrapper made here does not own its object, so disposing it leaves the native object of
  /// inPtr in place.
  /// </summary>
  public static GcGiNonEntityTraits cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcGiNonEntityTraits_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcGiNonEntityTraits(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcGiNonEntityTraits_rxInit();
  }

  /// <summary>
  /// Unlike the setters that take id or color wrappers, this call has no pending-exception check.
  /// </summary>
  public override void setupForEntity(GcDbEntity pEntity) {
    pribemexPINVOKE.GcGiNonEntityTraits_setupForEntity(swigCPtr, GcDbEntity.getCPtr(pEntity));
  }

  public override void addLight(GcDbObjectId id) {
    pribemexPINVOKE.GcGiNonEntityTraits_addLight(swigCPtr, GcDbObjectId.getCPtr(id));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void setColor(ushort color) {
    pribemexPINVOKE.GcGiNonEntityTraits_setColor(swigCPtr, color);
  }

  public override ushort color() {
    ushort ret = pribemexPINVOKE.GcGiNonEntityTraits_color(swigCPtr);
    return ret;
  }

  public override void setTrueColor(GcCmEntityColor color) {
    pribemexPINVOKE.GcGiNonEntityTraits_setTrueColor(swigCPtr, GcCmEntityColor.getCPtr(color));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public override GcCmEntityColor trueColor() {
    // Created with ownership true, so each call returns a new wrapper that owns the pointer the
    // native getter returned.
    GcCmEntityColor ret = new GcCmEntityColor(pribemexPINVOKE.GcGiNonEntityTraits_trueColor(swigCPtr), true);
    return ret;
  }

  public override void setLayer(GcDbObjectId layerId) {
    pribemexPINVOKE.GcGiNonEntityTraits_setLayer(swigCPtr, GcDbObjectId.getCPtr(layerId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public override GcDbObjectId layerId() {
    // As with trueColor, the GcDbObjectId wrapper owns what the native getter returned; the same
    // holds for lineTypeId and materialId.
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcGiNonEntityTraits_layerId(swigCPtr), true);
    return ret;
  }

  public override void setLineType(GcDbObjectId linetypeId) {
    pribemexPINVOKE.GcGiNonEntityTraits_setLineType(swigCPtr, GcDbObjectId.getCPtr(linetypeId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public override GcDbObjectId lineTypeId() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcGiNonEntityTraits_lineTypeId(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// markerId is a 64-bit C# long, passed unchanged to the native call.
  /// </summary>
  public override void setSelectionMarker(long markerId) {
    pribemexPINVOKE.GcGiNonEntityTraits_setSelectionMarker(swigCPtr, markerId);
  }

  public override void setFillType(GcGiFillType fillType) {
    pribemexPINVOKE.GcGiNonEntityTraits_setFillType(swigCPtr, (int)fillType);
  }

  public override GcGiFillType fillType() {
    GcGiFillType ret = (GcGiFillType)pribemexPINVOKE.GcGiNonEntityTraits_fillType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// lw crosses as its int value, and lineWeight casts the returned int back without checking that
  /// it is a named member.
  /// </summary>
  public override void setLineWeight(GcDb.LineWeight lw) {
    pribemexPINVOKE.GcGiNonEntityTraits_setLineWeight(swigCPtr, (int)lw);
  }

  public override GcDb.LineWeight lineWeight() {
    GcDb.LineWeight ret = (GcDb.LineWeight)pribemexPINVOKE.GcGiNonEntityTraits_lineWeight(swigCPtr);
    return ret;
  }

  public override void setThickness(double thickness) {
    pribemexPINVOKE.GcGiNonEntityTraits_setThickness(swigCPtr, thickness);
  }

  public override double thickness() {
    double ret = pribemexPINVOKE.GcGiNonEntityTraits_thickness(swigCPtr);
    return ret;
  }

  public override void setLineTypeScale(double dScale) {
    pribemexPINVOKE.GcGiNonEntityTraits_setLineTypeScale(swigCPtr, dScale);
  }

  public override double lineTypeScale() {
    double ret = pribemexPINVOKE.GcGiNonEntityTraits_lineTypeScale(swigCPtr);
    return ret;
  }

  public override void setMaterial(GcDbObjectId matId) {
    pribemexPINVOKE.GcGiNonEntityTraits_setMaterial(swigCPtr, GcDbObjectId.getCPtr(matId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public override GcDbObjectId materialId() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcGiNonEntityTraits_materialId(swigCPtr), true);
    return ret;
  }

  public override void setSelectionGeom(bool bSelectionflag) {
    pribemexPINVOKE.GcGiNonEntityTraits_setSelectionGeom(swigCPtr, bSelectionflag);
  }

  public override bool selectionGeom() {
    bool ret = pribemexPINVOKE.GcGiNonEntityTraits_selectionGeom(swigCPtr);
    return ret;
  }

  public override void setTransparency(GcCmTransparency transparency) {
    pribemexPINVOKE.GcGiNonEntityTraits_setTransparency(swigCPtr, GcCmTransparency.getCPtr(transparency));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public override GcCmTransparency transparency() {
    GcCmTransparency ret = new GcCmTransparency(pribemexPINVOKE.GcGiNonEntityTraits_transparency(swigCPtr), true);
    return ret;
  }

}
