/*
 * Wraps a native evaluation graph so managed code can build, query and run it. Each instance holds
 * a handle to the native object and forwards every call through pribemexPINVOKE, casting integer
 * results to Gcad.ErrorStatus. Static helpers check for, create, remove or replace a graph stored
 * under a string key on an object or a database. Instance methods add and remove nodes and edges,
 * activate nodes and evaluate. Several calls check a pending-exception slot after the native call
 * and rethrow it, so failures there surface as managed exceptions rather than status codes.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbEvalGraph : GcDbObject
{
    /// <summary>
    /// Kept apart from the base class's handle because the base receives the upcast pointer; zeroed
    /// on Dispose so later calls pass a null handle.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// The base constructor gets the pointer after the upcast call, so inherited methods see the
    /// native object as its base type while this class keeps the original pointer. cMemoryOwn true
    /// makes this wrapper responsible for deleting the native object.
    /// </summary>
    public GcDbEvalGraph(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbEvalGraph_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }
    /// <summary>
    /// A null wrapper maps to a zero handle, so callers can pass null straight into native calls.
    /// </summary>
    public static HandleRef getCPtr(GcDbEvalGraph obj) { return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr; }
    /// <summary>
    /// Clears swigCMemOwn before Dispose so the native object survives and its pointer goes to the
    /// caller; throws if this wrapper never owned it, and returns a zero handle for null.
    /// </summary>
    public static HandleRef swigRelease(GcDbEvalGraph obj) { if (obj != null) { if (!obj.swigCMemOwn) throw new ApplicationException("Cannot release ownership as memory is not owned"); HandleRef ptr = obj.swigCPtr; obj.swigCMemOwn = false; obj.Dispose(); return ptr; } else { return new HandleRef(null, IntPtr.Zero); } }
    /// <summary>
    /// The lock keeps two threads from both deleting; deletion happens only when owned and nonzero,
    /// and the handle is zeroed so a second Dispose skips straight to the base.
    /// </summary>
    protected override void Dispose(bool disposing) { lock(this) { if(swigCPtr.Handle != IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; pribemexPINVOKE.delete_GcDbEvalGraph(swigCPtr); } swigCPtr = new HandleRef(null, IntPtr.Zero); } base.Dispose(disposing); } }
    public override GcRxClass isA() {
      IntPtr cPtr = pribemexPINVOKE.GcDbEvalGraph_isA(swigCPtr);
      // The class descriptor is wrapped as non-owning, so disposing the result never deletes it; a
      // zero pointer yields null.
      return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    }

    public new static GcRxClass desc() {
      IntPtr cPtr = pribemexPINVOKE.GcDbEvalGraph_desc();
      return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    }

    /// <summary>
    /// Yields null when the native side reports the object is not of this type; the result does not
    /// own the object, so disposing it leaves the original alive.
    /// </summary>
    public static GcDbEvalGraph cast(GcRxObject inPtr) {
      IntPtr cPtr = pribemexPINVOKE.GcDbEvalGraph_cast(GcRxObject.getCPtr(inPtr));
      return (cPtr == IntPtr.Zero) ? null : new GcDbEvalGraph(cPtr, false);
    }

    public static void rxInit() {
      pribemexPINVOKE.GcDbEvalGraph_rxInit();
    }

    public enum NodeId {
      kNullNodeId = 0
    }

    /// <summary>
    /// Creates a fresh native graph and owns it, so Dispose deletes it.
    /// </summary>
    public GcDbEvalGraph() : this(pribemexPINVOKE.new_GcDbEvalGraph__SWIG_1(), true) {
    }

    /// <summary>
    /// Graphs are looked up by the pair of host object and string key; the database overloads below
    /// use the same key scheme with a database as host.
    /// </summary>
    public static bool hasGraph(GcDbObject pObj, string pKey) {
      return pribemexPINVOKE.GcDbEvalGraph_hasGraph__SWIG_0(GcDbObject.getCPtr(pObj), pKey);
    }

    public static Gcad.ErrorStatus createGraph(GcDbObject pObj, string pKey) {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEvalGraph_createGraph__SWIG_0(GcDbObject.getCPtr(pObj), pKey);
    }

    public static Gcad.ErrorStatus removeGraph(GcDbObject pObj, string pKey) {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEvalGraph_removeGraph__SWIG_0(GcDbObject.getCPtr(pObj), pKey);
    }

    public static bool hasGraph(GcDbDatabase pDb, string pKey) {
      return pribemexPINVOKE.GcDbEvalGraph_hasGraph__SWIG_1(GcDbDatabase.getCPtr(pDb), pKey);
    }

    public static Gcad.ErrorStatus createGraph(GcDbDatabase pDb, string pKey) {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEvalGraph_createGraph__SWIG_1(GcDbDatabase.getCPtr(pDb), pKey);
    }

    public static Gcad.ErrorStatus removeGraph(GcDbDatabase pDb, string pKey) {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEvalGraph_removeGraph__SWIG_1(GcDbDatabase.getCPtr(pDb), pKey);
    }

    /// <summary>
    /// Unlike the create and remove helpers, this one rethrows a pending native exception before
    /// returning the status.
    /// </summary>
    public static Gcad.ErrorStatus replaceGraph(GcDbObject pObj, string pKey, GcDbObjectId grphId) {
      int ret = pribemexPINVOKE.GcDbEvalGraph_replaceGraph(GcDbObject.getCPtr(pObj), pKey, GcDbObjectId.getCPtr(grphId));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    }

    /// <summary>
    /// On success id receives the identifier the native graph assigned to the node, which the edge
    /// and activation calls take.
    /// </summary>
    public virtual Gcad.ErrorStatus addNode(GcDbEvalExpr pNode, out uint id) {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEvalGraph_addNode(swigCPtr, GcDbEvalExpr.getCPtr(pNode), out id);
    }

    public virtual Gcad.ErrorStatus removeNode(out uint id) {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEvalGraph_removeNode__SWIG_0(swigCPtr, out id);
    }

    public virtual Gcad.ErrorStatus removeNode(GcDbEvalExpr pNode) {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEvalGraph_removeNode__SWIG_1(swigCPtr, GcDbEvalExpr.getCPtr(pNode));
    }

    /// <summary>
    /// Fills the caller-supplied array with node ids; the caller creates and owns the array.
    /// </summary>
    public virtual Gcad.ErrorStatus getAllNodes(GcDbUInt32Array nodes) {
      int ret = pribemexPINVOKE.GcDbEvalGraph_getAllNodes(swigCPtr, GcDbUInt32Array.getCPtr(nodes));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    }

    public virtual Gcad.ErrorStatus addEdge(out uint idFrom, out uint idTo) {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEvalGraph_addEdge__SWIG_0(swigCPtr, out idFrom, out idTo);
    }

    public virtual Gcad.ErrorStatus addEdge(out uint idFrom, out uint idTo, bool bInvertible) {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEvalGraph_addEdge__SWIG_1(swigCPtr, out idFrom, out idTo, bInvertible);
    }

    public virtual Gcad.ErrorStatus removeEdge(out uint idFrom, out uint idTo) {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEvalGraph_removeEdge(swigCPtr, out idFrom, out idTo);
    }

    public virtual Gcad.ErrorStatus getIncomingEdges(out uint nodeId, GcDbEvalEdgeInfoArray edges) {
      int ret = pribemexPINVOKE.GcDbEvalGraph_getIncomingEdges(swigCPtr, out nodeId, GcDbEvalEdgeInfoArray.getCPtr(edges));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    }

    public virtual Gcad.ErrorStatus getOutgoingEdges(out uint nodeId, GcDbEvalEdgeInfoArray edges) {
      int ret = pribemexPINVOKE.GcDbEvalGraph_getOutgoingEdges(swigCPtr, out nodeId, GcDbEvalEdgeInfoArray.getCPtr(edges));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    }

    public virtual Gcad.ErrorStatus getEdgeInfo(out uint nodeFrom, out uint nodeTo, GcDbEvalEdgeInfo einfo) {
      int ret = pribemexPINVOKE.GcDbEvalGraph_getEdgeInfo(swigCPtr, out nodeFrom, out nodeTo, GcDbEvalEdgeInfo.getCPtr(einfo));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    }

    /// <summary>
    /// idMap is set in finally so it is assigned even if the native call throws; a nonzero pointer
    /// becomes an owning GcDbEvalIdMap the caller must dispose, and zero gives null.
    /// </summary>
    public virtual Gcad.ErrorStatus addGraph(GcDbEvalGraph pGraphToAdd, out GcDbEvalIdMap idMap) {
      IntPtr cPtr = IntPtr.Zero;
      try {
        return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEvalGraph_addGraph(swigCPtr, GcDbEvalGraph.getCPtr(pGraphToAdd), out cPtr);
      } finally {
        idMap = (cPtr == IntPtr.Zero) ? null : new GcDbEvalIdMap(cPtr, true);
      }
    }

    /// <summary>
    /// Each evaluate overload calls a separate native entry point chosen by how many arguments are
    /// supplied; none of them checks for a pending exception.
    /// </summary>
    public virtual Gcad.ErrorStatus evaluate() {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEvalGraph_evaluate__SWIG_0(swigCPtr);
    }

    public virtual Gcad.ErrorStatus evaluate(GcDbEvalContext pContext) {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEvalGraph_evaluate__SWIG_1(swigCPtr, GcDbEvalContext.getCPtr(pContext));
    }

    /// <summary>
    /// A null context or array reaches native code as a zero handle through getCPtr.
    /// </summary>
    public virtual Gcad.ErrorStatus evaluate(GcDbEvalContext pContext, GcDbUInt32Array activatedNodes) {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEvalGraph_evaluate__SWIG_2(swigCPtr, GcDbEvalContext.getCPtr(pContext), GcDbUInt32Array.getCPtr(activatedNodes));
    }

    /// <summary>
    /// Every activate overload checks for a pending native exception after the call, unlike
    /// evaluate.
    /// </summary>
    public virtual Gcad.ErrorStatus activate(GcDbUInt32Array activatedNodes) {
      int ret = pribemexPINVOKE.GcDbEvalGraph_activate__SWIG_0(swigCPtr, GcDbUInt32Array.getCPtr(activatedNodes));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    }

    public virtual Gcad.ErrorStatus activate(GcDbUInt32Array activatedNodes, GcDbUInt32Array pActiveSubgraph) {
      int ret = pribemexPINVOKE.GcDbEvalGraph_activate__SWIG_1(swigCPtr, GcDbUInt32Array.getCPtr(activatedNodes), GcDbUInt32Array.getCPtr(pActiveSubgraph));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    }

    /// <summary>
    /// Each array is passed by handle, so the native side reads or fills the caller's own array
    /// objects.
    /// </summary>
    public virtual Gcad.ErrorStatus activate(GcDbUInt32Array activatedNodes, GcDbUInt32Array pActiveSubgraph, GcDbUInt32Array pCycleNodes) {
      int ret = pribemexPINVOKE.GcDbEvalGraph_activate__SWIG_2(swigCPtr, GcDbUInt32Array.getCPtr(activatedNodes), GcDbUInt32Array.getCPtr(pActiveSubgraph), GcDbUInt32Array.getCPtr(pCycleNodes));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    }

    public virtual Gcad.ErrorStatus getIsActive(out uint id, out bool bIsActive) {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEvalGraph_getIsActive(swigCPtr, out id, out bIsActive);
    }

    /// <summary>
    /// Comparison happens entirely in native code; a null pOther is passed as a zero handle.
    /// </summary>
    public virtual bool equals(GcDbEvalGraph pOther) {
      return pribemexPINVOKE.GcDbEvalGraph_equals(swigCPtr, GcDbEvalGraph.getCPtr(pOther));
    }

    public virtual bool isSubgraphOf(GcDbEvalGraph pOther) {
      return pribemexPINVOKE.GcDbEvalGraph_isSubgraphOf(swigCPtr, GcDbEvalGraph.getCPtr(pOther));
    }

    /// <summary>
    /// objId and pDb are passed by handle, and a pending native exception is rethrown before the
    /// status is returned.
    /// </summary>
    public virtual Gcad.ErrorStatus postInDatabase(GcDbObjectId objId, GcDbDatabase pDb) {
      int ret = pribemexPINVOKE.GcDbEvalGraph_postInDatabase(swigCPtr, GcDbObjectId.getCPtr(objId), GcDbDatabase.getCPtr(pDb));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    }

}
