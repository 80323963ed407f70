/*
 * Wraps a native annotation-scale object, a GcDbObjectContext subclass, using the same
 * owned-or-borrowed handle scheme. The parameterless constructor creates and owns a native object,
 * while cast wraps an existing one without ownership. The name accessors pass a caller-supplied
 * GcString and rethrow any pending native exception. The unit and scale getters return a status
 * code and deliver their value through an out parameter, so callers read the value and the outcome
 * separately.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbAnnotationScale : GcDbObjectContext {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, and swigCPtr keeps the original pointer for this class's
  /// own native calls.
  /// </summary>
  public GcDbAnnotationScale(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbAnnotationScale_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbAnnotationScale obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing the ownership flag before Dispose keeps the native object alive for the caller who
  /// receives the pointer. Releasing an unowned wrapper throws.
  /// </summary>
  public static HandleRef swigRelease(GcDbAnnotationScale obj) {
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
  /// The native delete runs only for owned objects, and the handle is zeroed so a later Dispose
  /// does nothing here before reaching the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbAnnotationScale(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbAnnotationScale_isA(swigCPtr);
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbAnnotationScale_desc();
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static GcDbAnnotationScale cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbAnnotationScale_cast(GcRxObject.getCPtr(inPtr));
    // A zero result from the native cast gives null. Any other result gives a non-owning wrapper
    // that never deletes the object.
    GcDbAnnotationScale ret = (cPtr == IntPtr.Zero) ? null : new GcDbAnnotationScale(cPtr, false);
    return ret;
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbAnnotationScale_rxInit();
  }

  public GcDbAnnotationScale() : this(pribemexPINVOKE.new_GcDbAnnotationScale(), true) {
  }

  /// <summary>
  /// Fills the caller's GcString through its pointer instead of returning a new string. A pending
  /// native exception outranks the returned status.
  /// </summary>
  public override Gcad.ErrorStatus getName(GcString name) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAnnotationScale_getName(swigCPtr, GcString.getCPtr(name));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus setName(GcString name) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAnnotationScale_setName(swigCPtr, GcString.getCPtr(name));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override long uniqueIdentifier() {
    return pribemexPINVOKE.GcDbAnnotationScale_uniqueIdentifier(swigCPtr);
  }

  /// <summary>
  /// Returns a new GcString that this wrapper owns, so each call yields its own string.
  /// </summary>
  public override GcString collectionName() {
    return new GcString(pribemexPINVOKE.GcDbAnnotationScale_collectionName(swigCPtr), true);
  }

  /// <summary>
  /// The other object crosses only as a pointer, and no pending-exception check follows.
  /// </summary>
  public override Gcad.ErrorStatus copyFrom(GcRxObject pOther) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAnnotationScale_copyFrom(swigCPtr, GcRxObject.getCPtr(pOther));
  }

  public virtual Gcad.ErrorStatus getPaperUnits(out double dPaperUnits) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAnnotationScale_getPaperUnits(swigCPtr, out dPaperUnits);
  }

  public virtual Gcad.ErrorStatus setPaperUnits(double dPaperUnits) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAnnotationScale_setPaperUnits(swigCPtr, dPaperUnits);
  }

  public virtual Gcad.ErrorStatus getDrawingUnits(out double dDrawingUnits) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAnnotationScale_getDrawingUnits(swigCPtr, out dDrawingUnits);
  }

  public virtual Gcad.ErrorStatus setDrawingUnits(double dDrawingUnits) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAnnotationScale_setDrawingUnits(swigCPtr, dDrawingUnits);
  }

  /// <summary>
  /// Unlike paper and drawing units, the scale has only a getter in this class.
  /// </summary>
  public virtual Gcad.ErrorStatus getScale(out double dScale) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAnnotationScale_getScale(swigCPtr, out dScale);
  }

  public virtual Gcad.ErrorStatus getIsTemporaryScale(out bool bTemporary) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAnnotationScale_getIsTemporaryScale(swigCPtr, out bTemporary);
  }

  /// <summary>
  /// The id is handed to the native side, which decides the match.
  /// </summary>
  public virtual bool matchScaleId(long id) {
    return pribemexPINVOKE.GcDbAnnotationScale_matchScaleId(swigCPtr, id);
  }

}
