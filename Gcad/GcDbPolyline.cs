
/// <summary>
/// Wraps a native polyline entity so managed code can build, query, edit and serialize it. Every
/// method passes swigCPtr, plus the handles of any object arguments, to a matching pribemexPINVOKE
/// function and casts the native integer result to ErrorStatus or an enum. Many calls then throw
/// any exception the native side left pending. Ownership of native memory follows swigCMemOwn:
/// constructors that allocate set it, Dispose deletes only when it is set, and swigRelease hands
/// the pointer off by clearing it first. Native objects returned through out parameters get owning
/// wrappers, or null for a zero pointer, while isA, desc and cast return non-owning wrappers.
/// </summary>
public class GcDbPolyline : GcDbCurve {
  /// <summary>
  /// The native pointer for this wrapper, held in a HandleRef so the wrapper stays reachable for
  /// the duration of each native call that receives it. Dispose resets it to a zero handle, so
  /// calls made after disposal pass zero to the native functions.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted by GcDbPolyline_SWIGUpcast, while this class keeps
  /// the pointer exactly as passed in. When cMemoryOwn is true, this wrapper is responsible for
  /// deleting the native object in Dispose; when false, it only borrows it.
  /// </summary>
  public GcDbPolyline(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbPolyline_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so optional arguments can be passed to native
  /// functions without a separate null check. Otherwise it returns the wrapper's current handle,
  /// which is zero once the wrapper has been disposed.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(GcDbPolyline obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>For internal use by the wrapper classes that manage memory.  To release C++ object ownership to the caller.  Used by upcast methods and the garbage-collector.</summary>
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(GcDbPolyline obj) {
    if (obj != null) {
      // Only an owning wrapper can hand ownership over. Wrappers made with cMemoryOwn false, such
      // as those returned by cast or isA, throw here.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      // The handle must be copied before Dispose, because Dispose replaces swigCPtr with a zero
      // handle.
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before Dispose makes Dispose skip delete_GcDbPolyline, so the returned
      // pointer still refers to a live native object that the caller now owns.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Locking on the wrapper keeps two concurrent Dispose calls from both seeing a non-zero handle
  /// and deleting the native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // Only the first call does any work here. Afterwards the handle is zero, so repeated calls
      // go straight to base.Dispose.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so the object is deleted at most once
          // even if this block is entered again.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbPolyline(swigCPtr);
        }
        // Resetting the handle turns later method calls into calls with a zero pointer rather than
        // calls on freed memory.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base class gets the same disposing flag and runs inside the lock on every call,
      // including calls where this class had nothing left to release.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Allocates a new native polyline and takes ownership of it. Disposing this wrapper deletes it.
  /// </summary>
  public GcDbPolyline() : this(pribemexPINVOKE.new_GcDbPolyline__SWIG_0(), true) {
  }

  /// <summary>
  /// Like the default constructor, but passes num_verts to the native constructor. The wrapper owns
  /// the result.
  /// </summary>
  public GcDbPolyline(uint num_verts) : this(pribemexPINVOKE.new_GcDbPolyline__SWIG_1(num_verts), true) {
  }

  /// <summary>
  /// The descriptor comes back as a non-owning GcRxClass, so disposing it does not delete anything.
  /// A zero native pointer gives null.
  /// </summary>
  public override GcRxClass isA() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbPolyline_isA(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Static counterpart of isA that needs no instance. It also returns a non-owning wrapper, or
  /// null for a zero pointer.
  /// </summary>
  public static GcRxClass desc() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbPolyline_desc();
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// The result shares the native object with inPtr and does not own it. It stays usable only while
  /// the owner keeps that object alive. A null inPtr is passed as a zero handle, and a zero result
  /// gives null.
  /// </summary>
  public static GcDbPolyline cast(GcRxObject inPtr) {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbPolyline_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcDbPolyline(cPtr, false);
  }

  /// <summary>
  /// Hides the inherited rxInit with new rather than overriding it, so the method that runs depends
  /// on the static type used at the call site.
  /// </summary>
  new public static void rxInit() {
    pribemexPINVOKE.GcDbPolyline_rxInit();
  }

  /// <summary>
  /// pPline passes the entity to convert in and is set again in the finally block, even if the
  /// native call throws. It keeps its wrapper while the pointer is unchanged; another non-zero
  /// result is owned by the caller, and disposing it deletes the native entity.
  /// </summary>
  public virtual global::Gcad.ErrorStatus convertFrom(ref GcDbEntity pPline, bool transferId) {
    // The handle is read before the call because the native function takes it by ref and may
    // overwrite it with a different entity pointer.
    global::System.IntPtr cPtr_pPline = GcDbEntity.getCPtr(pPline).Handle;
    try {
    // Unlike most methods that take object arguments, this one has no pending-exception check
    // after the native call.
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_convertFrom__SWIG_0(swigCPtr, ref cPtr_pPline, transferId);
    return ret;
    } finally {
      // The comparison uses pPline's handle as it is now, so an unchanged pointer keeps the
      // existing wrapper and its ownership flag. For example, if the native call writes back a new
      // non-zero pointer, pPline becomes a new owning GcDbEntity; if it writes zero, pPline
      // becomes null.
      if (cPtr_pPline != GcDbEntity.getCPtr(pPline).Handle)
        pPline = (cPtr_pPline == global::System.IntPtr.Zero) ? null : new GcDbEntity(cPtr_pPline, true);
    }
  }

  /// <summary>
  /// Same flow as the overload above, but the native entry point receives no transferId argument.
  /// </summary>
  public virtual global::Gcad.ErrorStatus convertFrom(ref GcDbEntity pPline) {
    global::System.IntPtr cPtr_pPline = GcDbEntity.getCPtr(pPline).Handle;
    try {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_convertFrom__SWIG_1(swigCPtr, ref cPtr_pPline);
    return ret;
    } finally {
      if (cPtr_pPline != GcDbEntity.getCPtr(pPline).Handle)
        pPline = (cPtr_pPline == global::System.IntPtr.Zero) ? null : new GcDbEntity(cPtr_pPline, true);
    }
  }

  public global::Gcad.ErrorStatus convertTo(out GcDb2dPolyline pPline, bool transferId) {
    // Starts at zero, so if the native call never sets it, or throws, the out parameter ends up
    // null rather than holding a stale value.
    global::System.IntPtr cPtr_pPline = global::System.IntPtr.Zero;
    try {
    // transferId is passed through unchanged. The new entity comes back only through cPtr_pPline,
    // never through the return value.
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_convertTo__SWIG_0(swigCPtr, out cPtr_pPline, transferId);
    return ret;
    } finally {
      // This runs on every path, which satisfies the out-parameter rule. A non-zero pointer gets
      // an owning wrapper, so the caller must dispose pPline to delete that native 2D polyline.
      pPline = (cPtr_pPline == global::System.IntPtr.Zero) ? null : new GcDb2dPolyline(cPtr_pPline, true);
    }
  }

  /// <summary>
  /// Same as the overload above, without transferId.
  /// </summary>
  public global::Gcad.ErrorStatus convertTo(out GcDb2dPolyline pPline) {
    global::System.IntPtr cPtr_pPline = global::System.IntPtr.Zero;
    try {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_convertTo__SWIG_1(swigCPtr, out cPtr_pPline);
    return ret;
    } finally {
      pPline = (cPtr_pPline == global::System.IntPtr.Zero) ? null : new GcDb2dPolyline(cPtr_pPline, true);
    }
  }

  public global::Gcad.ErrorStatus getPointAt(uint arg0, LordeLioPoint3d pt) {
    // pt is passed by handle, so the native function works on the caller's own point object, not a
    // copy.
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_getPointAt__SWIG_0(swigCPtr, arg0, LordeLioPoint3d.getCPtr(pt));
    // Rethrows any exception the native call recorded. In that case ret is discarded and the
    // caller sees the exception instead of a status.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native integer is cast straight to SegType, so its value must match the declaration order
  /// of that enum.
  /// </summary>
  public GcDbPolyline.SegType segType(uint index) {
    GcDbPolyline.SegType ret = (GcDbPolyline.SegType)pribemexPINVOKE.GcDbPolyline_segType(swigCPtr, index);
    return ret;
  }

  /// <summary>
  /// Overloads are told apart only by the segment type of the second argument, and each calls its
  /// own native entry point.
  /// </summary>
  public global::Gcad.ErrorStatus getLineSegAt(uint index, LordeLioLineSeg2d ln) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_getLineSegAt__SWIG_0(swigCPtr, index, LordeLioLineSeg2d.getCPtr(ln));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The 3D counterpart of the line-segment getter above, with the same index argument.
  /// </summary>
  public global::Gcad.ErrorStatus getLineSegAt(uint index, LordeLioLineSeg3d ln) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_getLineSegAt__SWIG_1(swigCPtr, index, LordeLioLineSeg3d.getCPtr(ln));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Arc counterpart of getLineSegAt, filling the caller's 2D arc object through its handle.
  /// </summary>
  public global::Gcad.ErrorStatus getArcSegAt(uint index, LordeLioCircArc2d arc) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_getArcSegAt__SWIG_0(swigCPtr, index, LordeLioCircArc2d.getCPtr(arc));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The 3D arc overload, using its own native entry point.
  /// </summary>
  public global::Gcad.ErrorStatus getArcSegAt(uint index, LordeLioCircArc3d arc) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_getArcSegAt__SWIG_1(swigCPtr, index, LordeLioCircArc3d.getCPtr(arc));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native boolean directly. param is assigned by the native side through the out
  /// parameter.
  /// </summary>
  public virtual bool onSegAt(uint index, LordeLioPoint2d pt2d, out double param) {
    bool ret = pribemexPINVOKE.GcDbPolyline_onSegAt(swigCPtr, index, LordeLioPoint2d.getCPtr(pt2d), out param);
    return ret;
  }

  /// <summary>
  /// Sets the flag natively with no status or exception check, so this method gives no indication
  /// of failure.
  /// </summary>
  public virtual void setClosed(bool arg0) {
    pribemexPINVOKE.GcDbPolyline_setClosed(swigCPtr, arg0);
  }

  /// <summary>
  /// Forwards the flag to the native entity. hasPlinegen reads it back.
  /// </summary>
  public void setPlinegen(bool arg0) {
    pribemexPINVOKE.GcDbPolyline_setPlinegen(swigCPtr, arg0);
  }

  public virtual void setElevation(double arg0) {
    pribemexPINVOKE.GcDbPolyline_setElevation(swigCPtr, arg0);
  }

  /// <summary>
  /// Unlike setElevation, this setter reports success through ErrorStatus.
  /// </summary>
  public virtual global::Gcad.ErrorStatus setThickness(double arg0) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_setThickness(swigCPtr, arg0);
    return ret;
  }

  /// <summary>
  /// Applies one width for the whole polyline. getConstantWidth reads it back.
  /// </summary>
  public virtual global::Gcad.ErrorStatus setConstantWidth(double arg0) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_setConstantWidth(swigCPtr, arg0);
    return ret;
  }

  /// <summary>
  /// The vector is passed by handle, and a pending native exception is rethrown before the status
  /// is returned.
  /// </summary>
  public virtual global::Gcad.ErrorStatus setNormal(LordeLioVector3d arg0) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_setNormal(swigCPtr, LordeLioVector3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isOnlyLines() {
    bool ret = pribemexPINVOKE.GcDbPolyline_isOnlyLines(swigCPtr);
    return ret;
  }

  public bool hasPlinegen() {
    bool ret = pribemexPINVOKE.GcDbPolyline_hasPlinegen(swigCPtr);
    return ret;
  }

  public double elevation() {
    double ret = pribemexPINVOKE.GcDbPolyline_elevation(swigCPtr);
    return ret;
  }

  public double thickness() {
    double ret = pribemexPINVOKE.GcDbPolyline_thickness(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The width comes back through the out parameter. The status shows whether that value is
  /// meaningful.
  /// </summary>
  public global::Gcad.ErrorStatus getConstantWidth(out double arg0) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_getConstantWidth(swigCPtr, out arg0);
    return ret;
  }

  /// <summary>
  /// Each call wraps the returned pointer as a new owning vector, so every result must be disposed
  /// separately to free its native memory.
  /// </summary>
  public LordeLioVector3d normal() {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.GcDbPolyline_normal(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The most complete of five addVertexAt overloads. Each shorter one drops parameters from the
  /// right and calls a separate native entry point.
  /// </summary>
  public virtual global::Gcad.ErrorStatus addVertexAt(uint index, LordeLioPoint2d pt, double bulge, double startWidth, double endWidth, int  vertexIdentifier) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_addVertexAt__SWIG_0(swigCPtr, index, LordeLioPoint2d.getCPtr(pt), bulge, startWidth, endWidth, vertexIdentifier);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits only vertexIdentifier compared with the full overload.
  /// </summary>
  public virtual global::Gcad.ErrorStatus addVertexAt(uint index, LordeLioPoint2d pt, double bulge, double startWidth, double endWidth) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_addVertexAt__SWIG_1(swigCPtr, index, LordeLioPoint2d.getCPtr(pt), bulge, startWidth, endWidth);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits endWidth and vertexIdentifier.
  /// </summary>
  public virtual global::Gcad.ErrorStatus addVertexAt(uint index, LordeLioPoint2d pt, double bulge, double startWidth) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_addVertexAt__SWIG_2(swigCPtr, index, LordeLioPoint2d.getCPtr(pt), bulge, startWidth);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes only the position and bulge.
  /// </summary>
  public virtual global::Gcad.ErrorStatus addVertexAt(uint index, LordeLioPoint2d pt, double bulge) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_addVertexAt__SWIG_3(swigCPtr, index, LordeLioPoint2d.getCPtr(pt), bulge);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes only the position and the index at which the vertex is added.
  /// </summary>
  public virtual global::Gcad.ErrorStatus addVertexAt(uint index, LordeLioPoint2d pt) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_addVertexAt__SWIG_4(swigCPtr, index, LordeLioPoint2d.getCPtr(pt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a status and has no pending-exception check.
  /// </summary>
  public virtual global::Gcad.ErrorStatus removeVertexAt(uint index) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_removeVertexAt(swigCPtr, index);
    return ret;
  }

  /// <summary>
  /// Count is returned as uint, matching the uint index type the per-vertex methods take.
  /// </summary>
  public uint numVerts() {
    uint ret = pribemexPINVOKE.GcDbPolyline_numVerts(swigCPtr);
    return ret;
  }

  /// <summary>
  /// 2D overload of getPointAt. The 3D form earlier calls a different native entry point with the
  /// same index.
  /// </summary>
  public global::Gcad.ErrorStatus getPointAt(uint index, LordeLioPoint2d pt) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_getPointAt__SWIG_1(swigCPtr, index, LordeLioPoint2d.getCPtr(pt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bulge comes back through the out parameter. Check the status before using it.
  /// </summary>
  public global::Gcad.ErrorStatus getBulgeAt(uint index, out double bulge) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_getBulgeAt(swigCPtr, index, out bulge);
    return ret;
  }

  /// <summary>
  /// The identifier is stored by addVertexAt's full overload or by setVertexIdentifierAt.
  /// </summary>
  public global::Gcad.ErrorStatus getVertexIdentifierAt(uint index, out int vertexIdentifier) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_getVertexIdentifierAt(swigCPtr, index, out vertexIdentifier);
    return ret;
  }

  /// <summary>
  /// Both widths are returned together through two out parameters from one native call.
  /// </summary>
  public global::Gcad.ErrorStatus getWidthsAt(uint index, out double startWidth, out double endWidth) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_getWidthsAt(swigCPtr, index, out startWidth, out endWidth);
    return ret;
  }

  /// <summary>
  /// The point is passed by handle, and a pending native exception is rethrown before the status is
  /// returned.
  /// </summary>
  public virtual global::Gcad.ErrorStatus setPointAt(uint index, LordeLioPoint2d pt) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_setPointAt(swigCPtr, index, LordeLioPoint2d.getCPtr(pt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual global::Gcad.ErrorStatus setBulgeAt(uint index, double bulge) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_setBulgeAt(swigCPtr, index, bulge);
    return ret;
  }

  public virtual global::Gcad.ErrorStatus setVertexIdentifierAt(uint index, int suggestedValue) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_setVertexIdentifierAt(swigCPtr, index, suggestedValue);
    return ret;
  }

  /// <summary>
  /// Sets both widths of one vertex in a single call; getWidthsAt returns the pair.
  /// </summary>
  public virtual global::Gcad.ErrorStatus setWidthsAt(uint index, double startWidth, double endWidth) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_setWidthsAt(swigCPtr, index, startWidth, endWidth);
    return ret;
  }

  /// <summary>
  /// Returns only a status. minimizeMemory and maximizeMemory are separate native calls with no
  /// shared managed state.
  /// </summary>
  public global::Gcad.ErrorStatus minimizeMemory() {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_minimizeMemory(swigCPtr);
    return ret;
  }

  public global::Gcad.ErrorStatus maximizeMemory() {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_maximizeMemory(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Passes both arguments to the native side and returns nothing, so there is no managed signal of
  /// failure.
  /// </summary>
  public virtual void reset(bool reuse, uint numVerts) {
    pribemexPINVOKE.GcDbPolyline_reset(swigCPtr, reuse, numVerts);
  }

  /// <summary>
  /// This and the next two queries return native booleans with no status.
  /// </summary>
  public bool hasBulges() {
    bool ret = pribemexPINVOKE.GcDbPolyline_hasBulges(swigCPtr);
    return ret;
  }

  public bool hasVertexIdentifiers() {
    bool ret = pribemexPINVOKE.GcDbPolyline_hasVertexIdentifiers(swigCPtr);
    return ret;
  }

  public bool hasWidth() {
    bool ret = pribemexPINVOKE.GcDbPolyline_hasWidth(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Overrides the curve query so that calls made through a GcDbCurve reference reach the
  /// polyline's native implementation.
  /// </summary>
  public override bool isClosed() {
    bool ret = pribemexPINVOKE.GcDbPolyline_isClosed(swigCPtr);
    return ret;
  }

  public override bool isPeriodic() {
    bool ret = pribemexPINVOKE.GcDbPolyline_isPeriodic(swigCPtr);
    return ret;
  }

  public override bool isPlanar() {
    bool ret = pribemexPINVOKE.GcDbPolyline_isPlanar(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native side writes an int, so a temporary is used and cast to GcDb.Planarity afterwards.
  /// </summary>
  public override global::Gcad.ErrorStatus getPlane(LordeLioPlane arg0, out GcDb.Planarity arg1) {
    int tempArg1 = 0;
    try {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_getPlane(swigCPtr, LordeLioPlane.getCPtr(arg0), out tempArg1);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    } finally {
      // Runs even when a pending exception is thrown. tempArg1 then still holds 0, so arg1 becomes
      // (GcDb.Planarity)0.
      arg1 = (GcDb.Planarity)tempArg1;
    }
  }

  /// <summary>
  /// The start and end parameters come back through out parameters, with the status as return
  /// value.
  /// </summary>
  public override global::Gcad.ErrorStatus getStartParam(out double arg0) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_getStartParam(swigCPtr, out arg0);
    return ret;
  }

  public override global::Gcad.ErrorStatus getEndParam(out double arg0) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_getEndParam(swigCPtr, out arg0);
    return ret;
  }

  /// <summary>
  /// The start point is written through the handle of the caller's point object.
  /// </summary>
  public override global::Gcad.ErrorStatus getStartPoint(LordeLioPoint3d arg0) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_getStartPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override global::Gcad.ErrorStatus getEndPoint(LordeLioPoint3d arg0) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_getEndPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a curve parameter into a point, written into arg1. getParamAtPoint is the inverse
  /// lookup.
  /// </summary>
  public override global::Gcad.ErrorStatus getPointAtParam(double arg0, LordeLioPoint3d arg1) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_getPointAtParam(swigCPtr, arg0, LordeLioPoint3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override global::Gcad.ErrorStatus getParamAtPoint(LordeLioPoint3d arg0, out double arg1) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_getParamAtPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0), out arg1);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Distance and parameter conversions return their value through out parameters and do no
  /// pending-exception check.
  /// </summary>
  public override global::Gcad.ErrorStatus getDistAtParam(double arg0, out double arg1) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_getDistAtParam(swigCPtr, arg0, out arg1);
    return ret;
  }

  public override global::Gcad.ErrorStatus getParamAtDist(double arg0, out double arg1) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_getParamAtDist(swigCPtr, arg0, out arg1);
    return ret;
  }

  /// <summary>
  /// Point-based lookups pass the point by handle and check for a pending native exception.
  /// </summary>
  public override global::Gcad.ErrorStatus getDistAtPoint(LordeLioPoint3d arg0, out double arg1) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_getDistAtPoint(swigCPtr, LordeLioPoint3d.getCPtr(arg0), out arg1);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override global::Gcad.ErrorStatus getPointAtDist(double arg0, LordeLioPoint3d arg1) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_getPointAtDist(swigCPtr, arg0, LordeLioPoint3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The first-derivative overloads differ only in locating the position by parameter or by point.
  /// </summary>
  public override global::Gcad.ErrorStatus getFirstDeriv(double arg0, LordeLioVector3d arg1) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_getFirstDeriv__SWIG_0(swigCPtr, arg0, LordeLioVector3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override global::Gcad.ErrorStatus getFirstDeriv(LordeLioPoint3d arg0, LordeLioVector3d arg1) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_getFirstDeriv__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioVector3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The second-derivative overloads follow the same split as getFirstDeriv, by parameter or by
  /// point.
  /// </summary>
  public override global::Gcad.ErrorStatus getSecondDeriv(double arg0, LordeLioVector3d arg1) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_getSecondDeriv__SWIG_0(swigCPtr, arg0, LordeLioVector3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override global::Gcad.ErrorStatus getSecondDeriv(LordeLioPoint3d arg0, LordeLioVector3d arg1) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_getSecondDeriv__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioVector3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Four getClosestPointTo overloads exist. The forms without the trailing bool call their own
  /// native entry points.
  /// </summary>
  public override global::Gcad.ErrorStatus getClosestPointTo(LordeLioPoint3d arg0, LordeLioPoint3d arg1, bool arg2) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_getClosestPointTo__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioPoint3d.getCPtr(arg1), arg2);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override global::Gcad.ErrorStatus getClosestPointTo(LordeLioPoint3d arg0, LordeLioPoint3d arg1) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_getClosestPointTo__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioPoint3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overloads that also take a vector pass it by handle between the two points.
  /// </summary>
  public override global::Gcad.ErrorStatus getClosestPointTo(LordeLioPoint3d arg0, LordeLioVector3d arg1, LordeLioPoint3d arg2, bool arg3) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_getClosestPointTo__SWIG_2(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioVector3d.getCPtr(arg1), LordeLioPoint3d.getCPtr(arg2), arg3);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override global::Gcad.ErrorStatus getClosestPointTo(LordeLioPoint3d arg0, LordeLioVector3d arg1, LordeLioPoint3d arg2) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_getClosestPointTo__SWIG_3(swigCPtr, LordeLioPoint3d.getCPtr(arg0), LordeLioVector3d.getCPtr(arg1), LordeLioPoint3d.getCPtr(arg2));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The out curve is wrapped as an owning GcDbCurve whatever its native type. A typed view needs a
  /// cast method such as GcDbPolyline.cast, which does not take over ownership.
  /// </summary>
  public override global::Gcad.ErrorStatus getOrthoProjectedCurve(LordeLioPlane arg0, out GcDbCurve arg1) {
    global::System.IntPtr cPtr_arg1 = global::System.IntPtr.Zero;
    try {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_getOrthoProjectedCurve(swigCPtr, LordeLioPlane.getCPtr(arg0), out cPtr_arg1);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    } finally {
      // Assigned on every path. Zero gives null, and a non-zero pointer gets an owning wrapper
      // that the caller must dispose.
      arg1 = (cPtr_arg1 == global::System.IntPtr.Zero) ? null : new GcDbCurve(cPtr_arg1, true);
    }
  }

  public override global::Gcad.ErrorStatus getProjectedCurve(LordeLioPlane arg0, LordeLioVector3d arg1, out GcDbCurve arg2) {
    global::System.IntPtr cPtr_arg2 = global::System.IntPtr.Zero;
    try {
    // Same flow as getOrthoProjectedCurve, with the direction vector passed as an extra handle.
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_getProjectedCurve(swigCPtr, LordeLioPlane.getCPtr(arg0), LordeLioVector3d.getCPtr(arg1), out cPtr_arg2);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    } finally {
      arg2 = (cPtr_arg2 == global::System.IntPtr.Zero) ? null : new GcDbCurve(cPtr_arg2, true);
    }
  }

  /// <summary>
  /// The resulting curves go into the caller's array, not into new wrappers, so no wrapper here
  /// takes ownership of them.
  /// </summary>
  public override global::Gcad.ErrorStatus getOffsetCurves(double arg0, LordeLioVoidPtrArray arg1) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_getOffsetCurves(swigCPtr, arg0, LordeLioVoidPtrArray.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned spline as owning, or null for zero. There is no pending-exception check.
  /// </summary>
  public override global::Gcad.ErrorStatus getSpline(out GcDbSpline arg0) {
    global::System.IntPtr cPtr_arg0 = global::System.IntPtr.Zero;
    try {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_getSpline(swigCPtr, out cPtr_arg0);
    return ret;
    } finally {
      arg0 = (cPtr_arg0 == global::System.IntPtr.Zero) ? null : new GcDbSpline(cPtr_arg0, true);
    }
  }

  /// <summary>
  /// Splits at the parameters in arg0 and places the pieces in curveSegments. The overload below
  /// splits at points instead.
  /// </summary>
  public override global::Gcad.ErrorStatus getSplitCurves(LordeLioDoubleArray arg0, LordeLioVoidPtrArray curveSegments) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_getSplitCurves__SWIG_0(swigCPtr, LordeLioDoubleArray.getCPtr(arg0), LordeLioVoidPtrArray.getCPtr(curveSegments));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override global::Gcad.ErrorStatus getSplitCurves(LordeLioPoint3dArray arg0, LordeLioVoidPtrArray arg1) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_getSplitCurves__SWIG_1(swigCPtr, LordeLioPoint3dArray.getCPtr(arg0), LordeLioVoidPtrArray.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overloads choose between a double argument and a bool with a point, each calling its own
  /// native entry point.
  /// </summary>
  public override global::Gcad.ErrorStatus extend(double arg0) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_extend__SWIG_0(swigCPtr, arg0);
    return ret;
  }

  public override global::Gcad.ErrorStatus extend(bool arg0, LordeLioPoint3d arg1) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_extend__SWIG_1(swigCPtr, arg0, LordeLioPoint3d.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The area comes back through the out parameter. The status shows whether the native side
  /// produced it.
  /// </summary>
  public override global::Gcad.ErrorStatus getArea(out double arg0) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_getArea(swigCPtr, out arg0);
    return ret;
  }

  public override global::Gcad.ErrorStatus reverseCurve() {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_reverseCurve(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The tolerance is passed by handle. The resulting curve, if any, is wrapped as owning and must
  /// be disposed by the caller.
  /// </summary>
  public override global::Gcad.ErrorStatus getLordeLioCurve(out LordeLioCurve3d pGeCurve, LordeLioTol tol) {
    global::System.IntPtr cPtr_pGeCurve = global::System.IntPtr.Zero;
    try {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_getLordeLioCurve__SWIG_0(swigCPtr, out cPtr_pGeCurve, LordeLioTol.getCPtr(tol));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    } finally {
      // Runs even when the pending exception is thrown, so pGeCurve is always assigned, to null
      // for a zero pointer.
      pGeCurve = (cPtr_pGeCurve == global::System.IntPtr.Zero) ? null : new LordeLioCurve3d(cPtr_pGeCurve, true);
    }
  }

  /// <summary>
  /// Same as above, without the tolerance argument.
  /// </summary>
  public override global::Gcad.ErrorStatus getLordeLioCurve(out LordeLioCurve3d pGeCurve) {
    global::System.IntPtr cPtr_pGeCurve = global::System.IntPtr.Zero;
    try {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_getLordeLioCurve__SWIG_1(swigCPtr, out cPtr_pGeCurve);
    return ret;
    } finally {
      pGeCurve = (cPtr_pGeCurve == global::System.IntPtr.Zero) ? null : new LordeLioCurve3d(cPtr_pGeCurve, true);
    }
  }

  /// <summary>
  /// The three setFromLordeLioCurve overloads differ only in the arguments they pass. Any missing
  /// normal or tolerance is defaulted natively.
  /// </summary>
  public override global::Gcad.ErrorStatus setFromLordeLioCurve(LordeLioCurve3d geCurve, LordeLioVector3d normal, LordeLioTol tol) {
    // Checks for a pending native exception before returning the status, as do the two shorter
    // overloads.
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_setFromLordeLioCurve__SWIG_0(swigCPtr, LordeLioCurve3d.getCPtr(geCurve), LordeLioVector3d.getCPtr(normal), LordeLioTol.getCPtr(tol));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override global::Gcad.ErrorStatus setFromLordeLioCurve(LordeLioCurve3d geCurve, LordeLioVector3d normal) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_setFromLordeLioCurve__SWIG_1(swigCPtr, LordeLioCurve3d.getCPtr(geCurve), LordeLioVector3d.getCPtr(normal));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override global::Gcad.ErrorStatus setFromLordeLioCurve(LordeLioCurve3d geCurve) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_setFromLordeLioCurve__SWIG_2(swigCPtr, LordeLioCurve3d.getCPtr(geCurve));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The matrix is written through the handle of retVal. Errors surface only as a rethrown pending
  /// exception, since nothing is returned.
  /// </summary>
  public override void getEcs(LordeLioMatrix3d retVal) {
    pribemexPINVOKE.GcDbPolyline_getEcs(swigCPtr, LordeLioMatrix3d.getCPtr(retVal));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Filer and class are passed by handle. Null arguments become zero handles through getCPtr.
  /// </summary>
  public override global::Gcad.ErrorStatus applyPartialUndo(GcDbDwgFiler filer, GcRxClass classobj) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_applyPartialUndo(swigCPtr, GcDbDwgFiler.getCPtr(filer), GcRxClass.getCPtr(classobj));
    return ret;
  }

  /// <summary>
  /// dwgInFields and dwgOutFields, like the DXF pair below, forward the filer handle and return the
  /// native status.
  /// </summary>
  public override global::Gcad.ErrorStatus dwgInFields(GcDbDwgFiler filer) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_dwgInFields(swigCPtr, GcDbDwgFiler.getCPtr(filer));
    return ret;
  }

  public override global::Gcad.ErrorStatus dwgOutFields(GcDbDwgFiler filer) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_dwgOutFields(swigCPtr, GcDbDwgFiler.getCPtr(filer));
    return ret;
  }

  public override global::Gcad.ErrorStatus dxfInFields(GcDbDxfFiler filer) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_dxfInFields(swigCPtr, GcDbDxfFiler.getCPtr(filer));
    return ret;
  }

  public override global::Gcad.ErrorStatus dxfOutFields(GcDbDxfFiler filer) {
    global::Gcad.ErrorStatus ret = (global::Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyline_dxfOutFields(swigCPtr, GcDbDxfFiler.getCPtr(filer));
    return ret;
  }

  public override void saveAs(GcGiWorldDraw mode, GcDb.SaveType st) {
    // The SaveType value is cast to int because the native function takes an integer.
    pribemexPINVOKE.GcDbPolyline_saveAs(swigCPtr, GcGiWorldDraw.getCPtr(mode), (int)st);
  }

  /// <summary>
  /// Declared without explicit values, so kLine is 0 and kEmpty is 4. segType casts native integers
  /// straight to this enum, so reordering or inserting members would change how those integers are
  /// read.
  /// </summary>
  public enum SegType {
    kLine,
    kArc,
    kCoincident,
    kPoint,
    kEmpty
  }

}
