/*
 * Wraps a native entity object behind a HandleRef so that managed code can read and set its
 * display properties, query and edit its geometry, and drive highlighting, grips and dragging.
 * Every member forwards to a matching pribemexPINVOKE function with swigCPtr as the first
 * argument. Wrapper arguments are converted through their static getCPtr, and enums are passed as
 * their int values. The returned int is cast back to Gcad.ErrorStatus or to another enum. Many
 * calls then check SWIGPendingException and rethrow any exception recorded during the native call
 * instead of returning. Native pointers handed back become wrappers that either own the native
 * memory, which Dispose then deletes, or only borrow it.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

/// <summary>
/// Extends GcDbObject. The base constructor receives the same native pointer after
/// GcDbEntity_SWIGUpcast, together with the swigCMemOwn flag that Dispose and swigRelease here read
/// and clear.
/// </summary>
public class GcDbEntity : GcDbObject {
  /// <summary>
  /// Native address of this entity, with this wrapper as the HandleRef owner so the wrapper stays
  /// reachable while a native call is running. After Dispose it holds a zero handle, and any later
  /// call passes a null pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.Obsolete("Visibility of this class member may change and/or function signature may change. Use at your own risk!")] [EditorBrowsable(EditorBrowsableState.Advanced)]
  public GcDbEntity(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbEntity_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.Obsolete("Visibility of this class member may change and/or function signature may change. Use at your own risk!")] [EditorBrowsable(EditorBrowsableState.Advanced)]
  public static HandleRef getCPtr(GcDbEntity obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.Obsolete("Visibility of this class member may change and/or function signature may change. Use at your own risk!")] [EditorBrowsable(EditorBrowsableState.Advanced)]
  public static HandleRef swigRelease(GcDbEntity obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Read before Dispose, which would otherwise leave only the zero handle to return.
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first is what stops Dispose from calling delete_GcDbEntity on memory
      // that is being handed away.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs under a lock on this wrapper, so two threads cannot both see a nonzero handle and delete
  /// the entity twice. A second call finds the zero handle and goes straight to base.Dispose, which
  /// runs on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so nothing reading swigCMemOwn afterwards
          // treats the memory as still owned.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbEntity(swigCPtr);
        }
        // Zeroed whether or not the memory was owned, so a borrowing wrapper also stops pointing
        // at the native object after Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The result is built with false as the ownership argument, so disposing it never deletes the
  /// native class object. A zero pointer from native code gives null.
  /// </summary>
  public override GcRxClass isA() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbEntity_isA(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Static, so it needs no instance. new hides the GcDbObject member, making GcDbEntity.desc()
  /// call GcDbEntity_desc instead of the base's entry point. The result is borrowed, as in isA.
  /// </summary>
  public new static GcRxClass desc() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbEntity_desc();
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Returns a GcDbEntity view of the same native object when the native cast gives a nonzero
  /// pointer, and null otherwise. The view is built with ownership false, so disposing it leaves
  /// the native object alone and the original wrapper keeps its role.
  /// </summary>
  public new static GcDbEntity cast(GcRxObject inPtr) {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbEntity_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcDbEntity(cPtr, false);
  }

  public new static void rxInit() {
    pribemexPINVOKE.GcDbEntity_rxInit();
  }

  /// <summary>
  /// Each call returns a new wrapper built with true as its second argument, the same ownership
  /// position this class's constructor uses. The result is therefore treated as belonging to the
  /// caller.
  /// </summary>
  public GcDbObjectId blockId() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbEntity_blockId(swigCPtr), true);
  }

  /// <summary>
  /// Same pattern as blockId: a new caller-held GcCmColor wrapper on every call.
  /// </summary>
  public GcCmColor color() {
    return new GcCmColor(pribemexPINVOKE.GcDbEntity_color(swigCPtr), true);
  }

  /// <summary>
  /// The three overloads call three separate native entries (__SWIG_0 to __SWIG_2), so an omitted
  /// doSubents or pDb takes whatever default the native side applies, not a value chosen here. A
  /// null color or pDb reaches native code as a zero pointer through getCPtr.
  /// </summary>
  public virtual Gcad.ErrorStatus setColor(GcCmColor color, bool doSubents, GcDbDatabase pDb) {
    int ret = pribemexPINVOKE.GcDbEntity_setColor__SWIG_0(swigCPtr, GcCmColor.getCPtr(color), doSubents, GcDbDatabase.getCPtr(pDb));
    // If native code recorded an exception during the call, it is thrown here and ret is
    // discarded.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setColor(GcCmColor color, bool doSubents) {
    int ret = pribemexPINVOKE.GcDbEntity_setColor__SWIG_1(swigCPtr, GcCmColor.getCPtr(color), doSubents);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setColor(GcCmColor color) {
    int ret = pribemexPINVOKE.GcDbEntity_setColor__SWIG_2(swigCPtr, GcCmColor.getCPtr(color));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Returns the native ushort as is, with no status and no pending-exception check.
  /// </summary>
  public ushort colorIndex() {
    return pribemexPINVOKE.GcDbEntity_colorIndex(swigCPtr);
  }

  /// <summary>
  /// Unlike setColor, neither setColorIndex overload checks SWIGPendingException. The native int is
  /// cast straight to Gcad.ErrorStatus, so a code with no enum member survives as an unnamed value.
  /// </summary>
  public virtual Gcad.ErrorStatus setColorIndex(ushort color, bool doSubents) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEntity_setColorIndex__SWIG_0(swigCPtr, color, doSubents);
  }

  public virtual Gcad.ErrorStatus setColorIndex(ushort color) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEntity_setColorIndex__SWIG_1(swigCPtr, color);
  }

  /// <summary>
  /// Same pattern as color, returning a new GcCmEntityColor wrapper built with true.
  /// </summary>
  public GcCmEntityColor entityColor() {
    return new GcCmEntityColor(pribemexPINVOKE.GcDbEntity_entityColor(swigCPtr), true);
  }

  /// <summary>
  /// Same pattern, returning a new GcCmTransparency wrapper on each call.
  /// </summary>
  public GcCmTransparency transparency() {
    return new GcCmTransparency(pribemexPINVOKE.GcDbEntity_transparency(swigCPtr), true);
  }

  /// <summary>
  /// Two overloads with separate native entries. Both pass trans through getCPtr and check for a
  /// pending exception before returning the status.
  /// </summary>
  public virtual Gcad.ErrorStatus setTransparency(GcCmTransparency trans, bool doSubents) {
    int ret = pribemexPINVOKE.GcDbEntity_setTransparency__SWIG_0(swigCPtr, GcCmTransparency.getCPtr(trans), doSubents);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setTransparency(GcCmTransparency trans) {
    int ret = pribemexPINVOKE.GcDbEntity_setTransparency__SWIG_1(swigCPtr, GcCmTransparency.getCPtr(trans));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Out-parameter form: sName is passed for the native call to fill, and only the status comes
  /// back. The parameterless overload below returns the name as a managed string, with no status
  /// and no pending-exception check.
  /// </summary>
  public Gcad.ErrorStatus plotStyleName(GcString sName) {
    int ret = pribemexPINVOKE.GcDbEntity_plotStyleName__SWIG_0(swigCPtr, GcString.getCPtr(sName));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public string plotStyleName() {
    return pribemexPINVOKE.GcDbEntity_plotStyleName__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The id wrapper is passed for native code to receive an object id. The return value is the
  /// native int cast to GcDb.PlotStyleNameType, not an error status.
  /// </summary>
  public GcDb.PlotStyleNameType getPlotStyleNameId(GcDbObjectId id) {
    int ret = pribemexPINVOKE.GcDbEntity_getPlotStyleNameId(swigCPtr, GcDbObjectId.getCPtr(id));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (GcDb.PlotStyleNameType)ret;
  }

  /// <summary>
  /// Five overloads in two groups: by name, with or without doSubents, and by type, with an
  /// optional id and doSubents. Only the id-taking overloads check for a pending exception. The
  /// type enum always travels as its int value.
  /// </summary>
  public virtual Gcad.ErrorStatus setPlotStyleName(string newName, bool doSubents) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEntity_setPlotStyleName__SWIG_0(swigCPtr, newName, doSubents);
  }

  public virtual Gcad.ErrorStatus setPlotStyleName(string newName) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEntity_setPlotStyleName__SWIG_1(swigCPtr, newName);
  }

  /// <summary>
  /// arg0 is cast to int for the native call, and newId goes through getCPtr, so a null id arrives
  /// as a zero pointer.
  /// </summary>
  public virtual Gcad.ErrorStatus setPlotStyleName(GcDb.PlotStyleNameType arg0, GcDbObjectId newId, bool doSubents) {
    int ret = pribemexPINVOKE.GcDbEntity_setPlotStyleName__SWIG_2(swigCPtr, (int)arg0, GcDbObjectId.getCPtr(newId), doSubents);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setPlotStyleName(GcDb.PlotStyleNameType arg0, GcDbObjectId newId) {
    int ret = pribemexPINVOKE.GcDbEntity_setPlotStyleName__SWIG_3(swigCPtr, (int)arg0, GcDbObjectId.getCPtr(newId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Type-only form with its own native entry. No id is passed and no pending-exception check
  /// follows.
  /// </summary>
  public virtual Gcad.ErrorStatus setPlotStyleName(GcDb.PlotStyleNameType arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEntity_setPlotStyleName__SWIG_4(swigCPtr, (int)arg0);
  }

  /// <summary>
  /// Same out-parameter pattern as plotStyleName(GcString): sName is filled, and the status is
  /// returned after the pending-exception check.
  /// </summary>
  public Gcad.ErrorStatus layer(GcString sName) {
    int ret = pribemexPINVOKE.GcDbEntity_layer__SWIG_0(swigCPtr, GcString.getCPtr(sName));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Returns the layer name directly as a managed string.
  /// </summary>
  public string layer() {
    return pribemexPINVOKE.GcDbEntity_layer__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// New GcDbObjectId wrapper built with true on each call, as in blockId.
  /// </summary>
  public GcDbObjectId layerId() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbEntity_layerId(swigCPtr), true);
  }

  /// <summary>
  /// Six setLayer overloads. Name-based ones pass newVal as a string and skip the pending-exception
  /// check. Id-based ones pass the id through getCPtr and do check it. doSubents and
  /// allowHiddenLayer appear only in the longer forms, and each shorter form calls its own native
  /// entry.
  /// </summary>
  public virtual Gcad.ErrorStatus setLayer(string newVal, bool doSubents, bool allowHiddenLayer) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEntity_setLayer__SWIG_0(swigCPtr, newVal, doSubents, allowHiddenLayer);
  }

  public virtual Gcad.ErrorStatus setLayer(string newVal, bool doSubents) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEntity_setLayer__SWIG_1(swigCPtr, newVal, doSubents);
  }

  public virtual Gcad.ErrorStatus setLayer(string newVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEntity_setLayer__SWIG_2(swigCPtr, newVal);
  }

  /// <summary>
  /// Full id-based form, forwarding both flags as given.
  /// </summary>
  public virtual Gcad.ErrorStatus setLayer(GcDbObjectId newVal, bool doSubents, bool allowHiddenLayer) {
    int ret = pribemexPINVOKE.GcDbEntity_setLayer__SWIG_3(swigCPtr, GcDbObjectId.getCPtr(newVal), doSubents, allowHiddenLayer);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setLayer(GcDbObjectId newVal, bool doSubents) {
    int ret = pribemexPINVOKE.GcDbEntity_setLayer__SWIG_4(swigCPtr, GcDbObjectId.getCPtr(newVal), doSubents);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setLayer(GcDbObjectId newVal) {
    int ret = pribemexPINVOKE.GcDbEntity_setLayer__SWIG_5(swigCPtr, GcDbObjectId.getCPtr(newVal));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Same out-parameter pattern as layer(GcString), filling sName with the linetype name.
  /// </summary>
  public Gcad.ErrorStatus linetype(GcString sName) {
    int ret = pribemexPINVOKE.GcDbEntity_linetype__SWIG_0(swigCPtr, GcString.getCPtr(sName));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public string linetype() {
    return pribemexPINVOKE.GcDbEntity_linetype__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// New GcDbObjectId wrapper built with true, as in layerId.
  /// </summary>
  public GcDbObjectId linetypeId() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbEntity_linetypeId(swigCPtr), true);
  }

  /// <summary>
  /// Four setLinetype overloads, by string or by id, each with or without doSubents. Only the id
  /// forms check for a pending exception.
  /// </summary>
  public virtual Gcad.ErrorStatus setLinetype(string newVal, bool doSubents) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEntity_setLinetype__SWIG_0(swigCPtr, newVal, doSubents);
  }

  public virtual Gcad.ErrorStatus setLinetype(string newVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEntity_setLinetype__SWIG_1(swigCPtr, newVal);
  }

  public virtual Gcad.ErrorStatus setLinetype(GcDbObjectId newVal, bool doSubents) {
    int ret = pribemexPINVOKE.GcDbEntity_setLinetype__SWIG_2(swigCPtr, GcDbObjectId.getCPtr(newVal), doSubents);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setLinetype(GcDbObjectId newVal) {
    int ret = pribemexPINVOKE.GcDbEntity_setLinetype__SWIG_3(swigCPtr, GcDbObjectId.getCPtr(newVal));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Same out-parameter pattern, filling sName with the material name.
  /// </summary>
  public Gcad.ErrorStatus material(GcString sName) {
    int ret = pribemexPINVOKE.GcDbEntity_material__SWIG_0(swigCPtr, GcString.getCPtr(sName));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public string material() {
    return pribemexPINVOKE.GcDbEntity_material__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// New GcDbObjectId wrapper built with true on each call.
  /// </summary>
  public GcDbObjectId materialId() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbEntity_materialId(swigCPtr), true);
  }

  /// <summary>
  /// Four setMaterial overloads mirroring setLinetype: string forms skip the pending-exception
  /// check, id forms perform it.
  /// </summary>
  public virtual Gcad.ErrorStatus setMaterial(string newVal, bool doSubents) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEntity_setMaterial__SWIG_0(swigCPtr, newVal, doSubents);
  }

  public virtual Gcad.ErrorStatus setMaterial(string newVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEntity_setMaterial__SWIG_1(swigCPtr, newVal);
  }

  public virtual Gcad.ErrorStatus setMaterial(GcDbObjectId newVal, bool doSubents) {
    int ret = pribemexPINVOKE.GcDbEntity_setMaterial__SWIG_2(swigCPtr, GcDbObjectId.getCPtr(newVal), doSubents);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setMaterial(GcDbObjectId newVal) {
    int ret = pribemexPINVOKE.GcDbEntity_setMaterial__SWIG_3(swigCPtr, GcDbObjectId.getCPtr(newVal));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// vsType crosses as its VisualStyleType int: kFaceVisualStyle sends 1, kEdgeVisualStyle sends 2.
  /// The overloads without doSubents or without vsType call their own native entries, so the values
  /// used there are decided natively.
  /// </summary>
  public virtual Gcad.ErrorStatus setVisualStyle(GcDbObjectId visualStyleId, GcDbEntity.VisualStyleType vsType, bool doSubents) {
    int ret = pribemexPINVOKE.GcDbEntity_setVisualStyle__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(visualStyleId), (int)vsType, doSubents);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setVisualStyle(GcDbObjectId visualStyleId, GcDbEntity.VisualStyleType vsType) {
    int ret = pribemexPINVOKE.GcDbEntity_setVisualStyle__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(visualStyleId), (int)vsType);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setVisualStyle(GcDbObjectId visualStyleId) {
    int ret = pribemexPINVOKE.GcDbEntity_setVisualStyle__SWIG_2(swigCPtr, GcDbObjectId.getCPtr(visualStyleId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// vsType is sent as its int value. The parameterless overload below uses a separate native entry
  /// instead of a managed default.
  /// </summary>
  public GcDbObjectId visualStyleId(GcDbEntity.VisualStyleType vsType) {
    return new GcDbObjectId(pribemexPINVOKE.GcDbEntity_visualStyleId__SWIG_0(swigCPtr, (int)vsType), true);
  }

  public GcDbObjectId visualStyleId() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbEntity_visualStyleId__SWIG_1(swigCPtr), true);
  }

  /// <summary>
  /// mapper is a caller-supplied GcGiMapper passed for the native call to fill. The return value
  /// carries only the status.
  /// </summary>
  public virtual Gcad.ErrorStatus getMaterialMapper(GcGiMapper mapper) {
    int ret = pribemexPINVOKE.GcDbEntity_getMaterialMapper(swigCPtr, GcGiMapper.getCPtr(mapper));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Two overloads, with and without doSubents, both checking for a pending exception.
  /// </summary>
  public virtual Gcad.ErrorStatus setMaterialMapper(GcGiMapper mapper, bool doSubents) {
    int ret = pribemexPINVOKE.GcDbEntity_setMaterialMapper__SWIG_0(swigCPtr, GcGiMapper.getCPtr(mapper), doSubents);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setMaterialMapper(GcGiMapper mapper) {
    int ret = pribemexPINVOKE.GcDbEntity_setMaterialMapper__SWIG_1(swigCPtr, GcGiMapper.getCPtr(mapper));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Returns the native double directly.
  /// </summary>
  public double linetypeScale() {
    return pribemexPINVOKE.GcDbEntity_linetypeScale(swigCPtr);
  }

  /// <summary>
  /// Two overloads with separate native entries. Neither checks for a pending exception.
  /// </summary>
  public virtual Gcad.ErrorStatus setLinetypeScale(double newval, bool doSubents) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEntity_setLinetypeScale__SWIG_0(swigCPtr, newval, doSubents);
  }

  public virtual Gcad.ErrorStatus setLinetypeScale(double newval) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEntity_setLinetypeScale__SWIG_1(swigCPtr, newval);
  }

  /// <summary>
  /// The native int is cast to GcDb.Visibility without a range check.
  /// </summary>
  public GcDb.Visibility visibility() {
    return (GcDb.Visibility)pribemexPINVOKE.GcDbEntity_visibility(swigCPtr);
  }

  /// <summary>
  /// Not virtual, unlike the other property setters, so a subclass cannot override it. newVal is
  /// sent as its int value.
  /// </summary>
  public Gcad.ErrorStatus setVisibility(GcDb.Visibility newVal, bool doSubents) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEntity_setVisibility__SWIG_0(swigCPtr, (int)newVal, doSubents);
  }

  public Gcad.ErrorStatus setVisibility(GcDb.Visibility newVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEntity_setVisibility__SWIG_1(swigCPtr, (int)newVal);
  }

  /// <summary>
  /// The native int is cast to GcDb.LineWeight without a range check.
  /// </summary>
  public GcDb.LineWeight lineWeight() {
    return (GcDb.LineWeight)pribemexPINVOKE.GcDbEntity_lineWeight(swigCPtr);
  }

  /// <summary>
  /// newVal is sent as its int value. The two overloads differ only in doSubents and call separate
  /// entries.
  /// </summary>
  public virtual Gcad.ErrorStatus setLineWeight(GcDb.LineWeight newVal, bool doSubents) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEntity_setLineWeight__SWIG_0(swigCPtr, (int)newVal, doSubents);
  }

  public virtual Gcad.ErrorStatus setLineWeight(GcDb.LineWeight newVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEntity_setLineWeight__SWIG_1(swigCPtr, (int)newVal);
  }

  /// <summary>
  /// Virtual getter returning the native int as GcDb.CollisionType.
  /// </summary>
  public virtual GcDb.CollisionType collisionType() {
    return (GcDb.CollisionType)pribemexPINVOKE.GcDbEntity_collisionType(swigCPtr);
  }

  public virtual bool castShadows() {
    return pribemexPINVOKE.GcDbEntity_castShadows(swigCPtr);
  }

  /// <summary>
  /// Returns void, so there is no status for the caller to check.
  /// </summary>
  public virtual void setCastShadows(bool newVal) {
    pribemexPINVOKE.GcDbEntity_setCastShadows(swigCPtr, newVal);
  }

  public virtual bool receiveShadows() {
    return pribemexPINVOKE.GcDbEntity_receiveShadows(swigCPtr);
  }

  /// <summary>
  /// Same as setCastShadows: no status is returned and no pending-exception check follows.
  /// </summary>
  public virtual void setReceiveShadows(bool newVal) {
    pribemexPINVOKE.GcDbEntity_setReceiveShadows(swigCPtr, newVal);
  }

  /// <summary>
  /// pEntity goes through getCPtr, so a null source reaches native code as a zero pointer. No
  /// pending-exception check follows either overload.
  /// </summary>
  public Gcad.ErrorStatus setPropertiesFrom(GcDbEntity pEntity, bool doSubents) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEntity_setPropertiesFrom__SWIG_0(swigCPtr, GcDbEntity.getCPtr(pEntity), doSubents);
  }

  public Gcad.ErrorStatus setPropertiesFrom(GcDbEntity pEntity) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEntity_setPropertiesFrom__SWIG_1(swigCPtr, GcDbEntity.getCPtr(pEntity));
  }

  public virtual bool isPlanar() {
    return pribemexPINVOKE.GcDbEntity_isPlanar(swigCPtr);
  }

  /// <summary>
  /// arg0 is a plane object passed for native code to fill, and arg1 receives the planarity through
  /// an int temporary. The finally block assigns arg1 even when a pending exception is thrown. For
  /// example, if native code writes 2, arg1 becomes (GcDb.Planarity)2; if it writes nothing, arg1
  /// keeps the temporary's initial 0.
  /// </summary>
  public virtual Gcad.ErrorStatus getPlane(LordeLioPlane arg0, out GcDb.Planarity arg1) {
    int getPlane_temp = 0;
    try {
      int ret = pribemexPINVOKE.GcDbEntity_getPlane(swigCPtr, LordeLioPlane.getCPtr(arg0), out getPlane_temp);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    } finally {
      arg1 = (GcDb.Planarity)getPlane_temp;
    }
  }

  /// <summary>
  /// Returns void, so the matrix arrives only through retVal, and a pending exception is the only
  /// error signal.
  /// </summary>
  public virtual void getEcs(LordeLioMatrix3d retVal) {
    pribemexPINVOKE.GcDbEntity_getEcs(swigCPtr, LordeLioMatrix3d.getCPtr(retVal));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// extents is passed for native code to fill. The status returns after the pending-exception
  /// check.
  /// </summary>
  public Gcad.ErrorStatus getGeomExtents(GcDbExtents extents) {
    int ret = pribemexPINVOKE.GcDbEntity_getGeomExtents(swigCPtr, GcDbExtents.getCPtr(extents));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// newPaths goes across through getCPtr. A null array reaches native code as a zero pointer.
  /// </summary>
  public Gcad.ErrorStatus addSubentPaths(GcDbFullSubentPathArray newPaths) {
    int ret = pribemexPINVOKE.GcDbEntity_addSubentPaths(swigCPtr, GcDbFullSubentPathArray.getCPtr(newPaths));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus deleteSubentPaths(GcDbFullSubentPathArray paths) {
    int ret = pribemexPINVOKE.GcDbEntity_deleteSubentPaths(swigCPtr, GcDbFullSubentPathArray.getCPtr(paths));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Both the path array and the matrix are passed through getCPtr. Status only.
  /// </summary>
  public Gcad.ErrorStatus transformSubentPathsBy(GcDbFullSubentPathArray paths, LordeLioMatrix3d xform) {
    int ret = pribemexPINVOKE.GcDbEntity_transformSubentPathsBy(swigCPtr, GcDbFullSubentPathArray.getCPtr(paths), LordeLioMatrix3d.getCPtr(xform));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// bitflags is passed as a raw int, and its bits are interpreted only by native code. gripAppData
  /// carries opaque pointers through LordeLioVoidPtrArray.
  /// </summary>
  public Gcad.ErrorStatus moveGripPointsAtSubentPaths(GcDbFullSubentPathArray paths, LordeLioVoidPtrArray gripAppData, LordeLioVector3d offset, int bitflags) {
    int ret = pribemexPINVOKE.GcDbEntity_moveGripPointsAtSubentPaths(swigCPtr, GcDbFullSubentPathArray.getCPtr(paths), LordeLioVoidPtrArray.getCPtr(gripAppData), LordeLioVector3d.getCPtr(offset), bitflags);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Extents for a single subentity path. extents is filled in the same way as in getGeomExtents.
  /// </summary>
  public Gcad.ErrorStatus getSubentPathGeomExtents(GcDbFullSubentPath path, GcDbExtents extents) {
    int ret = pribemexPINVOKE.GcDbEntity_getSubentPathGeomExtents(swigCPtr, GcDbFullSubentPath.getCPtr(path), GcDbExtents.getCPtr(extents));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// numPaths is written directly by the native out parameter, while the path result arrives as a
  /// raw pointer in subentPaths_p. The two shorter overloads drop entAndInsertStack, then
  /// numInserts, and each uses its own native entry.
  /// </summary>
  public Gcad.ErrorStatus getSubentPathsAtGsMarker(uint type, long gsMark, LordeLioPoint3d pickPoint, LordeLioMatrix3d viewXform, out int numPaths, out GcDbFullSubentPath subentPaths, int numInserts, GcDbObjectId entAndInsertStack) {
	// Starting at zero means that a call which writes no pointer leaves subentPaths null.
	global::System.IntPtr subentPaths_p = global::System.IntPtr.Zero;
    try {
      int ret = pribemexPINVOKE.GcDbEntity_getSubentPathsAtGsMarker__SWIG_0(swigCPtr, type, gsMark, LordeLioPoint3d.getCPtr(pickPoint), LordeLioMatrix3d.getCPtr(viewXform), out numPaths, out subentPaths_p, numInserts, GcDbObjectId.getCPtr(entAndInsertStack));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    } finally {
      // Runs on both a normal return and a thrown pending exception, so subentPaths is always
      // assigned. A nonzero pointer becomes a GcDbFullSubentPath built with true, which makes the
      // caller responsible for disposing it.
      subentPaths = (subentPaths_p == global::System.IntPtr.Zero) ? null : new GcDbFullSubentPath(subentPaths_p, true);
    }
  }

  /// <summary>
  /// Same out handling as the full overload, without entAndInsertStack.
  /// </summary>
  public Gcad.ErrorStatus getSubentPathsAtGsMarker(uint type, long gsMark, LordeLioPoint3d pickPoint, LordeLioMatrix3d viewXform, out int numPaths, out GcDbFullSubentPath subentPaths, int numInserts) {
	global::System.IntPtr subentPaths_p = global::System.IntPtr.Zero;
    try {
      int ret = pribemexPINVOKE.GcDbEntity_getSubentPathsAtGsMarker__SWIG_1(swigCPtr, type, gsMark, LordeLioPoint3d.getCPtr(pickPoint), LordeLioMatrix3d.getCPtr(viewXform), out numPaths, out subentPaths_p, numInserts);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    } finally {
      subentPaths = (subentPaths_p == global::System.IntPtr.Zero) ? null : new GcDbFullSubentPath(subentPaths_p, true);
    }
  }

  /// <summary>
  /// Same out handling, without numInserts or entAndInsertStack.
  /// </summary>
  public Gcad.ErrorStatus getSubentPathsAtGsMarker(uint type, long gsMark, LordeLioPoint3d pickPoint, LordeLioMatrix3d viewXform, out int numPaths, out GcDbFullSubentPath subentPaths) {
	global::System.IntPtr subentPaths_p = global::System.IntPtr.Zero;
    try {
      int ret = pribemexPINVOKE.GcDbEntity_getSubentPathsAtGsMarker__SWIG_2(swigCPtr, type, gsMark, LordeLioPoint3d.getCPtr(pickPoint), LordeLioMatrix3d.getCPtr(viewXform), out numPaths, out subentPaths_p);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    } finally {
      subentPaths = (subentPaths_p == global::System.IntPtr.Zero) ? null : new GcDbFullSubentPath(subentPaths_p, true);
    }
  }

  /// <summary>
  /// gsMarkers is an array passed for native code to fill. The status returns after the
  /// pending-exception check.
  /// </summary>
  public Gcad.ErrorStatus getGsMarkersAtSubentPath(GcDbFullSubentPath subPath, LordeLioIntPtrArray gsMarkers) {
    int ret = pribemexPINVOKE.GcDbEntity_getGsMarkersAtSubentPath(swigCPtr, GcDbFullSubentPath.getCPtr(subPath), LordeLioIntPtrArray.getCPtr(gsMarkers));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Three highlight overloads: with a path and highlightAll, with a path only, and with no
  /// arguments. The parameterless one skips the pending-exception check. A null subId reaches
  /// native code as a zero pointer.
  /// </summary>
  public Gcad.ErrorStatus highlight(GcDbFullSubentPath subId, bool highlightAll) {
    int ret = pribemexPINVOKE.GcDbEntity_highlight__SWIG_0(swigCPtr, GcDbFullSubentPath.getCPtr(subId), highlightAll);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus highlight(GcDbFullSubentPath subId) {
    int ret = pribemexPINVOKE.GcDbEntity_highlight__SWIG_1(swigCPtr, GcDbFullSubentPath.getCPtr(subId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus highlight() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEntity_highlight__SWIG_2(swigCPtr);
  }

  /// <summary>
  /// Mirrors the three highlight overloads, including the unchecked parameterless form.
  /// </summary>
  public Gcad.ErrorStatus unhighlight(GcDbFullSubentPath subId, bool highlightAll) {
    int ret = pribemexPINVOKE.GcDbEntity_unhighlight__SWIG_0(swigCPtr, GcDbFullSubentPath.getCPtr(subId), highlightAll);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus unhighlight(GcDbFullSubentPath subId) {
    int ret = pribemexPINVOKE.GcDbEntity_unhighlight__SWIG_1(swigCPtr, GcDbFullSubentPath.getCPtr(subId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus unhighlight() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEntity_unhighlight__SWIG_2(swigCPtr);
  }

  /// <summary>
  /// The returned pointer is wrapped without ownership (false), so disposing the result never
  /// deletes the native subentity. The wrapper is made before the pending-exception check, so when
  /// that check throws, the wrapper is simply dropped.
  /// </summary>
  public GcDbEntity subentPtr(GcDbFullSubentPath id) {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbEntity_subentPtr(swigCPtr, GcDbFullSubentPath.getCPtr(id));
    GcDbEntity ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcDbEntity(cPtr, false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Results go into snapPoints and geomIds, which are passed for native code to fill. osnapMode is
  /// sent as its int value, and gsSelectionMark as a long.
  /// </summary>
  public Gcad.ErrorStatus getOsnapPoints(GcDb.OsnapMode osnapMode, long gsSelectionMark, LordeLioPoint3d pickPoint, LordeLioPoint3d lastPoint, LordeLioMatrix3d viewXform, LordeLioPoint3dArray snapPoints, LordeLioIntArray geomIds) {
    int ret = pribemexPINVOKE.GcDbEntity_getOsnapPoints__SWIG_0(swigCPtr, (int)osnapMode, gsSelectionMark, LordeLioPoint3d.getCPtr(pickPoint), LordeLioPoint3d.getCPtr(lastPoint), LordeLioMatrix3d.getCPtr(viewXform), LordeLioPoint3dArray.getCPtr(snapPoints), LordeLioIntArray.getCPtr(geomIds));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Adds insertionMat and calls a separate native entry. Otherwise it behaves like the
  /// seven-argument form.
  /// </summary>
  public Gcad.ErrorStatus getOsnapPoints(GcDb.OsnapMode osnapMode, long gsSelectionMark, LordeLioPoint3d pickPoint, LordeLioPoint3d lastPoint, LordeLioMatrix3d viewXform, LordeLioPoint3dArray snapPoints, LordeLioIntArray geomIds, LordeLioMatrix3d insertionMat) {
    int ret = pribemexPINVOKE.GcDbEntity_getOsnapPoints__SWIG_1(swigCPtr, (int)osnapMode, gsSelectionMark, LordeLioPoint3d.getCPtr(pickPoint), LordeLioPoint3d.getCPtr(lastPoint), LordeLioMatrix3d.getCPtr(viewXform), LordeLioPoint3dArray.getCPtr(snapPoints), LordeLioIntArray.getCPtr(geomIds), LordeLioMatrix3d.getCPtr(insertionMat));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public bool isContentSnappable() {
    return pribemexPINVOKE.GcDbEntity_isContentSnappable(swigCPtr);
  }

  /// <summary>
  /// Three caller-supplied arrays are passed for native code to fill with grip points, snap modes
  /// and geometry ids.
  /// </summary>
  public Gcad.ErrorStatus getGripPoints(LordeLioPoint3dArray gripPoints, LordeLioIntArray osnapModes, LordeLioIntArray geomIds) {
    int ret = pribemexPINVOKE.GcDbEntity_getGripPoints(swigCPtr, LordeLioPoint3dArray.getCPtr(gripPoints), LordeLioIntArray.getCPtr(osnapModes), LordeLioIntArray.getCPtr(geomIds));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Two forms: by an index list with an offset, or by gripAppData with an offset and raw bitflags.
  /// Each uses its own native entry.
  /// </summary>
  public Gcad.ErrorStatus moveGripPointsAt(LordeLioIntArray indices, LordeLioVector3d offset) {
    int ret = pribemexPINVOKE.GcDbEntity_moveGripPointsAt__SWIG_0(swigCPtr, LordeLioIntArray.getCPtr(indices), LordeLioVector3d.getCPtr(offset));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus moveGripPointsAt(LordeLioVoidPtrArray gripAppData, LordeLioVector3d offset, int bitflags) {
    int ret = pribemexPINVOKE.GcDbEntity_moveGripPointsAt__SWIG_1(swigCPtr, LordeLioVoidPtrArray.getCPtr(gripAppData), LordeLioVector3d.getCPtr(offset), bitflags);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// stretchPoints is passed for native code to fill. The status returns after the
  /// pending-exception check.
  /// </summary>
  public Gcad.ErrorStatus getStretchPoints(LordeLioPoint3dArray stretchPoints) {
    int ret = pribemexPINVOKE.GcDbEntity_getStretchPoints(swigCPtr, LordeLioPoint3dArray.getCPtr(stretchPoints));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Takes indices and an offset in the same shape as the first moveGripPointsAt overload.
  /// </summary>
  public Gcad.ErrorStatus moveStretchPointsAt(LordeLioIntArray indices, LordeLioVector3d offset) {
    int ret = pribemexPINVOKE.GcDbEntity_moveStretchPointsAt(swigCPtr, LordeLioIntArray.getCPtr(indices), LordeLioVector3d.getCPtr(offset));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Six intersectWith overloads in two groups, without and with projPlane. Each group has a form
  /// with both markers, with only thisGsMarker, and with neither. Intersection points go into
  /// points, and intType is sent as its int value. Omitted markers are not defaulted here, because
  /// each overload calls its own native entry.
  /// </summary>
  public Gcad.ErrorStatus intersectWith(GcDbEntity pEnt, GcDb.Intersect intType, LordeLioPoint3dArray points, long thisGsMarker, long otherGsMarker) {
    int ret = pribemexPINVOKE.GcDbEntity_intersectWith__SWIG_0(swigCPtr, GcDbEntity.getCPtr(pEnt), (int)intType, LordeLioPoint3dArray.getCPtr(points), thisGsMarker, otherGsMarker);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus intersectWith(GcDbEntity pEnt, GcDb.Intersect intType, LordeLioPoint3dArray points, long thisGsMarker) {
    int ret = pribemexPINVOKE.GcDbEntity_intersectWith__SWIG_1(swigCPtr, GcDbEntity.getCPtr(pEnt), (int)intType, LordeLioPoint3dArray.getCPtr(points), thisGsMarker);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus intersectWith(GcDbEntity pEnt, GcDb.Intersect intType, LordeLioPoint3dArray points) {
    int ret = pribemexPINVOKE.GcDbEntity_intersectWith__SWIG_2(swigCPtr, GcDbEntity.getCPtr(pEnt), (int)intType, LordeLioPoint3dArray.getCPtr(points));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Plane-projected group. projPlane is passed through getCPtr, so a null plane arrives as a zero
  /// pointer.
  /// </summary>
  public Gcad.ErrorStatus intersectWith(GcDbEntity pEnt, GcDb.Intersect intType, LordeLioPlane projPlane, LordeLioPoint3dArray points, long thisGsMarker, long otherGsMarker) {
    int ret = pribemexPINVOKE.GcDbEntity_intersectWith__SWIG_3(swigCPtr, GcDbEntity.getCPtr(pEnt), (int)intType, LordeLioPlane.getCPtr(projPlane), LordeLioPoint3dArray.getCPtr(points), thisGsMarker, otherGsMarker);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus intersectWith(GcDbEntity pEnt, GcDb.Intersect intType, LordeLioPlane projPlane, LordeLioPoint3dArray points, long thisGsMarker) {
    int ret = pribemexPINVOKE.GcDbEntity_intersectWith__SWIG_4(swigCPtr, GcDbEntity.getCPtr(pEnt), (int)intType, LordeLioPlane.getCPtr(projPlane), LordeLioPoint3dArray.getCPtr(points), thisGsMarker);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus intersectWith(GcDbEntity pEnt, GcDb.Intersect intType, LordeLioPlane projPlane, LordeLioPoint3dArray points) {
    int ret = pribemexPINVOKE.GcDbEntity_intersectWith__SWIG_5(swigCPtr, GcDbEntity.getCPtr(pEnt), (int)intType, LordeLioPlane.getCPtr(projPlane), LordeLioPoint3dArray.getCPtr(points));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Two overloads mirroring the full-marker intersectWith forms, without and with projPlane, each
  /// with its own native entry.
  /// </summary>
  public Gcad.ErrorStatus boundingBoxIntersectWith(GcDbEntity pEnt, GcDb.Intersect intType, LordeLioPoint3dArray points, long thisGsMarker, long otherGsMarker) {
    int ret = pribemexPINVOKE.GcDbEntity_boundingBoxIntersectWith__SWIG_0(swigCPtr, GcDbEntity.getCPtr(pEnt), (int)intType, LordeLioPoint3dArray.getCPtr(points), thisGsMarker, otherGsMarker);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus boundingBoxIntersectWith(GcDbEntity pEnt, GcDb.Intersect intType, LordeLioPlane projPlane, LordeLioPoint3dArray points, long thisGsMarker, long otherGsMarker) {
    int ret = pribemexPINVOKE.GcDbEntity_boundingBoxIntersectWith__SWIG_1(swigCPtr, GcDbEntity.getCPtr(pEnt), (int)intType, LordeLioPlane.getCPtr(projPlane), LordeLioPoint3dArray.getCPtr(points), thisGsMarker, otherGsMarker);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Returns void and makes no pending-exception check.
  /// </summary>
  public void list() {
    pribemexPINVOKE.GcDbEntity_list(swigCPtr);
  }

  /// <summary>
  /// Transforms in place through the native call. Compare getTransformedCopy, which returns a
  /// separate entity.
  /// </summary>
  public Gcad.ErrorStatus transformBy(LordeLioMatrix3d xform) {
    int ret = pribemexPINVOKE.GcDbEntity_transformBy(swigCPtr, LordeLioMatrix3d.getCPtr(xform));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// The copy arrives as a raw pointer and is wrapped with ownership (true) in the finally block,
  /// so the caller must Dispose it, which calls delete_GcDbEntity. A zero pointer gives a null
  /// pEnt, and pEnt is assigned even when a pending exception is thrown.
  /// </summary>
  public Gcad.ErrorStatus getTransformedCopy(LordeLioMatrix3d xform, out GcDbEntity pEnt) {
	global::System.IntPtr pEnt_p = global::System.IntPtr.Zero;
    try {
      int ret = pribemexPINVOKE.GcDbEntity_getTransformedCopy(swigCPtr, LordeLioMatrix3d.getCPtr(xform), out pEnt_p);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    } finally {
      pEnt = (pEnt_p == global::System.IntPtr.Zero) ? null : new GcDbEntity(pEnt_p, true);
    }
  }

  /// <summary>
  /// entitySet is an opaque pointer array passed for native code to fill. Its entries are not
  /// wrapped here.
  /// </summary>
  public Gcad.ErrorStatus explode(LordeLioVoidPtrArray entitySet) {
    int ret = pribemexPINVOKE.GcDbEntity_explode(swigCPtr, LordeLioVoidPtrArray.getCPtr(entitySet));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Two overloads, with and without setModified, using separate native entries.
  /// </summary>
  public void recordGraphicsModified(bool setModified) {
    pribemexPINVOKE.GcDbEntity_recordGraphicsModified__SWIG_0(swigCPtr, setModified);
  }

  public void recordGraphicsModified() {
    pribemexPINVOKE.GcDbEntity_recordGraphicsModified__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Status only, with no pending-exception check.
  /// </summary>
  public Gcad.ErrorStatus draw() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEntity_draw(swigCPtr);
  }

  /// <summary>
  /// mode is passed through getCPtr, and st as its int value. Returns void.
  /// </summary>
  public virtual void saveAs(GcGiWorldDraw mode, GcDb.SaveType st) {
    pribemexPINVOKE.GcDbEntity_saveAs(swigCPtr, GcGiWorldDraw.getCPtr(mode), (int)st);
  }

  /// <summary>
  /// xMat is passed for native code to fill. The status returns after the pending-exception check.
  /// </summary>
  public Gcad.ErrorStatus getCompoundObjectTransform(LordeLioMatrix3d xMat) {
    int ret = pribemexPINVOKE.GcDbEntity_getCompoundObjectTransform(swigCPtr, LordeLioMatrix3d.getCPtr(xMat));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// The parameterless overload calls its own native entry rather than passing a null database.
  /// </summary>
  public void setDatabaseDefaults() {
    pribemexPINVOKE.GcDbEntity_setDatabaseDefaults__SWIG_0(swigCPtr);
  }

  public void setDatabaseDefaults(GcDbDatabase pDb) {
    pribemexPINVOKE.GcDbEntity_setDatabaseDefaults__SWIG_1(swigCPtr, GcDbDatabase.getCPtr(pDb));
  }

  /// <summary>
  /// Virtual, so subclasses can override it, whereas setDatabaseDefaults is not.
  /// </summary>
  public virtual void subSetDatabaseDefaults(GcDbDatabase pDb) {
    pribemexPINVOKE.GcDbEntity_subSetDatabaseDefaults(swigCPtr, GcDbDatabase.getCPtr(pDb));
  }

  /// <summary>
  /// Overrides the GcDbObject member. The native int is cast to a status with no pending-exception
  /// check.
  /// </summary>
  public override Gcad.ErrorStatus applyPartialUndo(GcDbDwgFiler undoFiler, GcRxClass classObj) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEntity_applyPartialUndo(swigCPtr, GcDbDwgFiler.getCPtr(undoFiler), GcRxClass.getCPtr(classObj));
  }

  /// <summary>
  /// Same unchecked pattern as applyPartialUndo.
  /// </summary>
  public override Gcad.ErrorStatus audit(GcDbAuditInfo pAuditInfo) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEntity_audit(swigCPtr, GcDbAuditInfo.getCPtr(pAuditInfo));
  }

  /// <summary>
  /// This and the three filer overrides below forward the filer's pointer through getCPtr and
  /// return the status without a pending-exception check.
  /// </summary>
  public override Gcad.ErrorStatus dwgInFields(GcDbDwgFiler pFiler) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEntity_dwgInFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
  }

  public override Gcad.ErrorStatus dwgOutFields(GcDbDwgFiler pFiler) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEntity_dwgOutFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
  }

  public override Gcad.ErrorStatus dxfInFields(GcDbDxfFiler pFiler) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEntity_dxfInFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
  }

  public override Gcad.ErrorStatus dxfOutFields(GcDbDxfFiler pFiler) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEntity_dxfOutFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
  }

  /// <summary>
  /// Returns a borrowed GcGiDrawable (ownership false), or null for a zero pointer.
  /// </summary>
  public override GcGiDrawable drawable() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbEntity_drawable(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcGiDrawable(cPtr, false);
  }

  /// <summary>
  /// Returns a bool rather than a status. bounds is passed for native code to fill, and the
  /// pending-exception check runs before the result is returned.
  /// </summary>
  public override bool bounds(GcDbExtents bounds) {
    bool ret = pribemexPINVOKE.GcDbEntity_bounds(swigCPtr, GcDbExtents.getCPtr(bounds));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Plain bool from native code, with no check.
  /// </summary>
  public bool cloneMeForDragging() {
    return pribemexPINVOKE.GcDbEntity_cloneMeForDragging(swigCPtr);
  }

  public bool hideMeForDragging() {
    return pribemexPINVOKE.GcDbEntity_hideMeForDragging(swigCPtr);
  }

  /// <summary>
  /// Virtual. status is sent as its int value, and nothing is returned.
  /// </summary>
  public virtual void dragStatus(GcDb.DragStat status) {
    pribemexPINVOKE.GcDbEntity_dragStatus(swigCPtr, (int)status);
  }

  public void gripStatus(GcDb.GripStat status) {
    pribemexPINVOKE.GcDbEntity_gripStatus(swigCPtr, (int)status);
  }

  /// <summary>
  /// Like getEcs, a void call that still checks for a pending exception after passing subentity
  /// through getCPtr.
  /// </summary>
  public void subentGripStatus(GcDb.GripStat status, GcDbFullSubentPath subentity) {
    pribemexPINVOKE.GcDbEntity_subentGripStatus(swigCPtr, (int)status, GcDbFullSubentPath.getCPtr(subentity));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// highlightStyle is sent as its int value. The status returns after the pending-exception check.
  /// </summary>
  public Gcad.ErrorStatus pushHighlight(GcDbFullSubentPath subId, GcGiHighlightStyle highlightStyle) {
    int ret = pribemexPINVOKE.GcDbEntity_pushHighlight(swigCPtr, GcDbFullSubentPath.getCPtr(subId), (int)highlightStyle);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus popHighlight(GcDbFullSubentPath subId) {
    int ret = pribemexPINVOKE.GcDbEntity_popHighlight(swigCPtr, GcDbFullSubentPath.getCPtr(subId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// The native int is cast to GcGiHighlightStyle, so a code outside the enum comes back as an
  /// unnamed value.
  /// </summary>
  public GcGiHighlightStyle highlightState(GcDbFullSubentPath subId) {
    int ret = pribemexPINVOKE.GcDbEntity_highlightState(swigCPtr, GcDbFullSubentPath.getCPtr(subId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (GcGiHighlightStyle)ret;
  }

  /// <summary>
  /// These values cross to native calls as 0, 1 and 2 through the (int) casts in setVisualStyle and
  /// visualStyleId, so renumbering them changes what native code receives.
  /// </summary>
  public enum VisualStyleType {
    kFullVisualStyle = 0x0,
    kFaceVisualStyle = 0x1,
    kEdgeVisualStyle = 0x2
  }

}
