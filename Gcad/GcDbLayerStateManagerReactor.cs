using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native layer state manager reactor; each virtual callback forwards to the native
/// implementation, and overriding one in a subclass replaces that forwarding.
/// </summary>
public class GcDbLayerStateManagerReactor : GcRxObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer while this class keeps the original one, so each
  /// level of the hierarchy holds a pointer of its own native type.
  /// </summary>
  public GcDbLayerStateManagerReactor(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbLayerStateManagerReactor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbLayerStateManagerReactor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller: the wrapper is disposed without deleting the native
  /// object, and the returned handle is then the only owner.
  /// </summary>
  public static HandleRef swigRelease(GcDbLayerStateManagerReactor obj) {
    if (obj != null) {
      // Releasing a borrowed object would let two parties believe they free it, so this is
      // refused.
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
    // Dispose can run from both the finalizer and user code; the lock and the cleared handle make
    // a second call skip the native delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so a reentrant Dispose cannot delete twice.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbLayerStateManagerReactor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbLayerStateManagerReactor_isA(swigCPtr);
    // Descriptors are returned borrowed (false), so disposing them never frees native class data.
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbLayerStateManagerReactor_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcDbLayerStateManagerReactor cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbLayerStateManagerReactor_cast(GcRxObject.getCPtr(inPtr));
    // A failed cast yields null rather than throwing; the result does not own the object inPtr
    // refers to.
    return (cPtr == IntPtr.Zero) ? null : new GcDbLayerStateManagerReactor(cPtr, false);
  }

  public new static void rxInit() {
    pribemexPINVOKE.GcDbLayerStateManagerReactor_rxInit();
  }

/// <summary>
/// Callback called by _DbLayerStateManager when a layer state is created.
/// </summary>
  public virtual void layerStateCreated(string layerStateName, GcDbObjectId layerStateId) {
    pribemexPINVOKE.GcDbLayerStateManagerReactor_layerStateCreated(swigCPtr, layerStateName, GcDbObjectId.getCPtr(layerStateId));
    // A managed exception raised during the native call is stored and rethrown here so it does not
    // cross the native boundary.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Callback called by _DbLayerStateManager when a comparing layer state fails.
/// </summary>
  public virtual void layerStateCompareFailed(string layerStateName, GcDbObjectId layerStateId) {
    pribemexPINVOKE.GcDbLayerStateManagerReactor_layerStateCompareFailed(swigCPtr, layerStateName, GcDbObjectId.getCPtr(layerStateId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Callback called by _DbLayerStateManager when a layer state is going to be restored.
/// </summary>
  public virtual void layerStateToBeRestored(string layerStateName, GcDbObjectId layerStateId) {
    pribemexPINVOKE.GcDbLayerStateManagerReactor_layerStateToBeRestored(swigCPtr, layerStateName, GcDbObjectId.getCPtr(layerStateId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Callback called by _DbLayerStateManager when a layer state is restored.
/// </summary>
  public virtual void layerStateRestored(string layerStateName, GcDbObjectId layerStateId) {
    pribemexPINVOKE.GcDbLayerStateManagerReactor_layerStateRestored(swigCPtr, layerStateName, GcDbObjectId.getCPtr(layerStateId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Callback called by _DbLayerStateManager when the program failed to restore given layer state.
/// </summary>
  public virtual void abortLayerStateRestore(string layerStateName, GcDbObjectId layerStateId) {
    pribemexPINVOKE.GcDbLayerStateManagerReactor_abortLayerStateRestore(swigCPtr, layerStateName, GcDbObjectId.getCPtr(layerStateId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Callback called by _DbLayerStateManager when the layer state is going to be deleted.
/// </summary>
  public virtual void layerStateToBeDeleted(string layerStateName, GcDbObjectId layerStateId) {
    pribemexPINVOKE.GcDbLayerStateManagerReactor_layerStateToBeDeleted(swigCPtr, layerStateName, GcDbObjectId.getCPtr(layerStateId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Callback called by _DbLayerStateManager when the layer state has been deleted.
/// </summary>
  public virtual void layerStateDeleted(string layerStateName) {
    // Unlike the callbacks that take an object id, this one and the rename callbacks do not check
    // for a pending exception afterwards.
    pribemexPINVOKE.GcDbLayerStateManagerReactor_layerStateDeleted(swigCPtr, layerStateName);
  }

/// <summary>
/// Callback called by _DbLayerStateManager when the program failed to delete given layer state.
/// </summary>
  public virtual void abortLayerStateDelete(string layerStateName, GcDbObjectId layerStateId) {
    pribemexPINVOKE.GcDbLayerStateManagerReactor_abortLayerStateDelete(swigCPtr, layerStateName, GcDbObjectId.getCPtr(layerStateId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Callback called by _DbLayerStateManager when the program is going to rename given layer state.
/// </summary>
  public virtual void layerStateToBeRenamed(string oldLayerStateName, string newLayerStateName) {
    pribemexPINVOKE.GcDbLayerStateManagerReactor_layerStateToBeRenamed(swigCPtr, oldLayerStateName, newLayerStateName);
  }

/// <summary>
/// Callback called by _DbLayerStateManager when the program finished renaming given layer state.
/// </summary>
  public virtual void layerStateRenamed(string oldLayerStateName, string newLayerStateName) {
    pribemexPINVOKE.GcDbLayerStateManagerReactor_layerStateRenamed(swigCPtr, oldLayerStateName, newLayerStateName);
  }

/// <summary>
/// Callback called by _DbLayerStateManager when the program failed to rename given layer state.
/// </summary>
  public virtual void abortLayerStateRename(string oldLayerStateName, string newLayerStateName) {
    pribemexPINVOKE.GcDbLayerStateManagerReactor_abortLayerStateRename(swigCPtr, oldLayerStateName, newLayerStateName);
  }

  /// <summary>
  /// The default constructor allocates a new native reactor and owns it, so disposing this wrapper
  /// deletes it.
  /// </summary>
  public GcDbLayerStateManagerReactor() : this(pribemexPINVOKE.new_GcDbLayerStateManagerReactor(), true) {
  }

}
