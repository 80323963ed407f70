
/*
 * Wraps native edge data, a GcGiParameter holding per-edge arrays (colors, true colors, layers,
 * linetypes, selection markers, visibility) that a setter stores and a getter reads back. Three of
 * the arrays cross as raw IntPtr values that this wrapper neither copies nor frees, so the memory
 * behind them stays the caller's to manage. The others cross as wrapped objects, and their getters
 * return non-owning wrappers. The parameterless constructor makes an owned native instance; read
 * and write return opaque non-owning wrappers.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiEdgeData : GcGiParameter {
  private HandleRef swigCPtr;

  public GcGiEdgeData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiEdgeData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGiEdgeData obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcGiEdgeData obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// The native object is deleted only if this wrapper owns it; the handle is zeroed either way, so
  /// a later Dispose does nothing here.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiEdgeData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcGiEdgeData_isA(swigCPtr);
    GcRxClass ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static GcRxClass desc() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcGiEdgeData_desc();
    GcRxClass ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static new GcGiEdgeData cast(GcRxObject inPtr) {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcGiEdgeData_cast(GcRxObject.getCPtr(inPtr));
    GcGiEdgeData ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcGiEdgeData(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The returned opaque wrapper does not own the object it points to, so disposing it frees
  /// nothing, and a zero pointer becomes null.
  /// </summary>
  public SWIGTYPE_p_GcGiImpEdgeData write() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcGiEdgeData_write(swigCPtr);
    SWIGTYPE_p_GcGiImpEdgeData ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_GcGiImpEdgeData(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_GcGiImpEdgeData read() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcGiEdgeData_read(swigCPtr);
    SWIGTYPE_p_GcGiImpEdgeData ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_GcGiImpEdgeData(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The new native edge data is owned by this wrapper and freed by Dispose unless swigRelease has
  /// passed ownership on first.
  /// </summary>
  public GcGiEdgeData() : this(pribemexPINVOKE.new_GcGiEdgeData(), true) {
  }

  public virtual void setColors(global::System.IntPtr pGcGiEdgeDataColors) {
    // The raw pointer is handed to native code unchanged; this wrapper keeps no reference to it
    // and never frees it.
    pribemexPINVOKE.GcGiEdgeData_setColors(swigCPtr, pGcGiEdgeDataColors);
  }

  public virtual void setTrueColors(GcCmEntityColor colors) {
    // Only the native handle of colors is passed, so the managed wrapper passed in keeps its own
    // ownership.
    pribemexPINVOKE.GcGiEdgeData_setTrueColors(swigCPtr, GcCmEntityColor.getCPtr(colors));
  }

  public virtual void setLayers(GcDbObjectId layers) {
    // A single GcDbObjectId handle is passed, and a null argument arrives as a zero handle.
    pribemexPINVOKE.GcGiEdgeData_setLayers(swigCPtr, GcDbObjectId.getCPtr(layers));
  }

  public virtual void setLineTypes(GcDbObjectId linetypes) {
    pribemexPINVOKE.GcGiEdgeData_setLineTypes(swigCPtr, GcDbObjectId.getCPtr(linetypes));
  }

  public virtual void setSelectionMarkers(global::System.IntPtr pGcGiEdgeDataSelectionMarkers) {
    pribemexPINVOKE.GcGiEdgeData_setSelectionMarkers(swigCPtr, pGcGiEdgeDataSelectionMarkers);
  }

  public virtual void setVisibility(global::System.IntPtr pGcGiEdgeDataVisibility) {
    pribemexPINVOKE.GcGiEdgeData_setVisibility(swigCPtr, pGcGiEdgeDataVisibility);
  }

  public virtual global::System.IntPtr colors() {
    // Returns the raw pointer the native side reports, with no wrapper, null check or copy.
    global::System.IntPtr ret = pribemexPINVOKE.GcGiEdgeData_colors(swigCPtr);
    return ret;
  }

  public virtual GcCmEntityColor trueColors() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcGiEdgeData_trueColors(swigCPtr);
    // The result is wrapped with ownership false, so disposing it leaves the native colors in
    // place.
    GcCmEntityColor ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcCmEntityColor(cPtr, false);
    return ret;
  }

  public virtual GcDbObjectId layerIds() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcGiEdgeData_layerIds(swigCPtr);
    // A zero native pointer becomes null rather than an empty id wrapper.
    GcDbObjectId ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcDbObjectId(cPtr, false);
    return ret;
  }

  public virtual GcDbObjectId linetypeIds() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcGiEdgeData_linetypeIds(swigCPtr);
    GcDbObjectId ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcDbObjectId(cPtr, false);
    return ret;
  }

  public virtual global::System.IntPtr selectionMarkers() {
    // Like colors, this comes back as an unwrapped IntPtr whose lifetime the native side decides.
    global::System.IntPtr ret = pribemexPINVOKE.GcGiEdgeData_selectionMarkers(swigCPtr);
    return ret;
  }

  public virtual global::System.IntPtr visibility() {
    global::System.IntPtr ret = pribemexPINVOKE.GcGiEdgeData_visibility(swigCPtr);
    return ret;
  }

}

