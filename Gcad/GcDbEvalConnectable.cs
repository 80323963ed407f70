/*
 * Wraps a native evaluation connectable object whose named connections can be listed, typed, read,
 * written, and linked to or unlinked from connections on another object given by a uint id. Each
 * method passes the stored handle and the argument wrappers' handles (zero for null arguments) to
 * a pribemexPINVOKE call. It then throws any exception the native side left pending before casting
 * an int result to Gcad.ErrorStatus. Native ownership follows the swigCMemOwn flag shared by
 * swigRelease and Dispose.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbEvalConnectable : GcDbEvalExpr {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is built from the pointer after GcDbEvalConnectable_SWIGUpcast, while swigCPtr keeps
  /// the original pointer for this type's own calls.
  /// </summary>
  public GcDbEvalConnectable(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbEvalConnectable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbEvalConnectable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. It throws if this wrapper does not own the object;
  /// otherwise it clears the flag so the following Dispose only zeroes the handle, then returns the
  /// pointer. A null argument yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(GcDbEvalConnectable obj) {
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
      // Deletes the native object only when it is owned and not yet released. The handle is zeroed
      // either way, so a second call does nothing at this level, and the lock stops two threads
      // from deleting the object twice.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbEvalConnectable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbEvalConnectable_isA(swigCPtr);
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbEvalConnectable_desc();
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  /// <summary>
  /// A zero result from the native cast gives null. A non-null result is built with ownership
  /// false, so disposing it leaves the native object alive.
  /// </summary>
  public static GcDbEvalConnectable cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbEvalConnectable_cast(GcRxObject.getCPtr(inPtr));
    GcDbEvalConnectable ret = (cPtr == IntPtr.Zero) ? null : new GcDbEvalConnectable(cPtr, false);
    return ret;
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbEvalConnectable_rxInit();
  }

  public virtual Gcad.ErrorStatus getConnectionNames(GcStringArray names) {
    // The native side fills names instead of returning it. If the call left an exception pending,
    // that exception is thrown here in place of the status.
    int ret = pribemexPINVOKE.GcDbEvalConnectable_getConnectionNames(swigCPtr, GcStringArray.getCPtr(names));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual bool hasConnectionNamed(GcString name) {
    bool ret = pribemexPINVOKE.GcDbEvalConnectable_hasConnectionNamed(swigCPtr, GcString.getCPtr(name));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus getConnectionType(GcString name, out GcDb.DwgDataType type) {
    // typeOut starts at 0 and the finally block converts it into type, so the out parameter is
    // assigned after the native call whether it returns normally or the pending exception is
    // thrown.
    int typeOut = 0;
    try {
      int ret = pribemexPINVOKE.GcDbEvalConnectable_getConnectionType(swigCPtr, GcString.getCPtr(name), out typeOut);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    } finally {
      type = (GcDb.DwgDataType)(typeOut);
    }
  }

  public virtual Gcad.ErrorStatus getConnectionValue(GcString name, GcDbEvalVariant value) {
    int ret = pribemexPINVOKE.GcDbEvalConnectable_getConnectionValue(swigCPtr, GcString.getCPtr(name), GcDbEvalVariant.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setConnectionValue(GcString name, GcDbEvalVariant value) {
    int ret = pribemexPINVOKE.GcDbEvalConnectable_setConnectionValue(swigCPtr, GcString.getCPtr(name), GcDbEvalVariant.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// sourceConnectableId is a plain uint passed through unchanged, and the returned int is cast
  /// directly to Gcad.ErrorStatus with no range check.
  /// </summary>
  public virtual Gcad.ErrorStatus connectTo(GcString thisConnection, uint sourceConnectableId, GcString sourceConnectionName) {
    int ret = pribemexPINVOKE.GcDbEvalConnectable_connectTo(swigCPtr, GcString.getCPtr(thisConnection), sourceConnectableId, GcString.getCPtr(sourceConnectionName));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus disconnectFrom(GcString thisConnection, uint sourceConnectableId, GcString sourceConnectionName) {
    int ret = pribemexPINVOKE.GcDbEvalConnectable_disconnectFrom(swigCPtr, GcString.getCPtr(thisConnection), sourceConnectableId, GcString.getCPtr(sourceConnectionName));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual bool connectionAllowed(GcString thisConnection, uint sourceConnectableId, GcString sourceConnectionName) {
    bool ret = pribemexPINVOKE.GcDbEvalConnectable_connectionAllowed(swigCPtr, GcString.getCPtr(thisConnection), sourceConnectableId, GcString.getCPtr(sourceConnectionName));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Results come back through connectedObjects, a uint array of the same integer type as the ids
  /// connectTo takes; the return value carries only the status.
  /// </summary>
  public virtual Gcad.ErrorStatus getConnectedObjects(GcString thisConnection, GcDbUInt32Array connectedObjects) {
    int ret = pribemexPINVOKE.GcDbEvalConnectable_getConnectedObjects(swigCPtr, GcString.getCPtr(thisConnection), GcDbUInt32Array.getCPtr(connectedObjects));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus getConnectedNames(GcString thisConnection, uint sourceConnectableId, GcStringArray sourceConnectionNames) {
    int ret = pribemexPINVOKE.GcDbEvalConnectable_getConnectedNames(swigCPtr, GcString.getCPtr(thisConnection), sourceConnectableId, GcStringArray.getCPtr(sourceConnectionNames));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

}
