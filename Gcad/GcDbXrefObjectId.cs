/*
 * Wraps a native xref object id through a handle, with the same ownership model as the other
 * wrappers: a flag decides whether Dispose deletes the native object. Both public constructors
 * create a native object and own it. The queries and setters forward to pribemexPINVOKE and cast
 * the native return value to Gcad.ErrorStatus. Calls that take wrapper arguments check for a
 * pending native exception before returning. The two serialize methods receive native resbuf
 * pointers through out parameters and wrap them in resbuf objects.
 */
using System;

public class GcDbXrefObjectId : IDisposable {
  /// <summary>
  /// Kept as a HandleRef so this wrapper cannot be finalized while a native call is using the
  /// pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When set, Dispose deletes the native object. When cleared, the object is left to whoever owns
  /// it.
  /// </summary>
  protected bool swigCMemOwn;

  public global::System.IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  public void setIsCMemOwn(bool isCMemOwn) {
    this.swigCMemOwn = isCMemOwn;
  }

  /// <summary>
  /// Adopts cPtr with the stated ownership. A zero pointer makes Dispose a no-op.
  /// </summary>
  public GcDbXrefObjectId(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null becomes a zero handle, which is how optional arguments reach native code.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(GcDbXrefObjectId obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers the pointer out. Throws when not owned. Clearing the flag before Dispose means
  /// Dispose zeroes the handle without deleting, and the caller receives the original pointer.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(GcDbXrefObjectId obj) {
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

  ~GcDbXrefObjectId() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native object at most once: the flag is reset before the delete, and the handle is
  /// zeroed afterwards, so repeated or concurrent calls find nothing to do.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbXrefObjectId(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public GcDbXrefObjectId() : this(pribemexPINVOKE.new_GcDbXrefObjectId__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies other's native object. A native-side exception is rethrown after construction.
  /// </summary>
  public GcDbXrefObjectId(GcDbXrefObjectId other) : this(pribemexPINVOKE.new_GcDbXrefObjectId__SWIG_1(GcDbXrefObjectId.getCPtr(other)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = pribemexPINVOKE.GcDbXrefObjectId_isValid(swigCPtr);
    return ret;
  }

  public bool isXref() {
    bool ret = pribemexPINVOKE.GcDbXrefObjectId_isXref(swigCPtr);
    return ret;
  }

  public bool isNull() {
    bool ret = pribemexPINVOKE.GcDbXrefObjectId_isNull(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native int is cast directly to Gcad.ErrorStatus, so any value the native side returns
  /// passes through unchecked.
  /// </summary>
  public Gcad.ErrorStatus setNull() {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbXrefObjectId_setNull(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both arguments are passed by handle through their own getCPtr, so a null argument reaches
  /// native code as a zero pointer.
  /// </summary>
  public Gcad.ErrorStatus setXrefId(GcDbObjectId xrefBlkId, GcDbHandle hObject) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbXrefObjectId_setXrefId(swigCPtr, GcDbObjectId.getCPtr(xrefBlkId), GcDbHandle.getCPtr(hObject));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like setXrefId, passes both wrappers by handle and rethrows a pending native exception before
  /// returning the status.
  /// </summary>
  public Gcad.ErrorStatus getXrefId(GcDbObjectId xrefBlkId, GcDbHandle hObject) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbXrefObjectId_getXrefId(swigCPtr, GcDbObjectId.getCPtr(xrefBlkId), GcDbHandle.getCPtr(hObject));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus setLocalId(GcDbObjectId objId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbXrefObjectId_setLocalId(swigCPtr, GcDbObjectId.getCPtr(objId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus getLocalId(GcDbObjectId objId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbXrefObjectId_getLocalId(swigCPtr, GcDbObjectId.getCPtr(objId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id wrapper is passed by handle. A pending native exception is rethrown before the status
  /// is returned.
  /// </summary>
  public Gcad.ErrorStatus resolveObjectId(GcDbObjectId id) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbXrefObjectId_resolveObjectId(swigCPtr, GcDbObjectId.getCPtr(id));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both pointers start at zero, and the finally block assigns the out parameters even if the
  /// native call throws.
  /// </summary>
  public Gcad.ErrorStatus serializeToResbuf(out resbuf pResBuf, out resbuf pEndOfChain) {
    global::System.IntPtr cPtr1 = global::System.IntPtr.Zero;
    global::System.IntPtr cPtr2 = global::System.IntPtr.Zero;
    try
    {
       Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbXrefObjectId_serializeToResbuf(swigCPtr, out cPtr1, out cPtr2);
       return ret;
    }
    finally
    {
        // A zero pointer gives null. Otherwise the pointer is wrapped with false in the ownership
        // position used by these wrappers' constructors.
        pResBuf = (cPtr1 == global::System.IntPtr.Zero) ? null : new resbuf(cPtr1, false)
;
        pEndOfChain = (cPtr2 == global::System.IntPtr.Zero) ? null : new resbuf(cPtr2, false)
;
    }
  }

  /// <summary>
  /// A null pResBuf reaches native code as a zero handle. pNextInChain is set in the finally block,
  /// so it is assigned on every exit path.
  /// </summary>
  public Gcad.ErrorStatus serializeFromResbuf(resbuf pResBuf, out resbuf pNextInChain) {
    global::System.IntPtr cPtr = global::System.IntPtr.Zero;
    try
    {
       Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbXrefObjectId_serializeFromResbuf(swigCPtr, resbuf.getCPtr(pResBuf), out cPtr);
       return ret;
    }
    finally
    {
        pNextInChain = (cPtr == global::System.IntPtr.Zero) ? null : new resbuf(cPtr, false)
;
    }
  }
}
