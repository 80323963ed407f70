/*
 * Wraps a native model object behind a HandleRef and forwards each call through pribemexPINVOKE.
 * Each call passes this wrapper's handle first, followed by the handles of its argument wrappers,
 * which come from their getCPtr. The swigCMemOwn flag decides whether Dispose, or the finalizer,
 * deletes the native object, and swigRelease and setIsCMemOwn change that flag to hand ownership
 * in or out. After disposal the handle is zero, and later calls still pass that zero handle to
 * native code. Enum arguments and results cross as int values taken from declaration order.
 */
using System;
using System.Runtime.InteropServices;

public class GcGsModel : IDisposable {
  /// <summary>
  /// Holds the native pointer plus a back reference to this wrapper, so the wrapper cannot be
  /// collected, and so finalized, while a P/Invoke call that received the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, disposal deletes the native object; when false, disposal only forgets the pointer.
  /// It is protected so subclasses can read or change it.
  /// </summary>
  protected bool swigCMemOwn;

  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  /// <summary>
  /// Changing this flag changes what Dispose does. Setting it false on an owning wrapper leaves the
  /// native object alive after disposal, and setting it true makes disposal delete a pointer this
  /// wrapper was not given ownership of.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }

  /// <summary>
  /// cMemoryOwn true makes this wrapper responsible for deleting cPtr, so pass false for a pointer
  /// owned elsewhere. No check is made that cPtr is non-zero.
  /// </summary>
  public GcGsModel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Null maps to a zero handle, so a null argument reaches native code as a null pointer instead
  /// of throwing here.
  /// </summary>
  public static HandleRef getCPtr(GcGsModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out of the wrapper. The flag is cleared before Dispose, so the native
  /// object survives while the wrapper drops its pointer, and the original handle is returned to
  /// the new owner. A wrapper that does not own its pointer throws ApplicationException, and null
  /// yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(GcGsModel obj) {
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
  /// Runs for wrappers that were never disposed; Dispose(false) still deletes the native object if
  /// it is owned.
  /// </summary>
  ~GcGsModel() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after Dispose(true) stops a second pass, which the zeroed handle
  /// would turn into a no-op anyway.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks the wrapper so that two concurrent disposals cannot both delete. The flag is cleared
  /// before delete_GcGsModel and the handle is zeroed afterwards, so a repeat Dispose finds a zero
  /// handle and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGsModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Returns the native bool unchanged, with no pending native exception check, as with every call
  /// here that takes only drawables or plain values.
  /// </summary>
  public virtual bool addSceneGraphRoot(GcGiDrawable pRoot) {
    return pribemexPINVOKE.GcGsModel_addSceneGraphRoot(swigCPtr, GcGiDrawable.getCPtr(pRoot));
  }

  public virtual bool eraseSceneGraphRoot(GcGiDrawable pRoot) {
    return pribemexPINVOKE.GcGsModel_eraseSceneGraphRoot(swigCPtr, GcGiDrawable.getCPtr(pRoot));
  }

  /// <summary>
  /// Each change notification comes in two forms. The parent is given either as a drawable wrapper,
  /// where null becomes a zero handle, or as a long parentID passed unchanged. Each form forwards
  /// straight to its own native entry point.
  /// </summary>
  public virtual void onAdded(GcGiDrawable pAdded, GcGiDrawable pParent) {
    pribemexPINVOKE.GcGsModel_onAdded__SWIG_0(swigCPtr, GcGiDrawable.getCPtr(pAdded), GcGiDrawable.getCPtr(pParent));
  }

  public virtual void onAdded(GcGiDrawable pAdded, long parentID) {
    pribemexPINVOKE.GcGsModel_onAdded__SWIG_1(swigCPtr, GcGiDrawable.getCPtr(pAdded), parentID);
  }

  public virtual void onModified(GcGiDrawable pModified, GcGiDrawable pParent) {
    pribemexPINVOKE.GcGsModel_onModified__SWIG_0(swigCPtr, GcGiDrawable.getCPtr(pModified), GcGiDrawable.getCPtr(pParent));
  }

  public virtual void onModified(GcGiDrawable pModified, long parentID) {
    pribemexPINVOKE.GcGsModel_onModified__SWIG_1(swigCPtr, GcGiDrawable.getCPtr(pModified), parentID);
  }

  public virtual void onErased(GcGiDrawable pErased, GcGiDrawable pParent) {
    pribemexPINVOKE.GcGsModel_onErased__SWIG_0(swigCPtr, GcGiDrawable.getCPtr(pErased), GcGiDrawable.getCPtr(pParent));
  }

  public virtual void onErased(GcGiDrawable pErased, long parentID) {
    pribemexPINVOKE.GcGsModel_onErased__SWIG_1(swigCPtr, GcGiDrawable.getCPtr(pErased), parentID);
  }

  public virtual void onPaletteModified() {
    pribemexPINVOKE.GcGsModel_onPaletteModified(swigCPtr);
  }

  /// <summary>
  /// After the native call, an exception recorded on the native side is rethrown here as a managed
  /// exception. The same check follows every call in this class that takes a LordeLio, GcDbObjectId
  /// or GcGiVisualStyle argument.
  /// </summary>
  public virtual void setTransform(LordeLioMatrix3d arg0) {
    pribemexPINVOKE.GcGsModel_setTransform(swigCPtr, LordeLioMatrix3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper is created with ownership true, so disposing or finalizing it deletes the
  /// native matrix. Each call yields a new wrapper object.
  /// </summary>
  public virtual LordeLioMatrix3d transform() {
    return new LordeLioMatrix3d(pribemexPINVOKE.GcGsModel_transform(swigCPtr), true);
  }

  public virtual void setExtents(LordeLioPoint3d arg0, LordeLioPoint3d arg1) {
    pribemexPINVOKE.GcGsModel_setExtents(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioPoint3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// hint crosses as its int ordinal, from kInvalidateNone 0 to kInvalidateDrawableByView 17, so
  /// reordering the enum changes what native code receives.
  /// </summary>
  public virtual void invalidate(GcGsModel.InvalidationHint hint) {
    pribemexPINVOKE.GcGsModel_invalidate(swigCPtr, (int)hint);
  }

  public virtual void setViewClippingOverride(bool bOverride) {
    pribemexPINVOKE.GcGsModel_setViewClippingOverride(swigCPtr, bOverride);
  }

  public virtual void setVisualStyle(GcDbObjectId visualStyleId) {
    pribemexPINVOKE.GcGsModel_setVisualStyle__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(visualStyleId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As with transform, the returned GcDbObjectId wrapper owns its native object.
  /// </summary>
  public virtual GcDbObjectId visualStyle() {
    return new GcDbObjectId(pribemexPINVOKE.GcGsModel_visualStyle__SWIG_0(swigCPtr), true);
  }

  public virtual void setVisualStyle(GcGiVisualStyle visualStyle) {
    pribemexPINVOKE.GcGsModel_setVisualStyle__SWIG_1(swigCPtr, GcGiVisualStyle.getCPtr(visualStyle));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the id overload above, this takes a GcGiVisualStyle wrapper, sends its handle, and
  /// returns a bool after the pending exception check.
  /// </summary>
  public virtual bool visualStyle(GcGiVisualStyle visualStyle) {
    bool ret = pribemexPINVOKE.GcGsModel_visualStyle__SWIG_1(swigCPtr, GcGiVisualStyle.getCPtr(visualStyle));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setBackground(GcDbObjectId backgroundId) {
    pribemexPINVOKE.GcGsModel_setBackground(swigCPtr, GcDbObjectId.getCPtr(backgroundId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual GcDbObjectId background() {
    return new GcDbObjectId(pribemexPINVOKE.GcGsModel_background(swigCPtr), true);
  }

  public virtual void enableLinetypes(bool bEnable) {
    pribemexPINVOKE.GcGsModel_enableLinetypes(swigCPtr, bEnable);
  }

  public virtual bool linetypesEnabled() {
    return pribemexPINVOKE.GcGsModel_linetypesEnabled(swigCPtr);
  }

  public virtual void setEnableSectioning(bool enable) {
    pribemexPINVOKE.GcGsModel_setEnableSectioning(swigCPtr, enable);
  }

  public virtual bool isSectioningEnabled() {
    return pribemexPINVOKE.GcGsModel_isSectioningEnabled(swigCPtr);
  }

  /// <summary>
  /// The points and up vector go by handle, and the second overload adds top and bottom doubles
  /// passed by value. Both overloads rethrow a pending native exception before returning the bool.
  /// </summary>
  public virtual bool setSectioning(LordeLioPoint3dArray pts, LordeLioVector3d upVector) {
    bool ret = pribemexPINVOKE.GcGsModel_setSectioning__SWIG_0(swigCPtr, LordeLioPoint3dArray.getCPtr(pts), LordeLioVector3d.getCPtr(upVector));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool setSectioning(LordeLioPoint3dArray pts, LordeLioVector3d upVector, double top, double bottom) {
    bool ret = pribemexPINVOKE.GcGsModel_setSectioning__SWIG_1(swigCPtr, LordeLioPoint3dArray.getCPtr(pts), LordeLioVector3d.getCPtr(upVector), top, bottom);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSectioningVisualStyle(GcDbObjectId visualStyleId) {
    pribemexPINVOKE.GcGsModel_setSectioningVisualStyle(swigCPtr, GcDbObjectId.getCPtr(visualStyleId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast without a range check, so a value outside 0 to 7 becomes an undeclared
  /// RenderType instead of an error.
  /// </summary>
  public virtual GcGsModel.RenderType renderType() {
    return (GcGsModel.RenderType)pribemexPINVOKE.GcGsModel_renderType(swigCPtr);
  }

  public virtual double shadowPlaneLocation() {
    return pribemexPINVOKE.GcGsModel_shadowPlaneLocation(swigCPtr);
  }

  public virtual void setShadowPlaneLocation(double planeLocationZ) {
    pribemexPINVOKE.GcGsModel_setShadowPlaneLocation(swigCPtr, planeLocationZ);
  }

  public virtual void setSelectable(bool bEnable) {
    pribemexPINVOKE.GcGsModel_setSelectable(swigCPtr, bEnable);
  }

  public virtual bool selectable() {
    return pribemexPINVOKE.GcGsModel_selectable(swigCPtr);
  }

  /// <summary>
  /// Any of the three drawables may be null, in which case it reaches native code as a zero handle.
  /// action goes as its ordinal: kMoveBelow 0, kMoveAbove 1, kSwapOrder 2.
  /// </summary>
  public virtual void setDrawOrder(GcGiDrawable pDrawable, GcGiDrawable pRelativeDrawable, GcGiDrawable pParent, GcGsModel.OrderActionType action) {
    pribemexPINVOKE.GcGsModel_setDrawOrder(swigCPtr, GcGiDrawable.getCPtr(pDrawable), GcGiDrawable.getCPtr(pRelativeDrawable), GcGiDrawable.getCPtr(pParent), (int)action);
  }

  /// <summary>
  /// The pending exception check comes first, so the bool is returned only when no native exception
  /// was recorded.
  /// </summary>
  public virtual bool bounds(GcGiDrawable drawable, LordeLioPoint3d minPt, LordeLioPoint3d maxPt) {
    bool ret = pribemexPINVOKE.GcGsModel_bounds(swigCPtr, GcGiDrawable.getCPtr(drawable), LordeLioPoint3d.getCPtr(minPt), LordeLioPoint3d.getCPtr(maxPt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These overloads add an InvalidationHint, sent as its int, to the two onModified forms above.
  /// </summary>
  public virtual void onModified(GcGiDrawable pModified, GcGiDrawable pParent, GcGsModel.InvalidationHint hint) {
    pribemexPINVOKE.GcGsModel_onModified__SWIG_2(swigCPtr, GcGiDrawable.getCPtr(pModified), GcGiDrawable.getCPtr(pParent), (int)hint);
  }

  public virtual void onModified(GcGiDrawable pModified, long parentID, GcGsModel.InvalidationHint hint) {
    pribemexPINVOKE.GcGsModel_onModified__SWIG_3(swigCPtr, GcGiDrawable.getCPtr(pModified), parentID, (int)hint);
  }

  /// <summary>
  /// metersPerUnit is forwarded as given, with no range check here.
  /// </summary>
  public virtual void setUnitScale(double metersPerUnit) {
    pribemexPINVOKE.GcGsModel_setUnitScale(swigCPtr, metersPerUnit);
  }

  public virtual double unitScale() {
    return pribemexPINVOKE.GcGsModel_unitScale(swigCPtr);
  }

  public virtual void setLightingPhotometric(bool bPhotometric) {
    pribemexPINVOKE.GcGsModel_setLightingPhotometric(swigCPtr, bPhotometric);
  }

  public virtual bool isLightingPhotometric() {
    return pribemexPINVOKE.GcGsModel_isLightingPhotometric(swigCPtr);
  }

  public virtual void setLightsInBlocksEnabled(bool bEnabled) {
    pribemexPINVOKE.GcGsModel_setLightsInBlocksEnabled(swigCPtr, bEnabled);
  }

  public virtual bool lightsInBlocksEnabled() {
    return pribemexPINVOKE.GcGsModel_lightsInBlocksEnabled(swigCPtr);
  }

  /// <summary>
  /// Members take implicit values 0 through 17 in declaration order, and these are the values that
  /// invalidate and onModified send.
  /// </summary>
  public enum InvalidationHint {
    kInvalidateNone,
    kInvalidateIsolines,
    kInvalidateViewportCache,
    kInvalidateAll,
    kInvalidateAllStatic,
    kInvalidateFacets,
    kInvalidateFills,
    kInvalidateLinetypes,
    kInvalidateMaterials,
    kInvalidateLayers,
    kInvalidateXrefs,
    kInvalidateRasterImages,
    kInvalidateAttributes,
    kInvalidateUnderlayFrame,
    kInvalidateLtScale,
    kInvalidateTransform,
    kInvalidateTransparencies,
    kInvalidateDrawableByView
  }

  /// <summary>
  /// setDrawOrder sends these as 0, 1 and 2.
  /// </summary>
  public enum OrderActionType {
    kMoveBelow,
    kMoveAbove,
    kSwapOrder
  }

  /// <summary>
  /// kCount has value 7, the number of members before it. renderType here and interrupt in
  /// GcGsRenderInterrupter exchange these values as int.
  /// </summary>
  public enum RenderType {
    kMain,
    kSprite,
    kDirect,
    kHighlight,
    kHighlightSelection,
    kDirectTopmost,
    kContrast,
    kCount
  }

}
