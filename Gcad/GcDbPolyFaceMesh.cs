/*
 * Wraps native poly-face mesh entities and their vertices for managed callers. Each wrapper holds
 * a native pointer plus an ownership flag, and most methods forward that pointer to a
 * pribemexPINVOKE entry point and convert the result. Native status codes come back as
 * Gcad.ErrorStatus, and native pointers come back as wrappers, or null when zero. A wrapper built
 * with ownership deletes its native object on Dispose, while swigRelease hands that duty to the
 * caller. Some calls check SWIGPendingException afterwards so that a native-side error surfaces as
 * a managed exception.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbPolyFaceMesh : GcDbEntity {
  /// <summary>
  /// Pointer to the native mesh as this class sees it. The base receives a separately upcast
  /// pointer, which need not be the same address. HandleRef keeps this wrapper reachable while a
  /// native call is using the handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn says whether this wrapper must delete the native object; cast passes false because
  /// the pointer it wraps is owned elsewhere.
  /// </summary>
  public GcDbPolyFaceMesh(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbPolyFaceMesh_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null object yields a zero handle, so the native call receives a null pointer instead of this
  /// method throwing.
  /// </summary>
  public static HandleRef getCPtr(GcDbPolyFaceMesh obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The flag is cleared before Dispose so the native object survives, and the handle is captured
  /// first because Dispose zeroes the field; the caller then owns the returned pointer. Throws if
  /// the wrapper never owned the object.
  /// </summary>
  public static HandleRef swigRelease(GcDbPolyFaceMesh obj) {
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

  protected override void Dispose(bool disposing) {
    // The lock stops two concurrent Dispose calls from both deleting. Clearing swigCMemOwn first
    // and zeroing the handle turn any later call into a no-op here, and the inherited flag is
    // already false when base.Dispose runs.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbPolyFaceMesh(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native mesh owned by this wrapper.
  /// </summary>
  public GcDbPolyFaceMesh() : this(pribemexPINVOKE.new_GcDbPolyFaceMesh(), true) {
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbPolyFaceMesh_isA(swigCPtr);
    // The class descriptor is wrapped without ownership.
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbPolyFaceMesh_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcDbPolyFaceMesh cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbPolyFaceMesh_cast(GcRxObject.getCPtr(inPtr));
    // A zero pointer from the native cast becomes null. Otherwise the result is a non-owning
    // wrapper, so disposing it does not delete the native object.
    return (cPtr == IntPtr.Zero) ? null : new GcDbPolyFaceMesh(cPtr, false);
  }

  /// <summary>
  /// Declared new static because a static method hides the base rxInit rather than overriding it,
  /// so callers must name this class to reach it.
  /// </summary>
  public new static void rxInit() {
    pribemexPINVOKE.GcDbPolyFaceMesh_rxInit();
  }

  public short numVertices() {
    return pribemexPINVOKE.GcDbPolyFaceMesh_numVertices(swigCPtr);
  }

  public short numFaces() {
    return pribemexPINVOKE.GcDbPolyFaceMesh_numFaces(swigCPtr);
  }

  public Gcad.ErrorStatus appendVertex(GcDbPolyFaceMeshVertex arg0) {
    // Unlike the overload that takes an object id, this one does not check for a pending
    // exception.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyFaceMesh_appendVertex__SWIG_0(swigCPtr, GcDbPolyFaceMeshVertex.getCPtr(arg0));
  }

  public Gcad.ErrorStatus appendVertex(GcDbObjectId objId, GcDbPolyFaceMeshVertex arg1) {
    int ret = pribemexPINVOKE.GcDbPolyFaceMesh_appendVertex__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(objId), GcDbPolyFaceMeshVertex.getCPtr(arg1));
    // A native error recorded during the call is rethrown here, before the status is returned.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus appendFaceRecord(GcDbFaceRecord arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyFaceMesh_appendFaceRecord__SWIG_0(swigCPtr, GcDbFaceRecord.getCPtr(arg0));
  }

  public Gcad.ErrorStatus appendFaceRecord(GcDbObjectId arg0, GcDbFaceRecord arg1) {
    int ret = pribemexPINVOKE.GcDbPolyFaceMesh_appendFaceRecord__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(arg0), GcDbFaceRecord.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus openVertex(out GcDbVertex arg0, GcDbObjectId subObjId, GcDb.OpenMode arg2, bool openErasedOne) {
    IntPtr cPtr_arg0 = IntPtr.Zero;
    try {
      int ret = pribemexPINVOKE.GcDbPolyFaceMesh_openVertex__SWIG_0(swigCPtr, out cPtr_arg0, GcDbObjectId.getCPtr(subObjId), (int)arg2, openErasedOne);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    }
    finally {
      // The out argument is set in finally, so it is assigned even when the pending exception is
      // thrown. A nonzero pointer becomes an owning GcDbVertex that the caller should dispose.
      arg0 = (cPtr_arg0 == IntPtr.Zero) ? null : new GcDbVertex(cPtr_arg0, true);
    }
  }

  public Gcad.ErrorStatus openVertex(out GcDbVertex arg0, GcDbObjectId subObjId, GcDb.OpenMode arg2) {
    IntPtr cPtr_arg0 = IntPtr.Zero;
    try {
      int ret = pribemexPINVOKE.GcDbPolyFaceMesh_openVertex__SWIG_1(swigCPtr, out cPtr_arg0, GcDbObjectId.getCPtr(subObjId), (int)arg2);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    }
    finally {
      arg0 = (cPtr_arg0 == IntPtr.Zero) ? null : new GcDbVertex(cPtr_arg0, true);
    }
  }

  public Gcad.ErrorStatus openSequenceEnd(out GcDbSequenceEnd arg0, GcDb.OpenMode arg1) {
    IntPtr cPtr_arg0 = IntPtr.Zero;
    try {
      // There is no pending-exception check here; the out wrapper is still set in finally and owns
      // its native object.
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolyFaceMesh_openSequenceEnd(swigCPtr, out cPtr_arg0, (int)arg1);
    }
    finally {
      arg0 = (cPtr_arg0 == IntPtr.Zero) ? null : new GcDbSequenceEnd(cPtr_arg0, true);
    }
  }

  public GcDbObjectIterator vertexIterator() {
    IntPtr cPtr = pribemexPINVOKE.GcDbPolyFaceMesh_vertexIterator(swigCPtr);
    // The iterator wrapper does not own its native object, and the result is null when the native
    // call returns zero.
    return (cPtr == IntPtr.Zero) ? null : new GcDbObjectIterator(cPtr, false);
  }
}

/// <summary>
/// Vertex wrapper with the same ownership and disposal rules as the mesh wrapper, adding a position
/// getter and setter.
/// </summary>
public class GcDbPolyFaceMeshVertex : GcDbVertex {
  private HandleRef swigCPtr;

  public GcDbPolyFaceMeshVertex(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbPolyFaceMeshVertex_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbPolyFaceMeshVertex obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbPolyFaceMeshVertex obj) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbPolyFaceMeshVertex(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GcDbPolyFaceMeshVertex() : this(pribemexPINVOKE.new_GcDbPolyFaceMeshVertex__SWIG_0(), true) {
  }

  public GcDbPolyFaceMeshVertex(LordeLioPoint3d position) : this(pribemexPINVOKE.new_GcDbPolyFaceMeshVertex__SWIG_1(LordeLioPoint3d.getCPtr(position)), true) {
    // This check runs after the chained constructor has already stored the new pointer with
    // ownership.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbPolyFaceMeshVertex_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbPolyFaceMeshVertex_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcDbPolyFaceMeshVertex cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbPolyFaceMeshVertex_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbPolyFaceMeshVertex(cPtr, false);
  }

  public new static void rxInit() {
    pribemexPINVOKE.GcDbPolyFaceMeshVertex_rxInit();
  }

  public LordeLioPoint3d position() {
    // Each call wraps the returned pointer with ownership, so every result is a separate wrapper
    // that the caller should dispose.
    return new LordeLioPoint3d(pribemexPINVOKE.GcDbPolyFaceMeshVertex_position(swigCPtr), true);
  }

  public Gcad.ErrorStatus setPosition(LordeLioPoint3d arg0) {
    int ret = pribemexPINVOKE.GcDbPolyFaceMeshVertex_setPosition(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    // A native error raised by setPosition becomes a managed exception here instead of a status
    // code.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }
}
