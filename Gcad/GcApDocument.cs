    /*
     * Wraps a native document object so managed code can read its file name, title, database,
     * transaction manager, lock state and save format through pribemexPINVOKE, passing swigCPtr on
     * every call. Objects it returns are wrapped without ownership, so disposing them never frees
     * native memory. Only an owning GcApDocument deletes its native object in Dispose, and
     * swigRelease hands that ownership to a caller.
     */
    using System;
    using System.Runtime.InteropServices;
    
    public class GcApDocument : GcRxObject {
      /// <summary>
      /// Pointer to the document part of the native object, while the base class gets the upcast
      /// pointer instead; it is zeroed once disposed.
      /// </summary>
      private HandleRef swigCPtr;

      public GcApDocument(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcApDocument_SWIGUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new HandleRef(this, cPtr);
      }

      public static HandleRef getCPtr(GcApDocument obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      public static HandleRef swigRelease(GcApDocument obj) {
        if(obj != null) {
          // Ownership passes only once: a non-owning wrapper throws here, and after a release the
          // flag is false, so a second release throws too.
          if (!obj.swigCMemOwn)
            throw new ApplicationException("Cannot release ownership as memory is not owned");
          HandleRef ptr = obj.swigCPtr;
          // With the flag cleared, Dispose zeroes the handle but skips the delete, leaving the
          // native object alive for whoever takes ptr.
          obj.swigCMemOwn = false;
          obj.Dispose();
          return ptr;
        } else {
          return new HandleRef(null, IntPtr.Zero);
        }
      }

      protected override void Dispose(bool disposing) {
        lock(this) {
          if(swigCPtr.Handle != IntPtr.Zero) {
            // The flag is cleared before deleting, so a repeat Dispose cannot delete twice; the
            // handle is zeroed whether or not the memory was owned.
            if(swigCMemOwn) {
              swigCMemOwn = false;
              pribemexPINVOKE.delete_GcApDocument(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          base.Dispose(disposing);
        }
      }


      /// <summary>
      /// Values come in blocks, with dwg at 12, 24, 36, 48, 60 and 64, followed by dxf, Template
      /// and Standard at +1, +2 and +3, so k2010_Standard is 48 + 3 = 51 and k2000_xml is 16.
      /// </summary>
      public enum SaveFormat {
         kUnknown = -1,
        kR12_dxf = 1,
        kR13_dwg = 4,
        kR13_dxf = kR13_dwg + 1,
        kR14_dwg = 8,
        kR14_dxf = kR14_dwg + 1,
        k2000_dwg = 12,
        k2000_dxf,
        k2000_Template,
        k2000_Standard,
        k2000_xml,
        k2004_dwg = 24,
        k2004_dxf,
        k2004_Template,
        k2004_Standard,
        k2007_dwg = 36,
        k2007_dxf,
        k2007_Template,
        k2007_Standard,
        k2010_dwg = 48,
        k2010_dxf,
        k2010_Template,
        k2010_Standard,
        k2013_dwg = 60,
        k2013_dxf,
        k2013_Template,
        k2013_Standard,
        k2018_dwg = 64,
        k2018_dxf,
        k2018_Template,
        k2018_Standard,

        /// <summary>
        /// These are aliases, not new values: kNative is 64 and kNative_Template is 66.
        /// </summary>
        kNative = k2018_dwg,
        kNative_Template = k2018_Template
      }

    public override GcRxClass isA() {
      IntPtr cPtr = pribemexPINVOKE.GcApDocument_isA(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    }

    new public static GcRxClass desc() {
      IntPtr cPtr = pribemexPINVOKE.GcApDocument_desc();
      return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    }

    public static GcApDocument cast(GcRxObject inPtr) {
      IntPtr cPtr = pribemexPINVOKE.GcApDocument_cast(GcRxObject.getCPtr(inPtr));
      // A zero native result yields null; otherwise the wrapper does not own the object, so
      // disposing it leaves inPtr's native object intact.
      return (cPtr == IntPtr.Zero) ? null : new GcApDocument(cPtr, false);
    }

    public static void rxInit() {
      pribemexPINVOKE.GcApDocument_rxInit();
    }

    public virtual string fileName() {
      return pribemexPINVOKE.GcApDocument_fileName(swigCPtr);
    }

    public virtual GcTransactionManager transactionManager() {
      IntPtr cPtr = pribemexPINVOKE.GcApDocument_transactionManager(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new GcTransactionManager(cPtr, false);
    }

    public virtual GcDbDatabase database() {
      IntPtr cPtr = pribemexPINVOKE.GcApDocument_database(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new GcDbDatabase(cPtr, false);
    }

    public virtual GcApDocument.SaveFormat formatForSave() {
      // The native int is cast straight to SaveFormat, and C# accepts values outside the listed
      // members, so an unnamed value can come back.
      return (GcApDocument.SaveFormat)pribemexPINVOKE.GcApDocument_formatForSave(swigCPtr);
    }

    public static Gcad.ErrorStatus getDwgVersionFromSaveFormat(GcApDocument.SaveFormat docFormat, out GcDb.GcDbDwgVersion dwgVer, out GcDb.MaintenanceReleaseVersion dwgMaintVer) {
      int res0 = 0;
      int res1 = 0;
      // The finally block casts both raw ints into the out parameters after the native call, so
      // they are always assigned; if the call throws, they get 0.
      try
      {
        return (Gcad.ErrorStatus)pribemexPINVOKE.GcApDocument_getDwgVersionFromSaveFormat((int)docFormat, out res0, out res1);
      }
      finally
      {
        dwgVer = (GcDb.GcDbDwgVersion)res0;
        dwgMaintVer = (GcDb.MaintenanceReleaseVersion)res1;
      }
    }

    public virtual GcAp.DocLockMode lockMode(bool bIncludeMyLocks) {
      return (GcAp.DocLockMode)pribemexPINVOKE.GcApDocument_lockMode__SWIG_0(swigCPtr, bIncludeMyLocks);
    }

    public virtual GcAp.DocLockMode lockMode() {
      return (GcAp.DocLockMode)pribemexPINVOKE.GcApDocument_lockMode__SWIG_1(swigCPtr);
    }

    public virtual GcAp.DocLockMode myLockMode() {
      return (GcAp.DocLockMode)pribemexPINVOKE.GcApDocument_myLockMode(swigCPtr);
    }

    public virtual bool isQuiescent() {
      return pribemexPINVOKE.GcApDocument_isQuiescent(swigCPtr);
    }

    public virtual IntPtr contextPtr() {
      return pribemexPINVOKE.GcApDocument_contextPtr(swigCPtr);
    }

    public virtual GcEdInputPointManager inputPointManager() {
      IntPtr cPtr = pribemexPINVOKE.GcApDocument_inputPointManager(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new GcEdInputPointManager(cPtr, false);
    }

    public virtual string docTitle() {
      return pribemexPINVOKE.GcApDocument_docTitle(swigCPtr);
    }

    public void setDocTitle(string title) {
      pribemexPINVOKE.GcApDocument_setDocTitle(swigCPtr, title);
    }

    public virtual bool isReadOnly() {
      return pribemexPINVOKE.GcApDocument_isReadOnly(swigCPtr);
    }

    public virtual int GetCountOfLispList() {
      return pribemexPINVOKE.GcApDocument_GetCountOfLispList(swigCPtr);
    }

    /// <summary>
    /// nIndex is forwarded unchecked, GetCountOfLispList gives the count to bound it, and a zero
    /// native pointer becomes null.
    /// </summary>
    public virtual GcLispAppInfo GetItemOfLispList(int nIndex) {
      IntPtr cPtr = pribemexPINVOKE.GcApDocument_GetItemOfLispList(swigCPtr, nIndex);
      return (cPtr == IntPtr.Zero) ? null : new GcLispAppInfo(cPtr, false);
    }

    public virtual bool isCommandInputInactive() {
      return pribemexPINVOKE.GcApDocument_isCommandInputInactive(swigCPtr);
    }

    public void pushDbmod() {
      pribemexPINVOKE.GcApDocument_pushDbmod(swigCPtr);
    }

    /// <summary>
    /// The status is the native int cast to ErrorStatus, while pushDbmod returns nothing.
    /// </summary>
    public Gcad.ErrorStatus popDbmod() {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcApDocument_popDbmod(swigCPtr);
    }

    public Gcad.ErrorStatus upgradeDocOpen() {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcApDocument_upgradeDocOpen(swigCPtr);
    }

    public Gcad.ErrorStatus downgradeDocOpen(bool bPromptForSave) {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcApDocument_downgradeDocOpen(swigCPtr, bPromptForSave);
    }

    public bool isNamedDrawing() {
      return pribemexPINVOKE.GcApDocument_isNamedDrawing(swigCPtr);
    }

  }
