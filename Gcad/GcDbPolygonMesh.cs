/*
 * Wraps native polygon mesh entities and their vertices. The mesh wrapper exposes grid sizes in
 * the M and N directions, open or closed state for each direction, mesh type, surface densities,
 * fitting and vertex access, and the vertex wrapper exposes position and vertex type. Each getter
 * and setter is a direct call through pribemexPINVOKE, with enums passed as int and status codes
 * returned as Gcad.ErrorStatus. A wrapper whose flag is true deletes its native object on Dispose,
 * and swigRelease moves that duty to the caller. Opened vertices and sequence ends arrive through
 * out parameters as owning wrappers, while cast, isA, desc and vertexIterator return non-owning
 * ones.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbPolygonMesh : GcDbEntity {
  /// <summary>
  /// Holds the pointer as this class sees it; the base keeps its own upcast copy.
  /// </summary>
  private HandleRef swigCPtr;

  public GcDbPolygonMesh(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbPolygonMesh_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null mesh maps to a zero handle, which lets native calls accept an absent object.
  /// </summary>
  public static HandleRef getCPtr(GcDbPolygonMesh obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when the wrapper does not own its object. Otherwise ownership is dropped before
  /// Dispose, so the returned handle still points to a live native mesh.
  /// </summary>
  public static HandleRef swigRelease(GcDbPolygonMesh obj) {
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
    // Delete runs at most once because the flag is cleared under the lock before the handle is
    // zeroed.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbPolygonMesh(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds an empty native mesh owned by this wrapper.
  /// </summary>
  public GcDbPolygonMesh() : this(pribemexPINVOKE.new_GcDbPolygonMesh__SWIG_0(), true) {
  }

  /// <summary>
  /// Type, sizes, point array and both closure flags go to the native constructor; a null array
  /// passes a zero handle. The pending-exception check runs after the wrapper already owns the new
  /// pointer.
  /// </summary>
  public GcDbPolygonMesh(GcDb.PolyMeshType pType, short mSize, short nSize, LordeLioPoint3dArray vertices, bool mClosed, bool nClosed) : this(pribemexPINVOKE.new_GcDbPolygonMesh__SWIG_1((int)pType, mSize, nSize, LordeLioPoint3dArray.getCPtr(vertices), mClosed, nClosed), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits nClosed and calls a separate native entry point, so any value used for it is chosen on
  /// the native side.
  /// </summary>
  public GcDbPolygonMesh(GcDb.PolyMeshType pType, short mSize, short nSize, LordeLioPoint3dArray vertices, bool mClosed) : this(pribemexPINVOKE.new_GcDbPolygonMesh__SWIG_2((int)pType, mSize, nSize, LordeLioPoint3dArray.getCPtr(vertices), mClosed), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits both closure flags and calls its own native entry point.
  /// </summary>
  public GcDbPolygonMesh(GcDb.PolyMeshType pType, short mSize, short nSize, LordeLioPoint3dArray vertices) : this(pribemexPINVOKE.new_GcDbPolygonMesh__SWIG_3((int)pType, mSize, nSize, LordeLioPoint3dArray.getCPtr(vertices)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbPolygonMesh_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbPolygonMesh_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcDbPolygonMesh cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbPolygonMesh_cast(GcRxObject.getCPtr(inPtr));
    // Returns null for a zero pointer; otherwise returns a non-owning wrapper, so disposing it
    // leaves the native mesh alone.
    return (cPtr == IntPtr.Zero) ? null : new GcDbPolygonMesh(cPtr, false);
  }

  /// <summary>
  /// Hides the base rxInit because static members cannot be overridden.
  /// </summary>
  public new static void rxInit() {
    pribemexPINVOKE.GcDbPolygonMesh_rxInit();
  }

  public GcDb.PolyMeshType polyMeshType() {
    return (GcDb.PolyMeshType)pribemexPINVOKE.GcDbPolygonMesh_polyMeshType(swigCPtr);
  }

  /// <summary>
  /// setPolyMeshType and convertToPolyMeshType call different native entry points; neither is
  /// implemented in terms of the other here.
  /// </summary>
  public Gcad.ErrorStatus setPolyMeshType(GcDb.PolyMeshType arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolygonMesh_setPolyMeshType(swigCPtr, (int)arg0);
  }

  public Gcad.ErrorStatus convertToPolyMeshType(GcDb.PolyMeshType newVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolygonMesh_convertToPolyMeshType(swigCPtr, (int)newVal);
  }

  public short mSize() {
    return pribemexPINVOKE.GcDbPolygonMesh_mSize(swigCPtr);
  }

  /// <summary>
  /// Sizes are short, so on the managed side they are limited to the Int16 range.
  /// </summary>
  public Gcad.ErrorStatus setMSize(short arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolygonMesh_setMSize(swigCPtr, arg0);
  }

  public short nSize() {
    return pribemexPINVOKE.GcDbPolygonMesh_nSize(swigCPtr);
  }

  public Gcad.ErrorStatus setNSize(short arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolygonMesh_setNSize(swigCPtr, arg0);
  }

  public bool isMClosed() {
    return pribemexPINVOKE.GcDbPolygonMesh_isMClosed(swigCPtr);
  }

  /// <summary>
  /// Closure in each direction changes only through the make…Closed and make…Open calls; there is
  /// no bool setter.
  /// </summary>
  public Gcad.ErrorStatus makeMClosed() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolygonMesh_makeMClosed(swigCPtr);
  }

  public Gcad.ErrorStatus makeMOpen() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolygonMesh_makeMOpen(swigCPtr);
  }

  public bool isNClosed() {
    return pribemexPINVOKE.GcDbPolygonMesh_isNClosed(swigCPtr);
  }

  public Gcad.ErrorStatus makeNClosed() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolygonMesh_makeNClosed(swigCPtr);
  }

  public Gcad.ErrorStatus makeNOpen() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolygonMesh_makeNOpen(swigCPtr);
  }

  public short mSurfaceDensity() {
    return pribemexPINVOKE.GcDbPolygonMesh_mSurfaceDensity(swigCPtr);
  }

  /// <summary>
  /// The density is passed through unchanged, and any range check is left to the native call's
  /// status.
  /// </summary>
  public Gcad.ErrorStatus setMSurfaceDensity(short arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolygonMesh_setMSurfaceDensity(swigCPtr, arg0);
  }

  public short nSurfaceDensity() {
    return pribemexPINVOKE.GcDbPolygonMesh_nSurfaceDensity(swigCPtr);
  }

  public Gcad.ErrorStatus setNSurfaceDensity(short arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolygonMesh_setNSurfaceDensity(swigCPtr, arg0);
  }

  /// <summary>
  /// Returns only a status; the mesh is changed in place on the native side.
  /// </summary>
  public Gcad.ErrorStatus straighten() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolygonMesh_straighten(swigCPtr);
  }

  public Gcad.ErrorStatus surfaceFit() {
    // The parameterless overload has its own native entry point and takes no type or density
    // values from the caller.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolygonMesh_surfaceFit__SWIG_0(swigCPtr);
  }

  public Gcad.ErrorStatus surfaceFit(GcDb.PolyMeshType surfType, short surfu, short surfv) {
    // surfType is converted to int, and surfu and surfv are passed through as given.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolygonMesh_surfaceFit__SWIG_1(swigCPtr, (int)surfType, surfu, surfv);
  }

  public Gcad.ErrorStatus appendVertex(GcDbPolygonMeshVertex arg0) {
    // This overload does not check for a pending exception.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolygonMesh_appendVertex__SWIG_0(swigCPtr, GcDbPolygonMeshVertex.getCPtr(arg0));
  }

  public Gcad.ErrorStatus appendVertex(GcDbObjectId objId, GcDbPolygonMeshVertex arg1) {
    int ret = pribemexPINVOKE.GcDbPolygonMesh_appendVertex__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(objId), GcDbPolygonMeshVertex.getCPtr(arg1));
    // A native error rethrows here before the status is cast.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus openVertex(out GcDbPolygonMeshVertex arg0, GcDbObjectId vertId, GcDb.OpenMode arg2, bool openErasedOne) {
    IntPtr cPtr_arg0 = IntPtr.Zero;
    try {
      int ret = pribemexPINVOKE.GcDbPolygonMesh_openVertex__SWIG_0(swigCPtr, out cPtr_arg0, GcDbObjectId.getCPtr(vertId), (int)arg2, openErasedOne);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    }
    finally {
      // Assigned in finally so the out value is set even when the exception is thrown; a nonzero
      // pointer becomes an owning vertex wrapper that the caller should dispose.
      arg0 = (cPtr_arg0 == IntPtr.Zero) ? null : new GcDbPolygonMeshVertex(cPtr_arg0, true);
    }
  }

  public Gcad.ErrorStatus openVertex(out GcDbPolygonMeshVertex arg0, GcDbObjectId vertId, GcDb.OpenMode arg2) {
    IntPtr cPtr_arg0 = IntPtr.Zero;
    try {
      int ret = pribemexPINVOKE.GcDbPolygonMesh_openVertex__SWIG_1(swigCPtr, out cPtr_arg0, GcDbObjectId.getCPtr(vertId), (int)arg2);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    }
    finally {
      arg0 = (cPtr_arg0 == IntPtr.Zero) ? null : new GcDbPolygonMeshVertex(cPtr_arg0, true);
    }
  }

  public Gcad.ErrorStatus openSequenceEnd(out GcDbSequenceEnd arg0, GcDb.OpenMode arg1) {
    IntPtr cPtr_arg0 = IntPtr.Zero;
    try {
      // This call has no pending-exception check, and the sequence-end wrapper owns its native
      // object.
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbPolygonMesh_openSequenceEnd(swigCPtr, out cPtr_arg0, (int)arg1);
    }
    finally {
      arg0 = (cPtr_arg0 == IntPtr.Zero) ? null : new GcDbSequenceEnd(cPtr_arg0, true);
    }
  }

  public GcDbObjectIterator vertexIterator() {
    IntPtr cPtr = pribemexPINVOKE.GcDbPolygonMesh_vertexIterator(swigCPtr);
    // The returned iterator does not own its native object; a zero pointer gives null.
    return (cPtr == IntPtr.Zero) ? null : new GcDbObjectIterator(cPtr, false);
  }
}

/// <summary>
/// Polygon mesh vertex wrapper that follows the mesh's ownership rules and adds vertexType.
/// </summary>
public class GcDbPolygonMeshVertex : GcDbVertex {
  private HandleRef swigCPtr;

  public GcDbPolygonMeshVertex(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbPolygonMeshVertex_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbPolygonMeshVertex obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbPolygonMeshVertex obj) {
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
          pribemexPINVOKE.delete_GcDbPolygonMeshVertex(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a native vertex owned by this wrapper.
  /// </summary>
  public GcDbPolygonMeshVertex() : this(pribemexPINVOKE.new_GcDbPolygonMeshVertex__SWIG_0(), true) {
  }

  public GcDbPolygonMeshVertex(LordeLioPoint3d position) : this(pribemexPINVOKE.new_GcDbPolygonMeshVertex__SWIG_1(LordeLioPoint3d.getCPtr(position)), true) {
    // Runs after the owning wrapper is already in place, so a thrown exception leaves this object
    // holding the native vertex.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbPolygonMeshVertex_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbPolygonMeshVertex_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcDbPolygonMeshVertex cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbPolygonMeshVertex_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbPolygonMeshVertex(cPtr, false);
  }

  public new static void rxInit() {
    pribemexPINVOKE.GcDbPolygonMeshVertex_rxInit();
  }

  public GcDb.Vertex3dType vertexType() {
    // The native int is cast straight to GcDb.Vertex3dType without a range check.
    return (GcDb.Vertex3dType)pribemexPINVOKE.GcDbPolygonMeshVertex_vertexType(swigCPtr);
  }

  public LordeLioPoint3d position() {
    // Each call returns a new owning point wrapper that the caller should dispose.
    return new LordeLioPoint3d(pribemexPINVOKE.GcDbPolygonMeshVertex_position(swigCPtr), true);
  }

  public Gcad.ErrorStatus setPosition(LordeLioPoint3d arg0) {
    int ret = pribemexPINVOKE.GcDbPolygonMeshVertex_setPosition(swigCPtr, LordeLioPoint3d.getCPtr(arg0));
    // A native error raised by setPosition becomes a managed exception here instead of a status
    // code.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }
}
