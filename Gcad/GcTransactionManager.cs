/// <summary>
/// Wraps a native transaction manager and adds graphics flush control on top of its
/// GcDbTransactionManager base. The base receives an upcast pointer, while this class keeps the raw
/// one in swigCPtr for its own calls. Dispose deletes the native manager only while swigCMemOwn is
/// set, and swigRelease clears that flag to hand the pointer on. isA, desc and cast return
/// non-owning wrappers, or null for a zero pointer.
/// </summary>
public class GcTransactionManager : GcDbTransactionManager {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public GcTransactionManager(nint cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcTransactionManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(GcTransactionManager obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if this wrapper does not own the memory. Otherwise it clears ownership before Dispose,
  /// so delete_GcTransactionManager is skipped and the returned pointer stays usable.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(GcTransactionManager obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Ownership is cleared before the delete and the handle is zeroed after it, so repeated calls
  /// only reach base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcTransactionManager(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    nint cPtr = pribemexPINVOKE.GcTransactionManager_isA(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    nint cPtr = pribemexPINVOKE.GcTransactionManager_desc();
    return (cPtr == System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// A successful cast gives a wrapper that does not own the manager; a zero result gives null.
  /// </summary>
  public static GcTransactionManager cast(GcRxObject inPtr) {
    nint cPtr = pribemexPINVOKE.GcTransactionManager_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == System.IntPtr.Zero) ? null : new GcTransactionManager(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcTransactionManager_rxInit();
  }

  /// <summary>
  /// The native status is cast to Gcad.ErrorStatus, and no pending-exception check follows.
  /// </summary>
  public virtual Gcad.ErrorStatus enableGraphicsFlush(bool doEnable) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcTransactionManager_enableGraphicsFlush(swigCPtr, doEnable);
    return ret;
  }

  public virtual void flushGraphics() {
    pribemexPINVOKE.GcTransactionManager_flushGraphics(swigCPtr);
  }

}
