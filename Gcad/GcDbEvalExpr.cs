
/// <summary>
/// Wraps a native evaluation-expression object that derives from GcDbObject, sending each member to
/// pribemexPINVOKE with its own typed pointer. The constructor gives the base class an upcast
/// pointer and keeps the original for calls specific to this type, and Dispose deletes through this
/// type's native destructor before passing control to the base. The graph-lifecycle and evaluation
/// members are virtual and call the native implementation. Type-query helpers return non-owning
/// wrappers, while value returns an owning one.
/// </summary>
public class GcDbEvalExpr : GcDbObject {
  /// <summary>
  /// Pointer of this exact native type; the upcast pointer held by the base may have a different
  /// address, which is why both are kept.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The upcast is done in native code before the base constructor runs, and this type's pointer is
  /// stored only afterwards.
  /// </summary>
  public GcDbEvalExpr(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbEvalExpr_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(GcDbEvalExpr obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// swigCMemOwn is inherited from the base, so clearing it here also changes what the base sees
  /// during the Dispose call that follows.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(GcDbEvalExpr obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Clearing the shared flag before the native delete means base.Dispose, which runs
        // afterwards, sees the object as no longer owned.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbEvalExpr(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Called inside the lock even when this type's pointer is already zero, so the base state is
      // released on every call.
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbEvalExpr_isA(swigCPtr);
    // The class descriptor is wrapped with ownership false; a zero result becomes null.
    GcRxClass ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static GcRxClass desc() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbEvalExpr_desc();
    GcRxClass ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static GcDbEvalExpr cast(GcRxObject inPtr) {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbEvalExpr_cast(GcRxObject.getCPtr(inPtr));
    // Returns null when the native cast yields zero; a successful result borrows the pointer and
    // does not own it.
    GcDbEvalExpr ret = (cPtr == global::System.IntPtr.Zero) ? null : new GcDbEvalExpr(cPtr, false);
    return ret;
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbEvalExpr_rxInit();
  }

  /// <summary>
  /// Allocates a new native expression, which this wrapper owns.
  /// </summary>
  public GcDbEvalExpr() : this(pribemexPINVOKE.new_GcDbEvalExpr__SWIG_1(), true) {
  }

  public uint nodeId() {
    uint ret = pribemexPINVOKE.GcDbEvalExpr_nodeId(swigCPtr);
    return ret;
  }

  public virtual void addedToGraph(GcDbEvalGraph pGraph) {
    pribemexPINVOKE.GcDbEvalExpr_addedToGraph(swigCPtr, GcDbEvalGraph.getCPtr(pGraph));
  }

  public virtual void removedFromGraph(GcDbEvalGraph pGraph) {
    pribemexPINVOKE.GcDbEvalExpr_removedFromGraph(swigCPtr, GcDbEvalGraph.getCPtr(pGraph));
  }

  /// <summary>
  /// adjNodeId is written by the native call and reaches the caller through the out parameter.
  /// </summary>
  public virtual void adjacentNodeRemoved(out uint adjNodeId) {
    pribemexPINVOKE.GcDbEvalExpr_adjacentNodeRemoved(swigCPtr, out adjNodeId);
  }

  public virtual void adjacentEdgeRemoved(out uint adjEdgeNodeId) {
    pribemexPINVOKE.GcDbEvalExpr_adjacentEdgeRemoved(swigCPtr, out adjEdgeNodeId);
  }

  /// <summary>
  /// fromId and toId are filled in by native code, while bIsInvertible is only passed in.
  /// </summary>
  public virtual void adjacentEdgeAdded(out uint fromId, out uint toId, bool bIsInvertible) {
    pribemexPINVOKE.GcDbEvalExpr_adjacentEdgeAdded(swigCPtr, out fromId, out toId, bIsInvertible);
  }

  public virtual void movedFromGraph(GcDbEvalGraph pFromGraph) {
    pribemexPINVOKE.GcDbEvalExpr_movedFromGraph(swigCPtr, GcDbEvalGraph.getCPtr(pFromGraph));
  }

  public virtual void movedIntoGraph(GcDbEvalGraph pIntoGraph) {
    pribemexPINVOKE.GcDbEvalExpr_movedIntoGraph(swigCPtr, GcDbEvalGraph.getCPtr(pIntoGraph));
  }

  public virtual void remappedNodeIds(GcDbEvalIdMap idMap) {
    // Only remappedNodeIds, activated and postInDatabase here rethrow pending native exceptions;
    // errors in the other forwards are not raised as exceptions.
    pribemexPINVOKE.GcDbEvalExpr_remappedNodeIds(swigCPtr, GcDbEvalIdMap.getCPtr(idMap));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void copiedIntoGraph(GcDbEvalGraph pIntoGraph) {
    pribemexPINVOKE.GcDbEvalExpr_copiedIntoGraph(swigCPtr, GcDbEvalGraph.getCPtr(pIntoGraph));
  }

  public virtual bool isActivatable() {
    bool ret = pribemexPINVOKE.GcDbEvalExpr_isActivatable(swigCPtr);
    return ret;
  }

  public virtual void activated(GcDbUInt32Array argumentActiveList) {
    pribemexPINVOKE.GcDbEvalExpr_activated(swigCPtr, GcDbUInt32Array.getCPtr(argumentActiveList));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void graphEvalStart(bool bNodeIsActive) {
    pribemexPINVOKE.GcDbEvalExpr_graphEvalStart(swigCPtr, bNodeIsActive);
  }

  public virtual void graphEvalEnd(bool bNodeIsActive) {
    pribemexPINVOKE.GcDbEvalExpr_graphEvalEnd(swigCPtr, bNodeIsActive);
  }

  public virtual void graphEvalAbort(bool bNodeIsActive) {
    pribemexPINVOKE.GcDbEvalExpr_graphEvalAbort(swigCPtr, bNodeIsActive);
  }

  public virtual Gcad.ErrorStatus evaluate(GcDbEvalContext ctxt) {
    // The native int is cast to Gcad.ErrorStatus without a range check, so a code outside the enum
    // still produces an enum value.
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEvalExpr_evaluate(swigCPtr, GcDbEvalContext.getCPtr(ctxt));
    return ret;
  }

  public virtual bool equals(GcDbEvalExpr pOther) {
    bool ret = pribemexPINVOKE.GcDbEvalExpr_equals(swigCPtr, GcDbEvalExpr.getCPtr(pOther));
    return ret;
  }

  public GcDbEvalVariant value() {
    // Unlike the other wrappers returned here, the variant is created with ownership true, so the
    // caller must dispose it.
    GcDbEvalVariant ret = new GcDbEvalVariant(pribemexPINVOKE.GcDbEvalExpr_value(swigCPtr), true);
    return ret;
  }

  public virtual Gcad.ErrorStatus postInDatabase(GcDbObjectId objId, GcDbDatabase pDb) {
    // The native status is converted only after a pending native exception has been rethrown.
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEvalExpr_postInDatabase(swigCPtr, GcDbObjectId.getCPtr(objId), GcDbDatabase.getCPtr(pDb));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

