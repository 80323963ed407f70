/*
 * Exposes a native leader entity to managed code through a handle held in swigCPtr. Nearly every
 * method forwards that handle and its arguments to one static call on pribemexPINVOKE and converts
 * the result: integers are cast to Gcad.ErrorStatus or an enum, and pointers are wrapped in new
 * managed objects. Whether Dispose deletes the native object depends on the swigCMemOwn flag,
 * which the constructors set and which swigRelease and Dispose clear. Some setters check
 * pribemexPINVOKE.SWIGPendingException after the native call returns and rethrow any error
 * recorded during it; the other calls return without that check.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbLeader : GcDbCurve {
  /// <summary>
  /// Pointer for this class's level of the native object; the base class gets its own upcast copy.
  /// Dispose sets it to zero, and later calls then pass a null handle to the native side.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor receives the pointer after GcDbLeader_SWIGUpcast, while this class stores
  /// the raw cPtr. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  public GcDbLeader(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbLeader_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Accepts null and returns a zero handle for it, so callers can pass a null wrapper straight
  /// through as a null native pointer.
  /// </summary>
  public static HandleRef getCPtr(GcDbLeader obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller: the flag is cleared before Dispose, so
  /// Dispose zeroes swigCPtr without deleting, and the handle copied beforehand is returned still
  /// live. A wrapper that does not own its memory throws instead, and null gives a zero handle.
  /// </summary>
  public static HandleRef swigRelease(GcDbLeader obj) {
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
  /// The lock serializes disposal, and clearing swigCMemOwn before delete_GcDbLeader means a second
  /// call cannot delete twice. The handle is zeroed even when it was not owned, and base.Dispose
  /// then releases the base class's own state.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbLeader(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native leader and owns it, so disposing this wrapper deletes it.
  /// </summary>
  public GcDbLeader() : this(pribemexPINVOKE.new_GcDbLeader(), true) {
  }

  /// <summary>
  /// The class descriptor is wrapped with ownership false, so disposing the result never deletes
  /// it; a zero pointer becomes null.
  /// </summary>
  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbLeader_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbLeader_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Returns null when the native cast yields zero. Otherwise it returns a non-owning wrapper over
  /// the same object inPtr refers to, so disposing the result does not delete that object.
  /// </summary>
  public static GcDbLeader cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbLeader_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbLeader(cPtr, false);
  }

  new public static void rxInit() {
    pribemexPINVOKE.GcDbLeader_rxInit();
  }

  /// <summary>
  /// An error recorded during the native call is rethrown here, once the call has returned.
  /// </summary>
  public virtual void setPlane(LordeLioPlane arg0) {
    pribemexPINVOKE.GcDbLeader_setPlane(swigCPtr, LordeLioPlane.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned vector wrapper is created with ownership true, so disposing it frees the native
  /// vector it holds.
  /// </summary>
  public virtual LordeLioVector3d normal() {
    return new LordeLioVector3d(pribemexPINVOKE.GcDbLeader_normal(swigCPtr), true);
  }

  public virtual int numVertices() {
    return pribemexPINVOKE.GcDbLeader_numVertices(swigCPtr);
  }

  public virtual bool appendVertex(LordeLioPoint3d arg0) {
    return pribemexPINVOKE.GcDbLeader_appendVertex(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
  }

  public virtual void removeLastVertex() {
    pribemexPINVOKE.GcDbLeader_removeLastVertex(swigCPtr);
  }

  public virtual LordeLioPoint3d firstVertex() {
    return new LordeLioPoint3d(pribemexPINVOKE.GcDbLeader_firstVertex(swigCPtr), true);
  }

  public virtual LordeLioPoint3d lastVertex() {
    return new LordeLioPoint3d(pribemexPINVOKE.GcDbLeader_lastVertex(swigCPtr), true);
  }

  /// <summary>
  /// The index goes to the native side unchanged; this wrapper does no range check against
  /// numVertices.
  /// </summary>
  public virtual LordeLioPoint3d vertexAt(int arg0) {
    return new LordeLioPoint3d(pribemexPINVOKE.GcDbLeader_vertexAt(swigCPtr, arg0), true);
  }

  /// <summary>
  /// Reports the native result as a bool and, unlike setPlane, never checks for a pending
  /// exception.
  /// </summary>
  public virtual bool setVertexAt(int arg0, LordeLioPoint3d arg1) {
    return pribemexPINVOKE.GcDbLeader_setVertexAt(swigCPtr, arg0, LordeLioPoint3d.getCPtr(arg1));
  }

  public virtual bool hasArrowHead() {
    return pribemexPINVOKE.GcDbLeader_hasArrowHead(swigCPtr);
  }

  public virtual void enableArrowHead() {
    pribemexPINVOKE.GcDbLeader_enableArrowHead(swigCPtr);
  }

  public virtual void disableArrowHead() {
    pribemexPINVOKE.GcDbLeader_disableArrowHead(swigCPtr);
  }

  /// <summary>
  /// Non-virtual form that takes the state as a flag, beside the separate enable and disable calls.
  /// </summary>
  public void setHasArrowHead(bool bEnable) {
    pribemexPINVOKE.GcDbLeader_setHasArrowHead(swigCPtr, bEnable);
  }

  public virtual bool hasHookLine() {
    return pribemexPINVOKE.GcDbLeader_hasHookLine(swigCPtr);
  }

  public virtual void setToSplineLeader() {
    pribemexPINVOKE.GcDbLeader_setToSplineLeader(swigCPtr);
  }

  public virtual void setToStraightLeader() {
    pribemexPINVOKE.GcDbLeader_setToStraightLeader(swigCPtr);
  }

  public virtual bool isSplined() {
    return pribemexPINVOKE.GcDbLeader_isSplined(swigCPtr);
  }

  public void setSplined(bool bSplined) {
    pribemexPINVOKE.GcDbLeader_setSplined(swigCPtr, bSplined);
  }

  public virtual GcDbHardPointerId dimensionStyle() {
    return new GcDbHardPointerId(pribemexPINVOKE.GcDbLeader_dimensionStyle(swigCPtr), true);
  }

  public virtual void setDimensionStyle(GcDbHardPointerId arg0) {
    pribemexPINVOKE.GcDbLeader_setDimensionStyle(swigCPtr, GcDbHardPointerId.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The finally block assigns pRecord even if the native call throws, as the out parameter
  /// requires. A zero pointer gives null; otherwise the record wrapper owns its native object, so
  /// the caller should dispose it.
  /// </summary>
  public Gcad.ErrorStatus getDimstyleData(out GcDbDimStyleTableRecord pRecord) {
    IntPtr cPtr = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLeader_getDimstyleData(swigCPtr, out cPtr);
    } finally {
      pRecord = (cPtr == IntPtr.Zero) ? null : new GcDbDimStyleTableRecord(cPtr, true);
    }
  }

  /// <summary>
  /// The overload that takes a record passes its pointer without checking for a pending exception;
  /// the object-id overload below does check.
  /// </summary>
  public Gcad.ErrorStatus setDimstyleData(GcDbDimStyleTableRecord pNewData) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLeader_setDimstyleData__SWIG_0(swigCPtr, GcDbDimStyleTableRecord.getCPtr(pNewData));
  }

  public Gcad.ErrorStatus setDimstyleData(GcDbObjectId newDataId) {
    int ret = pribemexPINVOKE.GcDbLeader_setDimstyleData__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(newDataId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Any error recorded natively is rethrown; otherwise the native status code is returned as
  /// Gcad.ErrorStatus.
  /// </summary>
  public virtual Gcad.ErrorStatus attachAnnotation(GcDbObjectId annoId) {
    int ret = pribemexPINVOKE.GcDbLeader_attachAnnotation(swigCPtr, GcDbObjectId.getCPtr(annoId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus detachAnnotation() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLeader_detachAnnotation(swigCPtr);
  }

  public virtual GcDbObjectId annotationObjId() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbLeader_annotationObjId(swigCPtr), true);
  }

  public Gcad.ErrorStatus setAnnotationObjId(GcDbObjectId annoId) {
    int ret = pribemexPINVOKE.GcDbLeader_setAnnotationObjId(swigCPtr, GcDbObjectId.getCPtr(annoId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus evaluateLeader() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLeader_evaluateLeader(swigCPtr);
  }

  public virtual LordeLioVector3d annotationOffset() {
    return new LordeLioVector3d(pribemexPINVOKE.GcDbLeader_annotationOffset(swigCPtr), true);
  }

  public virtual Gcad.ErrorStatus setAnnotationOffset(LordeLioVector3d offset) {
    int ret = pribemexPINVOKE.GcDbLeader_setAnnotationOffset(swigCPtr, LordeLioVector3d.getCPtr(offset));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// The native integer is cast to AnnoType; C# allows the cast even for a value outside the
  /// declared members.
  /// </summary>
  public AnnoType annoType() {
    return (AnnoType)pribemexPINVOKE.GcDbLeader_annoType(swigCPtr);
  }

  public double annoHeight() {
    return pribemexPINVOKE.GcDbLeader_annoHeight(swigCPtr);
  }

  public double annoWidth() {
    return pribemexPINVOKE.GcDbLeader_annoWidth(swigCPtr);
  }

  public virtual double dimasz() {
    return pribemexPINVOKE.GcDbLeader_dimasz(swigCPtr);
  }

  public virtual GcCmColor dimclrd() {
    return new GcCmColor(pribemexPINVOKE.GcDbLeader_dimclrd(swigCPtr), true);
  }

  public virtual double dimgap() {
    return pribemexPINVOKE.GcDbLeader_dimgap(swigCPtr);
  }

  /// <summary>
  /// The native integer is cast straight to GcDb.LineWeight, and setDimlwd casts back with (int).
  /// </summary>
  public virtual GcDb.LineWeight dimlwd() {
    return (GcDb.LineWeight)pribemexPINVOKE.GcDbLeader_dimlwd(swigCPtr);
  }

  /// <summary>
  /// The returned id wrapper is created with ownership true.
  /// </summary>
  public virtual GcDbObjectId dimldrblk() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbLeader_dimldrblk(swigCPtr), true);
  }

  public virtual bool dimsah() {
    return pribemexPINVOKE.GcDbLeader_dimsah(swigCPtr);
  }

  public virtual double dimscale() {
    return pribemexPINVOKE.GcDbLeader_dimscale(swigCPtr);
  }

  public virtual int dimtad() {
    return pribemexPINVOKE.GcDbLeader_dimtad(swigCPtr);
  }

  public virtual GcDbObjectId dimtxsty() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbLeader_dimtxsty(swigCPtr), true);
  }

  public virtual double dimtxt() {
    return pribemexPINVOKE.GcDbLeader_dimtxt(swigCPtr);
  }

  public virtual Gcad.ErrorStatus setDimasz(double val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLeader_setDimasz(swigCPtr, val);
  }

  public virtual Gcad.ErrorStatus setDimclrd(GcCmColor val) {
    int ret = pribemexPINVOKE.GcDbLeader_setDimclrd(swigCPtr, GcCmColor.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setDimgap(double val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLeader_setDimgap(swigCPtr, val);
  }

  /// <summary>
  /// Two overloads: this one takes an object id and checks for a pending exception, the string one
  /// below passes the string directly and does not.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimldrblk(GcDbObjectId val) {
    int ret = pribemexPINVOKE.GcDbLeader_setDimldrblk__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setDimldrblk(string val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLeader_setDimldrblk__SWIG_1(swigCPtr, val);
  }

  /// <summary>
  /// The enum crosses to the native side as its underlying int value.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimlwd(GcDb.LineWeight v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLeader_setDimlwd(swigCPtr, (int)v);
  }

  public virtual Gcad.ErrorStatus setDimsah(bool val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLeader_setDimsah(swigCPtr, val);
  }

  public virtual Gcad.ErrorStatus setDimscale(double val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLeader_setDimscale(swigCPtr, val);
  }

  public virtual Gcad.ErrorStatus setDimtad(int val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLeader_setDimtad(swigCPtr, val);
  }

  public virtual Gcad.ErrorStatus setDimtxsty(GcDbObjectId val) {
    int ret = pribemexPINVOKE.GcDbLeader_setDimtxsty(swigCPtr, GcDbObjectId.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setDimtxt(double val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLeader_setDimtxt(swigCPtr, val);
  }

  /// <summary>
  /// Forwards the notification with the other object's pointer; a null argument becomes a zero
  /// handle through getCPtr.
  /// </summary>
  public override void modified(GcDbObject arg0) {
    pribemexPINVOKE.GcDbLeader_modified(swigCPtr, GcDbObject.getCPtr(arg0));
  }

  public override void erased(GcDbObject arg0, bool arg1) {
    pribemexPINVOKE.GcDbLeader_erased__SWIG_0(swigCPtr, GcDbObject.getCPtr(arg0), arg1);
  }

  /// <summary>
  /// Declared with new, so it hides rather than overrides the base single-argument erased; a call
  /// made through a base-type reference runs the base version instead of this one.
  /// </summary>
  public new void erased(GcDbObject arg0) {
    pribemexPINVOKE.GcDbLeader_erased__SWIG_1(swigCPtr, GcDbObject.getCPtr(arg0));
  }

  public override void goodbye(GcDbObject arg0) {
    pribemexPINVOKE.GcDbLeader_goodbye(swigCPtr, GcDbObject.getCPtr(arg0));
  }

  /// <summary>
  /// Both objects are converted with getCPtr, in the order given.
  /// </summary>
  public override void copied(GcDbObject arg0, GcDbObject arg1) {
    pribemexPINVOKE.GcDbLeader_copied(swigCPtr, GcDbObject.getCPtr(arg0), GcDbObject.getCPtr(arg1));
  }

  public virtual void setDimVars() {
    pribemexPINVOKE.GcDbLeader_setDimVars(swigCPtr);
  }

  /// <summary>
  /// The doSubents overload and the single-argument overload below map to separate native entry
  /// points.
  /// </summary>
  public override Gcad.ErrorStatus setColorIndex(ushort arg0, bool doSubents) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLeader_setColorIndex__SWIG_0(swigCPtr, arg0, doSubents);
  }

  public override Gcad.ErrorStatus setColorIndex(ushort arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLeader_setColorIndex__SWIG_1(swigCPtr, arg0);
  }

  /// <summary>
  /// Only kMText is set explicitly; the rest count on from it, so kFcf is 1, kBlockRef is 2 and
  /// kNoAnno is 3.
  /// </summary>
  public enum AnnoType {
    kMText = 0,
    kFcf,
    kBlockRef,
    kNoAnno
  }

}
