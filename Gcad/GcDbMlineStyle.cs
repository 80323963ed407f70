/// <summary>
/// Wraps a native multiline style object and exposes its name, description, end caps, inner arcs,
/// miters, fill, angles and list of line elements. Each member forwards the held native pointer to
/// a matching pribemexPINVOKE entry point. Most setters hand back the native ErrorStatus as an enum
/// rather than throwing. The calls that take object arguments check the pending-exception slot
/// afterwards and rethrow any exception recorded there. Ownership of the native object, set at
/// construction, decides whether Dispose deletes it.
/// </summary>
public class GcDbMlineStyle : GcDbObject {
  /// <summary>
  /// Pointer to the native object as this class sees it; the base class receives the upcast pointer
  /// instead. It is reset to a zero handle once disposed, so later Dispose calls skip deletion.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  
  /// <summary>
  /// cMemoryOwn true means this wrapper deletes the native object on Dispose; false leaves its
  /// lifetime to someone else.
  /// </summary>
  public GcDbMlineStyle(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbMlineStyle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native calls receive a null pointer rather than a
  /// NullReferenceException being raised here.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(GcDbMlineStyle obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to the caller, who then owns it; a wrapper that does not own its
  /// memory throws instead.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(GcDbMlineStyle obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      // HandleRef is a struct, so this copy keeps the pointer after Dispose below zeroes the
      // field.
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Clearing ownership before Dispose stops Dispose from deleting the object being handed
      // over.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance keeps two concurrent Dispose calls from both seeing ownership and
    // deleting twice.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Ownership is dropped before the delete call, so a repeat call cannot delete the same
        // object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbMlineStyle(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base dispose runs whether or not a native object was present.
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbMlineStyle_isA(swigCPtr);
    // The class descriptor is wrapped without ownership, so disposing it never deletes the native
    // descriptor.
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbMlineStyle_desc();
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// A zero result from the native cast gives null. Otherwise the wrapper is non-owning over the
  /// same native object inIn, so disposing it leaves that object alive.
  /// </summary>
  public static GcDbMlineStyle cast(GcRxObject inPtr) {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbMlineStyle_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcDbMlineStyle(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbMlineStyle_rxInit();
  }

  /// <summary>
  /// Creates a fresh native style that this wrapper owns and deletes on Dispose.
  /// </summary>
  public GcDbMlineStyle() : this(pribemexPINVOKE.new_GcDbMlineStyle__SWIG_1(), true) {
  }

  public void initMlineStyle() {
    pribemexPINVOKE.GcDbMlineStyle_initMlineStyle(swigCPtr);
  }

  public void set(GcDbMlineStyle src, bool checkIfReferenced) {
    pribemexPINVOKE.GcDbMlineStyle_set__SWIG_0(swigCPtr, GcDbMlineStyle.getCPtr(src), checkIfReferenced);
    // Native code records exceptions in a pending slot instead of unwinding through managed
    // frames; this rethrows it here.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set(GcDbMlineStyle src) {
    pribemexPINVOKE.GcDbMlineStyle_set__SWIG_1(swigCPtr, GcDbMlineStyle.getCPtr(src));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native status comes back as an int and is cast to ErrorStatus; failures are reported this
  /// way, not thrown.
  /// </summary>
  public Gcad.ErrorStatus setDescription(string description) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMlineStyle_setDescription(swigCPtr, description);
    return ret;
  }

  public string description() {
    string ret = pribemexPINVOKE.GcDbMlineStyle_description(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setName(string name) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMlineStyle_setName(swigCPtr, name);
    return ret;
  }

  public string name() {
    string ret = pribemexPINVOKE.GcDbMlineStyle_name(swigCPtr);
    return ret;
  }

  public void setShowMiters(bool showThem) {
    pribemexPINVOKE.GcDbMlineStyle_setShowMiters(swigCPtr, showThem);
  }

  public bool showMiters() {
    bool ret = pribemexPINVOKE.GcDbMlineStyle_showMiters(swigCPtr);
    return ret;
  }

  public void setStartSquareCap(bool showIt) {
    pribemexPINVOKE.GcDbMlineStyle_setStartSquareCap(swigCPtr, showIt);
  }

  public bool startSquareCap() {
    bool ret = pribemexPINVOKE.GcDbMlineStyle_startSquareCap(swigCPtr);
    return ret;
  }

  public void setStartRoundCap(bool showIt) {
    pribemexPINVOKE.GcDbMlineStyle_setStartRoundCap(swigCPtr, showIt);
  }

  public bool startRoundCap() {
    bool ret = pribemexPINVOKE.GcDbMlineStyle_startRoundCap(swigCPtr);
    return ret;
  }

  public void setStartInnerArcs(bool showThem) {
    pribemexPINVOKE.GcDbMlineStyle_setStartInnerArcs(swigCPtr, showThem);
  }

  public bool startInnerArcs() {
    bool ret = pribemexPINVOKE.GcDbMlineStyle_startInnerArcs(swigCPtr);
    return ret;
  }

  public void setEndSquareCap(bool showIt) {
    pribemexPINVOKE.GcDbMlineStyle_setEndSquareCap(swigCPtr, showIt);
  }

  public bool endSquareCap() {
    bool ret = pribemexPINVOKE.GcDbMlineStyle_endSquareCap(swigCPtr);
    return ret;
  }

  public void setEndRoundCap(bool showIt) {
    pribemexPINVOKE.GcDbMlineStyle_setEndRoundCap(swigCPtr, showIt);
  }

  public bool endRoundCap() {
    bool ret = pribemexPINVOKE.GcDbMlineStyle_endRoundCap(swigCPtr);
    return ret;
  }

  public void setEndInnerArcs(bool showThem) {
    pribemexPINVOKE.GcDbMlineStyle_setEndInnerArcs(swigCPtr, showThem);
  }

  public bool endInnerArcs() {
    bool ret = pribemexPINVOKE.GcDbMlineStyle_endInnerArcs(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setFillColor(GcCmColor color) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMlineStyle_setFillColor(swigCPtr, GcCmColor.getCPtr(color));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned without ownership, so disposing this color does not delete the native color.
  /// </summary>
  public GcCmColor fillColor() {
    GcCmColor ret = new GcCmColor(pribemexPINVOKE.GcDbMlineStyle_fillColor(swigCPtr), false);
    return ret;
  }

  public void setFilled(bool onOff) {
    pribemexPINVOKE.GcDbMlineStyle_setFilled(swigCPtr, onOff);
  }

  public bool filled() {
    bool ret = pribemexPINVOKE.GcDbMlineStyle_filled(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setStartAngle(double ang) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMlineStyle_setStartAngle(swigCPtr, ang);
    return ret;
  }

  public double startAngle() {
    double ret = pribemexPINVOKE.GcDbMlineStyle_startAngle(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setEndAngle(double ang) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMlineStyle_setEndAngle(swigCPtr, ang);
    return ret;
  }

  public double endAngle() {
    double ret = pribemexPINVOKE.GcDbMlineStyle_endAngle(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The new element's position comes back in index; a null color or linetype id is passed on as a
  /// zero handle.
  /// </summary>
  public Gcad.ErrorStatus addElement(out int index, double offset, GcCmColor color, GcDbObjectId linetypeId, bool checkIfReferenced) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMlineStyle_addElement__SWIG_0(swigCPtr, out index, offset, GcCmColor.getCPtr(color), GcDbObjectId.getCPtr(linetypeId), checkIfReferenced);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus addElement(out int index, double offset, GcCmColor color, GcDbObjectId linetypeId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMlineStyle_addElement__SWIG_1(swigCPtr, out index, offset, GcCmColor.getCPtr(color), GcDbObjectId.getCPtr(linetypeId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus removeElementAt(int elem) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMlineStyle_removeElementAt(swigCPtr, elem);
    return ret;
  }

  public int numElements() {
    int ret = pribemexPINVOKE.GcDbMlineStyle_numElements(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Unlike addElement, elem is out-only here, so the caller cannot choose which element to target
  /// through it.
  /// </summary>
  public Gcad.ErrorStatus setElement(out int elem, double offset, GcCmColor color, GcDbObjectId linetypeId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMlineStyle_setElement(swigCPtr, out elem, offset, GcCmColor.getCPtr(color), GcDbObjectId.getCPtr(linetypeId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only offset is an out parameter; color and linetypeId go in as handles to objects the caller
  /// creates beforehand.
  /// </summary>
  public Gcad.ErrorStatus getElementAt(int elem, out double offset, GcCmColor color, GcDbObjectId linetypeId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMlineStyle_getElementAt(swigCPtr, elem, out offset, GcCmColor.getCPtr(color), GcDbObjectId.getCPtr(linetypeId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus subErase(bool pErasing) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMlineStyle_subErase__SWIG_0(swigCPtr, pErasing);
    return ret;
  }

  /// <summary>
  /// Parameterless overload that calls a separate native entry point, not the bool overload with a
  /// default value.
  /// </summary>
  public Gcad.ErrorStatus subErase() {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMlineStyle_subErase__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Filer overrides pass the filer's handle straight through and return the native status; the
  /// pending-exception slot is not checked after these calls.
  /// </summary>
  public override Gcad.ErrorStatus dwgInFields(GcDbDwgFiler filer) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMlineStyle_dwgInFields(swigCPtr, GcDbDwgFiler.getCPtr(filer));
    return ret;
  }

  public override Gcad.ErrorStatus dwgOutFields(GcDbDwgFiler filer) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMlineStyle_dwgOutFields(swigCPtr, GcDbDwgFiler.getCPtr(filer));
    return ret;
  }

  public override Gcad.ErrorStatus dxfInFields(GcDbDxfFiler filer) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMlineStyle_dxfInFields(swigCPtr, GcDbDxfFiler.getCPtr(filer));
    return ret;
  }

  public override Gcad.ErrorStatus dxfOutFields(GcDbDxfFiler filer) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMlineStyle_dxfOutFields(swigCPtr, GcDbDxfFiler.getCPtr(filer));
    return ret;
  }

  public override Gcad.ErrorStatus copyFrom(GcRxObject other) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbMlineStyle_copyFrom(swigCPtr, GcRxObject.getCPtr(other));
    return ret;
  }

}
