/*
 * Wraps a native drawing context and reports its output mode, database, graphics kernel, by-block
 * line weight, plot style and material ids, effective color, and which rendering features it
 * supports. Every call forwards swigCPtr to a pribemexPINVOKE function. Returned object pointers
 * come back as non-owning wrappers, with zero mapped to null, except that graphicsKernel is not
 * zero-checked. Colors and object ids come back as owning wrappers, so disposing them deletes the
 * native result. The upcast pointer goes to GcRxObject, and swigCPtr is kept for this class's own
 * calls.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiContext : GcRxObject {
  private HandleRef swigCPtr;

  public GcGiContext(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiContext_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGiContext obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless this wrapper owns the native object. On success the caller receives the pointer
  /// and becomes responsible for deleting it.
  /// </summary>
  public static HandleRef swigRelease(GcGiContext obj) {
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
  /// Deletes the native object only when this wrapper owns it, then zeroes the handle so a second
  /// Dispose does nothing. The base class's Dispose always runs afterwards.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiContext(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcGiContext_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcGiContext_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcGiContext cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcGiContext_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcGiContext(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcGiContext_rxInit();
  }

  public virtual bool isPsOut() {
    return pribemexPINVOKE.GcGiContext_isPsOut(swigCPtr);
  }

  public virtual bool isPlotGeneration() {
    return pribemexPINVOKE.GcGiContext_isPlotGeneration(swigCPtr);
  }

  public virtual GcDbDatabase database() {
    IntPtr cPtr = pribemexPINVOKE.GcGiContext_database(swigCPtr);
    // The database wrapper is non-owning, so disposing it leaves the native database alone, and a
    // zero pointer yields null.
    return (cPtr == IntPtr.Zero) ? null : new GcDbDatabase(cPtr, false);
  }

  public virtual bool isBoundaryClipping() {
    return pribemexPINVOKE.GcGiContext_isBoundaryClipping(swigCPtr);
  }

  public virtual GcGiGraphicsKernel graphicsKernel() {
    // There is no zero check here, so callers always get a wrapper, possibly with a zero handle.
    GcGiGraphicsKernel ret = new GcGiGraphicsKernel(pribemexPINVOKE.GcGiContext_graphicsKernel(swigCPtr), false);
    return ret;
  }

  public virtual void disableFastMoveDrag() {
    // The change is made on the native context, and no managed state is kept.
    pribemexPINVOKE.GcGiContext_disableFastMoveDrag(swigCPtr);
  }

  public virtual bool isNesting() {
    return pribemexPINVOKE.GcGiContext_isNesting(swigCPtr);
  }

  public virtual GcCmEntityColor effectiveColor() {
    // Created with ownership true, so this wrapper deletes the native color when disposed. Each
    // call returns a separate wrapper.
    GcCmEntityColor ret = new GcCmEntityColor(pribemexPINVOKE.GcGiContext_effectiveColor(swigCPtr), true);
    return ret;
  }

  public virtual GcDb.LineWeight byBlockLineWeight() {
    // Enum casts in C# do not validate, so a native value outside GcDb.LineWeight still converts
    // without error.
    return (GcDb.LineWeight)pribemexPINVOKE.GcGiContext_byBlockLineWeight(swigCPtr);
  }

  public virtual GcDbObjectId byBlockPlotStyleNameId() {
    // The id wrapper owns its native memory, as does the one returned by byBlockMaterialId.
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcGiContext_byBlockPlotStyleNameId(swigCPtr), true);
    return ret;
  }

  public virtual GcDbObjectId byBlockMaterialId() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcGiContext_byBlockMaterialId(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Each supports check is a separate native query, and nothing is cached.
  /// </summary>
  public virtual bool supportsTrueTypeText() {
    return pribemexPINVOKE.GcGiContext_supportsTrueTypeText(swigCPtr);
  }

  public virtual bool supportsOwnerDraw() {
    return pribemexPINVOKE.GcGiContext_supportsOwnerDraw(swigCPtr);
  }

  public virtual bool supportsFillTrait() {
    return pribemexPINVOKE.GcGiContext_supportsFillTrait(swigCPtr);
  }

  public virtual bool supportsFastRenderBuffer() {
    return pribemexPINVOKE.GcGiContext_supportsFastRenderBuffer(swigCPtr);
  }

  public virtual bool supportsNativePointCloudRender() {
    return pribemexPINVOKE.GcGiContext_supportsNativePointCloudRender(swigCPtr);
  }

}
