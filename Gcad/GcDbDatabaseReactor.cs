using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed proxy over a native database reactor; the base virtuals forward each event to the native
/// implementation, and overrides replace that forwarding.
/// </summary>
public class GcDbDatabaseReactor : GcRxObject {
  /// <summary>
  /// Holds the pointer to this derived type, which can differ from the upcast pointer handed to the
  /// base constructor.
  /// </summary>
  private HandleRef swigCPtr;
  
  /// <summary>
  /// The base receives the upcast pointer while this class keeps the original one; both wrap the
  /// same native object.
  /// </summary>
  public GcDbDatabaseReactor(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbDatabaseReactor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbDatabaseReactor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. It throws if this wrapper never owned the memory, and
  /// the wrapper is disposed, so it must not be used afterwards.
  /// </summary>
  public static HandleRef swigRelease(GcDbDatabaseReactor obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Cleared before Dispose so that Dispose resets the handle without deleting the native
      // object now owned by the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // Locking makes a concurrent or repeated Dispose delete the native object at most once; the
    // zeroed handle makes later calls do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only owned memory is deleted; wrappers made with cMemoryOwn false, such as those
        // returned by cast, leave the native object alive.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbDatabaseReactor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the base can release its own upcast handle.
      base.Dispose(disposing);
    }
  }
  
  /** \details
    There is a global function Gcad::desc and a virtual function isA that serve this purpose.  desc is static and so must be called with a specific class. isA is virtual and can be called on any GcRxObject pointer.
    \note:  The member function (isA) returns a pointer to the class descriptor of the given object, whereas the global function (desc) returns a pointer to the class descriptor of the specified type. These two functions can be used in concert to find out whether a given object is of (or derived from) a certain type. 
  */
  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDatabaseReactor_isA(swigCPtr);
    // The descriptor wrapper never owns the native class object, so disposing it does not free
    // shared class data.
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }
  
  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDatabaseReactor_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }
  
  /** \details
    For internal Gcad use only
  */
  public static new GcDbDatabaseReactor cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbDatabaseReactor_cast(GcRxObject.getCPtr(inPtr));
    // A zero pointer means the object is not a database reactor, and null is returned. Otherwise
    // the new wrapper does not own memory, so disposing it leaves the original object intact.
    return (cPtr == IntPtr.Zero) ? null : new GcDbDatabaseReactor(cPtr, false);
  }
  
  /** \details
    For internal Gcad use only
  */
  public static void rxInit() {
    pribemexPINVOKE.GcDbDatabaseReactor_rxInit();
  }
  
  /** \details
    Called after objects are appended to the database.

    \param pDwg [in] Pointer to the database in which objects are appended.
    \param pDbObj [in] Pointer to the object being appended.
    
    \remarks
    An object may call GcRxObject*::reactors to determine its attached database 
    reactors.
    
    \sa
    <link databaseReactor_Overview, Database Reactors Overview>
  */
  public virtual void objectAppended(GcDbDatabase dwg, GcDbObject dbObj) {
    // A null database or object is passed to native code as a zero pointer by getCPtr.
    pribemexPINVOKE.GcDbDatabaseReactor_objectAppended(swigCPtr, GcDbDatabase.getCPtr(dwg), GcDbObject.getCPtr(dbObj));
  }
  
  /** \details
    Called after objects are unappended from the database.

    \param pDwg [in] Pointer to the database in which objects are unappended.
    \param pDbObj [in] Pointer to the object being unappended.
    
    \remarks
    An object may call GcRxObject*::reactors to determine its attached database 
    reactors.
    
    \sa
    <link databaseReactor_Overview, Database Reactors Overview>
  */
  public virtual void objectUnAppended(GcDbDatabase dwg, GcDbObject dbObj) {
    pribemexPINVOKE.GcDbDatabaseReactor_objectUnAppended(swigCPtr, GcDbDatabase.getCPtr(dwg), GcDbObject.getCPtr(dbObj));
  }
  
  /** \details
    Called after objects are reappended to the database.

    \param pDwg [in] Pointer to the database in which objects a reappended.
    \param pDbObj [in] Pointer to the object being reappended.
    
    \remarks
    An object may call GcRxObject*::reactors to determine its attached database 
    reactors.
    
    \sa
    <link databaseReactor_Overview, Database Reactors Overview>
  */
  public virtual void objectReAppended(GcDbDatabase dwg, GcDbObject dbObj) {
    pribemexPINVOKE.GcDbDatabaseReactor_objectReAppended(swigCPtr, GcDbDatabase.getCPtr(dwg), GcDbObject.getCPtr(dbObj));
  }
  
  /** \details
    Called after an object is opened in the database for modify.

    \param pDwg    [in]  Pointer to the database in which the object is opened.
    \param pDbObj  [in]  Pointer to the object being opened.
    
    \remarks
    An object may call GcRxObject*::reactors to determine its attached database 
    reactors.
    
    \sa
    <link databaseReactor_Overview, Database Reactors Overview>
  */
  public virtual void objectOpenedForModify(GcDbDatabase dwg, GcDbObject dbObj) {
    pribemexPINVOKE.GcDbDatabaseReactor_objectOpenedForModify(swigCPtr, GcDbDatabase.getCPtr(dwg), GcDbObject.getCPtr(dbObj));
  }
  
  /** \details
    Called after an object is closed in the database for a modify/write operation.
    
    \param pDwg [in] Pointer to the database in which the object is closed.
    \param pDbObj [in] Pointer to the object being closed.
    
    \remarks
    An object may call GcRxObject*::reactors to determine its attached database 
    reactors.
    
    \sa
    <link databaseReactor_Overview, Database Reactors Overview>
  */
  public virtual void objectModified(GcDbDatabase dwg, GcDbObject dbObj) {
    pribemexPINVOKE.GcDbDatabaseReactor_objectModified(swigCPtr, GcDbDatabase.getCPtr(dwg), GcDbObject.getCPtr(dbObj));
  }
  
  /** \details
    Called after an object is erased in the database.

    \param pDwg [in] Pointer to the database in which the object is erased.
    \param pDbObj [in] Pointer to the object being erased.
    \param bErased [in] A Boolean indicating if the object is erased (true) or unerased (false).

    \remarks
    An object may call GcRxObject*::reactors to determine its attached database
    reactors.
    
    \sa
    <link databaseReactor_Overview, Database Reactors Overview>

  */
  public virtual void objectErased(GcDbDatabase dwg, GcDbObject dbObj, bool bErased) {
    pribemexPINVOKE.GcDbDatabaseReactor_objectErased(swigCPtr, GcDbDatabase.getCPtr(dwg), GcDbObject.getCPtr(dbObj), bErased);
  }
  
  /** \details
    Called before a header system variable is changed in the database.

    \param pDwg  [in] Pointer to the database in which the header system variable changes.
    \param sName [in] Name of the header system variable.

    \remarks
    An object may call GcRxObject*::reactors to determine its attached database
    reactors.
    
    \sa
    <link databaseReactor_Overview, Database Reactors Overview>

  */
  public virtual void headerSysVarWillChange(GcDbDatabase dwg, string name) {
    pribemexPINVOKE.GcDbDatabaseReactor_headerSysVarWillChange(swigCPtr, GcDbDatabase.getCPtr(dwg), name);
  }
  
  /** \details
    Called after a header system variable is changed in the database.

    \param pDwg     [in] Pointer to the database in which the header system variable change failed.
    \param sName    [in] Name of the header system variable.
    \param bSuccess [in] A Boolean that indicates if the header system variable is changed (false)
                        or unchanged (true).

    \remarks
    An object may call GcRxObject*::reactors to determine its attached database
    reactors.
    
    \sa
    <link databaseReactor_Overview, Database Reactors Overview>
    
  */
  public virtual void headerSysVarChanged(GcDbDatabase dwg, string name, bool bSuccess) {
    pribemexPINVOKE.GcDbDatabaseReactor_headerSysVarChanged(swigCPtr, GcDbDatabase.getCPtr(dwg), name, bSuccess);
  }
  
  /** \details
    Called after the resurrection of proxy objects occurs.

    \param pDwg    [in] Pointer to the database in which the resurrection occurs.
    \param sApp    [in] Name of the application that requested resurrection.
    \param objects [in] Object IDs of the proxy entities.

    \remarks
    An object may call GcRxObject*::reactors to determine its attached database
    reactors.
    
    \sa
    <link databaseReactor_Overview, Database Reactors Overview>

  */
  public virtual void proxyResurrectionCompleted(GcDbDatabase dwg, string appname, GcDbObjectIdArray objects) {
    pribemexPINVOKE.GcDbDatabaseReactor_proxyResurrectionCompleted(swigCPtr, GcDbDatabase.getCPtr(dwg), appname, GcDbObjectIdArray.getCPtr(objects));
    // Unlike the other event methods, this one rethrows exceptions raised while marshalling the id
    // array.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /** \details
    Called before databases of a drawing are partially unloaded.

    \param pDwg            [in] All databases associated with the displayed objects.

    \remarks
    An object may call GcRxObject*::reactors to determine its attached database
    reactors.
    
    \sa
    <link databaseReactor_Overview, Database Reactors Overview>

  */
  public virtual void goodbye(GcDbDatabase dwg) {
    pribemexPINVOKE.GcDbDatabaseReactor_goodbye(swigCPtr, GcDbDatabase.getCPtr(dwg));
  }
  
  /// <summary>
  /// Creates a new native reactor, and this wrapper owns it, so Dispose deletes it.
  /// </summary>
  public GcDbDatabaseReactor() : this(pribemexPINVOKE.new_GcDbDatabaseReactor(), true) {
  }
  
}
