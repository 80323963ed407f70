public partial class GcDbDatabase : GcRxObject {

  /// <summary>设置标注拟合</summary>
  public Gcad.ErrorStatus setDimfit(int fit) {
    // The native setter returns its status as a plain int, and this cast turns it straight into
    // Gcad.ErrorStatus. The wrapper does no range check, so any value the native side rejects
    // shows up only in the returned status.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimfit(swigCPtr, fit);
  }

  /// <summary>设置标注单位</summary>
  public Gcad.ErrorStatus setDimunit(int unit) {
    // This uses the same int-to-ErrorStatus pass-through as setDimfit. The unit value goes to the
    // native setter unchanged.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimunit(swigCPtr, unit);
  }

  /// <summary>获取最近样式列表</summary>
  public Gcad.ErrorStatus getDimRecentStyleList(GcDbObjectIdArray objIds) {
    // The caller supplies the array, and the native call fills it through the array's C pointer.
    // The array must therefore exist before the call, and the return value carries only the
    // status.
    int v = pribemexPINVOKE.GcDbDatabase_getDimRecentStyleList(swigCPtr, GcDbObjectIdArray.getCPtr(objIds));
    // An error raised on the native side during the call is stored rather than thrown. This check
    // turns it into a .NET exception, and it must run before the status is cast and returned so
    // the error is not left pending.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    // Control reaches this cast only when no exception was pending, so the status reflects a call
    // that completed on the native side.
    return (Gcad.ErrorStatus)v;
  }

  /// <summary>加载线型文件</summary>
  public Gcad.ErrorStatus loadLineTypeFile(string ltn, string filename) {
    // The linetype name and the file name both go to the native call exactly as passed. This
    // wrapper has no pending-exception check, so the outcome is reported only through the returned
    // status.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_loadLineTypeFile(swigCPtr, ltn, filename);
  }

  /// <summary>获取项目名</summary>
  public Gcad.ErrorStatus getProjectName(GcString sProjectName) {
    // This overload writes into a GcString that the caller creates and keeps. The same string
    // object can therefore be reused across calls, unlike the out-string overload below, which
    // produces a new managed string each time.
    int v = pribemexPINVOKE.GcDbDatabase_getProjectName__SWIG_0(swigCPtr, GcString.getCPtr(sProjectName));
    // Same pending-exception check as in getDimRecentStyleList. It is needed here because a
    // wrapped object's pointer is passed across.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)v;
  }

  /// <summary>
  /// This overload returns the project name as a managed string instead of filling a GcString. The
  /// native call hands back a character buffer pointer through the out parameter, and the finally
  /// block converts and releases it.
  /// </summary>
  public Gcad.ErrorStatus getProjectName(out string pOutput) {
    // Starting the local at Zero keeps the finally block well defined even if the native call
    // throws before writing the pointer.
    System.IntPtr gchar_pOutput = System.IntPtr.Zero;
    try {
      // Returning from inside try still runs the finally block before the caller gets the status.
      // That means pOutput is assigned on every path, as the out contract requires.
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getProjectName__SWIG_1(swigCPtr, out gchar_pOutput);      
    } finally {
      // The buffer is converted before it is released; swapping this line with the next would read
      // a buffer that has already been handed back.
      pOutput = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(gchar_pOutput);
      // Hands the native buffer back once its contents have been read into pOutput.
      GcCxxAdapter.delString(gchar_pOutput);
      // Clearing the local ensures the released pointer cannot be touched again later in this
      // method.
      gchar_pOutput = System.IntPtr.Zero;
    }
  }

  /// <summary>设置项目名</summary>
  public Gcad.ErrorStatus setProjectName(string arg0) {
    // The string is marshalled directly to the native setter. There is no check in this wrapper,
    // so an empty or null value reaches the native side unchanged.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setProjectName(swigCPtr, arg0);
  }

  /// <summary>获取超链接基地址</summary>
  public Gcad.ErrorStatus getHyperlinkBase(GcString sHyperlinkBase) {
    // Same shape as the GcString overload of getProjectName: the caller-owned string is filled
    // through its pointer, then the pending-exception check runs.
    int v = pribemexPINVOKE.GcDbDatabase_getHyperlinkBase__SWIG_0(swigCPtr, GcString.getCPtr(sHyperlinkBase));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)v;
  }

  /// <summary>
  /// This is the managed-string variant of getHyperlinkBase. It follows the same
  /// convert-then-release sequence in its finally block as getProjectName(out string).
  /// </summary>
  public Gcad.ErrorStatus getHyperlinkBase(out string pOutput) {
    System.IntPtr gchar_pOutput = System.IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getHyperlinkBase__SWIG_1(swigCPtr, out gchar_pOutput);      
    } finally {
      // Conversion has to precede the delString call on the next line, for the same reason as in
      // getProjectName.
      pOutput = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(gchar_pOutput);
      GcCxxAdapter.delString(gchar_pOutput);
      gchar_pOutput = System.IntPtr.Zero;
    }
  }

  /// <summary>设置超链接基地址</summary>
  public Gcad.ErrorStatus setHyperlinkBase(string arg0) {
    // As with setProjectName, the string is forwarded as is, and only the returned status tells
    // whether the native side accepted it.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setHyperlinkBase(swigCPtr, arg0);
  }

  /// <summary>获取样式表路径</summary>
  public Gcad.ErrorStatus getStyleSheet(GcString sStyleSheet) {
    // This fills the caller's GcString with the style sheet path. The check after it is what
    // surfaces any native-side exception.
    int v = pribemexPINVOKE.GcDbDatabase_getStyleSheet__SWIG_0(swigCPtr, GcString.getCPtr(sStyleSheet));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)v;
  }

  /// <summary>
  /// Managed-string variant of getStyleSheet, using the same allocate, convert and release sequence
  /// as the other out-string getters in this class.
  /// </summary>
  public Gcad.ErrorStatus getStyleSheet(out string pOutput) {
    System.IntPtr gchar_pOutput = System.IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getStyleSheet__SWIG_1(swigCPtr, out gchar_pOutput);      
    } finally {
      // The value is read into pOutput before the native buffer is released on the next line.
      pOutput = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(gchar_pOutput);
      GcCxxAdapter.delString(gchar_pOutput);
      gchar_pOutput = System.IntPtr.Zero;
    }
  }

  /// <summary>设置样式表路径</summary>
  public Gcad.ErrorStatus setStyleSheet(string arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setStyleSheet(swigCPtr, arg0);
  }

  /// <summary>获取文件路径名</summary>
  public Gcad.ErrorStatus getFilename(out string pOutput) {
    // Unlike the project name, hyperlink base and style sheet getters, this getter has only the
    // out-string form and no GcString overload.
    System.IntPtr gchar_pOutput = System.IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getFilename(swigCPtr, out gchar_pOutput);      
    } finally {
      // The finally block converts whatever pointer the native call wrote. If the call left it at
      // Zero, the conversion receives Zero.
      pOutput = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(gchar_pOutput);
      // Resets the local so the pointer is not used again in this method.
      gchar_pOutput = System.IntPtr.Zero;
    }
  }

  /// <summary>是否只是部分打开文档</summary>
  public bool isPartiallyOpened() {
    // The native bool is returned directly, with no status, so this cannot distinguish a failed
    // query from a false answer.
    return pribemexPINVOKE.GcDbDatabase_isPartiallyOpened(swigCPtr);
  }

  /// <summary>关闭部分打开功能</summary>
  public void disablePartialOpen() {
    // No status comes back from this call, so this wrapper cannot tell whether partial opening was
    // actually disabled. The caller can check isPartiallyOpened afterwards.
    pribemexPINVOKE.GcDbDatabase_disablePartialOpen(swigCPtr);
  }

  /// <summary>获取指纹guid</summary>
  public Gcad.ErrorStatus getFingerprintGuid(GcString guidString) {
    // Fills the caller's GcString with the fingerprint GUID text and then checks for a pending
    // native exception.
    int v = pribemexPINVOKE.GcDbDatabase_getFingerprintGuid__SWIG_0(swigCPtr, GcString.getCPtr(guidString));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)v;
  }

  /// <summary>
  /// Managed-string variant of getFingerprintGuid. The native buffer is converted into guidString
  /// and then released in the finally block.
  /// </summary>
  public Gcad.ErrorStatus getFingerprintGuid(out string guidString) {
    System.IntPtr gchar_guidString = System.IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getFingerprintGuid__SWIG_1(swigCPtr, out gchar_guidString);      
    } finally {
      // guidString is assigned here on every path, including when the native call throws, which
      // the out parameter requires.
      guidString = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(gchar_guidString);
      GcCxxAdapter.delString(gchar_guidString);
      gchar_guidString = System.IntPtr.Zero;
    }
  }

  /// <summary>设置指纹guid</summary>
  public Gcad.ErrorStatus setFingerprintGuid(string pNewGuid) {
    // The GUID is passed as plain text. No format check happens in this wrapper, so a malformed
    // value is judged only by the native setter's status.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setFingerprintGuid(swigCPtr, pNewGuid);
  }

  /// <summary>获取版本guid</summary>
  public Gcad.ErrorStatus getVersionGuid(GcString guidString) {
    // Same fill-and-check pattern as getFingerprintGuid, here for the version GUID.
    int v = pribemexPINVOKE.GcDbDatabase_getVersionGuid__SWIG_0(swigCPtr, GcString.getCPtr(guidString));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)v;
  }

  /// <summary>
  /// Managed-string variant of getVersionGuid, mirroring getFingerprintGuid(out string) line for
  /// line.
  /// </summary>
  public Gcad.ErrorStatus getVersionGuid(out string guidString) {
    System.IntPtr gchar_guidString = System.IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getVersionGuid__SWIG_1(swigCPtr, out gchar_guidString);      
    } finally {
      // Conversion precedes release, as in the other out-string getters.
      guidString = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(gchar_guidString);
      GcCxxAdapter.delString(gchar_guidString);
      gchar_guidString = System.IntPtr.Zero;
    }
  }

  /// <summary>设置版本guid</summary>
  public Gcad.ErrorStatus setVersionGuid(string pNewGuid) {
    // Forwarded unchanged, like setFingerprintGuid, with the result reported only through the
    // returned status.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setVersionGuid(swigCPtr, pNewGuid);
  }

  /// <summary>获取T堆栈对齐</summary>
  public int tstackalign() {
    // The getter returns the raw int. Its paired setter below reports through a status instead, so
    // a rejected value leaves this getter's result unchanged only if the native side keeps the old
    // value.
    return pribemexPINVOKE.GcDbDatabase_tstackalign(swigCPtr);
  }

  /// <summary>设置T堆栈对齐</summary>
  public Gcad.ErrorStatus setTStackAlign(int val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setTStackAlign(swigCPtr, val);
  }

  /// <summary>获取T堆栈大小</summary>
  public int tstacksize() {
    // Raw int getter paired with setTStackSize; no conversion is applied in either direction.
    return pribemexPINVOKE.GcDbDatabase_tstacksize(swigCPtr);
  }

  /// <summary>设置T堆栈大小</summary>
  public Gcad.ErrorStatus setTStackSize(int val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setTStackSize(swigCPtr, val);
  }

  /// <summary>获取插入单位</summary>
  public GcDb.UnitsValue insunits() {
    // The native int is cast to GcDb.UnitsValue. C# allows the cast even when the number matches
    // no named member, so callers should not assume the result is always a defined enum value.
    return (GcDb.UnitsValue)pribemexPINVOKE.GcDbDatabase_insunits(swigCPtr);
  }

  /// <summary>设置插入单位</summary>
  public Gcad.ErrorStatus setInsunits(GcDb.UnitsValue units) {
    // The enum is cast back to int for the native call, so an out-of-range enum value is passed
    // through and left to the native setter to reject.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setInsunits(swigCPtr, (int)units);
  }

  /// <summary>返回是否按plot style color，true就是plot样式color</summary>
  public bool plotStyleMode() {
    // The native bool is returned as is; this database property is exposed here only as a getter.
    return pribemexPINVOKE.GcDbDatabase_plotStyleMode(swigCPtr);
  }

  /// <summary>返回当前viewport scale</summary>
  public double viewportScaleDefault() {
    // The double is returned without conversion; setViewportScaleDefault below writes the same
    // value.
    return pribemexPINVOKE.GcDbDatabase_viewportScaleDefault(swigCPtr);
  }

  /// <summary>设置viewport scale</summary>
  public Gcad.ErrorStatus setViewportScaleDefault(double newDefaultVPScale) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setViewportScaleDefault(swigCPtr, newDefaultVPScale);
  }

  /// <summary>图纸是否由本软件保存过</summary>
  public bool dwgFileWasSavedBySolvaniaSoftware() {
    // This is a read-only query with a bool result; no setter is exposed here.
    return pribemexPINVOKE.GcDbDatabase_dwgFileWasSavedBySolvaniaSoftware(swigCPtr);
  }

  /// <summary>图层状态管理器</summary>
  public GcDbLayerStateManager getLayerStateManager() {
    // The native call returns a raw pointer to the manager.
    System.IntPtr tmp = pribemexPINVOKE.GcDbDatabase_getLayerStateManager(swigCPtr);
    // A Zero pointer gives null instead of a wrapper around nothing. The false flag, by SWIG
    // convention, means the wrapper does not own the native manager and will not delete it, unlike
    // the dictionaries returned later with true.
    return (tmp == System.IntPtr.Zero) ? null : new GcDbLayerStateManager(tmp, false);
  }

  /// <summary>对象上下文管理器</summary>
  public GcDbObjectContextManager objectContextManager() {
    System.IntPtr tmp = pribemexPINVOKE.GcDbDatabase_objectContextManager(swigCPtr);
    // Same null-or-non-owning wrap as getLayerStateManager, so disposing the returned object
    // leaves the native context manager in place.
    return (tmp == System.IntPtr.Zero) ? null : new GcDbObjectContextManager(tmp, false);
  }

  /// <summary>获取对象排序方式</summary>
  public byte sortEnts() {
    // The byte value is returned raw, and its meaning is decided on the native side. Changing the
    // C# type here would change the marshalled signature as well.
    return pribemexPINVOKE.GcDbDatabase_sortEnts(swigCPtr);
  }

  /// <summary>设置对象排序方式</summary>
  public Gcad.ErrorStatus setSortEnts(byte sortEnts) {
    // The byte passes through unchanged, so validating its range is left to the native setter and
    // reported through the status.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setSortEnts(swigCPtr, sortEnts);
  }

  /// <summary>获取绘图次序控制</summary>
  public byte drawOrderCtl() {
    return pribemexPINVOKE.GcDbDatabase_drawOrderCtl(swigCPtr);
  }

  /// <summary>设置绘图次序控制</summary>
  public Gcad.ErrorStatus setDrawOrderCtl(byte val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDrawOrderCtl(swigCPtr, val);
  }

  /// <summary>获取dimAssoc</summary>
  public byte dimAssoc() {
    return pribemexPINVOKE.GcDbDatabase_dimAssoc(swigCPtr);
  }

  /// <summary>设置dimAssoc</summary>
  public Gcad.ErrorStatus setDimAssoc(byte val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimAssoc(swigCPtr, val);
  }

  /// <summary>获取标注隐藏文本</summary>
  public byte hideText() {
    return pribemexPINVOKE.GcDbDatabase_hideText(swigCPtr);
  }

  /// <summary>设置标注隐藏文本</summary>
  public Gcad.ErrorStatus setHideText(byte val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setHideText(swigCPtr, val);
  }

  /// <summary>获取光环间距</summary>
  public byte haloGap() {
    return pribemexPINVOKE.GcDbDatabase_haloGap(swigCPtr);
  }

  /// <summary>设置光环间距</summary>
  public Gcad.ErrorStatus setHaloGap(byte val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setHaloGap(swigCPtr, val);
  }

  /// <summary>获取遮挡颜色</summary>
  public ushort obscuredColor() {
    // The colour is exchanged as a ushort in both directions, with no conversion to a colour
    // object in this wrapper.
    return pribemexPINVOKE.GcDbDatabase_obscuredColor(swigCPtr);
  }

  /// <summary>设置遮挡颜色</summary>
  public Gcad.ErrorStatus setObscuredColor(ushort val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setObscuredColor(swigCPtr, val);
  }
  
  /// <summary>获取遮挡线型</summary>
  public byte obscuredLineType() {
    return pribemexPINVOKE.GcDbDatabase_obscuredLineType(swigCPtr);
  }

  /// <summary>设置遮挡线型</summary>
  public Gcad.ErrorStatus setObscuredLineType(byte val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setObscuredLineType(swigCPtr, val);
  }

  /// <summary>获取交点显示</summary>
  public byte intersectDisplay() {
    return pribemexPINVOKE.GcDbDatabase_intersectDisplay(swigCPtr);
  }

  /// <summary>设置交点显示</summary>
  public Gcad.ErrorStatus setIntersectDisplay(byte val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setIntersectDisplay(swigCPtr, val);
  }

  /// <summary>获取交点颜色</summary>
  public ushort intersectColor() {
    // The ushort is returned raw, like obscuredColor.
    return pribemexPINVOKE.GcDbDatabase_intersectColor(swigCPtr);
  }

  /// <summary>设置交点颜色</summary>
  public Gcad.ErrorStatus setIntersectColor(ushort val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setIntersectColor(swigCPtr, val);
  }

  /// <summary>获取表格样式字典</summary>
  public Gcad.ErrorStatus getTableStyleDictionary(out GcDbDictionary pDict, GcDb.OpenMode mode) {
    // Starts at Zero so the finally block can test whether the native call produced a dictionary.
    System.IntPtr cPtr_pDict = System.IntPtr.Zero;
    try {
      // The open mode enum is cast to int before the native call, so the dictionary comes back
      // already opened in the requested mode.
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getTableStyleDictionary__SWIG_0(swigCPtr, out cPtr_pDict, (int)mode);
    } finally {
      // The wrapper is built with true, meaning by SWIG convention it owns the native pointer. A
      // Zero pointer yields null, so callers should check both the returned status and pDict.
      pDict = (cPtr_pDict == System.IntPtr.Zero) ? null : new GcDbDictionary(cPtr_pDict, true);
    }
  }

  /// <summary>
  /// This overload omits the open mode, so the mode is chosen by the native overload. pDict is
  /// assigned in the finally block exactly as in the two-argument version.
  /// </summary>
  public Gcad.ErrorStatus getTableStyleDictionary(out GcDbDictionary pDict) {
    System.IntPtr cPtr_pDict = System.IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getTableStyleDictionary__SWIG_1(swigCPtr, out cPtr_pDict);
    } finally {
      pDict = (cPtr_pDict == System.IntPtr.Zero) ? null : new GcDbDictionary(cPtr_pDict, true);
    }
  }

  /// <summary>返回表格样式字典对象Id</summary>
  public GcDbObjectId tableStyleDictionaryId() {
    // The native call returns a new object id, which this line wraps with ownership. Each call
    // therefore yields a separate GcDbObjectId instance.
    return new GcDbObjectId(pribemexPINVOKE.GcDbDatabase_tableStyleDictionaryId(swigCPtr), true);
  }

  /// <summary>获取表格样式的对象Id</summary>
  public GcDbObjectId tablestyle() {
    // The object id is wrapped with ownership, just like tableStyleDictionaryId.
    return new GcDbObjectId(pribemexPINVOKE.GcDbDatabase_tablestyle(swigCPtr), true);
  }

  /// <summary>设置表格样式的对象Id</summary>
  public Gcad.ErrorStatus setTablestyle(GcDbObjectId objId) {
    // The id is passed by pointer, so this setter also needs the pending-exception check that
    // follows.
    int v = pribemexPINVOKE.GcDbDatabase_setTablestyle(swigCPtr, GcDbObjectId.getCPtr(objId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)v;
  }

  /// <summary>获取mleadstyle字典</summary>
  public Gcad.ErrorStatus getMLeaderStyleDictionary(out GcDbDictionary pDict, GcDb.OpenMode mode) {
    // Same pattern as getTableStyleDictionary, this time for the multileader style dictionary.
    System.IntPtr cPtr_pDict = System.IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getMLeaderStyleDictionary__SWIG_0(swigCPtr, out cPtr_pDict, (int)mode);
    } finally {
      // pDict is null on a Zero pointer; otherwise it is an owning wrapper.
      pDict = (cPtr_pDict == System.IntPtr.Zero) ? null : new GcDbDictionary(cPtr_pDict, true);
    }
  }

  /// <summary>
  /// No-mode overload, mirroring getTableStyleDictionary(out GcDbDictionary).
  /// </summary>
  public Gcad.ErrorStatus getMLeaderStyleDictionary(out GcDbDictionary pDict) {
    System.IntPtr cPtr_pDict = System.IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getMLeaderStyleDictionary__SWIG_1(swigCPtr, out cPtr_pDict);
    } finally {
      pDict = (cPtr_pDict == System.IntPtr.Zero) ? null : new GcDbDictionary(cPtr_pDict, true);
    }
  }

  /// <summary>返回mleadstyle字典对象Id</summary>
  public GcDbObjectId mleaderStyleDictionaryId() {
    // Returns an owning wrapper around a newly returned id.
    return new GcDbObjectId(pribemexPINVOKE.GcDbDatabase_mleaderStyleDictionaryId(swigCPtr), true);
  }

  /// <summary>获取mleadstyle样式的对象Id</summary>
  public GcDbObjectId mleaderstyle() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbDatabase_mleaderstyle(swigCPtr), true);
  }

  /// <summary>设置mleadstyle样式的对象Id</summary>
  public Gcad.ErrorStatus setMLeaderstyle(GcDbObjectId objId) {
    // Pointer-passed id followed by the pending-exception check, as in setTablestyle.
    int v = pribemexPINVOKE.GcDbDatabase_setMLeaderstyle(swigCPtr, GcDbObjectId.getCPtr(objId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)v;
  }

  /// <summary>获取DetailViewStyle字典</summary>
  public Gcad.ErrorStatus getDetailViewStyleDictionary(out GcDbDictionary pDict, GcDb.OpenMode mode) {
    // Detail view style variant of the dictionary getter. It uses the same Zero start and owning
    // wrap in finally.
    System.IntPtr cPtr_pDict = System.IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getDetailViewStyleDictionary__SWIG_0(swigCPtr, out cPtr_pDict, (int)mode);
    } finally {
      pDict = (cPtr_pDict == System.IntPtr.Zero) ? null : new GcDbDictionary(cPtr_pDict, true);
    }
  }

  /// <summary>
  /// No-mode overload for the detail view style dictionary.
  /// </summary>
  public Gcad.ErrorStatus getDetailViewStyleDictionary(out GcDbDictionary pDict) {
    System.IntPtr cPtr_pDict = System.IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getDetailViewStyleDictionary__SWIG_1(swigCPtr, out cPtr_pDict);
    } finally {
      pDict = (cPtr_pDict == System.IntPtr.Zero) ? null : new GcDbDictionary(cPtr_pDict, true);
    }
  }

  /// <summary>返回DetailViewStyle字典对象Id</summary>
  public GcDbObjectId detailViewStyleDictionaryId() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbDatabase_detailViewStyleDictionaryId(swigCPtr), true);
  }

  /// <summary>获取DetailViewStyle样式的对象Id</summary>
  public GcDbObjectId detailViewStyle() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbDatabase_detailViewStyle(swigCPtr), true);
  }

  /// <summary>设置DetailViewStyle样式的对象Id</summary>
  public Gcad.ErrorStatus setDetailViewStyle(GcDbObjectId objId) {
    // The id is passed by pointer, and any pending native exception is rethrown before the status
    // is returned.
    int v = pribemexPINVOKE.GcDbDatabase_setDetailViewStyle(swigCPtr, GcDbObjectId.getCPtr(objId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)v;
  }

  /// <summary>获取剖视图样式字典</summary>
  public Gcad.ErrorStatus getSectionViewStyleDictionary(out GcDbDictionary pDict, GcDb.OpenMode mode) {
    // Section view style variant of the dictionary getter, with the same out-pointer handling as
    // the others.
    System.IntPtr cPtr_pDict = System.IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getSectionViewStyleDictionary__SWIG_0(swigCPtr, out cPtr_pDict, (int)mode);
    } finally {
      pDict = (cPtr_pDict == System.IntPtr.Zero) ? null : new GcDbDictionary(cPtr_pDict, true);
    }
  }

  /// <summary>
  /// No-mode overload for the section view style dictionary.
  /// </summary>
  public Gcad.ErrorStatus getSectionViewStyleDictionary(out GcDbDictionary pDict) {
    System.IntPtr cPtr_pDict = System.IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getSectionViewStyleDictionary__SWIG_1(swigCPtr, out cPtr_pDict);
    } finally {
      pDict = (cPtr_pDict == System.IntPtr.Zero) ? null : new GcDbDictionary(cPtr_pDict, true);
    }
  }

  /// <summary>获取剖视图样式字典对象Id</summary>
  public GcDbObjectId sectionViewStyleDictionaryId() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbDatabase_sectionViewStyleDictionaryId(swigCPtr), true);
  }

  /// <summary>获取剖视图样式对象Id</summary>
  public GcDbObjectId sectionViewStyle() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbDatabase_sectionViewStyle(swigCPtr), true);
  }

  /// <summary>设置剖视图样式对象Id</summary>
  public Gcad.ErrorStatus setSectionViewStyle(GcDbObjectId objId) {
    // Same pointer-passing setter shape as setDetailViewStyle.
    int v = pribemexPINVOKE.GcDbDatabase_setSectionViewStyle(swigCPtr, GcDbObjectId.getCPtr(objId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)v;
  }

  /// <summary>evaluateFields</summary>
  public Gcad.ErrorStatus evaluateFields(int nContext, System.String pszPropName, GcDbDatabase pDb, System.IntPtr pGcDbDatabaseNumFound, System.IntPtr pGcDbDatabaseNumEvaluated) {
    // The two IntPtr arguments go to native code without marshalling, so whatever they point at
    // must stay valid until the call returns. pDb is passed through GcDatabase.getCPtr rather than
    // by value.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_evaluateFields__SWIG_0(swigCPtr, nContext, pszPropName, GcDbDatabase.getCPtr(pDb), pGcDbDatabaseNumFound, pGcDbDatabaseNumEvaluated);
  }

  /// <summary>
  /// Each shorter overload drops the last trailing argument and calls a separate native entry
  /// point. The omitted values are therefore chosen on the native side.
  /// </summary>
  public Gcad.ErrorStatus evaluateFields(int nContext, System.String pszPropName, GcDbDatabase pDb, System.IntPtr pGcDbDatabaseNumFound) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_evaluateFields__SWIG_1(swigCPtr, nContext, pszPropName, GcDbDatabase.getCPtr(pDb), pGcDbDatabaseNumFound);
  }

  /// <summary>
  /// Drops both counter pointers and keeps the database argument.
  /// </summary>
  public Gcad.ErrorStatus evaluateFields(int nContext, System.String pszPropName, GcDbDatabase pDb) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_evaluateFields__SWIG_2(swigCPtr, nContext, pszPropName, GcDbDatabase.getCPtr(pDb));
  }

  /// <summary>
  /// Drops the database argument as well, leaving the context and property name.
  /// </summary>
  public Gcad.ErrorStatus evaluateFields(int nContext, System.String pszPropName) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_evaluateFields__SWIG_3(swigCPtr, nContext, pszPropName);
  }

  /// <summary>
  /// Takes only the context value; every other argument is left to the native overload.
  /// </summary>
  public Gcad.ErrorStatus evaluateFields(int nContext) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_evaluateFields__SWIG_4(swigCPtr, nContext);
  }

  /// <summary>getViewportArray</summary>
  public Gcad.ErrorStatus getViewportArray(GcDbObjectIdArray vportIds, bool bGetPaperspaceVports) {
    // The caller's array is filled through its pointer, and the flag is forwarded unchanged. A
    // pending native exception is rethrown before the status is returned.
    int v = pribemexPINVOKE.GcDbDatabase_getViewportArray__SWIG_0(swigCPtr, GcDbObjectIdArray.getCPtr(vportIds), bGetPaperspaceVports);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)v;
  }

  /// <summary>
  /// This overload omits the flag, so which viewports are collected is decided by the native
  /// overload.
  /// </summary>
  public Gcad.ErrorStatus getViewportArray(GcDbObjectIdArray vportIds) {
    int v = pribemexPINVOKE.GcDbDatabase_getViewportArray__SWIG_1(swigCPtr, GcDbObjectIdArray.getCPtr(vportIds));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)v;
  }

  /// <summary>获取实体历史</summary>
  public byte solidHist() {
    // The byte is returned raw, like the other byte-valued settings in this class.
    return pribemexPINVOKE.GcDbDatabase_solidHist(swigCPtr);
  }

  /// <summary>设置实体历史</summary>
  public Gcad.ErrorStatus setSolidHist(byte val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setSolidHist(swigCPtr, val);
  }

  /// <summary>获取showHist变量状态</summary>
  public byte showHist() {
    return pribemexPINVOKE.GcDbDatabase_showHist(swigCPtr);
  }

  /// <summary>设置showHist变量状态</summary>
  public Gcad.ErrorStatus setShowHist(byte val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setShowHist(swigCPtr, val);
  }

  /// <summary>获取psolw系统变量</summary>
  public double psolWidth() {
    // The double is returned unchanged; setPsolWidth writes it back without any unit conversion in
    // this wrapper.
    return pribemexPINVOKE.GcDbDatabase_psolWidth(swigCPtr);
  }

  /// <summary>设置psolw系统变量</summary>
  public Gcad.ErrorStatus setPsolWidth(double width) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setPsolWidth(swigCPtr, width);
  }

  /// <summary>获取psolh系统变量</summary>
  public double psolHeight() {
    return pribemexPINVOKE.GcDbDatabase_psolHeight(swigCPtr);
  }

  /// <summary>设置psolh系统变量</summary>
  public Gcad.ErrorStatus setPsolHeight(double height) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setPsolHeight(swigCPtr, height);
  }

  /// <summary>获取loftParam系统变量</summary>
  public ushort loftParam() {
    // The flags are exchanged as a ushort. Any bit combination passes through this wrapper
    // untouched.
    return pribemexPINVOKE.GcDbDatabase_loftParam(swigCPtr);
  }

  /// <summary>设置loftParam系统变量</summary>
  public Gcad.ErrorStatus setLoftParam(ushort flags) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setLoftParam(swigCPtr, flags);
  }

  /// <summary>获取LoftNormals系统变量</summary>
  public byte loftNormals() {
    return pribemexPINVOKE.GcDbDatabase_loftNormals(swigCPtr);
  }

  /// <summary>设置LoftNormals系统变量</summary>
  public Gcad.ErrorStatus setLoftNormals(byte value) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setLoftNormals(swigCPtr, value);
  }

  /// <summary>获取LoftAng1系统变量</summary>
  public double loftAng1() {
    // The angle is returned as the native double, and no conversion between angle units happens
    // here.
    return pribemexPINVOKE.GcDbDatabase_loftAng1(swigCPtr);
  }

  /// <summary>设置LoftAng1系统变量</summary>
  public Gcad.ErrorStatus setLoftAng1(double ang1) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setLoftAng1(swigCPtr, ang1);
  }

  /// <summary>获取LoftAng2系统变量</summary>
  public double loftAng2() {
    return pribemexPINVOKE.GcDbDatabase_loftAng2(swigCPtr);
  }

  /// <summary>设置LoftAng2系统变量</summary>
  public Gcad.ErrorStatus setLoftAng2(double ang2) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setLoftAng2(swigCPtr, ang2);
  }

  /// <summary>获取LoftMag1系统变量</summary>
  public double loftMag1() {
    return pribemexPINVOKE.GcDbDatabase_loftMag1(swigCPtr);
  }

  /// <summary>设置LoftMag1系统变量</summary>
  public Gcad.ErrorStatus setLoftMag1(double mag1) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setLoftMag1(swigCPtr, mag1);
  }

  /// <summary>获取LoftMag2系统变量</summary>
  public double loftMag2() {
    return pribemexPINVOKE.GcDbDatabase_loftMag2(swigCPtr);
  }

  /// <summary>设置LoftMag2系统变量</summary>
  public Gcad.ErrorStatus setLoftMag2(double mag2) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setLoftMag2(swigCPtr, mag2);
  }

  /// <summary>获取纬度信息</summary>
  public double latitude() {
    // The latitude is returned as stored natively; this wrapper applies no unit conversion or
    // range check.
    return pribemexPINVOKE.GcDbDatabase_latitude(swigCPtr);
  }

  /// <summary>设置纬度信息</summary>
  public Gcad.ErrorStatus setLatitude(double lat) {
    // Any double is forwarded, and rejection of out-of-range values can only come back through the
    // status.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setLatitude(swigCPtr, lat);
  }

  /// <summary>获取经度信息</summary>
  public double longitude() {
    return pribemexPINVOKE.GcDbDatabase_longitude(swigCPtr);
  }

  /// <summary>设置经度信息</summary>
  public Gcad.ErrorStatus setLongitude(double lng) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setLongitude(swigCPtr, lng);
  }

  /// <summary>获取北向信息</summary>
  public double northDirection() {
    // The raw double is passed through, as with latitude and longitude.
    return pribemexPINVOKE.GcDbDatabase_northDirection(swigCPtr);
  }

  /// <summary>设置北向信息</summary>
  public Gcad.ErrorStatus setNorthDirection(double northdir) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setNorthDirection(swigCPtr, northdir);
  }

  /// <summary>获取时区信息</summary>
  public GcDb.TimeZone timeZone() {
    // The native int is cast to GcDb.TimeZone. As with insunits, the cast succeeds even for
    // numbers that are not named members.
    return (GcDb.TimeZone)pribemexPINVOKE.GcDbDatabase_timeZone(swigCPtr);
  }

  /// <summary>设置时区信息</summary>
  public Gcad.ErrorStatus setTimeZone(GcDb.TimeZone tz) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setTimeZone(swigCPtr, (int)tz);
  }

  /// <summary>获取指定时区详细信息</summary>
  public Gcad.ErrorStatus getTimeZoneInfo(GcDb.TimeZone tz, out double offset, GcString desc) {
    // offset is marshalled as a plain out double, while desc is a caller-owned GcString filled
    // through its pointer. The check after the call surfaces any native exception.
    int v = pribemexPINVOKE.GcDbDatabase_getTimeZoneInfo(swigCPtr, (int)tz, out offset, GcString.getCPtr(desc));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)v;
  }

  /// <summary>设置UTC偏移时区信息</summary>
  public Gcad.ErrorStatus setTimeZoneAsUtcOffset(double offset) {
    // This sets the time zone from a numeric offset instead of a GcDb.TimeZone member. The result
    // comes only through the status.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setTimeZoneAsUtcOffset(swigCPtr, offset);
  }

  /// <summary>地理位置标记可见性</summary>
  public bool geoMarkerVisibility() {
    // The native bool is returned directly; setGeoMarkerVisibility below writes it.
    return pribemexPINVOKE.GcDbDatabase_geoMarkerVisibility(swigCPtr);
  }

  /// <summary>设置地理位置标记可见性</summary>
  public Gcad.ErrorStatus setGeoMarkerVisibility(bool value) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setGeoMarkerVisibility(swigCPtr, value);
  }

  /// <summary>获取坐标系统ID</summary>
  public GcString geoCoordinateSystemId() {
    // The result is wrapped with ownership, so each call returns a separate GcString that the
    // caller is responsible for.
    return new GcString(pribemexPINVOKE.GcDbDatabase_geoCoordinateSystemId(swigCPtr), true);
  }

  /// <summary>获取LIGHTGLYPHDISPLAY系统变量</summary>
  public byte lightGlyphDisplay() {
    return pribemexPINVOKE.GcDbDatabase_lightGlyphDisplay(swigCPtr);
  }

  /// <summary>设置LIGHTGLYPHDISPLAY系统变量</summary>
  public Gcad.ErrorStatus setLightGlyphDisplay(byte val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setLightGlyphDisplay(swigCPtr, val);
  }

  /// <summary>获取TILEMODELIGHTSYNCH系统变量</summary>
  public byte tileModeLightSynch() {
    return pribemexPINVOKE.GcDbDatabase_tileModeLightSynch(swigCPtr);
  }

  /// <summary>设置TILEMODELIGHTSYNCH系统变量</summary>
  public Gcad.ErrorStatus setTileModeLightSynch(byte val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setTileModeLightSynch(swigCPtr, val);
  }

  /// <summary>获取干涉对象的颜色</summary>
  public GcCmColor interfereColor() {
    // The colour comes back as an owning GcCmColor wrapper, so changing it does not write back to
    // the database. Use setInterfereColor for that.
    return new GcCmColor(pribemexPINVOKE.GcDbDatabase_interfereColor(swigCPtr), true);
  }

  /// <summary>设置干涉对象的颜色</summary>
  public Gcad.ErrorStatus setInterfereColor(GcCmColor color) {
    // The colour is passed by pointer, so the pending-exception check that follows is needed.
    int v = pribemexPINVOKE.GcDbDatabase_setInterfereColor(swigCPtr, GcCmColor.getCPtr(color));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)v;
  }

  /// <summary>获取干涉对象实体表现样式</summary>
  public GcDbObjectId interfereObjVisStyle() {
    // An owning id wrapper, as with the other style-id getters in this class.
    return new GcDbObjectId(pribemexPINVOKE.GcDbDatabase_interfereObjVisStyle(swigCPtr), true);
  }

  /// <summary>设置干涉对象实体表现样式</summary>
  public Gcad.ErrorStatus setInterfereObjVisStyle(GcDbObjectId id) {
    // Pointer-passed id followed by the pending-exception check.
    int v = pribemexPINVOKE.GcDbDatabase_setInterfereObjVisStyle(swigCPtr, GcDbObjectId.getCPtr(id));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)v;
  }

  /// <summary>获取干涉对象视窗表现样式</summary>
  public GcDbObjectId interfereVpVisStyle() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbDatabase_interfereVpVisStyle(swigCPtr), true);
  }

  /// <summary>设置干涉对象视窗表现样式</summary>
  public Gcad.ErrorStatus setInterfereVpVisStyle(GcDbObjectId id) {
    // Same shape as setInterfereObjVisStyle, for the viewport visual style.
    int v = pribemexPINVOKE.GcDbDatabase_setInterfereVpVisStyle(swigCPtr, GcDbObjectId.getCPtr(id));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)v;
  }

  /// <summary>获取已拖动对象实体视觉表现</summary>
  public GcDbObjectId dragVisStyle() {
    // Getter only: the id is wrapped with ownership, and no setter for it is exposed here.
    return new GcDbObjectId(pribemexPINVOKE.GcDbDatabase_dragVisStyle(swigCPtr), true);
  }
}
