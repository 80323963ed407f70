/// <summary>
/// Exposes a native host-services object to managed code: each method forwards swigCPtr and its
/// marshalled arguments to a matching entry point in pribemexPINVOKE and converts the reply back.
/// Objects returned by the accessors are wrapped without ownership, so disposing those wrappers
/// leaves the native objects alone; the GcString from the parameterless getTempPath is the
/// exception and is owned. The folder and file-selection methods receive a native character buffer
/// through an out parameter and convert it to a string in a finally block. Several methods check
/// for a pending native exception after the call and throw it instead of returning. Dispose and
/// swigRelease share the ownership flag and handle.
/// </summary>
public class GcDbHostApplicationServices : GcRxObject {
	/// <summary>
	/// This class keeps the pointer as passed in, separately from the upcast pointer held by the
	/// base class.
	/// </summary>
	private global::System.Runtime.InteropServices.HandleRef swigCPtr;

	/// <summary>
	/// The base class is built from the upcast pointer, and this class stores cPtr unchanged.
	/// </summary>
	public GcDbHostApplicationServices(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbHostApplicationServices_SWIGUpcast(cPtr), cMemoryOwn) {
		swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
	}

	public static global::System.Runtime.InteropServices.HandleRef getCPtr(GcDbHostApplicationServices obj) {
		// A null wrapper yields a zero handle, so native code receives a null pointer.
		return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
	}

        public static global::System.Runtime.InteropServices.HandleRef swigRelease(GcDbHostApplicationServices obj) {
                if (obj != null) {
                    if (!obj.swigCMemOwn)
                        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
                    global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
                    // Clearing ownership first makes Dispose only zero the handle, and the pointer
                    // returned here becomes the caller's to free.
                    obj.swigCMemOwn = false;
                    obj.Dispose();
                    return ptr;
                } else {
                    return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
            }

	protected override void Dispose(bool disposing) {
		lock(this) {
			// A zero handle means the object was already disposed or released, so nothing is
			// deleted again.
			if(swigCPtr.Handle != global::System.IntPtr.Zero) {
				if (swigCMemOwn) {
					// The flag is cleared before the delete call, so a second Dispose cannot
					// repeat the delete.
					swigCMemOwn = false;
					pribemexPINVOKE.delete_GcDbHostApplicationServices(swigCPtr);
				}
				swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
			}
			base.Dispose(disposing);
		}
	}

	 public override GcRxClass isA() {
		global::System.IntPtr cPtr = pribemexPINVOKE.GcDbHostApplicationServices_isA(swigCPtr);
		// The descriptor comes back as a non-owning wrapper, or null if the native call returns
		// zero.
		return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
	}

	 public static GcRxClass desc() {
		global::System.IntPtr cPtr = pribemexPINVOKE.GcDbHostApplicationServices_desc();
		// Static, so it needs no instance; the wrapper it returns does not own the descriptor.
		return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
	}

	 public static GcDbHostApplicationServices cast(GcRxObject inPtr) {
		global::System.IntPtr cPtr = pribemexPINVOKE.GcDbHostApplicationServices_cast(GcRxObject.getCPtr(inPtr));
		// A zero result becomes null; otherwise the new wrapper does not own the object, so
		// disposing it never deletes what inPtr refers to.
		return (cPtr == global::System.IntPtr.Zero) ? null : new GcDbHostApplicationServices(cPtr, false);
	}

	 public static void rxInit() {
		pribemexPINVOKE.GcDbHostApplicationServices_rxInit();
	}

	public Gcad.ErrorStatus findFile(GcString fileOut, string pcFilename, GcDbDatabase pDb, GcDbHostApplicationServices.FindFileHint hint) {
      // The hint travels as its int value, so FindFileHint must keep its order.
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbHostApplicationServices_findFile__SWIG_3(swigCPtr, GcString.getCPtr(fileOut), pcFilename, GcDbDatabase.getCPtr(pDb), (int)hint);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
	}

	public Gcad.ErrorStatus findFile(GcString fileOut, string pcFilename, GcDbDatabase pDb) {
      // Omits the hint and calls its own native entry point rather than forwarding to the
      // four-argument overload.
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbHostApplicationServices_findFile__SWIG_4(swigCPtr, GcString.getCPtr(fileOut), pcFilename, GcDbDatabase.getCPtr(pDb));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
	}

	public Gcad.ErrorStatus findFile(GcString fileOut, string pcFilename) {
      // Omits both database and hint and uses a third native entry point.
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbHostApplicationServices_findFile__SWIG_5(swigCPtr, GcString.getCPtr(fileOut), pcFilename);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
	}

 /// <summary>
 /// Members take the values 0 through 13 in declaration order, for example kXRefDrawing is 5;
 /// inserting or reordering members changes the integer that findFile sends.
 /// </summary>
 public enum FindFileHint {
      kDefault,
      kFontFile,
      kCompiledShapeFile,
      kTrueTypeFontFile,
      kEmbeddedImageFile,
      kXRefDrawing,
      kPatternFile,
      kGRXApplication,
      kFontMapFile,
      kUnderlayFile,
      kDataLinkFile,
      kPhotometricWebFile,
      kMaterialMapFile,
      kCloudOrProjectFile
    }

    public virtual Gcad.ErrorStatus getRoamableRootFolder(out string folder) 
		{
            System.IntPtr buffer = System.IntPtr.Zero;
            try {
	  // Whether the native call returns or throws, the finally block still runs, so the out
	  // parameter is always assigned.
	  return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbHostApplicationServices_getRoamableRootFolder(swigCPtr, out buffer);
            } finally {
	      // The native buffer is converted to a managed string here; getLocalRootFolder,
	      // getAllUsersRootFolder and getGraphicsCacheFolder repeat this pattern.
	      folder = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(buffer);

	      buffer = System.IntPtr.Zero;
            }
		}

    /// <summary>
    /// getModelerFlavor casts the native int into this enum, so 0, 1 and 2 map to the three members
    /// in order.
    /// </summary>
    public enum ModelerFlavor {
      kModelerFull,
      kModelerRegionsOnly,
      kModelerObjectsOnly
    }
    
    public virtual Gcad.ErrorStatus getLocalRootFolder(out string folder) 
		{
            System.IntPtr buffer = System.IntPtr.Zero;
            try {
	  return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbHostApplicationServices_getLocalRootFolder(swigCPtr, out buffer);
            } finally {
	      folder = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(buffer);

	      buffer = System.IntPtr.Zero;
            }
		}

    public virtual Gcad.ErrorStatus getAllUsersRootFolder(out string folder) 
		{
            System.IntPtr buffer = System.IntPtr.Zero;
            try {
	  return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbHostApplicationServices_getAllUsersRootFolder(swigCPtr, out buffer);
            } finally {
	      folder = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(buffer);

	      buffer = System.IntPtr.Zero;
            }
		}

    public virtual Gcad.ErrorStatus getGraphicsCacheFolder(out string folder) 
		{
            System.IntPtr buffer = System.IntPtr.Zero;
            try {
	  return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbHostApplicationServices_getGraphicsCacheFolder(swigCPtr, out buffer);
            } finally {
	      folder = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(buffer);

	      buffer = System.IntPtr.Zero;
            }
		}

  public virtual Gcad.ErrorStatus selectFile(ref short userCancel, 
    out string chosenPath,
    global::System.IntPtr h
    , int nFlags
    , string prompt
    , string dir
    , string name
    , string type
    , ref int pnChoice
    , ref bool pbReadOnly
    , string pszWSTags
    , GcStringArray pReserved
  ) {
      System.IntPtr buffer = System.IntPtr.Zero;
      try {
        // userCancel, pnChoice and pbReadOnly go by reference, so the caller's variables hold the
        // values the native call leaves in them.
        return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbHostApplicationServices_selectFile(swigCPtr, ref userCancel, out buffer, h, nFlags, prompt, dir, name, type, ref pnChoice, ref pbReadOnly, pszWSTags, GcStringArray.getCPtr(pReserved));
      } finally {
        // The conversion must come before delString, because the string is copied out of the
        // native buffer that is released on the next line.
        chosenPath = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(buffer);

        // The buffer is released even when the native call throws, since this runs in the finally
        // block.
        GcCxxAdapter.delString(buffer);
        buffer = System.IntPtr.Zero;
      }
    }

    public virtual bool setMapFlag(bool setIt) {
		return pribemexPINVOKE.GcDbHostApplicationServices_setMapFlag(swigCPtr, setIt);
	}

    public virtual bool userBreak(bool updCtrlsWhenEnteringIdle) {
		// The flag is passed through unchanged; the parameterless overload calls a separate native
		// entry point.
		return pribemexPINVOKE.GcDbHostApplicationServices_userBreak__SWIG_0(swigCPtr, updCtrlsWhenEnteringIdle);
	}

	 public virtual bool userBreak() {
		return pribemexPINVOKE.GcDbHostApplicationServices_userBreak__SWIG_1(swigCPtr);
	}
	
    public virtual void displayChar(char c) {
		pribemexPINVOKE.GcDbHostApplicationServices_displayChar(swigCPtr, c);
	}

	 public virtual void displayString(string string_, int count) {
		// The count is passed through alongside the string without being checked against its
		// length.
		pribemexPINVOKE.GcDbHostApplicationServices_displayString(swigCPtr, string_, count);
	}

	    public virtual bool readyToDisplayMessages() {
		return pribemexPINVOKE.GcDbHostApplicationServices_readyToDisplayMessages(swigCPtr);
	}

	public virtual void enableMessageDisplay(bool arg0) {
		pribemexPINVOKE.GcDbHostApplicationServices_enableMessageDisplay(swigCPtr, arg0);
	}

	   public virtual bool doFullCRCCheck() {
		return pribemexPINVOKE.GcDbHostApplicationServices_doFullCRCCheck(swigCPtr);
	}

	    public virtual uint getTempPath(
		uint lBufferSize
		, string pcBuffer
        ) {
        // The native return value is cast to uint before it is returned.
        return (uint)pribemexPINVOKE.GcDbHostApplicationServices_getTempPath__SWIG_0(swigCPtr, lBufferSize, pcBuffer);
	}

	    public GcString getTempPath() {
		// The GcString is created with ownership, so disposing it deletes the native string,
		// unlike the other wrappers returned by this class.
		return new GcString(pribemexPINVOKE.GcDbHostApplicationServices_getTempPath__SWIG_1(swigCPtr), true);
	}

	    public virtual string getEnv(string var) {
		return pribemexPINVOKE.GcDbHostApplicationServices_getEnv(swigCPtr, var);
	}

	    public virtual GcDbHostApplicationProgressMeter newProgressMeter() {
		global::System.IntPtr cPtr = pribemexPINVOKE.GcDbHostApplicationServices_newProgressMeter(swigCPtr);
		// The meter wrapper does not own the native meter, so disposing it does not delete the
		// meter.
		return (cPtr == global::System.IntPtr.Zero) ? null : new GcDbHostApplicationProgressMeter(cPtr, false);
	}

	    public void setWorkingProgressMeter(GcDbHostApplicationProgressMeter pNewMeter) {
		// A null meter becomes a zero pointer through getCPtr.
		pribemexPINVOKE.GcDbHostApplicationServices_setWorkingProgressMeter(swigCPtr, GcDbHostApplicationProgressMeter.getCPtr(pNewMeter));
	}

	    public GcDbDatabase workingDatabase() {
		global::System.IntPtr cPtr = pribemexPINVOKE.GcDbHostApplicationServices_workingDatabase(swigCPtr);
		// Returns null when the native side reports no working database; otherwise a non-owning
		// wrapper.
		return (cPtr == global::System.IntPtr.Zero) ? null : new GcDbDatabase(cPtr, false);
	}

	    public void setWorkingDatabase(GcDbDatabase pDatabase) {
		// Passing null sends a zero pointer.
		pribemexPINVOKE.GcDbHostApplicationServices_setWorkingDatabase(swigCPtr, GcDbDatabase.getCPtr(pDatabase));
	}

	   public virtual GcDbTransactionManager workingTransactionManager() {
		global::System.IntPtr cPtr = pribemexPINVOKE.GcDbHostApplicationServices_workingTransactionManager(swigCPtr);
		// The transaction manager is wrapped without ownership, or null for a zero pointer.
		return (cPtr == global::System.IntPtr.Zero) ? null : new GcDbTransactionManager(cPtr, false);
	}

	    public void setWorkingTransactionManager(GcDbTransactionManager pTM) {
		pribemexPINVOKE.GcDbHostApplicationServices_setWorkingTransactionManager(swigCPtr, GcDbTransactionManager.getCPtr(pTM));
	}

	   public virtual string program() {
		return pribemexPINVOKE.GcDbHostApplicationServices_program(swigCPtr);
	}

	   public virtual string product() {
		return pribemexPINVOKE.GcDbHostApplicationServices_product(swigCPtr);
	}

	   public virtual string companyName() {
		return pribemexPINVOKE.GcDbHostApplicationServices_companyName(swigCPtr);
	}

	   public virtual string releaseMajorMinorString() {
		return pribemexPINVOKE.GcDbHostApplicationServices_releaseMajorMinorString(swigCPtr);
	}

	   public virtual int releaseMajorVersion() {
		return pribemexPINVOKE.GcDbHostApplicationServices_releaseMajorVersion(swigCPtr);
	}

	   public virtual int releaseMinorVersion() {
		return pribemexPINVOKE.GcDbHostApplicationServices_releaseMinorVersion(swigCPtr);
	}

	   public virtual string versionString() {
		return pribemexPINVOKE.GcDbHostApplicationServices_versionString(swigCPtr);
	}

	   public virtual string getMachineRegistryProductRootKey() {
		return pribemexPINVOKE.GcDbHostApplicationServices_getMachineRegistryProductRootKey(swigCPtr);
	}

	   public virtual string getUserRegistryProductRootKey() {
		return pribemexPINVOKE.GcDbHostApplicationServices_getUserRegistryProductRootKey(swigCPtr);
	}

	   public virtual string releaseMarketVersion() {
		return pribemexPINVOKE.GcDbHostApplicationServices_releaseMarketVersion(swigCPtr);
	}

	   public virtual bool supportsMultiRedo() {
		return pribemexPINVOKE.GcDbHostApplicationServices_supportsMultiRedo(swigCPtr);
	}
	    public virtual GcDbHostApplicationServices.ModelerFlavor getModelerFlavor() {
		// The cast does not check its input, so a native value outside 0 to 2 becomes an unnamed
		// ModelerFlavor value.
		return (GcDbHostApplicationServices.ModelerFlavor)pribemexPINVOKE.GcDbHostApplicationServices_getModelerFlavor(swigCPtr);
	}

	   public virtual bool isURL(string pszURL) {
		return pribemexPINVOKE.GcDbHostApplicationServices_isURL(swigCPtr, pszURL);
	}

	    public bool isRemoteFile(string pszLocalFile, GcString strUrl) {
		 // strUrl goes by its native handle; any pending native exception is thrown before the
		 // bool is returned.
		 bool ret = pribemexPINVOKE.GcDbHostApplicationServices_isRemoteFile(swigCPtr, pszLocalFile, GcString.getCPtr(strUrl));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
	}

	    public Gcad.ErrorStatus getRemoteFile(string pszURL, GcString strLocalFile, bool bIgnoreCache) {
		// The two getRemoteFile overloads differ only in bIgnoreCache; the shorter one calls a
		// separate entry point.
		Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbHostApplicationServices_getRemoteFile__SWIG_0(swigCPtr, pszURL, GcString.getCPtr(strLocalFile), bIgnoreCache);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
	}

	    public Gcad.ErrorStatus getRemoteFile(string pszURL, GcString strLocalFile) {
		Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbHostApplicationServices_getRemoteFile__SWIG_1(swigCPtr, pszURL, GcString.getCPtr(strLocalFile));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
	}

	    public virtual void terminateScript() {
		pribemexPINVOKE.GcDbHostApplicationServices_terminateScript(swigCPtr);
	}

	   public virtual bool getSubstituteFont(SWIGTYPE_p_p_wchar_t pFileName, string prompt, int type, int fontAlt) {
		// pFileName is an opaque pointer-to-pointer wrapper handed over as its raw handle, and the
		// other arguments are passed unchanged.
		return pribemexPINVOKE.GcDbHostApplicationServices_getSubstituteFont(swigCPtr, SWIGTYPE_p_p_wchar_t.getCPtr(pFileName), prompt, type, fontAlt);
	}

	    public virtual void alert(string string_) {
		pribemexPINVOKE.GcDbHostApplicationServices_alert(swigCPtr, string_);
	}

	   public virtual string getAlternateFontName() {
		return pribemexPINVOKE.GcDbHostApplicationServices_getAlternateFontName(swigCPtr);
	}

	   public virtual string getFontMapFileName() {
		return pribemexPINVOKE.GcDbHostApplicationServices_getFontMapFileName(swigCPtr);
	}

	   public virtual bool cacheSymbolIndices() {
		return pribemexPINVOKE.GcDbHostApplicationServices_cacheSymbolIndices(swigCPtr);
	}

	    public virtual GcDbPlotSettingsValidator plotSettingsValidator() {
		global::System.IntPtr cPtr = pribemexPINVOKE.GcDbHostApplicationServices_plotSettingsValidator(swigCPtr);
		return (cPtr == global::System.IntPtr.Zero) ? null : new GcDbPlotSettingsValidator(cPtr, false);
	}

	    public virtual GcDbLayoutManager layoutManager() {
        global::System.IntPtr cPtr = pribemexPINVOKE.GcDbHostApplicationServices_layoutManager(swigCPtr);
        return (cPtr == global::System.IntPtr.Zero) ? null : new GcDbLayoutManager(cPtr, false);
	}

	    public void getDefaultPlotCfgInfo(GcString devName, GcString styleName) {
		pribemexPINVOKE.GcDbHostApplicationServices_getDefaultPlotCfgInfo(swigCPtr, GcString.getCPtr(devName), GcString.getCPtr(styleName));
      // No result is returned, but a pending native exception is still thrown after the call.
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
	}

	  public virtual Gcad.ErrorStatus signingComplete(Gcad.ErrorStatus es
		, string msg
		, ref bool result
		) {
		// es is sent as its int value, and result is passed by reference, so the caller's variable
		// holds what the native side leaves there.
		return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbHostApplicationServices_signingComplete(swigCPtr, (int)es,msg, ref result);
	}

	  public virtual bool getPassword(string dwgName
		, GcDbHostApplicationServices.PasswordOptions options
		, string password
		, uint bufSize
	  ) {
		// options is sent as an int, so combined PasswordOptions flags arrive as a single number.
		return pribemexPINVOKE.GcDbHostApplicationServices_getPassword__SWIG_0(swigCPtr, dwgName, (int)options, password, bufSize);
	}

	    public bool getPassword(string dwgName, GcDbHostApplicationServices.PasswordOptions options, GcString password) {
		// This overload takes a GcString by native handle instead of a string and size, and checks
		// for a pending exception.
		bool ret = pribemexPINVOKE.GcDbHostApplicationServices_getPassword__SWIG_1(swigCPtr, dwgName, (int)options, GcString.getCPtr(password));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
	}

	  public virtual void usedPasswordFromCacheMsg(string dwgName) {
		pribemexPINVOKE.GcDbHostApplicationServices_usedPasswordFromCacheMsg(swigCPtr, dwgName);
	}

	  public virtual void missingCryptoProviderMsg() {
		pribemexPINVOKE.GcDbHostApplicationServices_missingCryptoProviderMsg(swigCPtr);
	}

	   public virtual string getColorBookLocation() {
		return pribemexPINVOKE.GcDbHostApplicationServices_getColorBookLocation(swigCPtr);
	}

	  public virtual short getKeyState(
		int nVirtKey
        ) {
		// The native result is narrowed to short.
		return (short)pribemexPINVOKE.GcDbHostApplicationServices_getKeyState(swigCPtr, nVirtKey);
	}

	    /// <summary>
	    /// flags is cast to int, and a null database becomes a zero pointer.
	    /// </summary>
	    public virtual bool requiredVersionNotAvailable(GcDbHostApplicationServices.RequiredVersionFlags flags, GcDbDatabase pDb) {return pribemexPINVOKE.GcDbHostApplicationServices_requiredVersionNotAvailable(swigCPtr, (int)flags, GcDbDatabase.getCPtr(pDb));}

    public enum RequiredVersionFlags {
      /// <summary>
      /// kNoOpen is zero and the other members are single bits, so kReadOnly | kWriteAllowed gives
      /// 3.
      /// </summary>
      kNoOpen                  = 0x0,
      kReadOnly                = 0x1,
      kWriteAllowed            = 0x2
    }

    public virtual bool notifyCorruptDrawingFoundOnOpen(GcDbObjectId id, 
        Gcad.ErrorStatus es
    ) {
        // The object id goes by native handle and es as its int value; a pending native exception
        // takes priority over the result.
        bool ret = pribemexPINVOKE.GcDbHostApplicationServices_notifyCorruptDrawingFoundOnOpen(swigCPtr, GcDbObjectId.getCPtr(id), (int)es);
        if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

      public enum RemapFileContext
      {
         kDrawingOpen,
         kXrefResolution,
         kRasterResolution,
         kAfterXrefResolution
      }

    public enum PasswordOptions {
      /// <summary>
      /// The options are separate bits, so kPasswordOptionUpperCase |
      /// kPasswordOptionIsExternalReference is 3, and getPassword passes it as 3.
      /// </summary>
      kPasswordOptionDefault = 0x0000,
      kPasswordOptionUpperCase = 0x0001,
      kPasswordOptionIsExternalReference = 0x0002
    }
}
