
/*
 * Wraps native face data, a GcGiParameter holding per-face attributes that setters store and
 * getters read back through pribemexPINVOKE. Colors, selection markers and visibility cross as raw
 * IntPtr values that are neither copied nor freed here. True colors, layers, normals, materials,
 * mappers and transparency cross as wrapped objects, and their getters return non-owning wrappers
 * that become null on a zero pointer. Only the parameterless constructor creates an owned native
 * instance.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiFaceData : GcGiParameter {
  /// <summary>
  /// Handle for the face-data type, separate from the upcast pointer the GcGiParameter base keeps.
  /// </summary>
  private HandleRef swigCPtr;

  public GcGiFaceData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiFaceData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGiFaceData obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcGiFaceData obj) {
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
  /// Runs under a lock on this object; the native delete happens only while the handle is nonzero
  /// and the wrapper still owns it.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiFaceData(swigCPtr);
        }
        // Zeroing the handle means any later call on this wrapper hands native code a zero handle.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcGiFaceData_isA(swigCPtr);
    GcRxClass ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static GcRxClass desc() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcGiFaceData_desc();
    GcRxClass ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static new GcGiFaceData cast(GcRxObject inPtr) {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcGiFaceData_cast(GcRxObject.getCPtr(inPtr));
    GcGiFaceData ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcGiFaceData(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Both write and read give non-owning opaque wrappers, so disposing them never deletes the face
  /// data they point into.
  /// </summary>
  public SWIGTYPE_p_GcGiImpFaceData write() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcGiFaceData_write(swigCPtr);
    SWIGTYPE_p_GcGiImpFaceData ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_GcGiImpFaceData(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_GcGiImpFaceData read() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcGiFaceData_read(swigCPtr);
    SWIGTYPE_p_GcGiImpFaceData ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_GcGiImpFaceData(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Allocates an owned native instance, which Dispose deletes unless swigRelease has handed it
  /// off.
  /// </summary>
  public GcGiFaceData() : this(pribemexPINVOKE.new_GcGiFaceData(), true) {
  }

  public virtual void setColors(global::System.IntPtr pGcGiFaceDataColors) {
    // The pointer goes to native code unchanged; whatever it points to must outlive its use there,
    // since this wrapper neither copies nor frees it.
    pribemexPINVOKE.GcGiFaceData_setColors(swigCPtr, pGcGiFaceDataColors);
  }

  public virtual void setTrueColors(GcCmEntityColor colors) {
    pribemexPINVOKE.GcGiFaceData_setTrueColors(swigCPtr, GcCmEntityColor.getCPtr(colors));
  }

  public virtual void setLayers(GcDbObjectId layers) {
    pribemexPINVOKE.GcGiFaceData_setLayers(swigCPtr, GcDbObjectId.getCPtr(layers));
  }

  public virtual void setSelectionMarkers(global::System.IntPtr pGcGiFaceDataSelectionMarkers) {
    pribemexPINVOKE.GcGiFaceData_setSelectionMarkers(swigCPtr, pGcGiFaceDataSelectionMarkers);
  }

  public virtual void setNormals(LordeLioVector3d pNormals) {
    // Only the handle of pNormals is passed, and a null vector arrives as a zero handle.
    pribemexPINVOKE.GcGiFaceData_setNormals(swigCPtr, LordeLioVector3d.getCPtr(pNormals));
  }

  public virtual void setVisibility(global::System.IntPtr pGcGiFaceDataVisibility) {
    pribemexPINVOKE.GcGiFaceData_setVisibility(swigCPtr, pGcGiFaceDataVisibility);
  }

  public virtual void setMaterials(GcDbObjectId materials) {
    // Materials, mappers and transparency follow this pattern: the wrapper's handle is passed and
    // the caller keeps the managed wrapper.
    pribemexPINVOKE.GcGiFaceData_setMaterials(swigCPtr, GcDbObjectId.getCPtr(materials));
  }

  public virtual void setMappers(GcGiMapper mappers) {
    pribemexPINVOKE.GcGiFaceData_setMappers(swigCPtr, GcGiMapper.getCPtr(mappers));
  }

  public virtual void setTransparency(GcCmTransparency transparency) {
    pribemexPINVOKE.GcGiFaceData_setTransparency(swigCPtr, GcCmTransparency.getCPtr(transparency));
  }

  public virtual global::System.IntPtr colors() {
    // The raw pointer comes back unwrapped; colors, selectionMarkers and visibility return
    // IntPtr.Zero as it is, not null.
    global::System.IntPtr ret = pribemexPINVOKE.GcGiFaceData_colors(swigCPtr);
    return ret;
  }

  public virtual GcCmEntityColor trueColors() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcGiFaceData_trueColors(swigCPtr);
    GcCmEntityColor ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcCmEntityColor(cPtr, false);
    return ret;
  }

  public virtual GcDbObjectId layerIds() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcGiFaceData_layerIds(swigCPtr);
    GcDbObjectId ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcDbObjectId(cPtr, false);
    return ret;
  }

  public virtual global::System.IntPtr selectionMarkers() {
    global::System.IntPtr ret = pribemexPINVOKE.GcGiFaceData_selectionMarkers(swigCPtr);
    return ret;
  }

  public virtual LordeLioVector3d normals() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcGiFaceData_normals(swigCPtr);
    // Non-owning: disposing the returned vector wrapper leaves the native normals untouched.
    LordeLioVector3d ret = (cPtr == global::System.IntPtr.Zero) ? null : new LordeLioVector3d(cPtr, false);
    return ret;
  }

  public virtual global::System.IntPtr visibility() {
    global::System.IntPtr ret = pribemexPINVOKE.GcGiFaceData_visibility(swigCPtr);
    return ret;
  }

  public virtual GcDbObjectId materials() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcGiFaceData_materials(swigCPtr);
    GcDbObjectId ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcDbObjectId(cPtr, false);
    return ret;
  }

  public virtual GcGiMapper mappers() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcGiFaceData_mappers(swigCPtr);
    // A zero pointer from native code yields null, so callers should check before using the
    // mapper.
    GcGiMapper ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcGiMapper(cPtr, false);
    return ret;
  }

  public virtual GcCmTransparency transparency() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcGiFaceData_transparency(swigCPtr);
    // The returned transparency wrapper is built with false and so never deletes the native value.
    GcCmTransparency ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcCmTransparency(cPtr, false);
    return ret;
  }

}

