/// <summary>
/// Wraps a native copy-on-write object built around another runtime object, exposing descriptor
/// queries, casting, copying and assignment through pribemexPINVOKE. Wrappers made by the public
/// constructors own their native object and delete it on Dispose, while those returned by cast and
/// assign do not. Copying and assignment check for a native exception recorded during the call and
/// rethrow it in managed code.
/// </summary>
public class GcRxCopyOnWriteObject : GcRxObject {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public GcRxCopyOnWriteObject(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcRxCopyOnWriteObject_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(GcRxCopyOnWriteObject obj) {
    if (obj != null)
        return obj.swigCPtr;
    else
        return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  public static global::System.Runtime.InteropServices.HandleRef swigRelease(GcRxCopyOnWriteObject obj) {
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
        // Only an owning wrapper deletes the native object. The flag is cleared first, so a
        // repeated Dispose, or a Dispose after swigRelease, does not delete it again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcRxCopyOnWriteObject(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcRxCopyOnWriteObject_isA(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcRxCopyOnWriteObject_desc();
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxCopyOnWriteObject cast(GcRxObject inPtr) {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcRxCopyOnWriteObject_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxCopyOnWriteObject(cPtr, false);
  }

  /// <summary>
  /// Builds a new native object around pData and takes ownership of it, so this wrapper must be
  /// disposed to free it. A null pData is passed as a zero handle.
  /// </summary>
  public GcRxCopyOnWriteObject(GcRxObject pData) : this(pribemexPINVOKE.new_GcRxCopyOnWriteObject__SWIG_0(GcRxObject.getCPtr(pData)), true) {
  }

  public GcRxCopyOnWriteObject(GcRxCopyOnWriteObject other) : this(pribemexPINVOKE.new_GcRxCopyOnWriteObject__SWIG_1(GcRxCopyOnWriteObject.getCPtr(other)), true) {
    // A native failure during the copy is recorded rather than thrown, and is raised here after
    // the owning wrapper has been built.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcRxCopyOnWriteObject assign(GcRxCopyOnWriteObject other) {
    // The result wraps the pointer returned by native assignment without ownership, so disposing
    // it never deletes the object it refers to.
    GcRxCopyOnWriteObject ret = new GcRxCopyOnWriteObject(pribemexPINVOKE.GcRxCopyOnWriteObject_assign(swigCPtr, GcRxCopyOnWriteObject.getCPtr(other)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
