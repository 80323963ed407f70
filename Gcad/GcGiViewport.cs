/*
 * Wraps a native viewport object behind a handle so managed code can query its transforms, camera,
 * clipping, linetype settings and layer visibility. Each method passes swigCPtr to a matching
 * pribemexPINVOKE entry point. Getters that take a matrix, point or vector pass that object's
 * handle to the native call, and most of them then rethrow any exception the native side left
 * pending. A wrapper built with cMemoryOwn true deletes the native object on Dispose, and
 * swigRelease hands that ownership back to the caller. Class descriptors, cast results and
 * contextual colors are returned as non-owning wrappers, while viewDir returns an owning vector.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiViewport : GcRxObject {
  /// <summary>
  /// Holds the pointer as this derived type, while the base constructor receives the upcast pointer
  /// for the GcRxObject part.
  /// </summary>
  private HandleRef swigCPtr;

  public GcGiViewport(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiViewport_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGiViewport obj) {
    // A null wrapper maps to a zero handle, so native calls get a null pointer instead of a
    // NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives ownership of the native object to the caller. It throws if this wrapper does not own it,
  /// and clears swigCMemOwn before Dispose so Dispose skips the native delete. It then returns the
  /// handle captured before disposal, which is still valid. A null argument yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(GcGiViewport obj) {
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
  /// The lock lets only one caller run the delete. Clearing swigCMemOwn first and zeroing the
  /// handle afterwards turn later calls into no-ops, then the base releases its own upcast pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiViewport(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcGiViewport_isA(swigCPtr);
    // Wrapped with cMemoryOwn false, so disposing the returned descriptor never deletes the native
    // class object; a zero pointer becomes null.
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static new GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcGiViewport_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// The cast is done on the native side. A zero result becomes null, and a non-zero one is wrapped
  /// without ownership, so disposing it leaves the native object in place.
  /// </summary>
  public static GcGiViewport cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcGiViewport_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcGiViewport(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcGiViewport_rxInit();
  }

  /// <summary>
  /// Writes the result into the caller's matrix rather than returning one. The pending-exception
  /// check after the call turns an error recorded during the native call into a managed exception.
  /// </summary>
  public virtual void getModelToEyeTransform(LordeLioMatrix3d arg0) {
    pribemexPINVOKE.GcGiViewport_getModelToEyeTransform(swigCPtr, LordeLioMatrix3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void getEyeToModelTransform(LordeLioMatrix3d arg0) {
    pribemexPINVOKE.GcGiViewport_getEyeToModelTransform(swigCPtr, LordeLioMatrix3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void getWorldToEyeTransform(LordeLioMatrix3d arg0) {
    pribemexPINVOKE.GcGiViewport_getWorldToEyeTransform(swigCPtr, LordeLioMatrix3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void getEyeToWorldTransform(LordeLioMatrix3d arg0) {
    pribemexPINVOKE.GcGiViewport_getEyeToWorldTransform(swigCPtr, LordeLioMatrix3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool isPerspective() {
    return pribemexPINVOKE.GcGiViewport_isPerspective(swigCPtr);
  }

  public virtual bool doPerspective(LordeLioPoint3d arg0) {
    return pribemexPINVOKE.GcGiViewport_doPerspective(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
  }

  public virtual bool doInversePerspective(LordeLioPoint3d arg0) {
    return pribemexPINVOKE.GcGiViewport_doInversePerspective(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
  }

  /// <summary>
  /// Passes includePerspective explicitly; the two-argument overload below calls a separate native
  /// entry point and supplies no flag from managed code.
  /// </summary>
  public virtual void getNumPixelsInUnitSquare(LordeLioPoint3d givenWorldpt, LordeLioPoint2d pixelArea, bool includePerspective) {
    pribemexPINVOKE.GcGiViewport_getNumPixelsInUnitSquare__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(givenWorldpt), LordeLioPoint2d.getCPtr(pixelArea), includePerspective);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void getNumPixelsInUnitSquare(LordeLioPoint3d givenWorldpt, LordeLioPoint2d pixelArea) {
    pribemexPINVOKE.GcGiViewport_getNumPixelsInUnitSquare__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(givenWorldpt), LordeLioPoint2d.getCPtr(pixelArea));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void getCameraLocation(LordeLioPoint3d location) {
    pribemexPINVOKE.GcGiViewport_getCameraLocation(swigCPtr, LordeLioPoint3d.getCPtr(location));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void getCameraTarget(LordeLioPoint3d target) {
    pribemexPINVOKE.GcGiViewport_getCameraTarget(swigCPtr, LordeLioPoint3d.getCPtr(target));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void getCameraUpVector(LordeLioVector3d upVector) {
    pribemexPINVOKE.GcGiViewport_getCameraUpVector(swigCPtr, LordeLioVector3d.getCPtr(upVector));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual ulong viewportId() {
    return pribemexPINVOKE.GcGiViewport_viewportId(swigCPtr);
  }

  public virtual short acadWindowId() {
    return pribemexPINVOKE.GcGiViewport_acadWindowId(swigCPtr);
  }

  /// <summary>
  /// Both corners are filled by the native call through the handles passed in; create them before
  /// the call.
  /// </summary>
  public virtual void getViewportDcCorners(LordeLioPoint2d lower_left, LordeLioPoint2d upper_right) {
    pribemexPINVOKE.GcGiViewport_getViewportDcCorners(swigCPtr, LordeLioPoint2d.getCPtr(lower_left), LordeLioPoint2d.getCPtr(upper_right));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Results come back through out parameters in the order front flag, back flag, front distance,
  /// back distance. The bool is the native call's own result.
  /// </summary>
  public virtual bool getFrontAndBackClipValues(out bool clip_front, out bool clip_back, out double front, out double back) {
    return pribemexPINVOKE.GcGiViewport_getFrontAndBackClipValues(swigCPtr, out clip_front, out clip_back, out front, out back);
  }

  public virtual double linetypeScaleMultiplier() {
    return pribemexPINVOKE.GcGiViewport_linetypeScaleMultiplier(swigCPtr);
  }

  public virtual double linetypeGenerationCriteria() {
    return pribemexPINVOKE.GcGiViewport_linetypeGenerationCriteria(swigCPtr);
  }

  public virtual bool layerVisible(GcDbObjectId arg0) {
    return pribemexPINVOKE.GcGiViewport_layerVisible(swigCPtr, GcDbObjectId.getCPtr(arg0));
  }

  public virtual LordeLioVector3d viewDir() {
    // Unlike the other getters, this wraps the returned pointer with cMemoryOwn true, so disposing
    // the vector deletes its native storage.
    return new LordeLioVector3d(pribemexPINVOKE.GcGiViewport_viewDir(swigCPtr), true);
  }

  public virtual GcGiContextualColors contextualColors() {
    IntPtr cPtr = pribemexPINVOKE.GcGiViewport_contextualColors(swigCPtr);
    // Non-owning wrapper; a zero pointer from the native side becomes null.
    return (cPtr == IntPtr.Zero) ? null : new GcGiContextualColors(cPtr, false);
  }

}
