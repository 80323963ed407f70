/*
 * Wraps a native graphics-configuration object in a managed class. Each instance holds the native
 * pointer in swigCPtr, plus a flag saying whether this wrapper must delete it. Almost every method
 * passes that handle and its arguments to a matching pribemexPINVOKE static function. Enums are
 * cast to int on the way in, and ints are cast back to enums or GS.ErrorStatus on the way out. The
 * nested EffectStatus and CertificationData wrappers follow the same ownership and disposal
 * scheme, exposing the fields of native records as properties.
 */
using System;
using System.Runtime.InteropServices;

public class GcGsConfig : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. HandleRef keeps the wrapper reachable until each
  /// native call that receives it returns. Dispose resets it to IntPtr.Zero, and any call after
  /// that passes a zero pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object. Dispose deletes only
  /// while this is true.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Raw pointer value; this is IntPtr.Zero once Dispose has run.
  /// </summary>
  public IntPtr getGcIntPtr() {
    return swigCPtr.Handle;
  }

  public bool getIsCMemOwn() {
    return swigCMemOwn;
  }

  /// <summary>
  /// Changes who frees the native object. Setting true on a wrapper over memory held elsewhere
  /// makes Dispose delete it, while setting false means this wrapper never deletes it.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn) {
    swigCMemOwn = isCMemOwn;
  }

  /// <summary>
  /// With cMemoryOwn true, this wrapper deletes the native object on Dispose or finalization. With
  /// false, deletion is left to whoever else holds the pointer.
  /// </summary>
  public GcGsConfig(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Unwraps a wrapper for native calls. A null wrapper yields a zero handle instead of throwing,
  /// so null reaches the native side as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(GcGsConfig obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out of the wrapper; it throws ApplicationException if the wrapper does not
  /// own the memory. Ownership is cleared before Dispose, so Dispose zeroes the wrapper without
  /// deleting anything, and the handle copied beforehand is returned still live. Null yields a zero
  /// handle.
  /// </summary>
  public static HandleRef swigRelease(GcGsConfig obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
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
  /// Finalizer path; it deletes the native object only if the wrapper still owns it and was not
  /// already disposed.
  /// </summary>
  ~GcGsConfig() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Skips the finalizer, since the handle is now zero and a finalizer would find nothing to do.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Explicit disposal and finalization run the same body, because the disposing flag is not
  /// consulted. The lock serializes concurrent calls, and a second call finds a zero handle and
  /// does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call so that a repeated disposal cannot delete the same
          // object twice.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGsConfig(swigCPtr);
        }
        // Zeroed whether or not the object was owned, so a disposed wrapper never passes the old
        // pointer again.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual bool configure() {
    bool ret = pribemexPINVOKE.GcGsConfig_configure(swigCPtr);
    return ret;
  }

  public virtual bool showConfigDialog(string strInput) {
    bool ret = pribemexPINVOKE.GcGsConfig_showConfigDialog__SWIG_0(swigCPtr, strInput);
    return ret;
  }

  /// <summary>
  /// This parameterless overload reaches a separate native entry point from
  /// showConfigDialog(string); neither overload calls the other.
  /// </summary>
  public virtual bool showConfigDialog() {
    bool ret = pribemexPINVOKE.GcGsConfig_showConfigDialog__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual void driverName(string pszPath, int nStrLen) {
    pribemexPINVOKE.GcGsConfig_driverName(swigCPtr, pszPath, nStrLen);
  }

  public virtual int driverVersion() {
    int ret = pribemexPINVOKE.GcGsConfig_driverVersion(swigCPtr);
    return ret;
  }

  public virtual int driverRevision() {
    int ret = pribemexPINVOKE.GcGsConfig_driverRevision(swigCPtr);
    return ret;
  }

  public virtual void driverPath(string pszPath, int nStrLen) {
    pribemexPINVOKE.GcGsConfig_driverPath(swigCPtr, pszPath, nStrLen);
  }

  public virtual void setDriverPath(string pszPath) {
    pribemexPINVOKE.GcGsConfig_setDriverPath(swigCPtr, pszPath);
  }

  /// <summary>
  /// Only bAccelerated comes back to managed code, through the out parameter. The path and driver
  /// strings and their lengths are forwarded exactly as given.
  /// </summary>
  public virtual void currentDisplayDriver(string pszPath, int nPathStrLen, string pszDriver, int nDriverStrLen, out bool bAccelerated) {
    pribemexPINVOKE.GcGsConfig_currentDisplayDriver(swigCPtr, pszPath, nPathStrLen, pszDriver, nDriverStrLen, out bAccelerated);
  }

  public virtual void hardwareAcceleratedDriver(string pszPath, int nPathStrLen, string pszDriver, int nDriverStrLen) {
    pribemexPINVOKE.GcGsConfig_hardwareAcceleratedDriver(swigCPtr, pszPath, nPathStrLen, pszDriver, nDriverStrLen);
  }

  public virtual void setHardwareAcceleratedDriver(string pszPath, string pszDriver) {
    pribemexPINVOKE.GcGsConfig_setHardwareAcceleratedDriver(swigCPtr, pszPath, pszDriver);
  }

  public virtual void defaultHardwareAcceleratedDriver(string pszPath, int nPathStrLen, string pszDriver, int nDriverStrLen) {
    pribemexPINVOKE.GcGsConfig_defaultHardwareAcceleratedDriver(swigCPtr, pszPath, nPathStrLen, pszDriver, nDriverStrLen);
  }

  /// <summary>
  /// pszDrivers is unwrapped with SWIGTYPE_p_p_wchar_t.getCPtr, so a null wrapper becomes a zero
  /// pointer. nDrivers and nDriverStrLen are forwarded unchanged.
  /// </summary>
  public virtual void hardwareAcceleratedDrivers(string pszPath, int nPathStrLen, SWIGTYPE_p_p_wchar_t pszDrivers, int nDrivers, int nDriverStrLen) {
    pribemexPINVOKE.GcGsConfig_hardwareAcceleratedDrivers(swigCPtr, pszPath, nPathStrLen, SWIGTYPE_p_p_wchar_t.getCPtr(pszDrivers), nDrivers, nDriverStrLen);
  }

  public virtual int numHardwareAcceleratedDrivers() {
    int ret = pribemexPINVOKE.GcGsConfig_numHardwareAcceleratedDrivers(swigCPtr);
    return ret;
  }

  public virtual void setDynamicTessellation(bool bDynamicTessellation) {
    pribemexPINVOKE.GcGsConfig_setDynamicTessellation(swigCPtr, bDynamicTessellation);
  }

  public virtual bool dynamicTessellation() {
    bool ret = pribemexPINVOKE.GcGsConfig_dynamicTessellation(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native int status is cast to GS.ErrorStatus without checking that it matches a defined
  /// member. The tolerance and frame-rate setters below do the same, while their getters return
  /// plain ints.
  /// </summary>
  public virtual GS.ErrorStatus setMaxLODs(int nLevels) {
    GS.ErrorStatus ret = (GS.ErrorStatus)pribemexPINVOKE.GcGsConfig_setMaxLODs(swigCPtr, nLevels);
    return ret;
  }

  public virtual int maxLODs() {
    int ret = pribemexPINVOKE.GcGsConfig_maxLODs(swigCPtr);
    return ret;
  }

  public virtual GS.ErrorStatus setSurfaceTessellationTol(int surfaceTessellationTol) {
    GS.ErrorStatus ret = (GS.ErrorStatus)pribemexPINVOKE.GcGsConfig_setSurfaceTessellationTol(swigCPtr, surfaceTessellationTol);
    return ret;
  }

  public virtual int surfaceTessellationTol() {
    int ret = pribemexPINVOKE.GcGsConfig_surfaceTessellationTol(swigCPtr);
    return ret;
  }

  public virtual GS.ErrorStatus setCurveTessellationTol(int curveTessellationTol) {
    GS.ErrorStatus ret = (GS.ErrorStatus)pribemexPINVOKE.GcGsConfig_setCurveTessellationTol(swigCPtr, curveTessellationTol);
    return ret;
  }

  public virtual int curveTessellationTol() {
    int ret = pribemexPINVOKE.GcGsConfig_curveTessellationTol(swigCPtr);
    return ret;
  }

  public virtual GS.ErrorStatus setFrameRate(int nFramesPerSecond) {
    GS.ErrorStatus ret = (GS.ErrorStatus)pribemexPINVOKE.GcGsConfig_setFrameRate(swigCPtr, nFramesPerSecond);
    return ret;
  }

  public virtual int frameRate() {
    int ret = pribemexPINVOKE.GcGsConfig_frameRate(swigCPtr);
    return ret;
  }

  public virtual void setAdaptiveDegradation(bool bAdaptiveDegradation) {
    pribemexPINVOKE.GcGsConfig_setAdaptiveDegradation(swigCPtr, bAdaptiveDegradation);
  }

  public virtual bool adaptiveDegradation() {
    bool ret = pribemexPINVOKE.GcGsConfig_adaptiveDegradation(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The channel is sent as its enum ordinal; for example, kLighting is sent as 2 and kWireframe as
  /// 17.
  /// </summary>
  public virtual int degradationChainPosition(GcGsConfig.DegradationChannel arg0) {
    int ret = pribemexPINVOKE.GcGsConfig_degradationChainPosition(swigCPtr, (int)arg0);
    return ret;
  }

  /// <summary>
  /// Inverse of degradationChainPosition: a position goes in and a channel comes out. The int is
  /// cast without a range check, so a result outside 0 to 18 becomes an enum value with no named
  /// member.
  /// </summary>
  public virtual GcGsConfig.DegradationChannel degradationChannelAt(int position) {
    GcGsConfig.DegradationChannel ret = (GcGsConfig.DegradationChannel)pribemexPINVOKE.GcGsConfig_degradationChannelAt(swigCPtr, position);
    return ret;
  }

  /// <summary>
  /// bShiftDown picks the direction of the move. The resulting order can be read back through
  /// degradationChainPosition and degradationChannelAt.
  /// </summary>
  public virtual void shiftDegradationChainPosition(GcGsConfig.DegradationChannel arg0, bool bShiftDown) {
    pribemexPINVOKE.GcGsConfig_shiftDegradationChainPosition(swigCPtr, (int)arg0, bShiftDown);
  }

  public virtual void setCanDegradeChannel(GcGsConfig.DegradationChannel arg0, bool bDegrade) {
    pribemexPINVOKE.GcGsConfig_setCanDegradeChannel(swigCPtr, (int)arg0, bDegrade);
  }

  public virtual bool canDegradeChannel(GcGsConfig.DegradationChannel arg0) {
    bool ret = pribemexPINVOKE.GcGsConfig_canDegradeChannel(swigCPtr, (int)arg0);
    return ret;
  }

  public virtual void setRedrawOnWindowExpose(bool bRedrawWindowExpose) {
    pribemexPINVOKE.GcGsConfig_setRedrawOnWindowExpose(swigCPtr, bRedrawWindowExpose);
  }

  public virtual bool redrawOnWindowExpose() {
    bool ret = pribemexPINVOKE.GcGsConfig_redrawOnWindowExpose(swigCPtr);
    return ret;
  }

  /// <summary>
  /// kLeft is sent as 0 and kRight as 1, and handedness casts the returned int back the same way.
  /// </summary>
  public virtual void setHandedness(GcGsConfig.Handedness arg0) {
    pribemexPINVOKE.GcGsConfig_setHandedness(swigCPtr, (int)arg0);
  }

  public virtual GcGsConfig.Handedness handedness() {
    GcGsConfig.Handedness ret = (GcGsConfig.Handedness)pribemexPINVOKE.GcGsConfig_handedness(swigCPtr);
    return ret;
  }

  public virtual void setDiscardBackFaces(bool bDiscardBackFaces) {
    pribemexPINVOKE.GcGsConfig_setDiscardBackFaces(swigCPtr, bDiscardBackFaces);
  }

  public virtual bool discardBackFaces() {
    bool ret = pribemexPINVOKE.GcGsConfig_discardBackFaces(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Quality levels are sent as 0, 1 and 2 for low, medium and high, and transparency casts the
  /// result back the same way.
  /// </summary>
  public virtual void setTransparency(GcGsConfig.Quality quality) {
    pribemexPINVOKE.GcGsConfig_setTransparency(swigCPtr, (int)quality);
  }

  public virtual GcGsConfig.Quality transparency() {
    GcGsConfig.Quality ret = (GcGsConfig.Quality)pribemexPINVOKE.GcGsConfig_transparency(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Only the reactor's native handle is passed, and no managed reference to the wrapper is kept
  /// here. If that wrapper owns its native object, disposing or collecting it deletes the object
  /// even while it is still registered.
  /// </summary>
  public virtual void addReactor(GcGsConfigReactor arg0) {
    pribemexPINVOKE.GcGsConfig_addReactor(swigCPtr, GcGsConfigReactor.getCPtr(arg0));
  }

  /// <summary>
  /// Unwrapped through getCPtr in the same way as in addReactor, so a null reactor arrives as a
  /// zero pointer.
  /// </summary>
  public virtual void removeReactor(GcGsConfigReactor arg0) {
    pribemexPINVOKE.GcGsConfig_removeReactor(swigCPtr, GcGsConfigReactor.getCPtr(arg0));
  }

  /// <summary>
  /// Feature queries and setters take a GcUniqueString key unwrapped through its getCPtr, so a null
  /// key is sent as a zero pointer.
  /// </summary>
  public virtual bool isFeatureEnabled(GcUniqueString arg0) {
    bool ret = pribemexPINVOKE.GcGsConfig_isFeatureEnabled(swigCPtr, GcUniqueString.getCPtr(arg0));
    return ret;
  }

  public virtual void setFeatureEnabled(GcUniqueString arg0, bool bEnable) {
    pribemexPINVOKE.GcGsConfig_setFeatureEnabled__SWIG_0(swigCPtr, GcUniqueString.getCPtr(arg0), bEnable);
  }

  /// <summary>
  /// This one-argument overload calls its own native entry point instead of supplying a bEnable
  /// value here.
  /// </summary>
  public virtual void setFeatureEnabled(GcUniqueString arg0) {
    pribemexPINVOKE.GcGsConfig_setFeatureEnabled__SWIG_1(swigCPtr, GcUniqueString.getCPtr(arg0));
  }

  public virtual int getFeatureVal(GcUniqueString arg0) {
    int ret = pribemexPINVOKE.GcGsConfig_getFeatureVal(swigCPtr, GcUniqueString.getCPtr(arg0));
    return ret;
  }

  public virtual void setFeatureVal(GcUniqueString arg0, int iVal) {
    pribemexPINVOKE.GcGsConfig_setFeatureVal__SWIG_0(swigCPtr, GcUniqueString.getCPtr(arg0), iVal);
  }

  /// <summary>
  /// Like the setFeatureEnabled overload, this calls a separate native entry point instead of
  /// passing a default iVal.
  /// </summary>
  public virtual void setFeatureVal(GcUniqueString arg0) {
    pribemexPINVOKE.GcGsConfig_setFeatureVal__SWIG_1(swigCPtr, GcUniqueString.getCPtr(arg0));
  }

  public virtual bool isFeatureAvailable(GcUniqueString arg0) {
    bool ret = pribemexPINVOKE.GcGsConfig_isFeatureAvailable(swigCPtr, GcUniqueString.getCPtr(arg0));
    return ret;
  }

  public virtual bool isFeatureRecommended(GcUniqueString arg0) {
    bool ret = pribemexPINVOKE.GcGsConfig_isFeatureRecommended(swigCPtr, GcUniqueString.getCPtr(arg0));
    return ret;
  }

  public virtual int getFeatureAvailableVal(GcUniqueString arg0) {
    int ret = pribemexPINVOKE.GcGsConfig_getFeatureAvailableVal(swigCPtr, GcUniqueString.getCPtr(arg0));
    return ret;
  }

  public virtual int getFeatureRecommendedVal(GcUniqueString arg0) {
    int ret = pribemexPINVOKE.GcGsConfig_getFeatureRecommendedVal(swigCPtr, GcUniqueString.getCPtr(arg0));
    return ret;
  }

  public virtual void setHardwareAcceleration(bool bEnable) {
    pribemexPINVOKE.GcGsConfig_setHardwareAcceleration(swigCPtr, bEnable);
  }

  public virtual bool isHardwareAccelerationEnabled() {
    bool ret = pribemexPINVOKE.GcGsConfig_isHardwareAccelerationEnabled(swigCPtr);
    return ret;
  }

  public virtual bool isHardwareAccelerationAvailable() {
    bool ret = pribemexPINVOKE.GcGsConfig_isHardwareAccelerationAvailable(swigCPtr);
    return ret;
  }

  public virtual bool isHardwareAccelerationRecommended() {
    bool ret = pribemexPINVOKE.GcGsConfig_isHardwareAccelerationRecommended(swigCPtr);
    return ret;
  }

  public virtual bool isNoHardwareOverrideEnabled() {
    bool ret = pribemexPINVOKE.GcGsConfig_isNoHardwareOverrideEnabled(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned wrapper is created with ownership true, so its Dispose or finalizer deletes the
  /// native record. The record's string properties are wrapped with ownership false.
  /// </summary>
  public virtual GcGsConfig.CertificationData getCertificationData() {
    GcGsConfig.CertificationData ret = new GcGsConfig.CertificationData(pribemexPINVOKE.GcGsConfig_getCertificationData(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership flag true, unlike the GcString values read from the nested records'
  /// properties.
  /// </summary>
  public virtual GcString getVirtualDeviceName() {
    GcString ret = new GcString(pribemexPINVOKE.GcGsConfig_getVirtualDeviceName(swigCPtr), true);
    return ret;
  }

  public virtual void setGenerateVertexNormals(bool bEnable) {
    pribemexPINVOKE.GcGsConfig_setGenerateVertexNormals(swigCPtr, bEnable);
  }

  public virtual bool generateVertexNormals() {
    bool ret = pribemexPINVOKE.GcGsConfig_generateVertexNormals(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The int result is cast to SpyglassType: 0 is kNone, 1 is kSoftware and 2 is kHardware.
  /// </summary>
  public virtual GcGsConfig.SpyglassType spyglassType() {
    GcGsConfig.SpyglassType ret = (GcGsConfig.SpyglassType)pribemexPINVOKE.GcGsConfig_spyglassType(swigCPtr);
    return ret;
  }

  public virtual bool isAADisabledInInteractive() {
    bool ret = pribemexPINVOKE.GcGsConfig_isAADisabledInInteractive(swigCPtr);
    return ret;
  }

  public virtual bool isLODEnabledInRetainModeWhileInteractive() {
    bool ret = pribemexPINVOKE.GcGsConfig_isLODEnabledInRetainModeWhileInteractive(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Managed view of a native effect-status record. Each property reads or writes one field through
  /// its own native getter and setter, with nothing cached, so every read reflects the native
  /// record at that moment.
  /// </summary>
  public class EffectStatus : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public EffectStatus(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(GcGsConfig.EffectStatus obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public static HandleRef swigRelease(GcGsConfig.EffectStatus obj) {
      if (obj != null) {
        if (!obj.swigCMemOwn)
          throw new ApplicationException("Cannot release ownership as memory is not owned");
        HandleRef ptr = obj.swigCPtr;
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        return new HandleRef(null, IntPtr.Zero);
      }
    }

    ~EffectStatus() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            pribemexPINVOKE.delete_GcGsConfig_EffectStatus(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public IntPtr getGcIntPtr() {
      return swigCPtr.Handle;
    }
    
    public bool getIsCMemOwn() {
        return swigCMemOwn;
    }

    public void setIsCMemOwn(bool isCMemOwn) {
        swigCMemOwn = isCMemOwn;
    }

    /// <summary>
    /// The getter returns null for a zero pointer; otherwise each read builds a new wrapper with
    /// ownership false, so two reads give distinct managed objects. The setter sends a zero pointer
    /// when value is null.
    /// </summary>
    public GcUniqueString pUniqueString {
      set {
        pribemexPINVOKE.GcGsConfig_EffectStatus_pUniqueString_set(swigCPtr, GcUniqueString.getCPtr(value));
      } 
      get {
        IntPtr cPtr = pribemexPINVOKE.GcGsConfig_EffectStatus_pUniqueString_get(swigCPtr);
        GcUniqueString ret = (cPtr == IntPtr.Zero) ? null : new GcUniqueString(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Same read and write pattern as pUniqueString: null maps to a zero pointer, and each read
    /// creates a non-owning wrapper.
    /// </summary>
    public GcString effectName {
      set {
        pribemexPINVOKE.GcGsConfig_EffectStatus_effectName_set(swigCPtr, GcString.getCPtr(value));
      } 
      get {
        IntPtr cPtr = pribemexPINVOKE.GcGsConfig_EffectStatus_effectName_get(swigCPtr);
        GcString ret = (cPtr == IntPtr.Zero) ? null : new GcString(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Exposed as an int, not a bool, and forwarded unchanged in both directions, as are
    /// bRecommended, bAvailable and nFeatureLevel.
    /// </summary>
    public int bEnabled {
      set {
        pribemexPINVOKE.GcGsConfig_EffectStatus_bEnabled_set(swigCPtr, value);
      } 
      get {
        int ret = pribemexPINVOKE.GcGsConfig_EffectStatus_bEnabled_get(swigCPtr);
        return ret;
      } 
    }

    public int bRecommended {
      set {
        pribemexPINVOKE.GcGsConfig_EffectStatus_bRecommended_set(swigCPtr, value);
      } 
      get {
        int ret = pribemexPINVOKE.GcGsConfig_EffectStatus_bRecommended_get(swigCPtr);
        return ret;
      } 
    }

    public int bAvailable {
      set {
        pribemexPINVOKE.GcGsConfig_EffectStatus_bAvailable_set(swigCPtr, value);
      } 
      get {
        int ret = pribemexPINVOKE.GcGsConfig_EffectStatus_bAvailable_get(swigCPtr);
        return ret;
      } 
    }

    public int nFeatureLevel {
      set {
        pribemexPINVOKE.GcGsConfig_EffectStatus_nFeatureLevel_set(swigCPtr, value);
      } 
      get {
        int ret = pribemexPINVOKE.GcGsConfig_EffectStatus_nFeatureLevel_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a new native record and owns it, so it is deleted on Dispose or finalization.
    /// </summary>
    public EffectStatus() : this(pribemexPINVOKE.new_GcGsConfig_EffectStatus(), true) {
    }

  }

  /// <summary>
  /// Uses the same wrapping and disposal scheme as EffectStatus, for the record type that
  /// getCertificationData returns. String fields come back as GcString wrappers with ownership
  /// false, or as null for a zero pointer, and numeric fields come back as plain ints.
  /// </summary>
  public class CertificationData : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public CertificationData(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(GcGsConfig.CertificationData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public static HandleRef swigRelease(GcGsConfig.CertificationData obj) {
      if (obj != null) {
        if (!obj.swigCMemOwn)
          throw new ApplicationException("Cannot release ownership as memory is not owned");
        HandleRef ptr = obj.swigCPtr;
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        return new HandleRef(null, IntPtr.Zero);
      }
    }

    ~CertificationData() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Same rule as GcGsConfig.Dispose: the record is deleted only if owned, then the handle is
    /// zeroed so later calls do nothing.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            pribemexPINVOKE.delete_GcGsConfig_CertificationData(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }
    public IntPtr getGcIntPtr() {
      return swigCPtr.Handle;
    }
    
    public bool getIsCMemOwn() {
        return swigCMemOwn;
    }

    public void setIsCMemOwn(bool isCMemOwn) {
        swigCMemOwn = isCMemOwn;
    }

    /// <summary>
    /// Every read creates a fresh non-owning GcString, or returns null for a zero pointer; the
    /// other string properties below behave the same way.
    /// </summary>
    public GcString sCardName {
      set {
        pribemexPINVOKE.GcGsConfig_CertificationData_sCardName_set(swigCPtr, GcString.getCPtr(value));
      } 
      get {
        IntPtr cPtr = pribemexPINVOKE.GcGsConfig_CertificationData_sCardName_get(swigCPtr);
        GcString ret = (cPtr == IntPtr.Zero) ? null : new GcString(cPtr, false);
        return ret;
      } 
    }

    public GcString sDriverVersion {
      set {
        pribemexPINVOKE.GcGsConfig_CertificationData_sDriverVersion_set(swigCPtr, GcString.getCPtr(value));
      } 
      get {
        IntPtr cPtr = pribemexPINVOKE.GcGsConfig_CertificationData_sDriverVersion_get(swigCPtr);
        GcString ret = (cPtr == IntPtr.Zero) ? null : new GcString(cPtr, false);
        return ret;
      } 
    }

    public GcString sProductDriverURL {
      set {
        pribemexPINVOKE.GcGsConfig_CertificationData_sProductDriverURL_set(swigCPtr, GcString.getCPtr(value));
      } 
      get {
        IntPtr cPtr = pribemexPINVOKE.GcGsConfig_CertificationData_sProductDriverURL_get(swigCPtr);
        GcString ret = (cPtr == IntPtr.Zero) ? null : new GcString(cPtr, false);
        return ret;
      } 
    }

    public GcString sTuningDate {
      set {
        pribemexPINVOKE.GcGsConfig_CertificationData_sTuningDate_set(swigCPtr, GcString.getCPtr(value));
      } 
      get {
        IntPtr cPtr = pribemexPINVOKE.GcGsConfig_CertificationData_sTuningDate_get(swigCPtr);
        GcString ret = (cPtr == IntPtr.Zero) ? null : new GcString(cPtr, false);
        return ret;
      } 
    }

    public GcString sDeviceFailed {
      set {
        pribemexPINVOKE.GcGsConfig_CertificationData_sDeviceFailed_set(swigCPtr, GcString.getCPtr(value));
      } 
      get {
        IntPtr cPtr = pribemexPINVOKE.GcGsConfig_CertificationData_sDeviceFailed_get(swigCPtr);
        GcString ret = (cPtr == IntPtr.Zero) ? null : new GcString(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Plain int fields, forwarded unchanged in both directions, like the three after it.
    /// </summary>
    public int nHardwareFeatureLevel {
      set {
        pribemexPINVOKE.GcGsConfig_CertificationData_nHardwareFeatureLevel_set(swigCPtr, value);
      } 
      get {
        int ret = pribemexPINVOKE.GcGsConfig_CertificationData_nHardwareFeatureLevel_get(swigCPtr);
        return ret;
      } 
    }

    public int nSoftwareFeatureLevel {
      set {
        pribemexPINVOKE.GcGsConfig_CertificationData_nSoftwareFeatureLevel_set(swigCPtr, value);
      } 
      get {
        int ret = pribemexPINVOKE.GcGsConfig_CertificationData_nSoftwareFeatureLevel_get(swigCPtr);
        return ret;
      } 
    }

    public int nCertificationStatus {
      set {
        pribemexPINVOKE.GcGsConfig_CertificationData_nCertificationStatus_set(swigCPtr, value);
      } 
      get {
        int ret = pribemexPINVOKE.GcGsConfig_CertificationData_nCertificationStatus_get(swigCPtr);
        return ret;
      } 
    }

    public int nHardwareID {
      set {
        pribemexPINVOKE.GcGsConfig_CertificationData_nHardwareID_set(swigCPtr, value);
      } 
      get {
        int ret = pribemexPINVOKE.GcGsConfig_CertificationData_nHardwareID_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Creates an owned native record that is not tied to any GcGsConfig instance.
    /// </summary>
    public CertificationData() : this(pribemexPINVOKE.new_GcGsConfig_CertificationData(), true) {
    }

  }

  /// <summary>
  /// Ordinals run from kViewportDraw at 0 to kWireframe at 17, and kDegradationChannels, at 18,
  /// equals the number of members before it. The channel methods above send these ordinals as ints.
  /// </summary>
  public enum DegradationChannel {
    kViewportDraw,
    kLineAntialias,
    kLighting,
    kTransparencyQuality,
    kShadowsFull,
    kTransparency,
    kDiscardBackfaces,
    kShadowsGround,
    kEdgeStyles,
    kFacetEdges,
    kFastSilhouette,
    kTextures,
    kMaterials,
    kLightingQuality,
    kBackgrounds,
    kIntersectEdges,
    kFaceted,
    kWireframe,
    kDegradationChannels
  }

  /// <summary>
  /// Members take ordinals 0 through 6 in declaration order.
  /// </summary>
  public enum EffectListType {
    kEL_Current,
    kEL_RegistryHardware,
    kEL_RegistrySoftware,
    kEL_File,
    kEL_HardwareBasic,
    kEL_HardwareMedium,
    kEL_HardwareAdvanced
  }

  public enum Handedness {
    kLeft,
    kRight
  }

  public enum Quality {
    kLowQuality,
    kMediumQuality,
    kHighQuality
  }

  /// <summary>
  /// Ordinals 0, 1 and 2 are what spyglassType casts from the native int.
  /// </summary>
  public enum SpyglassType {
    kNone,
    kSoftware,
    kHardware
  }

}
