/*
 * Wraps a native layout-manager reactor whose virtual notification methods (created, removed,
 * copied, renamed, switched, plot style changed, reordered, refresh) each forward their arguments
 * to a native entry point through pribemexPINVOKE. isA, desc and cast return runtime class
 * information or a retyped view as non-owning wrappers. The public parameterless constructor
 * creates a new native reactor that this wrapper owns, which is the kind of object
 * GcDbLayoutManager.addReactor takes. Ownership and disposal follow the same swigCMemOwn rules as
 * the layout manager.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbLayoutManagerReactor : GcRxObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, while swigCPtr keeps this type's own pointer for the
  /// reactor calls.
  /// </summary>
  public GcDbLayoutManagerReactor(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbLayoutManagerReactor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbLayoutManagerReactor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws on a non-owning wrapper; otherwise the flag is cleared first so Dispose leaves the
  /// native reactor alive for the caller who takes the pointer.
  /// </summary>
  public static HandleRef swigRelease(GcDbLayoutManagerReactor obj) {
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
  /// Deletes the native reactor only when it is owned and not already released, then zeroes the
  /// handle so a repeat call does nothing.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbLayoutManagerReactor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The class wrapper is created with ownership false, so disposing it never deletes the native
  /// class description; a zero pointer becomes null.
  /// </summary>
  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbLayoutManagerReactor_isA(swigCPtr);
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbLayoutManagerReactor_desc();
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns null when the native cast gives zero. On success the new wrapper does not own the
  /// object, so only the original owner's Dispose deletes it.
  /// </summary>
  public static GcDbLayoutManagerReactor cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbLayoutManagerReactor_cast(GcRxObject.getCPtr(inPtr));
    GcDbLayoutManagerReactor ret = (cPtr == IntPtr.Zero) ? null : new GcDbLayoutManagerReactor(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Declared with new, so it hides the base class static rxInit rather than overriding it.
  /// </summary>
  public new static void rxInit() {
    pribemexPINVOKE.GcDbLayoutManagerReactor_rxInit();
  }

  /// <summary>
  /// Each notification checks for a pending managed exception after the native call and rethrows it
  /// on the calling thread.
  /// </summary>
  public virtual void layoutCreated(string newLayoutName, GcDbObjectId layoutId) {
    pribemexPINVOKE.GcDbLayoutManagerReactor_layoutCreated(swigCPtr, newLayoutName, GcDbObjectId.getCPtr(layoutId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void layoutToBeRemoved(string layoutName, GcDbObjectId layoutId) {
    pribemexPINVOKE.GcDbLayoutManagerReactor_layoutToBeRemoved(swigCPtr, layoutName, GcDbObjectId.getCPtr(layoutId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void layoutRemoved(string layoutName, GcDbObjectId layoutId) {
    pribemexPINVOKE.GcDbLayoutManagerReactor_layoutRemoved(swigCPtr, layoutName, GcDbObjectId.getCPtr(layoutId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void abortLayoutRemoved(string layoutName, GcDbObjectId layoutId) {
    pribemexPINVOKE.GcDbLayoutManagerReactor_abortLayoutRemoved(swigCPtr, layoutName, GcDbObjectId.getCPtr(layoutId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void layoutToBeCopied(string layoutName, GcDbObjectId oldLayoutId) {
    pribemexPINVOKE.GcDbLayoutManagerReactor_layoutToBeCopied(swigCPtr, layoutName, GcDbObjectId.getCPtr(oldLayoutId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both the old and new names and ids are passed, in that order, to the native call.
  /// </summary>
  public virtual void layoutCopied(string oldLayoutName, GcDbObjectId oldLayoutId, string newLayoutname, GcDbObjectId newLayoutId) {
    pribemexPINVOKE.GcDbLayoutManagerReactor_layoutCopied(swigCPtr, oldLayoutName, GcDbObjectId.getCPtr(oldLayoutId), newLayoutname, GcDbObjectId.getCPtr(newLayoutId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void abortLayoutCopied(string layoutName, GcDbObjectId layoutId) {
    pribemexPINVOKE.GcDbLayoutManagerReactor_abortLayoutCopied(swigCPtr, layoutName, GcDbObjectId.getCPtr(layoutId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void layoutToBeRenamed(string oldName, string newName, GcDbObjectId layoutId) {
    pribemexPINVOKE.GcDbLayoutManagerReactor_layoutToBeRenamed(swigCPtr, oldName, newName, GcDbObjectId.getCPtr(layoutId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void layoutRenamed(string oldName, string newName, GcDbObjectId layoutId) {
    pribemexPINVOKE.GcDbLayoutManagerReactor_layoutRenamed(swigCPtr, oldName, newName, GcDbObjectId.getCPtr(layoutId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void abortLayoutRename(string oldName, string newName, GcDbObjectId layoutId) {
    pribemexPINVOKE.GcDbLayoutManagerReactor_abortLayoutRename(swigCPtr, oldName, newName, GcDbObjectId.getCPtr(layoutId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void layoutSwitched(string newLayoutname, GcDbObjectId newLayoutId) {
    pribemexPINVOKE.GcDbLayoutManagerReactor_layoutSwitched(swigCPtr, newLayoutname, GcDbObjectId.getCPtr(newLayoutId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void plotStyleTableChanged(string newTableName, GcDbObjectId layoutId) {
    pribemexPINVOKE.GcDbLayoutManagerReactor_plotStyleTableChanged(swigCPtr, newTableName, GcDbObjectId.getCPtr(layoutId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This call and refreshLayoutTabs take no arguments and do not check for a pending exception.
  /// </summary>
  public virtual void layoutsReordered() {
    pribemexPINVOKE.GcDbLayoutManagerReactor_layoutsReordered(swigCPtr);
  }

  public virtual void refreshLayoutTabs() {
    pribemexPINVOKE.GcDbLayoutManagerReactor_refreshLayoutTabs(swigCPtr);
  }

  /// <summary>
  /// Creates a fresh native reactor and passes true, so this wrapper owns it and Dispose deletes
  /// it.
  /// </summary>
  public GcDbLayoutManagerReactor() : this(pribemexPINVOKE.new_GcDbLayoutManagerReactor(), true) {
  }

}
