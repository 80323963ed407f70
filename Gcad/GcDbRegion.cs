/// <summary>
/// Exposes a native region entity to managed code. It forwards geometry queries (area, perimeter,
/// plane, normal, area properties), Boolean operations with another region, and access to the
/// underlying body, which is passed around as raw pointers. Ownership follows the inherited
/// swigCMemOwn flag, as in the other wrappers. Methods that take wrapper arguments check the native
/// layer's pending exception after the call and rethrow it before converting the returned status.
/// </summary>
public class GcDbRegion : GcDbEntity {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer upcast to the entity type; swigCPtr keeps the region pointer
  /// that this class's own native calls need.
  /// </summary>
  public GcDbRegion(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbRegion_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(GcDbRegion obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if the memory is not owned. Otherwise the flag is cleared before Dispose, so the native
  /// region is not deleted and its pointer goes back to the caller.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(GcDbRegion obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The handle is checked and reset under the lock, so two threads or repeated calls cannot
    // delete the same native region twice.
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbRegion(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GcDbRegion() : this(pribemexPINVOKE.new_GcDbRegion(), true) {
  }

  public override GcRxClass isA() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbRegion_isA(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbRegion_desc();
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcDbRegion cast(GcRxObject inPtr) {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbRegion_cast(GcRxObject.getCPtr(inPtr));
    // Gives a non-owning view of the same native object, or null when the native cast returns a
    // zero pointer.
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcDbRegion(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbRegion_rxInit();
  }

  /// <summary>
  /// Static because it works only on the two pointer arrays: the native side reads curveSegments
  /// and writes into regions. Any pending native exception is rethrown here before the int status
  /// is converted.
  /// </summary>
  public static Gcad.ErrorStatus createFromCurves(LordeLioVoidPtrArray curveSegments, LordeLioVoidPtrArray regions) {
    int ret = pribemexPINVOKE.GcDbRegion_createFromCurves(LordeLioVoidPtrArray.getCPtr(curveSegments), LordeLioVoidPtrArray.getCPtr(regions));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus getPerimeter(out double arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbRegion_getPerimeter(swigCPtr, out arg0);
    return ret;
  }

  public virtual Gcad.ErrorStatus getArea(out double regionArea) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbRegion_getArea(swigCPtr, out regionArea);
    return ret;
  }

  /// <summary>
  /// The body pointer comes back raw with no wrapper, so no Dispose in this class will free it; the
  /// caller manages its lifetime.
  /// </summary>
  public virtual global::System.IntPtr ASMBodyCopy(bool bDeepCopy) {
    global::System.IntPtr ret = pribemexPINVOKE.GcDbRegion_ASMBodyCopy__SWIG_0(swigCPtr, bDeepCopy);
    return ret;
  }

  public virtual global::System.IntPtr ASMBodyCopy() {
    global::System.IntPtr ret = pribemexPINVOKE.GcDbRegion_ASMBodyCopy__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a raw pointer with no ownership tracking. Nothing in this wrapper links this call to
  /// unlockASMBody, so callers must keep any pairing themselves.
  /// </summary>
  public virtual global::System.IntPtr getLockedASMBody() {
    global::System.IntPtr ret = pribemexPINVOKE.GcDbRegion_getLockedASMBody(swigCPtr);
    return ret;
  }

  public virtual void unlockASMBody() {
    pribemexPINVOKE.GcDbRegion_unlockASMBody(swigCPtr);
  }

  /// <summary>
  /// Like getLockedASMBody, this returns an unwrapped pointer, and the wrapper does nothing to
  /// enforce a later commitWritableASMBody.
  /// </summary>
  public virtual global::System.IntPtr getLockedWritableASMBody() {
    global::System.IntPtr ret = pribemexPINVOKE.GcDbRegion_getLockedWritableASMBody(swigCPtr);
    return ret;
  }

  public virtual void commitWritableASMBody() {
    pribemexPINVOKE.GcDbRegion_commitWritableASMBody(swigCPtr);
  }

  public virtual Gcad.ErrorStatus setASMBody(global::System.IntPtr modelerBody) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbRegion_setASMBody(swigCPtr, modelerBody);
    return ret;
  }

  /// <summary>
  /// Scalar results come back through out parameters. The double arrays and the point and vector
  /// wrappers go to native code as they are, so any results written there land in the caller's own
  /// objects, which must exist before the call.
  /// </summary>
  public virtual Gcad.ErrorStatus getAreaProp(LordeLioPoint3d origin, LordeLioVector3d xAxis, LordeLioVector3d yAxis, out double perimeter, out double area, LordeLioPoint2d centroid, double[] momInertia, out double prodInertia, double[] prinMoments, LordeLioVector2d prinAxes, double[] radiiGyration, LordeLioPoint2d extentsLow, LordeLioPoint2d extentsHigh) {
    int ret = pribemexPINVOKE.GcDbRegion_getAreaProp(swigCPtr, LordeLioPoint3d.getCPtr(origin), LordeLioVector3d.getCPtr(xAxis), LordeLioVector3d.getCPtr(yAxis), out perimeter, out area, LordeLioPoint2d.getCPtr(centroid), momInertia, out prodInertia, prinMoments, LordeLioVector2d.getCPtr(prinAxes), radiiGyration, LordeLioPoint2d.getCPtr(extentsLow), LordeLioPoint2d.getCPtr(extentsHigh));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus getPlane(LordeLioPlane regionPlane) {
    int ret = pribemexPINVOKE.GcDbRegion_getPlane__SWIG_0(swigCPtr, LordeLioPlane.getCPtr(regionPlane));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Only the enum's integer value crosses to native code.
  /// </summary>
  public override void dragStatus(GcDb.DragStat arg0) {
    pribemexPINVOKE.GcDbRegion_dragStatus(swigCPtr, (int)arg0);
  }

  public virtual bool isNull() {
    bool ret = pribemexPINVOKE.GcDbRegion_isNull(swigCPtr);
    return ret;
  }

  public virtual Gcad.ErrorStatus getNormal(LordeLioVector3d arg0) {
    int ret = pribemexPINVOKE.GcDbRegion_getNormal(swigCPtr, LordeLioVector3d.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual GcDbSubentId internalSubentId(global::System.IntPtr ent) {
    // The native call returns a new subentity id, and the true flag makes this wrapper delete it
    // when disposed.
    GcDbSubentId ret = new GcDbSubentId(pribemexPINVOKE.GcDbRegion_internalSubentId(swigCPtr, ent), true);
    return ret;
  }

  public virtual global::System.IntPtr internalSubentPtr(GcDbSubentId id) {
    global::System.IntPtr ret = pribemexPINVOKE.GcDbRegion_internalSubentPtr(swigCPtr, GcDbSubentId.getCPtr(id));
    return ret;
  }

  public virtual Gcad.ErrorStatus booleanOper(GcDb.BoolOperType operation, GcDbRegion otherRegion) {
    // A null otherRegion reaches native code as a zero pointer, because getCPtr maps null to a
    // zero handle. The operation is chosen by the enum's integer value.
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbRegion_booleanOper(swigCPtr, (int)operation, GcDbRegion.getCPtr(otherRegion));
    return ret;
  }

  public virtual uint numChanges() {
    uint ret = pribemexPINVOKE.GcDbRegion_numChanges(swigCPtr);
    return ret;
  }

  public virtual bool usesGraphicsCache() {
    bool ret = pribemexPINVOKE.GcDbRegion_usesGraphicsCache(swigCPtr);
    return ret;
  }

  public override Gcad.ErrorStatus getPlane(LordeLioPlane plane, out GcDb.Planarity type) {
    // Starts at 0 so the finally block has a value to cast even if the native call never writes
    // one.
    int cPtr_type = 0;

    try {
      int ret = pribemexPINVOKE.GcDbRegion_getPlane__SWIG_1(swigCPtr, LordeLioPlane.getCPtr(plane), out cPtr_type);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    } finally {
      // Runs in finally, so type is assigned even when the pending-exception check throws; in that
      // case it holds whatever integer was last written, or 0.
      type = (GcDb.Planarity)cPtr_type;
    }
  }
}
