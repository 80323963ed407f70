/*
 * Wraps native object-context types behind C# classes: named contexts, collections that hold them,
 * an iterator over a collection, an interface that attaches contexts to database objects, a
 * manager that registers collections by name, and object ids. Each wrapper holds a HandleRef to
 * its native object plus an ownership flag. Calls pass these handles to pribemexPINVOKE and turn
 * results back into wrappers. A zero native pointer is returned as null, and objects handed out by
 * accessors are usually non-owning, so disposing them leaves the native object alive. After calls
 * that take strings or objects, any exception recorded by the native layer is rethrown.
 */
using System;
using System.Runtime.InteropServices;
using Gcad;

/// <summary>
/// Wraps one native context object. The base class receives the upcast pointer, while this class
/// keeps the pointer to the derived object for its own native calls.
/// </summary>
public class GcDbObjectContext : GcRxObject {
  /// <summary>
  /// Hides the base class field of the same name, so the base and this class can each hold the
  /// pointer suited to their own native type.
  /// </summary>
  private new HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose will delete the native object; pass true only when this
  /// wrapper is the sole owner.
  /// </summary>
  public GcDbObjectContext(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbObjectContext_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets a null wrapper be passed to native calls as a zero handle instead of throwing
  /// NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(GcDbObjectContext obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller: the handle is returned and the wrapper is
  /// disposed without deleting the native memory.
  /// </summary>
  public static HandleRef swigRelease(GcDbObjectContext obj) {
    if (obj != null)
    {
      // A non-owning wrapper has nothing to hand over, so releasing it is refused rather than
      // giving the caller a pointer it must not free.
      if (!obj.swigCMemOwn)
      {
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      }
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose so that Dispose skips the native delete; reversing
      // these two lines would free memory the caller now holds.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    }
    else
    {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The lock keeps two threads disposing the same wrapper from both passing the owned check and
  /// deleting the native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper is already disposed or was never bound, so a second
      // Dispose does nothing here.
      if(swigCPtr.Handle != IntPtr.Zero){
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbObjectContext(swigCPtr);
        }
        // Zeroing the handle makes later native calls through this wrapper receive a zero pointer
        // instead of a freed one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the base class always gets its own cleanup
      // chance.
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbObjectContext_isA(swigCPtr);
    // The class descriptor belongs to the native runtime, so the wrapper is built non-owning;
    // disposing it frees nothing.
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbObjectContext_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Returns null when the native cast rejects the object, for example cast(someCollection) yields
  /// null if it is not a context; a null inPtr is passed as a zero handle.
  /// </summary>
  public static new GcDbObjectContext cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbObjectContext_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbObjectContext(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbObjectContext_rxInit();
  }

  public virtual ErrorStatus getName(GcString name) {
    // The name is exchanged through the passed GcString wrapper, and the result is the native
    // status code cast to ErrorStatus.
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbObjectContext_getName(swigCPtr, GcString.getCPtr(name));
    // The native side may record an exception while the call runs; it is rethrown here after the
    // status has been read, so callers see either an exception or a status, not both.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ErrorStatus setName(GcString name) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbObjectContext_setName(swigCPtr, GcString.getCPtr(name));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual long uniqueIdentifier() {
    return pribemexPINVOKE.GcDbObjectContext_uniqueIdentifier(swigCPtr);
  }

  public virtual GcString collectionName() {
    // The returned string wrapper owns its native memory (true), so disposing it frees that
    // string.
    GcString ret = new GcString(pribemexPINVOKE.GcDbObjectContext_collectionName(swigCPtr), true);
    return ret;
  }
}
/// <summary>
/// Wraps a native collection of contexts, with the same ownership and disposal rules as
/// GcDbObjectContext.
/// </summary>
public class GcDbObjectContextCollection : GcRxObject {
  private new HandleRef swigCPtr;

  public GcDbObjectContextCollection(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbObjectContextCollection_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbObjectContextCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbObjectContextCollection obj) {
    if (obj != null)
    {
      if (!obj.swigCMemOwn)
      {
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      }
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    }
    else
    {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero){
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbObjectContextCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbObjectContextCollection_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbObjectContextCollection_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static new GcDbObjectContextCollection cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbObjectContextCollection_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbObjectContextCollection(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbObjectContextCollection_rxInit();
  }

  public virtual GcString name() {
    GcString ret = new GcString(pribemexPINVOKE.GcDbObjectContextCollection_name(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper, or null when the native side reports no current context; a null
  /// requesting object is passed as a zero handle.
  /// </summary>
  public virtual GcDbObjectContext currentContext(GcDbObject pRequestingObject) {
    IntPtr cPtr = pribemexPINVOKE.GcDbObjectContextCollection_currentContext(swigCPtr, GcDbObject.getCPtr(pRequestingObject));
    return (cPtr == IntPtr.Zero) ? null : new GcDbObjectContext(cPtr, false);
  }

  /// <summary>
  /// Unlike the string-taking methods, this call does not check for a pending native exception;
  /// failures arrive only through the returned status.
  /// </summary>
  public virtual ErrorStatus setCurrentContext(GcDbObjectContext pContext) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbObjectContextCollection_setCurrentContext(swigCPtr, GcDbObjectContext.getCPtr(pContext));
    return ret;
  }

  public virtual ErrorStatus addContext(GcDbObjectContext pContext) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbObjectContextCollection_addContext(swigCPtr, GcDbObjectContext.getCPtr(pContext));
    return ret;
  }

  public virtual ErrorStatus removeContext(GcString contextName) {
    // The context is named by string here, while addContext takes a context object.
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbObjectContextCollection_removeContext(swigCPtr, GcString.getCPtr(contextName));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ErrorStatus lockContext(GcDbObjectContext pContext) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbObjectContextCollection_lockContext(swigCPtr, GcDbObjectContext.getCPtr(pContext));
    return ret;
  }

  public virtual ErrorStatus unlockContext() {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbObjectContextCollection_unlockContext(swigCPtr);
    return ret;
  }

  public virtual bool locked() {
    bool ret = pribemexPINVOKE.GcDbObjectContextCollection_locked(swigCPtr);
    return ret;
  }

  public virtual GcDbObjectContext getContext(GcString contextName) {
    IntPtr cPtr = pribemexPINVOKE.GcDbObjectContextCollection_getContext(swigCPtr, GcString.getCPtr(contextName));
    // The wrapper is created before the pending-exception check, so if an exception is rethrown
    // the created wrapper is dropped; it is non-owning, so no native memory leaks.
    GcDbObjectContext ret = (cPtr == IntPtr.Zero) ? null : new GcDbObjectContext(cPtr, false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool hasContext(GcString contextName) {
    bool ret = pribemexPINVOKE.GcDbObjectContextCollection_hasContext(swigCPtr, GcString.getCPtr(contextName));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The iterator wrapper is non-owning, so disposing it does not delete the native iterator.
  /// </summary>
  public virtual GcDbObjectContextCollectionIterator newIterator() {
    IntPtr cPtr = pribemexPINVOKE.GcDbObjectContextCollection_newIterator(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcDbObjectContextCollectionIterator(cPtr, false);
  }

}
/// <summary>
/// Wraps a native iterator over a context collection; the C# side only forwards start, next, done
/// and getContext.
/// </summary>
public class GcDbObjectContextCollectionIterator : GcRxObject {
  private new HandleRef swigCPtr;

  public GcDbObjectContextCollectionIterator(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbObjectContextCollectionIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbObjectContextCollectionIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbObjectContextCollectionIterator obj) {
    if (obj != null)
    {
      if (!obj.swigCMemOwn)
      {
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      }
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    }
    else
    {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero){
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbObjectContextCollectionIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbObjectContextCollectionIterator_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbObjectContextCollectionIterator_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static new GcDbObjectContextCollectionIterator cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbObjectContextCollectionIterator_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbObjectContextCollectionIterator(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbObjectContextCollectionIterator_rxInit();
  }

  public virtual ErrorStatus start() {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbObjectContextCollectionIterator_start(swigCPtr);
    return ret;
  }

  public virtual bool next() {
    bool ret = pribemexPINVOKE.GcDbObjectContextCollectionIterator_next(swigCPtr);
    return ret;
  }

  public virtual bool done() {
    bool ret = pribemexPINVOKE.GcDbObjectContextCollectionIterator_done(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Unlike the other accessors, the context handed out here is owned by the caller (true), so
  /// disposing it deletes the native context.
  /// </summary>
  public virtual ErrorStatus getContext(out GcDbObjectContext pObjectContext) {
    // Starting at zero guarantees the out parameter becomes null if the native call throws before
    // writing cPtr.
    IntPtr cPtr = (IntPtr) 0;
    // try/finally is used because C# requires the out parameter to be assigned on every exit path,
    // including an exception from the native call.
    try {
      ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbObjectContextCollectionIterator_getContext(swigCPtr, out  cPtr);
      return ret;
    }
    finally {
      pObjectContext = (cPtr == IntPtr.Zero) ? null : new GcDbObjectContext(cPtr, true);
    }
  }

}
/// <summary>
/// Forwards per-object context queries and edits to a native interface object; each method takes
/// the database object and the context or collection name as handles.
/// </summary>
public class GcDbObjectContextInterface : GcRxObject {
  private new HandleRef swigCPtr;

  public GcDbObjectContextInterface(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbObjectContextInterface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbObjectContextInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbObjectContextInterface obj) {
    if (obj != null)
    {
      if (!obj.swigCMemOwn)
      {
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      }
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    }
    else
    {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero){
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbObjectContextInterface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbObjectContextInterface_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbObjectContextInterface_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static new GcDbObjectContextInterface cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbObjectContextInterface_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbObjectContextInterface(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbObjectContextInterface_rxInit();
  }

  public virtual bool supportsCollection(GcDbObject pObject, GcString collectionName) {
    // Both arguments go through getCPtr, so a null object or name reaches the native side as a
    // zero handle.
    bool ret = pribemexPINVOKE.GcDbObjectContextInterface_supportsCollection(swigCPtr, GcDbObject.getCPtr(pObject), GcString.getCPtr(collectionName));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool hasContext(GcDbObject pObject, GcDbObjectContext context) {
    bool ret = pribemexPINVOKE.GcDbObjectContextInterface_hasContext(swigCPtr, GcDbObject.getCPtr(pObject), GcDbObjectContext.getCPtr(context));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is the native status; a native exception recorded during the call takes precedence
  /// and is thrown instead.
  /// </summary>
  public virtual ErrorStatus addContext(GcDbObject pObject, GcDbObjectContext context) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbObjectContextInterface_addContext(swigCPtr, GcDbObject.getCPtr(pObject), GcDbObjectContext.getCPtr(context));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ErrorStatus removeContext(GcDbObject pObject, GcDbObjectContext context) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbObjectContextInterface_removeContext(swigCPtr, GcDbObject.getCPtr(pObject), GcDbObjectContext.getCPtr(context));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
/// <summary>
/// Maps collection names to native context collections.
/// </summary>
public class GcDbObjectContextManager : GcRxObject {
  private new HandleRef swigCPtr;

  public GcDbObjectContextManager(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbObjectContextManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbObjectContextManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbObjectContextManager obj) {
    if (obj != null)
    {
      if (!obj.swigCMemOwn)
      {
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      }
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    }
    else
    {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero){
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbObjectContextManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbObjectContextManager_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbObjectContextManager_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static new GcDbObjectContextManager cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbObjectContextManager_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbObjectContextManager(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbObjectContextManager_rxInit();
  }

  /// <summary>
  /// Creates a new native manager and owns it, so disposing this wrapper deletes it.
  /// </summary>
  public GcDbObjectContextManager() : this(pribemexPINVOKE.new_GcDbObjectContextManager(), true) {
  }

  /// <summary>
  /// The collection is passed by handle only; its wrapper keeps its own ownership flag, and this
  /// call does not change that flag.
  /// </summary>
  public ErrorStatus registerContextCollection(GcString collectionName, GcDbObjectContextCollection pCollection) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbObjectContextManager_registerContextCollection(swigCPtr, GcString.getCPtr(collectionName), GcDbObjectContextCollection.getCPtr(pCollection));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ErrorStatus unregisterContextCollection(GcString collectionName) {
    ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbObjectContextManager_unregisterContextCollection(swigCPtr, GcString.getCPtr(collectionName));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcDbObjectContextCollection contextCollection(GcString collectionName) {
    IntPtr cPtr = pribemexPINVOKE.GcDbObjectContextManager_contextCollection(swigCPtr, GcString.getCPtr(collectionName));
    // Null means no collection was found for that name; otherwise the wrapper is non-owning, and
    // disposing it leaves the registered collection alive.
    GcDbObjectContextCollection ret = (cPtr == IntPtr.Zero) ? null : new GcDbObjectContextCollection(cPtr, false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
/// <summary>
/// Wraps a native object id directly with IDisposable and a finalizer, since it does not derive
/// from GcRxObject.
/// </summary>
public class GcDbObjectId : global::System.IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected, so subclasses and setIsCMemOwn can change whether Dispose deletes the native id.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Exposes the raw pointer; it becomes zero after Dispose, and the value is not usable once the
  /// native id has been deleted.
  /// </summary>
  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }
  /// <summary>
  /// Setting true on a wrapper around memory owned elsewhere makes Dispose delete it, and setting
  /// false on an owning wrapper leaks it.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn){
    swigCMemOwn = isCMemOwn;
  } 
  public GcDbObjectId(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbObjectId obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcDbObjectId obj) {
    if (obj != null)
    {
      if (!obj.swigCMemOwn)
      {
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      }
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    }
    else
    {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The finalizer passes false, so only native cleanup happens on the finalizer thread.
  /// </summary>
  ~GcDbObjectId() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize follows explicit disposal so the finalizer does not run Dispose a second
  /// time.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// There is no base Dispose to call here, unlike the GcRxObject-derived wrappers.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero){
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbObjectId(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates a fresh native id owned by this wrapper.
  /// </summary>
  public GcDbObjectId() : this(pribemexPINVOKE.new_GcDbObjectId(), true) {
  }

  /// <summary>
  /// Each read builds a new non-owning wrapper around the same native pointer, so comparing two
  /// reads with == compares wrappers, not ids; use equal.
  /// </summary>
  public static GcDbObjectId kNull {
    get {
      IntPtr cPtr = pribemexPINVOKE.GcDbObjectId_kNull_get();
      return (cPtr == IntPtr.Zero) ? null : new GcDbObjectId(cPtr, false);
    } 
  }

  public bool isNull() {
    bool ret = pribemexPINVOKE.GcDbObjectId_isNull(swigCPtr);
    return ret;
  }

  public void setNull() {
    pribemexPINVOKE.GcDbObjectId_setNull(swigCPtr);
  }

  public long asOldId() {
    long ret = pribemexPINVOKE.GcDbObjectId_asOldId(swigCPtr);
    return ret;
  }

  public GcDbObjectId setFromOldId(long oldId) {
    // The returned wrapper is non-owning around whatever pointer the native call returns, so
    // disposing it does not free the id.
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbObjectId_setFromOldId(swigCPtr, oldId), false);
    return ret;
  }

  public bool isValid() {
    bool ret = pribemexPINVOKE.GcDbObjectId_isValid(swigCPtr);
    return ret;
  }

  public bool isWellBehaved() {
    bool ret = pribemexPINVOKE.GcDbObjectId_isWellBehaved(swigCPtr);
    return ret;
  }

  public GcDbObjectId assign(GcDbObjectId arg0) {
    // Like setFromOldId, the result is a non-owning wrapper; a null arg0 is sent as a zero handle,
    // and a native exception recorded during the call is rethrown.
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbObjectId_assign(swigCPtr, GcDbObjectId.getCPtr(arg0)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool less(GcDbObjectId arg0) {
    // Each comparison passes the other id by handle and rethrows any native exception recorded
    // during the call before returning the result.
    bool ret = pribemexPINVOKE.GcDbObjectId_less(swigCPtr, GcDbObjectId.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool greater(GcDbObjectId arg0) {
    bool ret = pribemexPINVOKE.GcDbObjectId_greater(swigCPtr, GcDbObjectId.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool greater_or_equal(GcDbObjectId arg0) {
    bool ret = pribemexPINVOKE.GcDbObjectId_greater_or_equal(swigCPtr, GcDbObjectId.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool less_or_equal(GcDbObjectId arg0) {
    bool ret = pribemexPINVOKE.GcDbObjectId_less_or_equal(swigCPtr, GcDbObjectId.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool equal(GcDbObjectId arg0) {
    // Compares the native ids rather than the C# wrappers, so two separate wrappers around equal
    // ids give true.
    bool ret = pribemexPINVOKE.GcDbObjectId_equal(swigCPtr, GcDbObjectId.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool notEqual(GcDbObjectId arg0) {
    bool ret = pribemexPINVOKE.GcDbObjectId_notEqual(swigCPtr, GcDbObjectId.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcDbDatabase database() {
    // The database is returned non-owning, or null when the native call returns a zero pointer.
    IntPtr cPtr = pribemexPINVOKE.GcDbObjectId_database(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcDbDatabase(cPtr, false);
  }

  public GcDbDatabase originalDatabase() {
    IntPtr cPtr = pribemexPINVOKE.GcDbObjectId_originalDatabase(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcDbDatabase(cPtr, false);
  }

  public bool convertToRedirectedId() {
    bool ret = pribemexPINVOKE.GcDbObjectId_convertToRedirectedId(swigCPtr);
    return ret;
  }

  public bool isErased() {
    bool ret = pribemexPINVOKE.GcDbObjectId_isErased(swigCPtr);
    return ret;
  }

  public bool isEffectivelyErased() {
    bool ret = pribemexPINVOKE.GcDbObjectId_isEffectivelyErased(swigCPtr);
    return ret;
  }

  public bool isResident() {
    bool ret = pribemexPINVOKE.GcDbObjectId_isResident(swigCPtr);
    return ret;
  }

  public bool objectLeftOnDisk() {
    bool ret = pribemexPINVOKE.GcDbObjectId_objectLeftOnDisk(swigCPtr);
    return ret;
  }

  public GcDbHandle handle() {
    // The handle wrapper owns its native memory, so each call yields a new object the caller
    // should dispose.
    GcDbHandle ret = new GcDbHandle(pribemexPINVOKE.GcDbObjectId_handle(swigCPtr), true);
    return ret;
  }

  public GcDbHandle nonForwardedHandle() {
    // Also returns an owning handle wrapper, built the same way as handle().
    GcDbHandle ret = new GcDbHandle(pribemexPINVOKE.GcDbObjectId_nonForwardedHandle(swigCPtr), true);
    return ret;
  }

  public GcRxClass objectClass() {
    IntPtr cPtr = pribemexPINVOKE.GcDbObjectId_objectClass(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

}
