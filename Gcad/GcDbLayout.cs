/// <summary>
/// Wraps a native layout object on top of the plot settings wrapper and manages its HandleRef and
/// ownership the same way: the constructor hands the base an upcast pointer, and Dispose deletes
/// only when this wrapper owns the memory, then chains to the base. Methods forward through
/// pribemexPINVOKE to link the layout to a block table record and a database, read and change its
/// name, tab order and tab selection, and list its viewports. The limits and extents overloads
/// write into objects the caller supplies. The layout name comes back as a native character pointer
/// that is turned into a managed string.
/// </summary>
public class GcDbLayout : GcDbPlotSettings {
  /// <summary>
  /// Pointer to the layout at this class level; it is passed to each instance call and zeroed by
  /// Dispose.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn true makes Dispose call delete_GcDbLayout; cast creates wrappers with false so
  /// borrowed layouts are not deleted.
  /// </summary>
  public GcDbLayout(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbLayout_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(GcDbLayout obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if the wrapper does not own its memory. Otherwise it clears ownership before Dispose,
  /// so the returned HandleRef keeps the live pointer while the wrapper stops referring to it.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(GcDbLayout obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // Instance lock plus the zero-handle check make a second Dispose skip the delete and go
    // straight to base.Dispose.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbLayout(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbLayout_isA(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static new GcRxClass desc() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbLayout_desc();
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcDbLayout cast(GcRxObject inPtr) {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbLayout_cast(GcRxObject.getCPtr(inPtr));
    // A zero native result, as for a null inPtr, gives null; otherwise the layout is wrapped
    // without ownership.
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcDbLayout(cPtr, false);
  }

  public new static void rxInit() {
    pribemexPINVOKE.GcDbLayout_rxInit();
  }

  /// <summary>
  /// The new native layout is owned, so it is deleted on Dispose unless it was released first.
  /// </summary>
  public GcDbLayout() : this(pribemexPINVOKE.new_GcDbLayout__SWIG_1(), true) {
  }

  public GcDbObjectId getBlockTableRecordId() {
    // The returned object id wrapper owns its native pointer.
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbLayout_getBlockTableRecordId(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Virtual so subclasses can add behaviour; the base version returns the native status after
  /// checking for a pending exception.
  /// </summary>
  public virtual Gcad.ErrorStatus setBlockTableRecordId(GcDbObjectId BlockTableRecordId) {
    int ret = pribemexPINVOKE.GcDbLayout_setBlockTableRecordId(swigCPtr, GcDbObjectId.getCPtr(BlockTableRecordId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus addToLayoutDict(GcDbDatabase towhichDb, GcDbObjectId BlockTableRecordId) {
    int ret = pribemexPINVOKE.GcDbLayout_addToLayoutDict(swigCPtr, GcDbDatabase.getCPtr(towhichDb), GcDbObjectId.getCPtr(BlockTableRecordId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus getLayoutName(out string layoutName) {
    // Starts at IntPtr.Zero, and it is that value the helper receives if the native call never
    // sets it.
    global::System.IntPtr layoutNamePtr = System.IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayout_getLayoutName__SWIG_0(swigCPtr, out layoutNamePtr);
    } finally {
      // Assigning the out parameter in finally runs on every exit path, so layoutName is set
      // whether the native call returns or throws.
      layoutName = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(layoutNamePtr);
      layoutNamePtr = System.IntPtr.Zero;
    }
  }

  public Gcad.ErrorStatus getName(GcString sName) {
    int ret = pribemexPINVOKE.GcDbLayout_getName(swigCPtr, GcString.getCPtr(sName));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setLayoutName(string layoutName) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayout_setLayoutName(swigCPtr, layoutName);
    return ret;
  }

  public int getTabOrder() {
    int ret = pribemexPINVOKE.GcDbLayout_getTabOrder(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns nothing, so a change to the tab order cannot report a status to the caller.
  /// </summary>
  public virtual void setTabOrder(int newOrder) {
    pribemexPINVOKE.GcDbLayout_setTabOrder(swigCPtr, newOrder);
  }

  public bool getTabSelected() {
    bool ret = pribemexPINVOKE.GcDbLayout_getTabSelected(swigCPtr);
    return ret;
  }

  public virtual void setTabSelected(bool tabSelected) {
    pribemexPINVOKE.GcDbLayout_setTabSelected(swigCPtr, tabSelected);
  }

  public GcDbObjectIdArray getViewportArray() {
    // The returned id array owns its native pointer and is a separate wrapper for each call.
    GcDbObjectIdArray ret = new GcDbObjectIdArray(pribemexPINVOKE.GcDbLayout_getViewportArray(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The limits are written into limMin and limMax rather than returned, so callers must pass
  /// already constructed points.
  /// </summary>
  public void getLimits(LordeLioPoint2d limMin, LordeLioPoint2d limMax) {
    pribemexPINVOKE.GcDbLayout_getLimits__SWIG_0(swigCPtr, LordeLioPoint2d.getCPtr(limMin), LordeLioPoint2d.getCPtr(limMax));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same limits, delivered as one GcDbExtents2d the caller supplies.
  /// </summary>
  public void getLimits(GcDbExtents2d extent) {
    pribemexPINVOKE.GcDbLayout_getLimits__SWIG_1(swigCPtr, GcDbExtents2d.getCPtr(extent));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three-dimensional extents written into the caller's two points.
  /// </summary>
  public void getExtents(LordeLioPoint3d extMin, LordeLioPoint3d extMax) {
    pribemexPINVOKE.GcDbLayout_getExtents__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(extMin), LordeLioPoint3d.getCPtr(extMax));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getExtents(GcDbExtents extent) {
    pribemexPINVOKE.GcDbLayout_getExtents__SWIG_1(swigCPtr, GcDbExtents.getCPtr(extent));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// One overload takes a paper viewport id and the other takes none; each maps to its own native
  /// entry point and returns the native status.
  /// </summary>
  public Gcad.ErrorStatus initialize(GcDbObjectId paperVportId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayout_initialize__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(paperVportId));
    return ret;
  }

  public Gcad.ErrorStatus initialize() {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayout_initialize__SWIG_1(swigCPtr);
    return ret;
  }

  public bool annoAllVisible() {
    bool ret = pribemexPINVOKE.GcDbLayout_annoAllVisible(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setAnnoAllVisible(bool newVal) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLayout_setAnnoAllVisible(swigCPtr, newVal);
    return ret;
  }

}
