/*
 * Lets managed code call a native subentity overrule. Each method passes its own native handle and
 * its arguments' handles to a pribemexPINVOKE entry point, casts the integer result to
 * Gcad.ErrorStatus, and rethrows any exception the native side left pending. Lifetime rests on the
 * inherited swigCMemOwn flag and the swigCPtr handle: Dispose deletes the native object only when
 * this wrapper owns it, and swigRelease hands that ownership to the caller. A zero pointer coming
 * back from native code becomes null. Any other pointer gets a new wrapper whose ownership flag is
 * chosen per call.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbSubentityOverrule : GcRxOverrule {
  /// <summary>
  /// Native pointer typed as this class. The base class gets a separately upcast pointer from the
  /// constructor, so the two handles may hold different addresses.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// cMemoryOwn decides whether Dispose later deletes the native object. cast passes false, so the
  /// wrappers it returns never delete the object they view.
  /// </summary>
  public GcDbSubentityOverrule(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbSubentityOverrule_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object into native calls. A null reference becomes a zero handle
  /// rather than throwing, so native code receives a null pointer.
  /// </summary>
  public static HandleRef getCPtr(GcDbSubentityOverrule obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives ownership of the native object to the caller. The handle is read first, then the flag is
  /// cleared so Dispose skips the delete. Dispose then zeroes swigCPtr, which leaves this wrapper
  /// unusable while the returned handle stays valid.
  /// </summary>
  public static HandleRef swigRelease(GcDbSubentityOverrule obj) {
    if (obj != null) {
      // A non-owning wrapper has nothing to hand over, so this throws instead of returning a
      // handle whose memory is freed elsewhere.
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
  /// Locking on this keeps two concurrent Dispose calls from both passing the handle check and
  /// deleting the native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call. If that call throws, a later Dispose still
          // finds the flag false and will not attempt the delete again.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbSubentityOverrule(swigCPtr);
        }
        // Zeroing the handle turns a repeated Dispose into a no-op at this level. base.Dispose
        // still runs every time so the base class can release its own handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native class descriptor is wrapped without ownership, so disposing the result never
  /// deletes the descriptor. A zero pointer yields null.
  /// </summary>
  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbSubentityOverrule_isA(swigCPtr);
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Static counterpart of isA that describes the class itself rather than an instance. It hides
  /// the base version with new.
  /// </summary>
  public new static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbSubentityOverrule_desc();
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  /// <summary>
  /// A failed native cast returns zero and yields null. A successful one yields a non-owning
  /// wrapper, so disposing it leaves the object behind inPtr intact.
  /// </summary>
  public new static GcDbSubentityOverrule cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbSubentityOverrule_cast(GcRxObject.getCPtr(inPtr));
    GcDbSubentityOverrule ret = (cPtr == IntPtr.Zero) ? null : new GcDbSubentityOverrule(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Static, so it can run before any instance exists.
  /// </summary>
  public new static void rxInit() {
    pribemexPINVOKE.GcDbSubentityOverrule_rxInit();
  }

  /// <summary>
  /// Virtual so a subclass can replace it. This version only forwards the subject entity and path
  /// array handles to native code.
  /// </summary>
  virtual public Gcad.ErrorStatus addSubentPaths(GcDbEntity pSubject, GcDbFullSubentPathArray newPaths) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSubentityOverrule_addSubentPaths(swigCPtr, GcDbEntity.getCPtr(pSubject), GcDbFullSubentPathArray.getCPtr(newPaths));
    // The native side can record a managed exception during the call. It is rethrown here, so in
    // that case the computed status is never returned.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  virtual public Gcad.ErrorStatus deleteSubentPaths(GcDbEntity pSubject, GcDbFullSubentPathArray paths) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSubentityOverrule_deleteSubentPaths(swigCPtr, GcDbEntity.getCPtr(pSubject), GcDbFullSubentPathArray.getCPtr(paths));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  virtual public Gcad.ErrorStatus transformSubentPathsBy(GcDbEntity pSubject, GcDbFullSubentPathArray paths, LordeLioMatrix3d xform) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSubentityOverrule_transformSubentPathsBy(swigCPtr, GcDbEntity.getCPtr(pSubject), GcDbFullSubentPathArray.getCPtr(paths), LordeLioMatrix3d.getCPtr(xform));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// bitflags goes to native code unchanged as an int. gripAppData and offset travel as native
  /// handles.
  /// </summary>
  virtual public Gcad.ErrorStatus moveGripPointsAtSubentPaths(GcDbEntity pSubject, GcDbFullSubentPathArray paths, LordeLioVoidPtrArray gripAppData, LordeLioVector3d offset, int bitflags) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSubentityOverrule_moveGripPointsAtSubentPaths(swigCPtr, GcDbEntity.getCPtr(pSubject), GcDbFullSubentPathArray.getCPtr(paths), LordeLioVoidPtrArray.getCPtr(gripAppData), LordeLioVector3d.getCPtr(offset), bitflags);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// numPaths and subentPaths are filled through native out parameters. The three overloads differ
  /// only in how many trailing arguments they send, and each calls its own native entry point.
  /// </summary>
  virtual public Gcad.ErrorStatus getSubentPathsAtGsMarker(GcDbEntity pSubject, uint type, long gsMark, LordeLioPoint3d pickPoint, LordeLioMatrix3d viewXform, out int numPaths, out GcDbFullSubentPath subentPaths, int numInserts, GcDbObjectId entAndInsertStack) {
    IntPtr cPtr_subentPaths = IntPtr.Zero;
    Gcad.ErrorStatus ret;
    try {
      ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSubentityOverrule_getSubentPathsAtGsMarker__SWIG_0(swigCPtr, GcDbEntity.getCPtr(pSubject), type, gsMark, LordeLioPoint3d.getCPtr(pickPoint), LordeLioMatrix3d.getCPtr(viewXform), out numPaths, out cPtr_subentPaths, numInserts, GcDbObjectId.getCPtr(entAndInsertStack));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      // Assigned in finally so the out parameter is set even when the pending exception is thrown.
      // The wrapper owns the returned paths, so disposing it frees them natively. A zero pointer
      // gives null.
      subentPaths = (cPtr_subentPaths == IntPtr.Zero) ? null : new GcDbFullSubentPath(cPtr_subentPaths, true);
    }
    return ret;
  }

  /// <summary>
  /// Same as the overload above without entAndInsertStack.
  /// </summary>
  virtual public Gcad.ErrorStatus getSubentPathsAtGsMarker(GcDbEntity pSubject, uint type, long gsMark, LordeLioPoint3d pickPoint, LordeLioMatrix3d viewXform, out int numPaths, out GcDbFullSubentPath subentPaths, int numInserts) {
    IntPtr cPtr_subentPaths = IntPtr.Zero;
    Gcad.ErrorStatus ret;
    try {
      ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSubentityOverrule_getSubentPathsAtGsMarker__SWIG_1(swigCPtr, GcDbEntity.getCPtr(pSubject), type, gsMark, LordeLioPoint3d.getCPtr(pickPoint), LordeLioMatrix3d.getCPtr(viewXform), out numPaths, out cPtr_subentPaths, numInserts);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      subentPaths = (cPtr_subentPaths == IntPtr.Zero) ? null : new GcDbFullSubentPath(cPtr_subentPaths, true);
    }
    return ret;
  }

  /// <summary>
  /// Same again, without numInserts or entAndInsertStack.
  /// </summary>
  virtual public Gcad.ErrorStatus getSubentPathsAtGsMarker(GcDbEntity pSubject, uint type, long gsMark, LordeLioPoint3d pickPoint, LordeLioMatrix3d viewXform, out int numPaths, out GcDbFullSubentPath subentPaths) {
    IntPtr cPtr_subentPaths = IntPtr.Zero;
    Gcad.ErrorStatus ret;
    try {
      ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSubentityOverrule_getSubentPathsAtGsMarker__SWIG_2(swigCPtr, GcDbEntity.getCPtr(pSubject), type, gsMark, LordeLioPoint3d.getCPtr(pickPoint), LordeLioMatrix3d.getCPtr(viewXform), out numPaths, out cPtr_subentPaths);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      subentPaths = (cPtr_subentPaths == IntPtr.Zero) ? null : new GcDbFullSubentPath(cPtr_subentPaths, true);
    }
    return ret;
  }

  virtual public Gcad.ErrorStatus getGsMarkersAtSubentPath(GcDbEntity pSubject, GcDbFullSubentPath subPath, LordeLioIntPtrArray gsMarkers) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSubentityOverrule_getGsMarkersAtSubentPath(swigCPtr, GcDbEntity.getCPtr(pSubject), GcDbFullSubentPath.getCPtr(subPath), LordeLioIntPtrArray.getCPtr(gsMarkers));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned entity is wrapped without ownership, so disposing the result leaves the native
  /// entity alive. A zero pointer yields null.
  /// </summary>
  virtual public GcDbEntity subentPtr(GcDbEntity pSubject, GcDbFullSubentPath id) {
    IntPtr cPtr = pribemexPINVOKE.GcDbSubentityOverrule_subentPtr(swigCPtr, GcDbEntity.getCPtr(pSubject), GcDbFullSubentPath.getCPtr(id));
    GcDbEntity ret = (cPtr == IntPtr.Zero) ? null : new GcDbEntity(cPtr, false);
    // The wrapper is built before this check. If an exception is rethrown, that non-owning wrapper
    // is simply dropped without freeing anything.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The GripStat value is cast to int for the native call. With no status to return, the
  /// pending-exception check is the only way an error surfaces.
  /// </summary>
  virtual public void subentGripStatus(GcDbEntity pSubject, GcDb.GripStat status, GcDbFullSubentPath subentity) {
    pribemexPINVOKE.GcDbSubentityOverrule_subentGripStatus(swigCPtr, GcDbEntity.getCPtr(pSubject), (int)status, GcDbFullSubentPath.getCPtr(subentity));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  virtual public Gcad.ErrorStatus getCompoundObjectTransform(GcDbEntity pSubject, LordeLioMatrix3d xMat) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSubentityOverrule_getCompoundObjectTransform(swigCPtr, GcDbEntity.getCPtr(pSubject), LordeLioMatrix3d.getCPtr(xMat));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  virtual public Gcad.ErrorStatus getSubentPathGeomExtents(GcDbEntity pSubject, GcDbFullSubentPath path, GcDbExtents extents) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSubentityOverrule_getSubentPathGeomExtents(swigCPtr, GcDbEntity.getCPtr(pSubject), GcDbFullSubentPath.getCPtr(path), GcDbExtents.getCPtr(extents));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
