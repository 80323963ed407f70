public partial class GcDbDatabase : GcRxObject {
  
  /// <summary>
  /// Forwards the id's native handle and casts the returned int to Gcad.ErrorStatus. Unlike the
  /// other setters in this file, it then checks SWIGPendingException and rethrows any exception
  /// queued during the native call before it returns the status.
  /// </summary>
  public Gcad.ErrorStatus setDragVisStyle(GcDbObjectId id) {
    int ret = pribemexPINVOKE.GcDbDatabase_setDragVisStyle(swigCPtr, GcDbObjectId.getCPtr(id));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }
  
  /// <summary>
  /// The getters in this file return the native value directly, with no pending-exception check.
  /// </summary>
  public byte cshadow() {
    return pribemexPINVOKE.GcDbDatabase_cshadow(swigCPtr);
  }
  
  /// <summary>
  /// The setters do no range check on the managed side, so any byte, short, double or bool value
  /// reaches the native call unchanged. The only feedback is the returned int, cast to
  /// Gcad.ErrorStatus.
  /// </summary>
  public Gcad.ErrorStatus setCshadow(byte val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setCshadow(swigCPtr, val);
  }
  
  public double shadowPlaneLocation() {
    return pribemexPINVOKE.GcDbDatabase_shadowPlaneLocation(swigCPtr);
  }
  
  public Gcad.ErrorStatus setShadowPlaneLocation(double val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setShadowPlaneLocation(swigCPtr, val);
  }
  
  public bool annoAllVisible() {
    return pribemexPINVOKE.GcDbDatabase_annoAllVisible(swigCPtr);
  }
  
  public Gcad.ErrorStatus setAnnoAllVisible(bool allvis) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setAnnoAllVisible(swigCPtr, allvis);
  }
  
  public bool annotativeDwg() {
    return pribemexPINVOKE.GcDbDatabase_annotativeDwg(swigCPtr);
  }
  
  public Gcad.ErrorStatus setAnnotativeDwg(bool anno) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setAnnotativeDwg(swigCPtr, anno);
  }
  
  public bool msltscale() {
    return pribemexPINVOKE.GcDbDatabase_msltscale(swigCPtr);
  }
  
  public Gcad.ErrorStatus setMsltscale(bool val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setMsltscale(swigCPtr, val);
  }
  
  public byte lightingUnits() {
    return pribemexPINVOKE.GcDbDatabase_lightingUnits(swigCPtr);
  }
  
  public Gcad.ErrorStatus setLightingUnits(byte val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setLightingUnits(swigCPtr, val);
  }
  
  public bool lightsInBlocks() {
    return pribemexPINVOKE.GcDbDatabase_lightsInBlocks(swigCPtr);
  }
  
  public Gcad.ErrorStatus setLightsInBlocks(bool val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setLightsInBlocks(swigCPtr, val);
  }
  
  public short dxeVal() {
    return pribemexPINVOKE.GcDbDatabase_dxeVal(swigCPtr);
  }
  
  public Gcad.ErrorStatus setDxeVal(short val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDxeVal(swigCPtr, val);
  }
  
  public double mleaderscale() {
    return pribemexPINVOKE.GcDbDatabase_mleaderscale(swigCPtr);
  }
  
  public Gcad.ErrorStatus setMLeaderscale(double scale) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setMLeaderscale(swigCPtr, scale);
  }
  
  public short cDynDisplayMode() {
    return pribemexPINVOKE.GcDbDatabase_cDynDisplayMode(swigCPtr);
  }
  
  public Gcad.ErrorStatus setCDynDisplayMode(short val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setCDynDisplayMode(swigCPtr, val);
  }
  
  public short previewType() {
    return pribemexPINVOKE.GcDbDatabase_previewType(swigCPtr);
  }
  
  public Gcad.ErrorStatus setPreviewType(short val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setPreviewType(swigCPtr, val);
  }
  
  public byte indexctl() {
    return pribemexPINVOKE.GcDbDatabase_indexctl(swigCPtr);
  }
  
  public Gcad.ErrorStatus setIndexctl(byte val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setIndexctl(swigCPtr, val);
  }
  
  public byte layerEval() {
    return pribemexPINVOKE.GcDbDatabase_layerEval(swigCPtr);
  }
  
  public Gcad.ErrorStatus setLayerEval(byte val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setLayerEval(swigCPtr, val);
  }
  
  public short layerNotify() {
    return pribemexPINVOKE.GcDbDatabase_layerNotify(swigCPtr);
  }
  
  public Gcad.ErrorStatus setLayerNotify(short val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setLayerNotify(swigCPtr, val);
  }
  
  public double msOleScale() {
    return pribemexPINVOKE.GcDbDatabase_msOleScale(swigCPtr);
  }
  
  public Gcad.ErrorStatus setMsOleScale(double val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setMsOleScale(swigCPtr, val);
  }
  
  public byte updateThumbnail() {
    return pribemexPINVOKE.GcDbDatabase_updateThumbnail(swigCPtr);
  }
  
  public Gcad.ErrorStatus setUpdateThumbnail(byte val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setUpdateThumbnail(swigCPtr, val);
  }
  
  /// <summary>
  /// Flags is a bit mask forwarded unchanged. For example, (uint)(EraseMask.kZeroLengthCurve |
  /// EraseMask.kEmptyText) is 3, and unchecked((uint)EraseMask.kAllEmptyObj) is 0xFFFFFFFF. The
  /// native uint result is returned as is.
  /// </summary>
  public uint eraseEmptyObjects(uint flags) {
    return pribemexPINVOKE.GcDbDatabase_eraseEmptyObjects(swigCPtr, flags);
  }
  
  /// <summary>
  /// Takes the same kind of mask as eraseEmptyObjects, also without validation. A value of 0 sets
  /// none of the EraseMask bits.
  /// </summary>
  public uint countEmptyObjects(uint flags) {
    return pribemexPINVOKE.GcDbDatabase_countEmptyObjects(swigCPtr, flags);
  }
  
  
  /// <summary>
  /// The values are single bits that can be OR-ed together. The underlying type is int, so they
  /// need a cast to reach the uint flags parameters.
  /// </summary>
  public enum EraseMask {
    kZeroLengthCurve = 1,
    kEmptyText = 2,
    /// <summary>
    /// ~0 is -1 as an int, which sets every bit, so this value includes both named bits.
    /// </summary>
    kAllEmptyObj = ~0
  }
  
  
  /// <summary>
  /// The values 1 to 4 are plain values, not distinct bits: kForReadAndAllShare (3) equals
  /// kForReadAndReadShare | kForReadAndWriteNoShare numerically, so a test with &amp; cannot tell
  /// them apart.
  /// </summary>
  public enum OpenMode {
    kForReadAndReadShare = 1,
    kForReadAndWriteNoShare = 2,
    kForReadAndAllShare = 3,
    kTryForReadShare = 4
  }
}
