/*
 * Wraps a native layer group as a subclass of GcLyLayerFilter. It keeps its own handle to the
 * group pointer, while the base class receives the upcast pointer. Adding, removing and listing
 * layer ids go through pribemexPINVOKE. Dispose deletes through the group's own entry point before
 * the base class cleans up.
 */
using System;
using System.Runtime.InteropServices;

public class GcLyLayerGroup : GcLyLayerFilter {
    /// <summary>
    /// This is separate from the base class's handle because the upcast pointer given to the base
    /// may have a different address.
    /// </summary>
    private HandleRef swigCPtr;

    public GcLyLayerGroup(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcLyLayerGroup_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(GcLyLayerGroup obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public static HandleRef swigRelease(GcLyLayerGroup obj) {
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
            // The inherited flag is cleared before base.Dispose runs, so the base call sees it
            // already false.
            swigCMemOwn = false;
            pribemexPINVOKE.delete_GcLyLayerGroup(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Called inside the lock after this handle is zeroed, so the base class can release its
        // own handle in the same pass.
        base.Dispose(disposing);
      }
    }

    public override GcRxClass isA() {
      IntPtr cPtr = pribemexPINVOKE.GcLyLayerGroup_isA(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    }

    public static GcRxClass desc() {
      IntPtr cPtr = pribemexPINVOKE.GcLyLayerGroup_desc();
      GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
      return ret;
    }

    public static GcLyLayerGroup cast(GcRxObject inPtr) {
      IntPtr cPtr = pribemexPINVOKE.GcLyLayerGroup_cast(GcRxObject.getCPtr(inPtr));
      // A zero pointer from the native cast gives null; otherwise the wrapper is created without
      // ownership.
      return (cPtr == IntPtr.Zero) ? null : new GcLyLayerGroup(cPtr, false);
    }

    public static void rxInit() {
      pribemexPINVOKE.GcLyLayerGroup_rxInit();
    }

    public GcLyLayerGroup() : this(pribemexPINVOKE.new_GcLyLayerGroup(), true) {
    }

    public virtual Gcad.ErrorStatus addLayerId(GcDbObjectId id) {
      int ret = pribemexPINVOKE.GcLyLayerGroup_addLayerId(swigCPtr, GcDbObjectId.getCPtr(id));
      // The int result is cast to ErrorStatus only after any exception recorded natively has been
      // rethrown.
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    }

    public virtual Gcad.ErrorStatus removeLayerId(GcDbObjectId id) {
      int ret = pribemexPINVOKE.GcLyLayerGroup_removeLayerId(swigCPtr, GcDbObjectId.getCPtr(id));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    }

    public virtual GcDbObjectIdArray layerIds() {
      // Wrapped with ownership false, so disposing the returned array leaves the native id list
      // alone.
      GcDbObjectIdArray ret = new GcDbObjectIdArray(pribemexPINVOKE.GcLyLayerGroup_layerIds(swigCPtr), false);
      return ret;
    }

}
