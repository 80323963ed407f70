/// <summary>
/// Wraps a native layer table record in a managed object that holds a HandleRef to it and forwards
/// every read and write through static pribemexPINVOKE calls. The constructor hands the base an
/// upcast pointer and keeps its own HandleRef, so both levels address the same native object.
/// Dispose clears this level's handle and then chains to the base. Layer-wide getters and setters
/// sit alongside overloads that take a viewport id to read, set or remove per-viewport values,
/// filling an out flag named isOverride or isOvr on reads. Calls that marshal wrapper arguments
/// check for a pending native exception after the call returns and rethrow it.
/// </summary>
public class GcDbLayerTableRecord : GcDbSymbolTableRecord {
  /// <summary>
  /// Native pointer for this class level, kept apart from the upcast pointer the base holds;
  /// Dispose resets it to IntPtr.Zero, and every instance method passes it as the first native
  /// argument.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose calls delete_GcDbLayerTableRecord: true for objects this
  /// wrapper created, false for borrowed pointers such as those from cast. The base gets the
  /// pointer after GcDbLayerTableRecord_SWIGUpcast, so it sees the base-class view of the same
  /// object.
  /// </summary>
  public GcDbLayerTableRecord(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbLayerTableRecord_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(GcDbLayerTableRecord obj) {
    // A null wrapper maps to a HandleRef carrying IntPtr.Zero, so callers can pass null through to
    // native calls without a NullReferenceException here.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out of the wrapper: it throws ApplicationException if the wrapper does not own
  /// the memory, and a null argument yields a zero handle.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(GcDbLayerTableRecord obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose, so Dispose zeroes the handle without deleting, while
      // the HandleRef copied above still carries the old pointer for the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance serializes Dispose calls on the same wrapper, so two callers cannot
    // both see a live handle and both delete.
    lock(this) {
      // After the first Dispose the handle is zero and this block is skipped, so repeated Dispose
      // calls only reach base.Dispose.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag drops before the native delete, so no later pass through this code can delete
          // the same pointer again.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbLayerTableRecord(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs even when this level had nothing to release, so the base always gets its own chance
      // to clean up.
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbLayerTableRecord_isA(swigCPtr);
    // The class descriptor is wrapped with cMemoryOwn false, so disposing the returned GcRxClass
    // never deletes it; a zero pointer becomes null.
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static new GcRxClass desc() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbLayerTableRecord_desc();
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Returns null when the native cast yields zero, for example for a null inPtr, which getCPtr
  /// turns into IntPtr.Zero. A non-null result does not own the object, so disposing it leaves the
  /// native record alive.
  /// </summary>
  public new static GcDbLayerTableRecord cast(GcRxObject inPtr) {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbLayerTableRecord_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcDbLayerTableRecord(cPtr, false);
  }

  public new static void rxInit() {
    pribemexPINVOKE.GcDbLayerTableRecord_rxInit();
  }

  /// <summary>
  /// Creates a fresh native record and owns it, so Dispose deletes it unless swigRelease has handed
  /// ownership away first.
  /// </summary>
  public GcDbLayerTableRecord() : this(pribemexPINVOKE.new_GcDbLayerTableRecord__SWIG_1(), true) {
  }

  public bool isFrozen() {
    bool ret = pribemexPINVOKE.GcDbLayerTableRecord_isFrozen(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setIsFrozen(bool frozen) {
    // The native int status is cast straight to ErrorStatus; only a bool is marshalled, and this
    // method has no pending-exception check.
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerTableRecord_setIsFrozen(swigCPtr, frozen);
    return ret;
  }

  public bool isOff() {
    bool ret = pribemexPINVOKE.GcDbLayerTableRecord_isOff(swigCPtr);
    return ret;
  }

  public void setIsOff(bool off) {
    pribemexPINVOKE.GcDbLayerTableRecord_setIsOff(swigCPtr, off);
  }

  public bool VPDFLT() {
    bool ret = pribemexPINVOKE.GcDbLayerTableRecord_VPDFLT(swigCPtr);
    return ret;
  }

  public void setVPDFLT(bool frozen) {
    pribemexPINVOKE.GcDbLayerTableRecord_setVPDFLT(swigCPtr, frozen);
  }

  public bool isLocked() {
    bool ret = pribemexPINVOKE.GcDbLayerTableRecord_isLocked(swigCPtr);
    return ret;
  }

  public void setIsLocked(bool locked) {
    pribemexPINVOKE.GcDbLayerTableRecord_setIsLocked(swigCPtr, locked);
  }

  public GcCmColor color() {
    // The returned GcCmColor owns the pointer the native call returned, so each call produces a
    // wrapper the caller is expected to dispose.
    GcCmColor ret = new GcCmColor(pribemexPINVOKE.GcDbLayerTableRecord_color__SWIG_0(swigCPtr), true);
    return ret;
  }

  public void setColor(GcCmColor color) {
    pribemexPINVOKE.GcDbLayerTableRecord_setColor__SWIG_0(swigCPtr, GcCmColor.getCPtr(color));
    // An exception recorded during the native call is raised here in the managed caller; without
    // this check it would stay pending until a later checked call.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcCmEntityColor entityColor() {
    GcCmEntityColor ret = new GcCmEntityColor(pribemexPINVOKE.GcDbLayerTableRecord_entityColor(swigCPtr), true);
    return ret;
  }

  public GcCmTransparency transparency() {
    GcCmTransparency ret = new GcCmTransparency(pribemexPINVOKE.GcDbLayerTableRecord_transparency__SWIG_0(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setTransparency(GcCmTransparency trans) {
    // The status is held as an int so the pending-exception check can throw before the cast; on a
    // throw the status is discarded.
    int ret = pribemexPINVOKE.GcDbLayerTableRecord_setTransparency__SWIG_0(swigCPtr, GcCmTransparency.getCPtr(trans));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public GcDbObjectId linetypeObjectId() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbLayerTableRecord_linetypeObjectId__SWIG_0(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setLinetypeObjectId(GcDbObjectId id) {
    int ret = pribemexPINVOKE.GcDbLayerTableRecord_setLinetypeObjectId__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(id));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public GcDbObjectId materialId() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbLayerTableRecord_materialId(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setMaterialId(GcDbObjectId id) {
    int ret = pribemexPINVOKE.GcDbLayerTableRecord_setMaterialId(swigCPtr, GcDbObjectId.getCPtr(id));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public bool isPlottable() {
    bool ret = pribemexPINVOKE.GcDbLayerTableRecord_isPlottable(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setIsPlottable(bool plot) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerTableRecord_setIsPlottable(swigCPtr, plot);
    return ret;
  }

  public GcDb.LineWeight lineWeight() {
    // The int is cast to the enum without a range check, so a native value with no named
    // LineWeight member comes through as a raw enum value.
    GcDb.LineWeight ret = (GcDb.LineWeight)pribemexPINVOKE.GcDbLayerTableRecord_lineWeight__SWIG_0(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setLineWeight(GcDb.LineWeight weight) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerTableRecord_setLineWeight__SWIG_0(swigCPtr, (int)weight);
    return ret;
  }

  public string plotStyleName() {
    string ret = pribemexPINVOKE.GcDbLayerTableRecord_plotStyleName__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Unlike the string overload above, this one writes into the caller's GcString and returns a
  /// status, so a failure shows up as an ErrorStatus rather than a string.
  /// </summary>
  public Gcad.ErrorStatus plotStyleName(GcString arg0) {
    int ret = pribemexPINVOKE.GcDbLayerTableRecord_plotStyleName__SWIG_1(swigCPtr, GcString.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public GcDbObjectId plotStyleNameId() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbLayerTableRecord_plotStyleNameId__SWIG_0(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setPlotStyleName(string newName) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerTableRecord_setPlotStyleName__SWIG_0(swigCPtr, newName);
    return ret;
  }

  /// <summary>
  /// This overload selects the plot style by object id instead of by name and goes to a separate
  /// native entry point.
  /// </summary>
  public Gcad.ErrorStatus setPlotStyleName(GcDbObjectId newId) {
    int ret = pribemexPINVOKE.GcDbLayerTableRecord_setPlotStyleName__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(newId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public override GcGiDrawable drawable() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbLayerTableRecord_drawable(swigCPtr);
    // The drawable is wrapped without ownership; a zero pointer gives null.
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcGiDrawable(cPtr, false);
  }

  public bool isInUse() {
    bool ret = pribemexPINVOKE.GcDbLayerTableRecord_isInUse(swigCPtr);
    return ret;
  }

  public string description() {
    string ret = pribemexPINVOKE.GcDbLayerTableRecord_description__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Fills the caller's GcString and returns a status, while the parameterless overload returns the
  /// text as a string.
  /// </summary>
  public Gcad.ErrorStatus description(GcString arg0) {
    int ret = pribemexPINVOKE.GcDbLayerTableRecord_description__SWIG_1(swigCPtr, GcString.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus setDescription(string description) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerTableRecord_setDescription(swigCPtr, description);
    return ret;
  }

  public bool isHidden() {
    bool ret = pribemexPINVOKE.GcDbLayerTableRecord_isHidden__SWIG_0(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setIsHidden(bool on) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerTableRecord_setIsHidden(swigCPtr, on);
    return ret;
  }

  /// <summary>
  /// This static form takes only an object id, so the caller needs no GcDbLayerTableRecord wrapper
  /// to query a record.
  /// </summary>
  public static bool isHidden(GcDbObjectId arg0) {
    bool ret = pribemexPINVOKE.GcDbLayerTableRecord_isHidden__SWIG_1(GcDbObjectId.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcCmColor color(GcDbObjectId viewportId, out bool isOverride) {
    // The native side sets isOverride through the out parameter; the returned color is owned by
    // the new wrapper, and any pending exception is thrown only after both are produced.
    GcCmColor ret = new GcCmColor(pribemexPINVOKE.GcDbLayerTableRecord_color__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(viewportId), out isOverride), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The color applies only to the given viewport and goes to a separate native entry point from
  /// the layer-wide setColor(GcCmColor).
  /// </summary>
  public Gcad.ErrorStatus setColor(GcCmColor color, GcDbObjectId viewportId) {
    int ret = pribemexPINVOKE.GcDbLayerTableRecord_setColor__SWIG_1(swigCPtr, GcCmColor.getCPtr(color), GcDbObjectId.getCPtr(viewportId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public GcDbObjectId linetypeObjectId(GcDbObjectId viewportId, out bool isOverride) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbLayerTableRecord_linetypeObjectId__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(viewportId), out isOverride), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus setLinetypeObjectId(GcDbObjectId id, GcDbObjectId viewportId) {
    int ret = pribemexPINVOKE.GcDbLayerTableRecord_setLinetypeObjectId__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(id), GcDbObjectId.getCPtr(viewportId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Reads the native int, checks for a pending exception and only then casts it to LineWeight, so
  /// a throw skips the cast.
  /// </summary>
  public GcDb.LineWeight lineWeight(GcDbObjectId viewportId, out bool isOverride) {
    int ret = pribemexPINVOKE.GcDbLayerTableRecord_lineWeight__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(viewportId), out isOverride);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (GcDb.LineWeight)ret;
  }

  public Gcad.ErrorStatus setLineWeight(GcDb.LineWeight weight, GcDbObjectId viewportId) {
    int ret = pribemexPINVOKE.GcDbLayerTableRecord_setLineWeight__SWIG_1(swigCPtr, (int)weight, GcDbObjectId.getCPtr(viewportId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Writes the viewport's plot style name into sName and returns a status, while the overload
  /// below returns the name as a string.
  /// </summary>
  public Gcad.ErrorStatus plotStyleName(GcDbObjectId viewportId, GcString sName, out bool isOverride) {
    int ret = pribemexPINVOKE.GcDbLayerTableRecord_plotStyleName__SWIG_2(swigCPtr, GcDbObjectId.getCPtr(viewportId), GcString.getCPtr(sName), out isOverride);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public string plotStyleName(GcDbObjectId viewportId, out bool isOverride) {
    string ret = pribemexPINVOKE.GcDbLayerTableRecord_plotStyleName__SWIG_3(swigCPtr, GcDbObjectId.getCPtr(viewportId), out isOverride);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcDbObjectId plotStyleNameId(GcDbObjectId viewportId, out bool isOverride) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbLayerTableRecord_plotStyleNameId__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(viewportId), out isOverride), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus setPlotStyleName(string newName, GcDbObjectId viewportId) {
    int ret = pribemexPINVOKE.GcDbLayerTableRecord_setPlotStyleName__SWIG_2(swigCPtr, newName, GcDbObjectId.getCPtr(viewportId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus setPlotStyleName(GcDbObjectId newId, GcDbObjectId viewportId) {
    int ret = pribemexPINVOKE.GcDbLayerTableRecord_setPlotStyleName__SWIG_3(swigCPtr, GcDbObjectId.getCPtr(newId), GcDbObjectId.getCPtr(viewportId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Here the out flag is named isOvr; it carries the same kind of override indicator as isOverride
  /// in the other viewport overloads.
  /// </summary>
  public GcCmTransparency transparency(GcDbObjectId viewportId, out bool isOvr) {
    GcCmTransparency ret = new GcCmTransparency(pribemexPINVOKE.GcDbLayerTableRecord_transparency__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(viewportId), out isOvr), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus setTransparency(GcCmTransparency trans, GcDbObjectId viewportId) {
    int ret = pribemexPINVOKE.GcDbLayerTableRecord_setTransparency__SWIG_1(swigCPtr, GcCmTransparency.getCPtr(trans), GcDbObjectId.getCPtr(viewportId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Each remove...Override method clears one property for a single viewport through its own native
  /// entry point.
  /// </summary>
  public Gcad.ErrorStatus removeColorOverride(GcDbObjectId viewportId) {
    int ret = pribemexPINVOKE.GcDbLayerTableRecord_removeColorOverride(swigCPtr, GcDbObjectId.getCPtr(viewportId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus removeLinetypeOverride(GcDbObjectId viewportId) {
    int ret = pribemexPINVOKE.GcDbLayerTableRecord_removeLinetypeOverride(swigCPtr, GcDbObjectId.getCPtr(viewportId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus removeLineWeightOverride(GcDbObjectId viewportId) {
    int ret = pribemexPINVOKE.GcDbLayerTableRecord_removeLineWeightOverride(swigCPtr, GcDbObjectId.getCPtr(viewportId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus removePlotStyleOverride(GcDbObjectId viewportId) {
    int ret = pribemexPINVOKE.GcDbLayerTableRecord_removePlotStyleOverride(swigCPtr, GcDbObjectId.getCPtr(viewportId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus removeTransparencyOverride(GcDbObjectId viewportId) {
    int ret = pribemexPINVOKE.GcDbLayerTableRecord_removeTransparencyOverride(swigCPtr, GcDbObjectId.getCPtr(viewportId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Takes a viewport id and clears that viewport's overrides through one native call, where the
  /// methods above each clear a single property.
  /// </summary>
  public Gcad.ErrorStatus removeViewportOverrides(GcDbObjectId viewportId) {
    int ret = pribemexPINVOKE.GcDbLayerTableRecord_removeViewportOverrides(swigCPtr, GcDbObjectId.getCPtr(viewportId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Takes no viewport id and is a single native call.
  /// </summary>
  public Gcad.ErrorStatus removeAllOverrides() {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerTableRecord_removeAllOverrides(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Scoped to one viewport, while hasAnyOverrides below takes no viewport and does no
  /// pending-exception check.
  /// </summary>
  public bool hasOverrides(GcDbObjectId viewportId) {
    bool ret = pribemexPINVOKE.GcDbLayerTableRecord_hasOverrides(swigCPtr, GcDbObjectId.getCPtr(viewportId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasAnyOverrides() {
    bool ret = pribemexPINVOKE.GcDbLayerTableRecord_hasAnyOverrides(swigCPtr);
    return ret;
  }

  public bool isReconciled() {
    bool ret = pribemexPINVOKE.GcDbLayerTableRecord_isReconciled__SWIG_0(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setIsReconciled(bool bReconcile) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerTableRecord_setIsReconciled__SWIG_0(swigCPtr, bReconcile);
    return ret;
  }

  /// <summary>
  /// This parameterless overload calls a separate native entry point; the value it applies is
  /// decided on the native side.
  /// </summary>
  public Gcad.ErrorStatus setIsReconciled() {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayerTableRecord_setIsReconciled__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Static form of isReconciled that works from an object id alone.
  /// </summary>
  public static bool isReconciled(GcDbObjectId id) {
    bool ret = pribemexPINVOKE.GcDbLayerTableRecord_isReconciled__SWIG_1(GcDbObjectId.getCPtr(id));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read once from native code when the type is initialized, then held in a readonly static.
  /// </summary>
  public readonly static int kDxfLayerPlotBit = pribemexPINVOKE.GcDbLayerTableRecord_kDxfLayerPlotBit_get();
}
