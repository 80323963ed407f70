public partial class GcDbDatabase : GcRxObject {
  /// <summary>
  /// Native pointer for this database, held as a HandleRef so that this wrapper stays reachable by
  /// the garbage collector while the pointer is in use by a native call. Dispose replaces it with a
  /// zero handle, and later calls pass that zero handle on unchanged.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  
  /// <summary>
  /// Wraps an existing native pointer. The base class receives the pointer as converted by
  /// GcDbDatabase_SWIGUpcast, while this class keeps the unconverted one for its own calls.
  /// cMemoryOwn decides whether Dispose deletes the native object: the public constructors pass
  /// true, and cast passes false.
  /// </summary>
  public GcDbDatabase(System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbDatabase_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static, so it can accept a null wrapper. Null yields a zero handle instead of a
  /// NullReferenceException, which lets callers pass null where a database argument is optional.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(GcDbDatabase obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives native ownership to the caller. It clears the owned flag before calling Dispose, so the
  /// native delete is skipped, then returns the handle it captured, which the caller now has to
  /// free. A null wrapper returns a zero handle, the same as getCPtr.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(GcDbDatabase obj) {
    if (obj != null) {
      // A non-owning wrapper, such as one returned by cast, has no ownership to give away, so the
      // call fails here instead of returning a pointer nobody frees.
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      // Must be captured before Dispose runs, because Dispose overwrites swigCPtr with a zero
      // handle.
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs under a lock on this instance, so two threads disposing together cannot both reach the
  /// native delete. A repeat call is harmless: the handle is already zero, so only base.Dispose
  /// runs again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or never bound, so there is nothing
      // to delete or clear.
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call. If that call throws, a later Dispose sees
          // the flag as false and does not attempt the delete a second time.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbDatabase(swigCPtr);
        }
        // Zeroed for owning and non-owning wrappers alike, so after disposal no wrapper keeps
        // handing out the old pointer.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // Reached on every call, first or repeated, so the base class does its own cleanup even when
      // this level had nothing left to release.
      base.Dispose(disposing);
    }
  }
  
  /// <summary>
  /// Reports the class descriptor of the native object's actual runtime type; a zero result becomes
  /// null. The descriptor wrapper is non-owning, so disposing it leaves the descriptor itself
  /// intact.
  /// </summary>
  public override GcRxClass isA() {
    System.IntPtr cPtr = pribemexPINVOKE.GcDbDatabase_isA(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Static descriptor for the database class itself, whatever instance exists; `new` hides the
  /// base class's desc. Contrast with isA, which asks a specific instance for its own type.
  /// </summary>
  public static new GcRxClass desc() {
    System.IntPtr cPtr = pribemexPINVOKE.GcDbDatabase_desc();
    return (cPtr == System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }
  
  /// <summary>
  /// Checked conversion: a zero pointer from the native side becomes null, so callers must test the
  /// result before use. The result is non-owning: disposing it does not delete the object, and
  /// ownership stays with whoever owns inPtr.
  /// </summary>
  public static new GcDbDatabase cast(GcRxObject inPtr) {
    System.IntPtr cPtr = pribemexPINVOKE.GcDbDatabase_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == System.IntPtr.Zero) ? null : new GcDbDatabase(cPtr, false);
  }

  /// <summary>
  /// Static call with no instance pointer; it only forwards to the native class-level
  /// initialisation entry.
  /// </summary>
  public static void rxInit() {
    pribemexPINVOKE.GcDbDatabase_rxInit();
  }

  /// <summary>
  /// Creates a new native database and owns it, so Dispose deletes it. Each of these three
  /// constructors calls its own native entry point matched by argument count; none of them uses C#
  /// default parameters.
  /// </summary>
  public GcDbDatabase(bool buildDefaultDrawing, bool noDocument) : this(pribemexPINVOKE.new_GcDbDatabase__SWIG_0(buildDefaultDrawing, noDocument), true) {
  }

  /// <summary>
  /// The noDocument argument is omitted here, so its value is settled on the native side.
  /// </summary>
  public GcDbDatabase(bool buildDefaultDrawing) : this(pribemexPINVOKE.new_GcDbDatabase__SWIG_1(buildDefaultDrawing), true) {
  }

  /// <summary>
  /// Neither flag is passed; the native entry chooses both.
  /// </summary>
  public GcDbDatabase() : this(pribemexPINVOKE.new_GcDbDatabase__SWIG_2(), true) {
  }

  /// <summary>
  /// Reads the flag on each call; no value is cached on the managed side.
  /// </summary>
  public bool isBeingDestroyed() {
    bool ret = pribemexPINVOKE.GcDbDatabase_isBeingDestroyed(swigCPtr);
    return ret;
  }

  /// <summary>
  /// After the native call, a pending native error is rethrown as a managed exception before any
  /// status is returned. The int result is cast straight to Gcad.ErrorStatus, so a code with no
  /// named member comes through as an unnamed enum value.
  /// </summary>
  public Gcad.ErrorStatus addGcDbObject(GcDbObjectId id, GcDbObject pObj) {
    int ret = pribemexPINVOKE.GcDbDatabase_addGcDbObject__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(id), GcDbObject.getCPtr(pObj));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Adds the object without a caller-supplied id and returns the cast status directly.
  /// </summary>
  public Gcad.ErrorStatus addGcDbObject(GcDbObject pObj) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_addGcDbObject__SWIG_1(swigCPtr, GcDbObject.getCPtr(pObj));
  }

  /// <summary>
  /// Static: it works from the id alone and needs no database instance. A native error pending
  /// after the call is rethrown as a managed exception before the status is returned.
  /// </summary>
  public static Gcad.ErrorStatus markObjectNonPersistent(GcDbObjectId id, bool value) {
    int ret = pribemexPINVOKE.GcDbDatabase_markObjectNonPersistent(GcDbObjectId.getCPtr(id), value);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Same static, id-only pattern as markObjectNonPersistent, returning the flag only after
  /// checking for a pending native error.
  /// </summary>
  public static bool isObjectNonPersistent(GcDbObjectId id) {
    bool ret = pribemexPINVOKE.GcDbDatabase_isObjectNonPersistent(GcDbObjectId.getCPtr(id));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Template for every table and dictionary getter below. cPtrOut starts at zero, the return
  /// status is fixed, and then the finally block assigns the out parameter on both the normal and
  /// the exception path. As a result, pTable is always assigned, and it is null unless the native
  /// call wrote a non-zero pointer. The mode is passed as its int value.
  /// </summary>
  public Gcad.ErrorStatus getBlockTable(out GcDbSymbolTable pTable, GcDb.OpenMode mode) {
    // Zero is the sentinel that means "no table": if the native call throws before writing, this
    // value is what the finally block sees.
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      // The status is evaluated before finally runs, so the returned status and pTable come from
      // the same call.
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getBlockTable__SWIG_0(swigCPtr, out cPtrOut, (int)mode);
    } finally {
      // The wrapper owns the object (true), so disposing the table releases its native side. The
      // status is never consulted here: a non-OK status with a non-zero pointer still produces a
      // wrapper, and OK with a zero pointer produces null. Check both values.
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbSymbolTable(cPtrOut, true);
    }
  }

  /// <summary>
  /// Overload without a mode. It calls a separate native entry (_SWIG_1) instead of passing a
  /// managed default, so the mode is chosen natively.
  /// </summary>
  public Gcad.ErrorStatus getBlockTable(out GcDbSymbolTable pTable) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getBlockTable__SWIG_1(swigCPtr, out cPtrOut);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbSymbolTable(cPtrOut, true);
    }
  }

  /// <summary>
  /// Same contract as getBlockTable with a mode: the result is a plain GcDbSymbolTable wrapper, and
  /// it owns the object when non-null.
  /// </summary>
  public Gcad.ErrorStatus getLayerTable(out GcDbSymbolTable pTable, GcDb.OpenMode mode) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getLayerTable__SWIG_0(swigCPtr, out cPtrOut, (int)mode);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbSymbolTable(cPtrOut, true);
    }
  }

  /// <summary>
  /// Mode-less variant; it calls native entry _SWIG_1 and is otherwise identical.
  /// </summary>
  public Gcad.ErrorStatus getLayerTable(out GcDbSymbolTable pTable) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getLayerTable__SWIG_1(swigCPtr, out cPtrOut);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbSymbolTable(cPtrOut, true);
    }
  }

  /// <summary>
  /// Returns the text style table as a generic GcDbSymbolTable. The typed overload further down
  /// returns a GcDbTextStyleTable instead.
  /// </summary>
  public Gcad.ErrorStatus getTextStyleTable(out GcDbSymbolTable pTable, GcDb.OpenMode mode) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getTextStyleTable__SWIG_0(swigCPtr, out cPtrOut, (int)mode);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbSymbolTable(cPtrOut, true);
    }
  }

  public Gcad.ErrorStatus getTextStyleTable(out GcDbSymbolTable pTable) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getTextStyleTable__SWIG_1(swigCPtr, out cPtrOut);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbSymbolTable(cPtrOut, true);
    }
  }

  /// <summary>
  /// Linetype table, generic wrapper; the null and ownership rules are the same as getBlockTable.
  /// </summary>
  public Gcad.ErrorStatus getLinetypeTable(out GcDbSymbolTable pTable, GcDb.OpenMode mode) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getLinetypeTable__SWIG_0(swigCPtr, out cPtrOut, (int)mode);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbSymbolTable(cPtrOut, true);
    }
  }

  public Gcad.ErrorStatus getLinetypeTable(out GcDbSymbolTable pTable) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getLinetypeTable__SWIG_1(swigCPtr, out cPtrOut);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbSymbolTable(cPtrOut, true);
    }
  }

  /// <summary>
  /// View table, generic wrapper. The out pointer is still wrapped even if the status reports
  /// failure.
  /// </summary>
  public Gcad.ErrorStatus getViewTable(out GcDbSymbolTable pTable, GcDb.OpenMode mode) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getViewTable__SWIG_0(swigCPtr, out cPtrOut, (int)mode);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbSymbolTable(cPtrOut, true);
    }
  }

  public Gcad.ErrorStatus getViewTable(out GcDbSymbolTable pTable) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getViewTable__SWIG_1(swigCPtr, out cPtrOut);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbSymbolTable(cPtrOut, true);
    }
  }

  /// <summary>
  /// UCS table with an explicit mode, following the same finally-based assignment.
  /// </summary>
  public Gcad.ErrorStatus getUCSTable(out GcDbSymbolTable pTable, GcDb.OpenMode mode) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getUCSTable__SWIG_0(swigCPtr, out cPtrOut, (int)mode);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbSymbolTable(cPtrOut, true);
    }
  }

  public Gcad.ErrorStatus getUCSTable(out GcDbSymbolTable pTable) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getUCSTable__SWIG_1(swigCPtr, out cPtrOut);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbSymbolTable(cPtrOut, true);
    }
  }

  /// <summary>
  /// Viewport table, generic wrapper; a zero native result gives null.
  /// </summary>
  public Gcad.ErrorStatus getViewportTable(out GcDbSymbolTable pTable, GcDb.OpenMode mode) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getViewportTable__SWIG_0(swigCPtr, out cPtrOut, (int)mode);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbSymbolTable(cPtrOut, true);
    }
  }

  public Gcad.ErrorStatus getViewportTable(out GcDbSymbolTable pTable) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getViewportTable__SWIG_1(swigCPtr, out cPtrOut);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbSymbolTable(cPtrOut, true);
    }
  }

  /// <summary>
  /// Registered-application table; same pattern, returned as an owning GcDbSymbolTable.
  /// </summary>
  public Gcad.ErrorStatus getRegAppTable(out GcDbSymbolTable pTable, GcDb.OpenMode mode) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getRegAppTable__SWIG_0(swigCPtr, out cPtrOut, (int)mode);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbSymbolTable(cPtrOut, true);
    }
  }

  public Gcad.ErrorStatus getRegAppTable(out GcDbSymbolTable pTable) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getRegAppTable__SWIG_1(swigCPtr, out cPtrOut);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbSymbolTable(cPtrOut, true);
    }
  }

  /// <summary>
  /// Dimension style table; the final generic-type getter in this group.
  /// </summary>
  public Gcad.ErrorStatus getDimStyleTable(out GcDbSymbolTable pTable, GcDb.OpenMode mode) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getDimStyleTable__SWIG_0(swigCPtr, out cPtrOut, (int)mode);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbSymbolTable(cPtrOut, true);
    }
  }

  public Gcad.ErrorStatus getDimStyleTable(out GcDbSymbolTable pTable) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getDimStyleTable__SWIG_1(swigCPtr, out cPtrOut);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbSymbolTable(cPtrOut, true);
    }
  }

  /// <summary>
  /// These getSymbolTable overloads differ only in the type of the out parameter. An out argument
  /// must match that type exactly, so the declared variable type selects both the overload and the
  /// native entry (_SWIG_0 to _SWIG_17). Writing `out var` cannot choose between them and does not
  /// compile.
  /// </summary>
  public Gcad.ErrorStatus getSymbolTable(out GcDbBlockTable pTable, GcDb.OpenMode mode) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getSymbolTable__SWIG_0(swigCPtr, out cPtrOut, (int)mode);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbBlockTable(cPtrOut, true);
    }
  }

  /// <summary>
  /// Mode-less block table variant, returning an owning GcDbBlockTable or null.
  /// </summary>
  public Gcad.ErrorStatus getSymbolTable(out GcDbBlockTable pTable) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getSymbolTable__SWIG_1(swigCPtr, out cPtrOut);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbBlockTable(cPtrOut, true);
    }
  }

  /// <summary>
  /// A GcDbLayerTable variable picks this overload, which calls native entry _SWIG_2.
  /// </summary>
  public Gcad.ErrorStatus getSymbolTable(out GcDbLayerTable pTable, GcDb.OpenMode mode) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getSymbolTable__SWIG_2(swigCPtr, out cPtrOut, (int)mode);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbLayerTable(cPtrOut, true);
    }
  }

  public Gcad.ErrorStatus getSymbolTable(out GcDbLayerTable pTable) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getSymbolTable__SWIG_3(swigCPtr, out cPtrOut);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbLayerTable(cPtrOut, true);
    }
  }

  /// <summary>
  /// Text style variant of getSymbolTable; the wrapper type matches the declared out type.
  /// </summary>
  public Gcad.ErrorStatus getSymbolTable(out GcDbTextStyleTable pTable, GcDb.OpenMode mode) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getSymbolTable__SWIG_4(swigCPtr, out cPtrOut, (int)mode);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbTextStyleTable(cPtrOut, true);
    }
  }

  public Gcad.ErrorStatus getSymbolTable(out GcDbTextStyleTable pTable) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getSymbolTable__SWIG_5(swigCPtr, out cPtrOut);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbTextStyleTable(cPtrOut, true);
    }
  }

  /// <summary>
  /// Linetype variant; a zero pointer leaves the out parameter null.
  /// </summary>
  public Gcad.ErrorStatus getSymbolTable(out GcDbLinetypeTable pTable, GcDb.OpenMode mode) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getSymbolTable__SWIG_6(swigCPtr, out cPtrOut, (int)mode);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbLinetypeTable(cPtrOut, true);
    }
  }

  public Gcad.ErrorStatus getSymbolTable(out GcDbLinetypeTable pTable) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getSymbolTable__SWIG_7(swigCPtr, out cPtrOut);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbLinetypeTable(cPtrOut, true);
    }
  }

  /// <summary>
  /// View table variant, with the same ownership rule: disposing the result releases it.
  /// </summary>
  public Gcad.ErrorStatus getSymbolTable(out GcDbViewTable pTable, GcDb.OpenMode mode) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getSymbolTable__SWIG_8(swigCPtr, out cPtrOut, (int)mode);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbViewTable(cPtrOut, true);
    }
  }

  public Gcad.ErrorStatus getSymbolTable(out GcDbViewTable pTable) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getSymbolTable__SWIG_9(swigCPtr, out cPtrOut);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbViewTable(cPtrOut, true);
    }
  }

  /// <summary>
  /// UCS table variant, calling native entry _SWIG_10.
  /// </summary>
  public Gcad.ErrorStatus getSymbolTable(out GcDbUCSTable pTable, GcDb.OpenMode mode) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getSymbolTable__SWIG_10(swigCPtr, out cPtrOut, (int)mode);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbUCSTable(cPtrOut, true);
    }
  }

  public Gcad.ErrorStatus getSymbolTable(out GcDbUCSTable pTable) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getSymbolTable__SWIG_11(swigCPtr, out cPtrOut);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbUCSTable(cPtrOut, true);
    }
  }

  /// <summary>
  /// Viewport table variant, calling _SWIG_12 with a mode or _SWIG_13 without one.
  /// </summary>
  public Gcad.ErrorStatus getSymbolTable(out GcDbViewportTable pTable, GcDb.OpenMode mode) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getSymbolTable__SWIG_12(swigCPtr, out cPtrOut, (int)mode);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbViewportTable(cPtrOut, true);
    }
  }

  public Gcad.ErrorStatus getSymbolTable(out GcDbViewportTable pTable) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getSymbolTable__SWIG_13(swigCPtr, out cPtrOut);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbViewportTable(cPtrOut, true);
    }
  }

  /// <summary>
  /// Registered-application variant of getSymbolTable.
  /// </summary>
  public Gcad.ErrorStatus getSymbolTable(out GcDbRegAppTable pTable, GcDb.OpenMode mode) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getSymbolTable__SWIG_14(swigCPtr, out cPtrOut, (int)mode);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbRegAppTable(cPtrOut, true);
    }
  }

  public Gcad.ErrorStatus getSymbolTable(out GcDbRegAppTable pTable) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getSymbolTable__SWIG_15(swigCPtr, out cPtrOut);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbRegAppTable(cPtrOut, true);
    }
  }

  /// <summary>
  /// Dimension style variant; the last pair, _SWIG_16 and _SWIG_17.
  /// </summary>
  public Gcad.ErrorStatus getSymbolTable(out GcDbDimStyleTable pTable, GcDb.OpenMode mode) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getSymbolTable__SWIG_16(swigCPtr, out cPtrOut, (int)mode);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbDimStyleTable(cPtrOut, true);
    }
  }

  public Gcad.ErrorStatus getSymbolTable(out GcDbDimStyleTable pTable) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getSymbolTable__SWIG_17(swigCPtr, out cPtrOut);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbDimStyleTable(cPtrOut, true);
    }
  }

  /// <summary>
  /// Dictionary getters follow the table pattern but return GcDbDictionary. They start at zero,
  /// assign in finally, and own any non-null result, whatever status is returned.
  /// </summary>
  public Gcad.ErrorStatus getGroupDictionary(out GcDbDictionary pDict, GcDb.OpenMode mode) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getGroupDictionary__SWIG_0(swigCPtr, out cPtrOut, (int)mode);
    } finally {
      pDict = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbDictionary(cPtrOut, true);
    }
  }

  public Gcad.ErrorStatus getGroupDictionary(out GcDbDictionary pDict) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getGroupDictionary__SWIG_1(swigCPtr, out cPtrOut);
    } finally {
      pDict = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbDictionary(cPtrOut, true);
    }
  }

  /// <summary>
  /// Same dictionary pattern, calling the MLStyle native entries.
  /// </summary>
  public Gcad.ErrorStatus getMLStyleDictionary(out GcDbDictionary pDict, GcDb.OpenMode mode) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getMLStyleDictionary__SWIG_0(swigCPtr, out cPtrOut, (int)mode);
    } finally {
      pDict = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbDictionary(cPtrOut, true);
    }
  }

  public Gcad.ErrorStatus getMLStyleDictionary(out GcDbDictionary pDict) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getMLStyleDictionary__SWIG_1(swigCPtr, out cPtrOut);
    } finally {
      pDict = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbDictionary(cPtrOut, true);
    }
  }

  /// <summary>
  /// Layout dictionary; null when no pointer comes back.
  /// </summary>
  public Gcad.ErrorStatus getLayoutDictionary(out GcDbDictionary pDict, GcDb.OpenMode mode) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getLayoutDictionary__SWIG_0(swigCPtr, out cPtrOut, (int)mode);
    } finally {
      pDict = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbDictionary(cPtrOut, true);
    }
  }

  public Gcad.ErrorStatus getLayoutDictionary(out GcDbDictionary pDict) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getLayoutDictionary__SWIG_1(swigCPtr, out cPtrOut);
    } finally {
      pDict = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbDictionary(cPtrOut, true);
    }
  }

  /// <summary>
  /// Material dictionary, using the same owning-wrapper rule.
  /// </summary>
  public Gcad.ErrorStatus getMaterialDictionary(out GcDbDictionary pDict, GcDb.OpenMode mode) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getMaterialDictionary__SWIG_0(swigCPtr, out cPtrOut, (int)mode);
    } finally {
      pDict = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbDictionary(cPtrOut, true);
    }
  }

  public Gcad.ErrorStatus getMaterialDictionary(out GcDbDictionary pDict) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getMaterialDictionary__SWIG_1(swigCPtr, out cPtrOut);
    } finally {
      pDict = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbDictionary(cPtrOut, true);
    }
  }

  /// <summary>
  /// Visual style dictionary, with the identical try/finally assignment.
  /// </summary>
  public Gcad.ErrorStatus getVisualStyleDictionary(out GcDbDictionary pDict, GcDb.OpenMode mode) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getVisualStyleDictionary__SWIG_0(swigCPtr, out cPtrOut, (int)mode);
    } finally {
      pDict = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbDictionary(cPtrOut, true);
    }
  }

  public Gcad.ErrorStatus getVisualStyleDictionary(out GcDbDictionary pDict) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getVisualStyleDictionary__SWIG_1(swigCPtr, out cPtrOut);
    } finally {
      pDict = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbDictionary(cPtrOut, true);
    }
  }

  /// <summary>
  /// Color dictionary; the mode-less overload defers the mode choice to the native side.
  /// </summary>
  public Gcad.ErrorStatus getColorDictionary(out GcDbDictionary pDict, GcDb.OpenMode mode) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getColorDictionary__SWIG_0(swigCPtr, out cPtrOut, (int)mode);
    } finally {
      pDict = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbDictionary(cPtrOut, true);
    }
  }

  public Gcad.ErrorStatus getColorDictionary(out GcDbDictionary pDict) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getColorDictionary__SWIG_1(swigCPtr, out cPtrOut);
    } finally {
      pDict = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbDictionary(cPtrOut, true);
    }
  }

  /// <summary>
  /// Scale list dictionary, following the same pattern.
  /// </summary>
  public Gcad.ErrorStatus getScaleListDictionary(out GcDbDictionary pDict, GcDb.OpenMode mode) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getScaleListDictionary__SWIG_0(swigCPtr, out cPtrOut, (int)mode);
    } finally {
      pDict = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbDictionary(cPtrOut, true);
    }
  }

  public Gcad.ErrorStatus getScaleListDictionary(out GcDbDictionary pDict) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getScaleListDictionary__SWIG_1(swigCPtr, out cPtrOut);
    } finally {
      pDict = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbDictionary(cPtrOut, true);
    }
  }

  /// <summary>
  /// Named objects dictionary; disposing the result releases the native object.
  /// </summary>
  public Gcad.ErrorStatus getNamedObjectsDictionary(out GcDbDictionary pDict, GcDb.OpenMode mode) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getNamedObjectsDictionary__SWIG_0(swigCPtr, out cPtrOut, (int)mode);
    } finally {
      pDict = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbDictionary(cPtrOut, true);
    }
  }

  public Gcad.ErrorStatus getNamedObjectsDictionary(out GcDbDictionary pDict) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getNamedObjectsDictionary__SWIG_1(swigCPtr, out cPtrOut);
    } finally {
      pDict = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbDictionary(cPtrOut, true);
    }
  }

  /// <summary>
  /// Typed counterpart of the first getBlockTable. A GcDbBlockTable variable selects this overload
  /// and native entry _SWIG_2, while a GcDbSymbolTable variable selects _SWIG_0.
  /// </summary>
  public Gcad.ErrorStatus getBlockTable(out GcDbBlockTable pTable, GcDb.OpenMode mode) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getBlockTable__SWIG_2(swigCPtr, out cPtrOut, (int)mode);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbBlockTable(cPtrOut, true);
    }
  }

  /// <summary>
  /// Typed mode-less block table variant, calling native entry _SWIG_3.
  /// </summary>
  public Gcad.ErrorStatus getBlockTable(out GcDbBlockTable pTable) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getBlockTable__SWIG_3(swigCPtr, out cPtrOut);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbBlockTable(cPtrOut, true);
    }
  }

  /// <summary>
  /// Typed layer table; the declared out type decides between this overload and the generic one.
  /// </summary>
  public Gcad.ErrorStatus getLayerTable(out GcDbLayerTable pTable, GcDb.OpenMode mode) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getLayerTable__SWIG_2(swigCPtr, out cPtrOut, (int)mode);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbLayerTable(cPtrOut, true);
    }
  }

  public Gcad.ErrorStatus getLayerTable(out GcDbLayerTable pTable) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getLayerTable__SWIG_3(swigCPtr, out cPtrOut);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbLayerTable(cPtrOut, true);
    }
  }

  /// <summary>
  /// Typed text style table, returning an owning GcDbTextStyleTable.
  /// </summary>
  public Gcad.ErrorStatus getTextStyleTable(out GcDbTextStyleTable pTable, GcDb.OpenMode mode) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getTextStyleTable__SWIG_2(swigCPtr, out cPtrOut, (int)mode);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbTextStyleTable(cPtrOut, true);
    }
  }

  public Gcad.ErrorStatus getTextStyleTable(out GcDbTextStyleTable pTable) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getTextStyleTable__SWIG_3(swigCPtr, out cPtrOut);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbTextStyleTable(cPtrOut, true);
    }
  }

  /// <summary>
  /// Typed linetype table with an explicit mode.
  /// </summary>
  public Gcad.ErrorStatus getLinetypeTable(out GcDbLinetypeTable pTable, GcDb.OpenMode mode) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getLinetypeTable__SWIG_2(swigCPtr, out cPtrOut, (int)mode);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbLinetypeTable(cPtrOut, true);
    }
  }

  public Gcad.ErrorStatus getLinetypeTable(out GcDbLinetypeTable pTable) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getLinetypeTable__SWIG_3(swigCPtr, out cPtrOut);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbLinetypeTable(cPtrOut, true);
    }
  }

  /// <summary>
  /// Typed view table with a mode. Like every getter here, it returns the status, and pTable is
  /// non-null only when the native call wrote a non-zero pointer.
  /// </summary>
  public Gcad.ErrorStatus getViewTable(out GcDbViewTable pTable, GcDb.OpenMode mode) {
    global::System.IntPtr cPtrOut = System.IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getViewTable__SWIG_2(swigCPtr, out cPtrOut, (int)mode);
    } finally {
      pTable = (cPtrOut == System.IntPtr.Zero) ? null : new GcDbViewTable(cPtrOut, true);
    }
  }
}
