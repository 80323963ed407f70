/// <summary>
/// Wraps a native transaction reactor. Its methods forward transaction lifecycle events to the
/// native object: about to start, started, about to end, ended, about to abort, aborted, and end
/// called on the outermost transaction. It also forwards object id swaps. Each lifecycle method
/// passes the manager by native pointer and receives numTransactions as an out value that the
/// native call fills. The parameterless constructor creates a native reactor this wrapper owns,
/// while cast returns a non-owning view, and disposal follows the same swigCMemOwn rules as the
/// other wrappers.
/// </summary>
public class GcTransactionReactor : GcRxObject {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public GcTransactionReactor(nint cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcTransactionReactor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(GcTransactionReactor obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless this wrapper owns the native reactor. Clearing the flag before Dispose keeps
  /// delete_GcTransactionReactor from running, so the returned handle stays usable by its new
  /// owner.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(GcTransactionReactor obj) {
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
  /// Runs under a lock. A second call finds a zero handle and only reaches base.Dispose, so the
  /// reactor is deleted at most once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcTransactionReactor(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    nint cPtr = pribemexPINVOKE.GcTransactionReactor_isA(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    nint cPtr = pribemexPINVOKE.GcTransactionReactor_desc();
    return (cPtr == System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// The wrapper from a successful cast does not own the reactor, so disposing it leaves the object
  /// behind inPtr alone.
  /// </summary>
  public static GcTransactionReactor cast(GcRxObject inPtr) {
    nint cPtr = pribemexPINVOKE.GcTransactionReactor_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == System.IntPtr.Zero) ? null : new GcTransactionReactor(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcTransactionReactor_rxInit();
  }

  /// <summary>
  /// numTransactions is an out value written by the native call, and a null manager goes through
  /// getCPtr as a zero pointer.
  /// </summary>
  public virtual void transactionAboutToStart(out int numTransactions, GcDbTransactionManager transactionManagerPtr) {
    pribemexPINVOKE.GcTransactionReactor_transactionAboutToStart(swigCPtr, out numTransactions, GcDbTransactionManager.getCPtr(transactionManagerPtr));
  }

  public virtual void transactionStarted(out int numTransactions, GcDbTransactionManager transactionManagerPtr) {
    pribemexPINVOKE.GcTransactionReactor_transactionStarted(swigCPtr, out numTransactions, GcDbTransactionManager.getCPtr(transactionManagerPtr));
  }

  public virtual void transactionAboutToEnd(out int numTransactions, GcDbTransactionManager transactionManagerPtr) {
    pribemexPINVOKE.GcTransactionReactor_transactionAboutToEnd(swigCPtr, out numTransactions, GcDbTransactionManager.getCPtr(transactionManagerPtr));
  }

  public virtual void transactionEnded(out int numTransactions, GcDbTransactionManager transactionManagerPtr) {
    pribemexPINVOKE.GcTransactionReactor_transactionEnded(swigCPtr, out numTransactions, GcDbTransactionManager.getCPtr(transactionManagerPtr));
  }

  public virtual void transactionAboutToAbort(out int numTransactions, GcDbTransactionManager transactionManagerPtr) {
    pribemexPINVOKE.GcTransactionReactor_transactionAboutToAbort(swigCPtr, out numTransactions, GcDbTransactionManager.getCPtr(transactionManagerPtr));
  }

  public virtual void transactionAborted(out int numTransactions, GcDbTransactionManager transactionManagerPtr) {
    pribemexPINVOKE.GcTransactionReactor_transactionAborted(swigCPtr, out numTransactions, GcDbTransactionManager.getCPtr(transactionManagerPtr));
  }

  /// <summary>
  /// Same forwarding as the other lifecycle methods; the native side sets numTransactions.
  /// </summary>
  public virtual void endCalledOnOutermostTransaction(out int numTransactions, GcDbTransactionManager transactionManagerPtr) {
    pribemexPINVOKE.GcTransactionReactor_endCalledOnOutermostTransaction(swigCPtr, out numTransactions, GcDbTransactionManager.getCPtr(transactionManagerPtr));
  }

  /// <summary>
  /// Both objects and the manager travel as native pointers, and null arguments become zero
  /// pointers.
  /// </summary>
  public virtual void objectIdSwapped(GcDbObject pTransResObj, GcDbObject pOtherObj, GcDbTransactionManager transactionManagerPtr) {
    pribemexPINVOKE.GcTransactionReactor_objectIdSwapped(swigCPtr, GcDbObject.getCPtr(pTransResObj), GcDbObject.getCPtr(pOtherObj), GcDbTransactionManager.getCPtr(transactionManagerPtr));
  }

  /// <summary>
  /// Creates the native reactor and passes true, so this wrapper owns it and Dispose will delete
  /// it.
  /// </summary>
  public GcTransactionReactor() : this(pribemexPINVOKE.new_GcTransactionReactor(), true) {
  }

}
