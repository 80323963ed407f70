/*
 * Wraps a native viewport-geometry object so managed code can draw eye-space and device-coordinate
 * polylines and polygons, raster images and owner-drawn 3D content through it. Each wrapper holds
 * two handles to the native object: swigCPtr for the calls declared here, and an upcast pointer
 * handed to the GcGiGeometry base constructor. The swigCMemOwn flag decides whether Dispose
 * deletes the native object, and swigRelease hands that duty to the caller. Every drawing method
 * forwards its arguments to pribemexPINVOKE and returns the native bool unchanged.
 */
using System;

public class GcGiViewportGeometry : GcGiGeometry {
  /// <summary>
  /// Handle used by this type's calls. Dispose resets it to a zero handle, so any call made after
  /// Dispose passes IntPtr.Zero to native code.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// When cMemoryOwn is true, this wrapper deletes the native object on Dispose. Wrappers built by
  /// cast pass false, so disposing them frees nothing.
  /// </summary>
  public GcGiViewportGeometry(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiViewportGeometry_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(GcGiViewportGeometry obj) {
    // A null wrapper maps to a zero handle, so a null argument reaches native code as a null
    // pointer instead of throwing here.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears the owned flag before calling Dispose, so the native object survives while the handle
  /// is returned to the caller. Throws if this wrapper never owned the memory. A null argument
  /// gives a zero handle.
  /// </summary>
  public new static System.Runtime.InteropServices.HandleRef swigRelease(GcGiViewportGeometry obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      // Read before Dispose, because Dispose resets swigCPtr to zero.
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock makes the check, the delete and the reset one step for this instance. Together with
    // the flag reset, this means the native delete runs at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call so that a repeated Dispose cannot delete a second time.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiViewportGeometry(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, whether or not this handle had already been cleared.
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcGiViewportGeometry_isA(swigCPtr);
    // Wrapped with ownership false, so disposing the returned class never deletes it. A zero
    // pointer yields null.
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  new public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcGiViewportGeometry_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  new public static GcGiViewportGeometry cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcGiViewportGeometry_cast(GcRxObject.getCPtr(inPtr));
    // A zero result from the native cast becomes null. A non-zero result is wrapped without
    // ownership.
    return (cPtr == IntPtr.Zero) ? null : new GcGiViewportGeometry(cPtr, false);
  }

  new public static void rxInit() {
    pribemexPINVOKE.GcGiViewportGeometry_rxInit();
  }

  /// <summary>
  /// Crosses to native code as its int value, through the casts in rasterImageDc.
  /// </summary>
  public enum ImageSource {
    kFromDwg = 0,
    kFromOleObject = 1,
    kFromRender = 2
  }

  /// <summary>
  /// nbPoints and pPoints are passed as given. Nothing on this side compares the count with the
  /// points supplied.
  /// </summary>
  public virtual bool polylineEye(uint nbPoints, LordeLioPoint3d pPoints) {
    return pribemexPINVOKE.GcGiViewportGeometry_polylineEye(swigCPtr, nbPoints, LordeLioPoint3d.getCPtr(pPoints));
  }

  public virtual bool polygonEye(uint nbPoints, LordeLioPoint3d pPoints) {
    return pribemexPINVOKE.GcGiViewportGeometry_polygonEye(swigCPtr, nbPoints, LordeLioPoint3d.getCPtr(pPoints));
  }

  /// <summary>
  /// Takes the same arguments as the Eye variants and differs only in the native entry point it
  /// calls.
  /// </summary>
  public virtual bool polylineDc(uint nbPoints, LordeLioPoint3d pPoints) {
    return pribemexPINVOKE.GcGiViewportGeometry_polylineDc(swigCPtr, nbPoints, LordeLioPoint3d.getCPtr(pPoints));
  }

  public virtual bool polygonDc(uint nbPoints, LordeLioPoint3d pPoints) {
    return pribemexPINVOKE.GcGiViewportGeometry_polygonDc(swigCPtr, nbPoints, LordeLioPoint3d.getCPtr(pPoints));
  }

  /// <summary>
  /// The three enum arguments are cast to int. Every object argument goes through getCPtr, so a
  /// null one becomes a zero handle. The current and the unrotated image description travel
  /// together in one native call.
  /// </summary>
  public virtual bool rasterImageDc(LordeLioPoint3d origin, LordeLioVector3d u, LordeLioVector3d v, LordeLioMatrix2d pixelToDc, GcDbObjectId entityId, GcGiImageOrg imageOrg, uint imageWidth, uint imageHeight, short imageColorDepth, bool transparency, GcGiViewportGeometry.ImageSource source, LordeLioVector3d unrotatedU, GcGiImageOrg origionalImageOrg, LordeLioMatrix2d unrotatedPixelToDc, uint unrotatedImageWidth, uint unrotatedImageHeight) {
    return pribemexPINVOKE.GcGiViewportGeometry_rasterImageDc(swigCPtr, LordeLioPoint3d.getCPtr(origin), LordeLioVector3d.getCPtr(u), LordeLioVector3d.getCPtr(v), LordeLioMatrix2d.getCPtr(pixelToDc), GcDbObjectId.getCPtr(entityId), (int)imageOrg, imageWidth, imageHeight, imageColorDepth, transparency, (int)source, LordeLioVector3d.getCPtr(unrotatedU), (int)origionalImageOrg, LordeLioMatrix2d.getCPtr(unrotatedPixelToDc), unrotatedImageWidth, unrotatedImageHeight);
  }

  /// <summary>
  /// Passes two point handles and an OwnerDraw3d handle, and returns the native bool.
  /// </summary>
  public virtual bool ownerDraw3d(LordeLioPoint3d arg0, LordeLioPoint3d arg1, OwnerDraw3d arg2) {
    return pribemexPINVOKE.GcGiViewportGeometry_ownerDraw3d(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioPoint3d.getCPtr(arg1), OwnerDraw3d.getCPtr(arg2));
  }

}
