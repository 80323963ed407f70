/*
 * Exposes the native document manager to managed code: finding the current, active or
 * database-bound document, locking and unlocking it, switching and activating documents, sending
 * command strings, creating, opening and closing documents, and attaching reactors. Every method
 * forwards swigCPtr and the other arguments' handles to pribemexPINVOKE, casts integer results to
 * Gcad.ErrorStatus or an enum, and wraps returned pointers in non-owning objects. The nested
 * DocOpenParams owns a native parameter block whose properties read and write native fields
 * directly; it is filled in and then passed to the appContextOpenDocument overload that takes it.
 */
using System;
using System.Runtime.InteropServices;

public class GcApDocManager : GcRxObject {
  /// <summary>
  /// Pointer typed as this class; the base class holds its own upcast copy taken in the
  /// constructor.
  /// </summary>
  private HandleRef swigCPtr;

  public GcApDocManager(nint cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcApDocManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument becomes a zero handle, which is how every method here passes "no document" or
  /// "no database" to native code.
  /// </summary>
  public static HandleRef getCPtr(GcApDocManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before Dispose so the native manager is not deleted, then returns the live
  /// pointer; throws when the wrapper never owned it.
  /// </summary>
  public static HandleRef swigRelease(GcApDocManager obj) {
    if(obj != null) {
      if(!obj.swigCMemOwn)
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
  /// Safe to call repeatedly: once swigCPtr is zeroed the block is skipped, and the native delete
  /// happens only while swigCMemOwn is true.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcApDocManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcApDocManager_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcApDocManager_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcApDocManager cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcApDocManager_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcApDocManager(cPtr, false);
  }

  public new static void rxInit() {
    pribemexPINVOKE.GcApDocManager_rxInit();
  }

  /// <summary>
  /// Each call builds a fresh GcApDocument wrapper that does not own the native document, and
  /// returns null when the native side reports none.
  /// </summary>
  public virtual GcApDocument curDocument() {
    IntPtr cPtr = pribemexPINVOKE.GcApDocManager_curDocument(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcApDocument(cPtr, false);
  }

  public virtual GcApDocument mdiActiveDocument() {
    IntPtr cPtr = pribemexPINVOKE.GcApDocManager_mdiActiveDocument(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcApDocument(cPtr, false);
  }

  public virtual bool isApplicationContext() {
    return pribemexPINVOKE.GcApDocManager_isApplicationContext(swigCPtr);
  }

  /// <summary>
  /// A null database is sent as a zero handle; a zero result comes back as null.
  /// </summary>
  public virtual GcApDocument document(GcDbDatabase arg0) {
    IntPtr cPtr = pribemexPINVOKE.GcApDocManager_document(swigCPtr, GcDbDatabase.getCPtr(arg0));
    return (cPtr == IntPtr.Zero) ? null : new GcApDocument(cPtr, false);
  }

  /// <summary>
  /// Each overload with fewer arguments calls its own native entry point, so omitted arguments take
  /// whatever the native side supplies; the lock mode is sent as its int value.
  /// </summary>
  public virtual Gcad.ErrorStatus lockDocument(GcApDocument pDoc, GcAp.DocLockMode arg1, string pGlobalCmdName, string pLocalCmdName, bool prompt) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcApDocManager_lockDocument__SWIG_0(swigCPtr, GcApDocument.getCPtr(pDoc), (int)arg1, pGlobalCmdName, pLocalCmdName, prompt);
  }

  public virtual Gcad.ErrorStatus lockDocument(GcApDocument pDoc, GcAp.DocLockMode arg1, string pGlobalCmdName, string pLocalCmdName) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcApDocManager_lockDocument__SWIG_1(swigCPtr, GcApDocument.getCPtr(pDoc), (int)arg1, pGlobalCmdName, pLocalCmdName);
  }

  public virtual Gcad.ErrorStatus lockDocument(GcApDocument pDoc, GcAp.DocLockMode arg1, string pGlobalCmdName) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcApDocManager_lockDocument__SWIG_2(swigCPtr, GcApDocument.getCPtr(pDoc), (int)arg1, pGlobalCmdName);
  }

  public virtual Gcad.ErrorStatus lockDocument(GcApDocument pDoc, GcAp.DocLockMode arg1) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcApDocManager_lockDocument__SWIG_3(swigCPtr, GcApDocument.getCPtr(pDoc), (int)arg1);
  }

  public virtual Gcad.ErrorStatus lockDocument(GcApDocument pDoc) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcApDocManager_lockDocument__SWIG_4(swigCPtr, GcApDocument.getCPtr(pDoc));
  }

  /// <summary>
  /// Failures come back as an ErrorStatus value; nothing in this class throws on a bad status.
  /// </summary>
  public virtual Gcad.ErrorStatus unlockDocument(GcApDocument pDoc) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcApDocManager_unlockDocument(swigCPtr, GcApDocument.getCPtr(pDoc));
  }

  /// <summary>
  /// The iterator wrapper is created with ownership false, so its Dispose never frees the native
  /// iterator.
  /// </summary>
  public virtual GcApDocumentIterator newGcApDocumentIterator() {
    IntPtr cPtr = pribemexPINVOKE.GcApDocManager_newGcApDocumentIterator(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcApDocumentIterator(cPtr, false);
  }

  /// <summary>
  /// Only the reactor's handle is passed; this class stores no reference to it, so the caller must
  /// keep the reactor object alive while it is attached and detach it with removeReactor.
  /// </summary>
  public virtual void addReactor(GcApDocManagerReactor arg0) {
    pribemexPINVOKE.GcApDocManager_addReactor(swigCPtr, GcApDocManagerReactor.getCPtr(arg0));
  }

  public virtual void removeReactor(GcApDocManagerReactor arg0) {
    pribemexPINVOKE.GcApDocManager_removeReactor(swigCPtr, GcApDocManagerReactor.getCPtr(arg0));
  }

  /// <summary>
  /// The format travels as an int; the getter below casts the native int back, and a value outside
  /// SaveFormat still casts without error.
  /// </summary>
  public virtual Gcad.ErrorStatus setDefaultFormatForSave(GcApDocument.SaveFormat format) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcApDocManager_setDefaultFormatForSave(swigCPtr, (int)format);
  }

  public virtual GcApDocument.SaveFormat defaultFormatForSave() {
    return (GcApDocument.SaveFormat)pribemexPINVOKE.GcApDocManager_defaultFormatForSave(swigCPtr);
  }

  /// <summary>
  /// As with lockDocument, each arity maps to a separate native function rather than a managed
  /// default.
  /// </summary>
  public virtual Gcad.ErrorStatus setCurDocument(GcApDocument pDoc, GcAp.DocLockMode arg1, bool activate) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcApDocManager_setCurDocument__SWIG_0(swigCPtr, GcApDocument.getCPtr(pDoc), (int)arg1, activate);
  }

  public virtual Gcad.ErrorStatus setCurDocument(GcApDocument pDoc, GcAp.DocLockMode arg1) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcApDocManager_setCurDocument__SWIG_1(swigCPtr, GcApDocument.getCPtr(pDoc), (int)arg1);
  }

  public virtual Gcad.ErrorStatus setCurDocument(GcApDocument pDoc) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcApDocManager_setCurDocument__SWIG_2(swigCPtr, GcApDocument.getCPtr(pDoc));
  }

  /// <summary>
  /// bPassScript is forwarded unchanged; the shorter overload uses a different native entry point.
  /// </summary>
  public virtual Gcad.ErrorStatus activateDocument(GcApDocument pGcTargetDocument, bool bPassScript) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcApDocManager_activateDocument__SWIG_0(swigCPtr, GcApDocument.getCPtr(pGcTargetDocument), bPassScript);
  }

  public virtual Gcad.ErrorStatus activateDocument(GcApDocument pGcTargetDocument) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcApDocManager_activateDocument__SWIG_1(swigCPtr, GcApDocument.getCPtr(pGcTargetDocument));
  }

  /// <summary>
  /// Four overloads dropping trailing flags one at a time, each bound to its own native function;
  /// the command text is marshaled as a string.
  /// </summary>
  public virtual Gcad.ErrorStatus sendStringToExecute(GcApDocument pGcTargetDocument, string pszExecute, bool bActivate, bool bWrapUpInactiveDoc, bool bEchoString) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcApDocManager_sendStringToExecute__SWIG_0(swigCPtr, GcApDocument.getCPtr(pGcTargetDocument), pszExecute, bActivate, bWrapUpInactiveDoc, bEchoString);
  }

  public virtual Gcad.ErrorStatus sendStringToExecute(GcApDocument pGcTargetDocument, string pszExecute, bool bActivate, bool bWrapUpInactiveDoc) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcApDocManager_sendStringToExecute__SWIG_1(swigCPtr, GcApDocument.getCPtr(pGcTargetDocument), pszExecute, bActivate, bWrapUpInactiveDoc);
  }

  public virtual Gcad.ErrorStatus sendStringToExecute(GcApDocument pGcTargetDocument, string pszExecute, bool bActivate) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcApDocManager_sendStringToExecute__SWIG_2(swigCPtr, GcApDocument.getCPtr(pGcTargetDocument), pszExecute, bActivate);
  }

  public virtual Gcad.ErrorStatus sendStringToExecute(GcApDocument pGcTargetDocument, string pszExecute) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcApDocManager_sendStringToExecute__SWIG_3(swigCPtr, GcApDocument.getCPtr(pGcTargetDocument), pszExecute);
  }

  public virtual Gcad.ErrorStatus appContextNewDocument(string pszTemplateName) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcApDocManager_appContextNewDocument(swigCPtr, pszTemplateName);
  }

  public virtual Gcad.ErrorStatus appContextOpenDocument(string pszDrawingName) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcApDocManager_appContextOpenDocument__SWIG_0(swigCPtr, pszDrawingName);
  }

  public virtual Gcad.ErrorStatus appContextRecoverDocument(string pszDrawingName) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcApDocManager_appContextRecoverDocument(swigCPtr, pszDrawingName);
  }

  /// <summary>
  /// These four members are not virtual, unlike most of this class, so a subclass cannot override
  /// them.
  /// </summary>
  public Gcad.ErrorStatus appContextOpenPackage(string pszPackageName) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcApDocManager_appContextOpenPackage(swigCPtr, pszPackageName);
  }

  public Gcad.ErrorStatus appContextPromptNewDocument() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcApDocManager_appContextPromptNewDocument(swigCPtr);
  }

  public Gcad.ErrorStatus appContextPromptOpenDocument() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcApDocManager_appContextPromptOpenDocument(swigCPtr);
  }

  public Gcad.ErrorStatus appContextCloseDocument(GcApDocument pDoc) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcApDocManager_appContextCloseDocument(swigCPtr, GcApDocument.getCPtr(pDoc));
  }

  /// <summary>
  /// The DocOpenParams handle is passed as is; a null parameter block is sent as a zero handle.
  /// </summary>
  public virtual Gcad.ErrorStatus appContextOpenDocument(GcApDocManager.DocOpenParams pParams) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcApDocManager_appContextOpenDocument__SWIG_1(swigCPtr, GcApDocManager.DocOpenParams.getCPtr(pParams));
  }

  public virtual Gcad.ErrorStatus newDocument() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcApDocManager_newDocument(swigCPtr);
  }

  public virtual Gcad.ErrorStatus openDocument() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcApDocManager_openDocument(swigCPtr);
  }

  public virtual Gcad.ErrorStatus closeDocument(GcApDocument pGcTargetDocument) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcApDocManager_closeDocument(swigCPtr, GcApDocument.getCPtr(pGcTargetDocument));
  }

  /// <summary>
  /// Returns the native int unchanged, with no cast to an enum.
  /// </summary>
  public virtual int inputPending(GcApDocument pGcTargetDocument) {
    return pribemexPINVOKE.GcApDocManager_inputPending(swigCPtr, GcApDocument.getCPtr(pGcTargetDocument));
  }

  public virtual Gcad.ErrorStatus disableDocumentActivation() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcApDocManager_disableDocumentActivation(swigCPtr);
  }

  public virtual Gcad.ErrorStatus enableDocumentActivation() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcApDocManager_enableDocumentActivation(swigCPtr);
  }

  public virtual bool isDocumentActivationEnabled() {
    return pribemexPINVOKE.GcApDocManager_isDocumentActivationEnabled(swigCPtr);
  }

  public virtual int documentCount() {
    return pribemexPINVOKE.GcApDocManager_documentCount(swigCPtr);
  }

  /// <summary>
  /// This class keeps no count of pushes and pops; any balance between the two calls is left to the
  /// caller.
  /// </summary>
  public virtual void pushGcadResourceHandle() {
    pribemexPINVOKE.GcApDocManager_pushGcadResourceHandle(swigCPtr);
  }

  public virtual void popResourceHandle() {
    pribemexPINVOKE.GcApDocManager_popResourceHandle(swigCPtr);
  }

  public virtual Gcad.ErrorStatus sendModelessInterrupt(GcApDocument pGcTargetDocument) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcApDocManager_sendModelessInterrupt(swigCPtr, GcApDocument.getCPtr(pGcTargetDocument));
  }

  /// <summary>
  /// Unlike the outer class it has no base, so it declares its own ownership flag, finalizer and
  /// IDisposable pattern.
  /// </summary>
  public class DocOpenParams : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public DocOpenParams(nint cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(GcApDocManager.DocOpenParams obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public static HandleRef swigRelease(GcApDocManager.DocOpenParams obj) {
      if(obj != null) {
        if(!obj.swigCMemOwn)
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
    /// If Dispose was never called, the finalizer still frees an owned native block, on the
    /// finalizer thread.
    /// </summary>
    ~DocOpenParams() {
      Dispose(false);
    }

    /// <summary>
    /// After explicit disposal the finalizer is suppressed, since the native block is already freed
    /// or released.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Has no base Dispose to chain to; the zero check makes repeated calls harmless.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            pribemexPINVOKE.delete_GcApDocManager_DocOpenParams(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Returns the raw pointer, which is zero once the object has been disposed.
    /// </summary>
    public nint getGcIntPtr() {
      return swigCPtr.Handle;
    }

    public bool getIsCMemOwn() {
      return swigCMemOwn;
    }

    /// <summary>
    /// Changing the flag changes what Dispose does: true makes it delete the native block even if
    /// it was borrowed, false means this wrapper never deletes it.
    /// </summary>
    public void setIsCMemOwn(bool isCMemOwn) {
      this.swigCMemOwn = isCMemOwn;
    }

    /// <summary>
    /// No managed backing field: each get and set crosses to native code, so values live only in
    /// the native block.
    /// </summary>
    public string mpszFileName {
      set {
        pribemexPINVOKE.GcApDocManager_DocOpenParams_mpszFileName_set(swigCPtr, value);
      } 
      get {
        string ret = pribemexPINVOKE.GcApDocManager_DocOpenParams_mpszFileName_get(swigCPtr);
        return ret;
      } 
    }

    public string mpwszFileName {
      set {
        pribemexPINVOKE.GcApDocManager_DocOpenParams_mpwszFileName_set(swigCPtr, value);
      } 
      get {
        string ret = pribemexPINVOKE.GcApDocManager_DocOpenParams_mpwszFileName_get(swigCPtr);
        return ret;
      } 
    }

    public string mpszViewName {
      set {
        pribemexPINVOKE.GcApDocManager_DocOpenParams_mpszViewName_set(swigCPtr, value);
      } 
      get {
        string ret = pribemexPINVOKE.GcApDocManager_DocOpenParams_mpszViewName_get(swigCPtr);
        return ret;
      } 
    }

    public string mpwszViewName {
      set {
        pribemexPINVOKE.GcApDocManager_DocOpenParams_mpwszViewName_set(swigCPtr, value);
      } 
      get {
        string ret = pribemexPINVOKE.GcApDocManager_DocOpenParams_mpwszViewName_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// The coordinate pointer is stored and returned as a bare IntPtr; this wrapper does no
    /// lifetime handling for the memory it points to.
    /// </summary>
    public IntPtr mpCoords {
      set {
        pribemexPINVOKE.GcApDocManager_DocOpenParams_mpCoords_set(swigCPtr, value);
      } 
      get {
        IntPtr ret = pribemexPINVOKE.GcApDocManager_DocOpenParams_mpCoords_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Stored natively as an int; for example setting kViewName sends 3 and reading 3 back yields
    /// kViewName.
    /// </summary>
    public GcApDocManager.DocOpenParams.InitialViewType mnInitialViewType {
      set {
        pribemexPINVOKE.GcApDocManager_DocOpenParams_mnInitialViewType_set(swigCPtr, (int)value);
      } 
      get {
        GcApDocManager.DocOpenParams.InitialViewType ret = (GcApDocManager.DocOpenParams.InitialViewType)pribemexPINVOKE.GcApDocManager_DocOpenParams_mnInitialViewType_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// A plain int; the k* constants at the end of this class are its named values.
    /// </summary>
    public int mnFlags {
      set {
        pribemexPINVOKE.GcApDocManager_DocOpenParams_mnFlags_set(swigCPtr, value);
      } 
      get {
        int ret = pribemexPINVOKE.GcApDocManager_DocOpenParams_mnFlags_get(swigCPtr);
        return ret;
      } 
    }

    public string mpwszPassword {
      set {
        pribemexPINVOKE.GcApDocManager_DocOpenParams_mpwszPassword_set(swigCPtr, value);
      } 
      get {
        string ret = pribemexPINVOKE.GcApDocManager_DocOpenParams_mpwszPassword_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Like mpCoords, an untyped pointer passed through without any ownership handling here.
    /// </summary>
    public IntPtr mpOwnerData {
      set {
        pribemexPINVOKE.GcApDocManager_DocOpenParams_mpOwnerData_set(swigCPtr, value);
      } 
      get {
        IntPtr ret = pribemexPINVOKE.GcApDocManager_DocOpenParams_mpOwnerData_get(swigCPtr);
        return ret;
      } 
    }

    public IntPtr mpUnused {
      set {
        pribemexPINVOKE.GcApDocManager_DocOpenParams_mpUnused_set(swigCPtr, value);
      } 
      get {
        IntPtr ret = pribemexPINVOKE.GcApDocManager_DocOpenParams_mpUnused_get(swigCPtr);
        return ret;
      } 
    }

    public int mnUnused {
      set {
        pribemexPINVOKE.GcApDocManager_DocOpenParams_mnUnused_set(swigCPtr, value);
      } 
      get {
        int ret = pribemexPINVOKE.GcApDocManager_DocOpenParams_mnUnused_get(swigCPtr);
        return ret;
      } 
    }

    public string mpwszTitle {
      set {
        pribemexPINVOKE.GcApDocManager_DocOpenParams_mpwszTitle_set(swigCPtr, value);
      } 
      get {
        string ret = pribemexPINVOKE.GcApDocManager_DocOpenParams_mpwszTitle_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a native parameter block and owns it, so Dispose or the finalizer deletes it.
    /// </summary>
    public DocOpenParams() : this(pribemexPINVOKE.new_GcApDocManager_DocOpenParams(), true) {
    }

    /// <summary>
    /// Values are implicit, kUnknown = 0 through kViewWorldCoords = 6, and these are the numbers
    /// exchanged with native code.
    /// </summary>
    public enum InitialViewType {
      kUnknown,
      kDefaultView,
      kLayoutName,
      kViewName,
      kLayoutHandle,
      kViewHandle,
      kViewWorldCoords
    }

    /// <summary>
    /// Each constant is fetched from native code once, when DocOpenParams is first initialized, so
    /// its value is not fixed in this source.
    /// </summary>
    public static readonly int kDisallowReadOnly = pribemexPINVOKE.GcApDocManager_DocOpenParams_kDisallowReadOnly_get();
    public static readonly int kRequireReadOnly = pribemexPINVOKE.GcApDocManager_DocOpenParams_kRequireReadOnly_get();
    public static readonly int kFileNameArgIsUnicode = pribemexPINVOKE.GcApDocManager_DocOpenParams_kFileNameArgIsUnicode_get();
    public static readonly int kViewNameArgIsUnicode = pribemexPINVOKE.GcApDocManager_DocOpenParams_kViewNameArgIsUnicode_get();
    public static readonly int kUseUIOnErrors = pribemexPINVOKE.GcApDocManager_DocOpenParams_kUseUIOnErrors_get();
    public static readonly int kOwnerControlled = pribemexPINVOKE.GcApDocManager_DocOpenParams_kOwnerControlled_get();
    public static readonly int kUseUI = pribemexPINVOKE.GcApDocManager_DocOpenParams_kUseUI_get();
  }

}
