/// <summary>
/// Wraps a native color object for managed callers and forwards every color query, setter,
/// comparison and file read/write to pribemexPINVOKE entry points, turning integer results into
/// Gcad.ErrorStatus or enum values. Each instance keeps its own handle to the native object
/// alongside the one held by GcCmColorBase. An inherited ownership flag decides whether Dispose
/// deletes the native object. Wrappers created by the public constructors and by entityColor own
/// their native object, while those returned by assign do not. Methods that hand back native
/// strings copy them into managed strings and free the native memory in a finally block.
/// </summary>
public class GcCmColor : GcCmColorBase {
  /// <summary>
  /// Handle to the native object as this class sees it; the base class receives an upcast form of
  /// the same pointer. It is set to a zero handle once disposed.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer and the same ownership flag, while this level stores the raw
  /// pointer. Pairing it with this in a HandleRef keeps the wrapper reachable until a native call
  /// using it returns.
  /// </summary>
  public GcCmColor(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcCmColor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(GcCmColor obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer rather than a
    // managed exception.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object over to the caller: the handle is copied first, then the flag is
  /// cleared so that Dispose only zeroes the handle and does not delete. The wrapper is unusable
  /// afterwards.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(GcCmColor obj) {
    if (obj != null) {
      // Releasing a non-owning wrapper would give the caller an object it has no right to delete,
      // so this refuses.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // Locking the instance keeps two threads from both seeing a live handle and deleting the
    // native object twice.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete means a repeated Dispose cannot delete the same
          // object again.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcCmColor(swigCPtr);
        }
        // The handle is zeroed even when not owned, so later calls pass a null pointer instead of
        // a stale one.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs whether or not this level held a handle, so the base can release its own state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Default construction allocates a new native object and takes ownership of it.
  /// </summary>
  public GcCmColor() : this(pribemexPINVOKE.new_GcCmColor__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies the given color on the native side; the new wrapper owns the copy.
  /// </summary>
  public GcCmColor(GcCmColor arg0) : this(pribemexPINVOKE.new_GcCmColor__SWIG_1(GcCmColor.getCPtr(arg0)), true) {
    // The native call can record an exception instead of returning one; it is rethrown here before
    // the new object is used.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcCmColor(GcCmColorBase arg0) : this(pribemexPINVOKE.new_GcCmColor__SWIG_2(GcCmColorBase.getCPtr(arg0)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcCmColor assign(GcCmColor inputColor) {
    // The returned wrapper is created with ownership false, so disposing it never frees the native
    // object it points to.
    GcCmColor ret = new GcCmColor(pribemexPINVOKE.GcCmColor_assign__SWIG_0(swigCPtr, GcCmColor.getCPtr(inputColor)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcCmColor assign(GcCmColorBase inputColor) {
    GcCmColor ret = new GcCmColor(pribemexPINVOKE.GcCmColor_assign__SWIG_1(swigCPtr, GcCmColorBase.getCPtr(inputColor)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// equal and notEqual are separate native calls, and each overload picks its entry point by the
  /// argument's static type.
  /// </summary>
  public bool equal(GcCmColor color) {
    bool ret = pribemexPINVOKE.GcCmColor_equal__SWIG_0(swigCPtr, GcCmColor.getCPtr(color));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool notEqual(GcCmColor color) {
    bool ret = pribemexPINVOKE.GcCmColor_notEqual__SWIG_0(swigCPtr, GcCmColor.getCPtr(color));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool equal(GcCmColorBase color) {
    bool ret = pribemexPINVOKE.GcCmColor_equal__SWIG_1(swigCPtr, GcCmColorBase.getCPtr(color));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool notEqual(GcCmColorBase color) {
    bool ret = pribemexPINVOKE.GcCmColor_notEqual__SWIG_1(swigCPtr, GcCmColorBase.getCPtr(color));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes into a caller-supplied GcString; the other overload returns a managed string instead.
  /// </summary>
  public Gcad.ErrorStatus getDescription(GcString desc) {
    int ret = pribemexPINVOKE.GcCmColor_getDescription__SWIG_0(swigCPtr, GcString.getCPtr(desc));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus getDescription(out string desc) {
    global::System.IntPtr intPtr_desc = global::System.IntPtr.Zero;
    try {
      // The native side allocates the text and returns its pointer through intPtr_desc.
      return (Gcad.ErrorStatus) pribemexPINVOKE.GcCmColor_getDescription__SWIG_1(swigCPtr, out intPtr_desc);
    } finally {
      // Done in finally so the out parameter is always assigned and the native string is always
      // freed, even when the call throws.
      desc = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(intPtr_desc);
      GcCxxAdapter.delString(intPtr_desc);
      intPtr_desc = System.IntPtr.Zero;
    }
  }

  public Gcad.ErrorStatus getExplanation(GcString expl) {
    int ret = pribemexPINVOKE.GcCmColor_getExplanation__SWIG_0(swigCPtr, GcString.getCPtr(expl));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Same pattern as getDescription: the native string is copied, freed with delString, and the
  /// local pointer is cleared.
  /// </summary>
  public Gcad.ErrorStatus getExplanation(out string expl) {
    global::System.IntPtr intPtr_expl = global::System.IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus) pribemexPINVOKE.GcCmColor_getExplanation__SWIG_1(swigCPtr, out intPtr_expl);
    } finally {
      expl = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(intPtr_expl);
      GcCxxAdapter.delString(intPtr_expl);
      intPtr_expl = System.IntPtr.Zero;
    }
  }

  /// <summary>
  /// Results arrive as int and are cast to the enum. None of these override accessors checks for a
  /// pending native exception.
  /// </summary>
  public override GcCmEntityColor.ColorMethod colorMethod() {
    GcCmEntityColor.ColorMethod ret = (GcCmEntityColor.ColorMethod)pribemexPINVOKE.GcCmColor_colorMethod(swigCPtr);
    return ret;
  }

  public override Gcad.ErrorStatus setColorMethod(GcCmEntityColor.ColorMethod eColorMethod) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmColor_setColorMethod(swigCPtr, (int)eColorMethod);
    return ret;
  }

  public override bool isByColor() {
    bool ret = pribemexPINVOKE.GcCmColor_isByColor(swigCPtr);
    return ret;
  }

  public override bool isByLayer() {
    bool ret = pribemexPINVOKE.GcCmColor_isByLayer(swigCPtr);
    return ret;
  }

  public override bool isByBlock() {
    bool ret = pribemexPINVOKE.GcCmColor_isByBlock(swigCPtr);
    return ret;
  }

  public override bool isByACI() {
    bool ret = pribemexPINVOKE.GcCmColor_isByACI(swigCPtr);
    return ret;
  }

  public override bool isByPen() {
    bool ret = pribemexPINVOKE.GcCmColor_isByPen(swigCPtr);
    return ret;
  }

  public override bool isForeground() {
    bool ret = pribemexPINVOKE.GcCmColor_isForeground(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Not an override, unlike the neighbouring predicates; it exists only on this class.
  /// </summary>
  public bool isNone() {
    bool ret = pribemexPINVOKE.GcCmColor_isNone(swigCPtr);
    return ret;
  }

  public override uint color() {
    uint ret = pribemexPINVOKE.GcCmColor_color(swigCPtr);
    return ret;
  }

  public override Gcad.ErrorStatus setColor(uint color) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmColor_setColor(swigCPtr, color);
    return ret;
  }

  /// <summary>
  /// Each channel is a byte, so values are limited to 0–255 by the parameter type before the native
  /// setter sees them.
  /// </summary>
  public override Gcad.ErrorStatus setRGB(byte red, byte green, byte blue) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmColor_setRGB(swigCPtr, red, green, blue);
    return ret;
  }

  public override Gcad.ErrorStatus setRed(byte red) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmColor_setRed(swigCPtr, red);
    return ret;
  }

  public override Gcad.ErrorStatus setGreen(byte green) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmColor_setGreen(swigCPtr, green);
    return ret;
  }

  public override Gcad.ErrorStatus setBlue(byte blue) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmColor_setBlue(swigCPtr, blue);
    return ret;
  }

  public override byte red() {
    byte ret = pribemexPINVOKE.GcCmColor_red(swigCPtr);
    return ret;
  }

  public override byte green() {
    byte ret = pribemexPINVOKE.GcCmColor_green(swigCPtr);
    return ret;
  }

  public override byte blue() {
    byte ret = pribemexPINVOKE.GcCmColor_blue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// colorIndex and penIndex are separate ushort values with their own setters; the result of each
  /// setter comes back as Gcad.ErrorStatus.
  /// </summary>
  public override ushort colorIndex() {
    ushort ret = pribemexPINVOKE.GcCmColor_colorIndex(swigCPtr);
    return ret;
  }

  public override Gcad.ErrorStatus setColorIndex(ushort colorIndex) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmColor_setColorIndex(swigCPtr, colorIndex);
    return ret;
  }

  public override ushort penIndex() {
    ushort ret = pribemexPINVOKE.GcCmColor_penIndex(swigCPtr);
    return ret;
  }

  public override Gcad.ErrorStatus setPenIndex(ushort penIndex) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmColor_setPenIndex(swigCPtr, penIndex);
    return ret;
  }

  /// <summary>
  /// The one-argument overload calls a different native entry point rather than passing a default
  /// book name from here.
  /// </summary>
  public override Gcad.ErrorStatus setNames(string colorName, string bookName) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmColor_setNames__SWIG_0(swigCPtr, colorName, bookName);
    return ret;
  }

  public override Gcad.ErrorStatus setNames(string colorName) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmColor_setNames__SWIG_1(swigCPtr, colorName);
    return ret;
  }

  public override string colorName() {
    string ret = pribemexPINVOKE.GcCmColor_colorName(swigCPtr);
    return ret;
  }

  public override string bookName() {
    string ret = pribemexPINVOKE.GcCmColor_bookName(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Strings returned here come straight from the native marshaller; no freeing is done on the
  /// managed side.
  /// </summary>
  public override string colorNameForDisplay() {
    string ret = pribemexPINVOKE.GcCmColor_colorNameForDisplay(swigCPtr);
    return ret;
  }

  public override bool hasColorName() {
    bool ret = pribemexPINVOKE.GcCmColor_hasColorName(swigCPtr);
    return ret;
  }

  public override bool hasBookName() {
    bool ret = pribemexPINVOKE.GcCmColor_hasBookName(swigCPtr);
    return ret;
  }

  public GcCmEntityColor entityColor() {
    // Unlike assign, this wrapper owns the returned native object, so disposing it frees that
    // object.
    GcCmEntityColor ret = new GcCmEntityColor(pribemexPINVOKE.GcCmColor_entityColor(swigCPtr), true);
    return ret;
  }

  public int dictionaryKeyLength() {
    int ret = pribemexPINVOKE.GcCmColor_dictionaryKeyLength(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus getDictionaryKey(GcString sKey) {
    int ret = pribemexPINVOKE.GcCmColor_getDictionaryKey__SWIG_0(swigCPtr, GcString.getCPtr(sKey));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// nLen is passed unchanged to the native call. The buffer is freed with delBuffer rather than
  /// delString, unlike the description and explanation strings.
  /// </summary>
  public Gcad.ErrorStatus getDictionaryKey(out string pBuf3, uint nLen) {
    global::System.IntPtr intPtr_pBuf3 = global::System.IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus) pribemexPINVOKE.GcCmColor_getDictionaryKey__SWIG_1(swigCPtr, out intPtr_pBuf3, nLen);
    } finally {
      pBuf3 = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(intPtr_pBuf3);
      GcCxxAdapter.delBuffer(intPtr_pBuf3);
      intPtr_pBuf3 = System.IntPtr.Zero;
    }
  }

  /// <summary>
  /// The key string is passed directly to native code, which updates the names.
  /// </summary>
  public Gcad.ErrorStatus setNamesFromDictionaryKey(string pKey) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmColor_setNamesFromDictionaryKey(swigCPtr, pKey);
    return ret;
  }

  public Gcad.ErrorStatus dwgIn(GcDbDwgFiler pInputFiler) {
    // The filer is unwrapped with getCPtr, so a null filer reaches native code as a null pointer.
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmColor_dwgIn(swigCPtr, GcDbDwgFiler.getCPtr(pInputFiler));
    return ret;
  }

  public Gcad.ErrorStatus dwgOut(GcDbDwgFiler pOutputFiler) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmColor_dwgOut(swigCPtr, GcDbDwgFiler.getCPtr(pOutputFiler));
    return ret;
  }

  /// <summary>
  /// The overload without groupCodeOffset calls its own native entry point instead of supplying an
  /// offset here.
  /// </summary>
  public Gcad.ErrorStatus dxfIn(GcDbDxfFiler pFiler, int groupCodeOffset) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmColor_dxfIn__SWIG_0(swigCPtr, GcDbDxfFiler.getCPtr(pFiler), groupCodeOffset);
    return ret;
  }

  public Gcad.ErrorStatus dxfIn(GcDbDxfFiler pFiler) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmColor_dxfIn__SWIG_1(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
    return ret;
  }

  public Gcad.ErrorStatus dxfOut(GcDbDxfFiler pFiler, int groupCodeOffset) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmColor_dxfOut__SWIG_0(swigCPtr, GcDbDxfFiler.getCPtr(pFiler), groupCodeOffset);
    return ret;
  }

  public Gcad.ErrorStatus dxfOut(GcDbDxfFiler pFiler) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmColor_dxfOut__SWIG_1(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
    return ret;
  }

  public Gcad.ErrorStatus audit(GcDbAuditInfo pAuditInfo) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmColor_audit(swigCPtr, GcDbAuditInfo.getCPtr(pAuditInfo));
    return ret;
  }

  /// <summary>
  /// pBuflen is passed by ref so the native side can update it; the caller owns the memory behind
  /// pBuff.
  /// </summary>
  public Gcad.ErrorStatus serializeOut(global::System.IntPtr pBuff, ref int pBuflen, GcDb.GcDbDwgVersion ver) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmColor_serializeOut__SWIG_0(swigCPtr, pBuff, ref pBuflen, (int)ver);
    return ret;
  }

  /// <summary>
  /// Leaves the version choice to the native overload.
  /// </summary>
  public Gcad.ErrorStatus serializeOut(global::System.IntPtr pBuff, ref int pBuflen) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmColor_serializeOut__SWIG_1(swigCPtr, pBuff, ref pBuflen);
    return ret;
  }

  /// <summary>
  /// Reads from a caller-owned buffer; pBuflen is passed by ref like serializeOut.
  /// </summary>
  public Gcad.ErrorStatus serializeIn(global::System.IntPtr pBuff, ref int pBuflen) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmColor_serializeIn(swigCPtr, pBuff, ref pBuflen);
    return ret;
  }

  /// <summary>
  /// Read from native code on every access; nothing is cached.
  /// </summary>
  public static ushort MaxColorIndex {
    get {
      ushort ret = pribemexPINVOKE.GcCmColor_MaxColorIndex_get();
      return ret;
    } 
  }

  /// <summary>
  /// Separate native entry points for reading and writing the color in true-color form; the filer
  /// handling matches dwgIn and dwgOut.
  /// </summary>
  public Gcad.ErrorStatus dwgInAsTrueColor(GcDbDwgFiler pInputFiler) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmColor_dwgInAsTrueColor(swigCPtr, GcDbDwgFiler.getCPtr(pInputFiler));
    return ret;
  }

  public Gcad.ErrorStatus dwgOutAsTrueColor(GcDbDwgFiler pOutputFiler) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcCmColor_dwgOutAsTrueColor(swigCPtr, GcDbDwgFiler.getCPtr(pOutputFiler));
    return ret;
  }

}
