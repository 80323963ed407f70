/*
 * Wraps a native field object in a managed class, where most methods pass the swigCPtr handle to
 * pribemexPINVOKE and cast the native int result to Gcad.ErrorStatus or one of the nested enums.
 * Lifetime depends on the handle together with the inherited swigCMemOwn flag. Constructors called
 * with true own the native object, Dispose deletes it only while owned, and swigRelease hands
 * ownership to the caller. Wrappers built by isA, desc and cast borrow their pointer, while
 * children returned by getChild are owned. Overloads that return text through an out string
 * convert the native buffer and then free it.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbField : GcDbObject {
  /// <summary>
  /// Holds the unconverted native pointer used by every call in this class, and Dispose resets it
  /// to zero once released.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by GcDbField_SWIGUpcast along with the same
  /// ownership flag, so both levels agree on whether the native object is owned.
  /// </summary>
  public GcDbField(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbField_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbField obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer and nothing
    // throws here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public new static HandleRef swigRelease(GcDbField obj) {
    if (obj != null) {
      // Only an owning wrapper can give up ownership, so a borrowing wrapper raises
      // ApplicationException instead.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose, so Dispose drops the handle without deleting the
      // native object, which the returned handle still refers to.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance serialises concurrent Dispose calls, so the flag check and the
    // delete run at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, and the handle is zeroed afterwards, so a
          // second Dispose finds a zero handle and skips both steps.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class disposes its own upcast pointer whether or not this level still held one.
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbField_isA(swigCPtr);
    // The class descriptor wrapper is created without ownership, so disposing it never deletes the
    // native descriptor.
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbField_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Returns null when the native cast yields a zero pointer; otherwise the new wrapper borrows the
  /// same native object and will not delete it.
  /// </summary>
  public static GcDbField cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbField_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbField(cPtr, false);
  }

  public new static void rxInit() {
    pribemexPINVOKE.GcDbField_rxInit();
  }

  /// <summary>
  /// Each value is a single bit, so several flags can be OR-ed together; getFieldCode and
  /// setFieldCode pass the combined value to native code as an int.
  /// </summary>
  public enum FieldCodeFlag {
    kFieldCode = 1,
    kEvaluatedText = 2,
    kEvaluatedChildren = 4,
    kObjectReference = 8,
    kAddMarkers = 16,
    kEscapeBackslash = 32,
    kStripOptions = 64,
    kPreserveFields = 128,
    kTextField = 256,
    kPreserveOptions = 512,
    kDetachChildren = 1024,
    kChildObjectReference = 2048,
    kForExpression = 4096
  }

  /// <summary>
  /// These are bits too, and state() casts the native int straight to this type, so a combination
  /// such as kInitialized | kCompiled arrives as 3, which has no named member.
  /// </summary>
  public enum State {
    kInitialized = 1,
    kCompiled = 2,
    kModified = 4,
    kEvaluated = 8,
    kHasCache = 16,
    kHasFormattedString = 32
  }

  public enum EvalStatus {
    kNotYetEvaluated = 1,
    kSuccess = 2,
    kEvaluatorNotFound = 4,
    kSyntaxError = 8,
    kInvalidCode = 16,
    kInvalidContext = 32,
    kOtherError = 64
  }

  /// <summary>
  /// kAutomatic is 63, that is 1+2+4+8+16+32, the OR of every kOn value, while kDisable is 0 and
  /// sets no bit.
  /// </summary>
  public enum EvalOption {
    kDisable = 0,
    kOnOpen = 1,
    kOnSave = 2,
    kOnPlot = 4,
    kOnEtransmit = 8,
    kOnRegen = 16,
    kOnDemand = 32,
    kAutomatic = 63
  }

  /// <summary>
  /// Each value is a distinct bit, and evaluate takes the context as a plain int, so a caller casts
  /// one value, or an OR of several, to int.
  /// </summary>
  public enum EvalContext {
    kOpen = 1,
    kSave = 2,
    kPlot = 4,
    kEtransmit = 8,
    kRegen = 16,
    kDemand = 32,
    kPreview = 64,
    kPlotPreview = 128
  }

  public enum FilingOption {
    kSkipFilingResult = 1
  }

  /// <summary>
  /// Each public constructor passes true, so the new wrapper owns the native field and Dispose
  /// deletes it.
  /// </summary>
  public GcDbField() : this(pribemexPINVOKE.new_GcDbField__SWIG_1(), true) {
  }

  public GcDbField(string pszFieldCode, bool bTextField) : this(pribemexPINVOKE.new_GcDbField__SWIG_2(pszFieldCode, bTextField), true) {
  }

  public GcDbField(string pszFieldCode) : this(pribemexPINVOKE.new_GcDbField__SWIG_3(pszFieldCode), true) {
  }

  public Gcad.ErrorStatus setInObject(GcDbObject pObj, string pszPropName) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbField_setInObject(swigCPtr, GcDbObject.getCPtr(pObj), pszPropName);
    return ret;
  }

  public Gcad.ErrorStatus postInDatabase(GcDbDatabase pDb) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbField_postInDatabase(swigCPtr, GcDbDatabase.getCPtr(pDb));
    return ret;
  }

  public GcDbField.State state() {
    GcDbField.State ret = (GcDbField.State)pribemexPINVOKE.GcDbField_state(swigCPtr);
    return ret;
  }

  /// <summary>
  /// pnErrCode is passed by reference so native code can write an error code back, and the shorter
  /// overloads leave out the message, or both the code and the message.
  /// </summary>
  public GcDbField.EvalStatus evaluationStatus(ref int pnErrCode, GcString pszErrMsg) {
    GcDbField.EvalStatus ret = (GcDbField.EvalStatus)pribemexPINVOKE.GcDbField_evaluationStatus__SWIG_0(swigCPtr, ref pnErrCode, GcString.getCPtr(pszErrMsg));
    return ret;
  }

  public GcDbField.EvalStatus evaluationStatus(ref int pnErrCode) {
    GcDbField.EvalStatus ret = (GcDbField.EvalStatus)pribemexPINVOKE.GcDbField_evaluationStatus__SWIG_1(swigCPtr, ref pnErrCode);
    return ret;
  }

  public GcDbField.EvalStatus evaluationStatus() {
    GcDbField.EvalStatus ret = (GcDbField.EvalStatus)pribemexPINVOKE.GcDbField_evaluationStatus__SWIG_2(swigCPtr);
    return ret;
  }

  public GcDbField.EvalStatus evaluationStatus(ref int pnErrCode, SWIGTYPE_p_p_wchar_t pszErrMsg) {
    GcDbField.EvalStatus ret = (GcDbField.EvalStatus)pribemexPINVOKE.GcDbField_evaluationStatus__SWIG_3(swigCPtr, ref pnErrCode, SWIGTYPE_p_p_wchar_t.getCPtr(pszErrMsg));
    return ret;
  }

  public GcDbField.EvalOption evaluationOption() {
    GcDbField.EvalOption ret = (GcDbField.EvalOption)pribemexPINVOKE.GcDbField_evaluationOption(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setEvaluationOption(GcDbField.EvalOption nEvalOption) {
    // The enum is cast to int for the native call, so any int value, named or not, is passed on
    // without a managed check.
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbField_setEvaluationOption(swigCPtr, (int)nEvalOption);
    return ret;
  }

  public GcDbField.FilingOption filingOption() {
    GcDbField.FilingOption ret = (GcDbField.FilingOption)pribemexPINVOKE.GcDbField_filingOption(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setFilingOption(GcDbField.FilingOption nOption) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbField_setFilingOption(swigCPtr, (int)nOption);
    return ret;
  }

  public string evaluatorId() {
    string ret = pribemexPINVOKE.GcDbField_evaluatorId(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setEvaluatorId(string pszEvaluatorId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbField_setEvaluatorId(swigCPtr, pszEvaluatorId);
    return ret;
  }

  public bool isTextField() {
    bool ret = pribemexPINVOKE.GcDbField_isTextField(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus convertToTextField() {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbField_convertToTextField(swigCPtr);
    return ret;
  }

  public int childCount() {
    int ret = pribemexPINVOKE.GcDbField_childCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// On return pField holds an owning wrapper, so disposing it deletes the native child; it is null
  /// when no pointer came back.
  /// </summary>
  public Gcad.ErrorStatus getChild(int iIndex, out GcDbField pField, GcDb.OpenMode mode) {
    IntPtr pField_data = IntPtr.Zero ;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbField_getChild(swigCPtr, iIndex, out pField_data, (int)mode);
      return ret;
    } finally {
      pField = (pField_data == IntPtr.Zero) ? null : new GcDbField(pField_data, true);
    }
  }

  public string getFormat() {
    string ret;
      ret = pribemexPINVOKE.GcDbField_getFormat__SWIG_0(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus getFormat(GcString sFormat) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbField_getFormat__SWIG_1(swigCPtr, GcString.getCPtr(sFormat));
    // An error recorded on the native side during the call is rethrown here as a managed
    // exception, so this overload can throw as well as return a status.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the format through an out string and frees the native buffer here, whereas getFormat()
  /// returns a string directly.
  /// </summary>
  public Gcad.ErrorStatus getFormat(out string pszFormat) {
    IntPtr pszFormat_data = IntPtr.Zero ;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbField_getFormat__SWIG_2(swigCPtr, out pszFormat_data);
      return ret;
    } finally {
      // Conversion must come before delString, because reading the buffer after it is freed would
      // access released memory; the local is zeroed afterwards.
      pszFormat = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(pszFormat_data);
      GcCxxAdapter.delString(pszFormat_data);
      pszFormat_data = IntPtr.Zero;
    }
  }

  public string getFieldCode(GcDbField.FieldCodeFlag nFlag) {
    string ret;
      ret = pribemexPINVOKE.GcDbField_getFieldCode(swigCPtr, (int)nFlag);
    return ret;
  }

  /// <summary>
  /// pChildFields goes to native code as the raw pointer of its array wrapper, and any pending
  /// native error is rethrown after the call.
  /// </summary>
  public Gcad.ErrorStatus setFieldCode(string pszFieldCode, GcDbField.FieldCodeFlag nFlag, LordeLioVoidPtrArray pChildFields) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbField_setFieldCode(swigCPtr, pszFieldCode, (int)nFlag, LordeLioVoidPtrArray.getCPtr(pChildFields));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus setFormat(string pszFormat) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbField_setFormat(swigCPtr, pszFormat);
    return ret;
  }

  /// <summary>
  /// pNumFound and pNumEvaluated are written back by reference, and the shorter overloads leave out
  /// one or both counters.
  /// </summary>
  public Gcad.ErrorStatus evaluate(int nContext, GcDbDatabase pDb, ref int pNumFound, ref int pNumEvaluated) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbField_evaluate__SWIG_0(swigCPtr, nContext, GcDbDatabase.getCPtr(pDb), ref pNumFound, ref pNumEvaluated);
    return ret;
  }

  public Gcad.ErrorStatus evaluate(int nContext, GcDbDatabase pDb, ref int pNumFound) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbField_evaluate__SWIG_1(swigCPtr, nContext, GcDbDatabase.getCPtr(pDb), ref pNumFound);
    return ret;
  }

  public Gcad.ErrorStatus evaluate(int nContext, GcDbDatabase pDb) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbField_evaluate__SWIG_2(swigCPtr, nContext, GcDbDatabase.getCPtr(pDb));
    return ret;
  }

  public GcValue.DataType dataType() {
    GcValue.DataType ret = (GcValue.DataType)pribemexPINVOKE.GcDbField_dataType(swigCPtr);
    return ret;
  }

  public string getValue() {
    string ret;
      ret = pribemexPINVOKE.GcDbField_getValue__SWIG_0(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus getValue(GcString sValue) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbField_getValue__SWIG_1(swigCPtr, GcString.getCPtr(sValue));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus getValue(out string pszValue) {
    IntPtr pszValue_data = IntPtr.Zero ;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbField_getValue__SWIG_2(swigCPtr, out pszValue_data);
      return ret;
    } finally {
      // The order matches getFormat(out string): convert the native text, free it, then clear the
      // pointer.
      pszValue = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(pszValue_data);
      GcCxxAdapter.delString(pszValue_data);
      pszValue_data = IntPtr.Zero;
    }
  }

  public Gcad.ErrorStatus getValue(GcValue value) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbField_getValue__SWIG_3(swigCPtr, GcValue.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus getValue(GcFdFieldValue value) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbField_getValue__SWIG_4(swigCPtr, GcFdFieldValue.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasHyperlink() {
    bool ret = pribemexPINVOKE.GcDbField_hasHyperlink(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus getHyperlink(GcHyperlink hlink) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbField_getHyperlink__SWIG_0(swigCPtr, GcHyperlink.getCPtr(hlink));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four GcString wrappers go to native code as pointers and pFlag goes by reference, so
  /// results can be written into them; unlike the other GcHyperlink overload, no pending exception
  /// is checked.
  /// </summary>
  public Gcad.ErrorStatus getHyperlink(GcString psName, GcString psDescription, GcString psSubLocation, GcString psDisplayString, ref int pFlag) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbField_getHyperlink__SWIG_1(swigCPtr, GcString.getCPtr(psName), GcString.getCPtr(psDescription), GcString.getCPtr(psSubLocation), GcString.getCPtr(psDisplayString), ref pFlag);
    return ret;
  }

  public Gcad.ErrorStatus getHyperlink(SWIGTYPE_p_p_wchar_t pszName, SWIGTYPE_p_p_wchar_t pszDescription, SWIGTYPE_p_p_wchar_t pszSubLocation, SWIGTYPE_p_p_wchar_t pszDisplayString, ref int pFlag) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbField_getHyperlink__SWIG_2(swigCPtr, SWIGTYPE_p_p_wchar_t.getCPtr(pszName), SWIGTYPE_p_p_wchar_t.getCPtr(pszDescription), SWIGTYPE_p_p_wchar_t.getCPtr(pszSubLocation), SWIGTYPE_p_p_wchar_t.getCPtr(pszDisplayString), ref pFlag);
    return ret;
  }

  public Gcad.ErrorStatus setHyperlink(GcHyperlink hlink) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbField_setHyperlink__SWIG_0(swigCPtr, GcHyperlink.getCPtr(hlink));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus setHyperlink(string pszName, string pszDescription, string pszSubLocation) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbField_setHyperlink__SWIG_1(swigCPtr, pszName, pszDescription, pszSubLocation);
    return ret;
  }

  public Gcad.ErrorStatus setHyperlink(string pszName, string pszDescription) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbField_setHyperlink__SWIG_2(swigCPtr, pszName, pszDescription);
    return ret;
  }

  public Gcad.ErrorStatus setHyperlink(string pszName, string pszDescription, string pszSubLocation, int lFlag) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbField_setHyperlink__SWIG_3(swigCPtr, pszName, pszDescription, pszSubLocation, lFlag);
    return ret;
  }

  public Gcad.ErrorStatus removeHyperlink() {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbField_removeHyperlink(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus getData(string pszKey, GcValue pData) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbField_getData(swigCPtr, pszKey, GcValue.getCPtr(pData));
    return ret;
  }

  public Gcad.ErrorStatus setData(string pszKey, GcValue pData) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbField_setData__SWIG_0(swigCPtr, pszKey, GcValue.getCPtr(pData));
    return ret;
  }

  /// <summary>
  /// bRecursive is forwarded as given, while the two-argument overload calls a separate native
  /// entry that takes no such flag.
  /// </summary>
  public Gcad.ErrorStatus setData(string pszKey, GcValue pData, bool bRecursive) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbField_setData__SWIG_1(swigCPtr, pszKey, GcValue.getCPtr(pData), bRecursive);
    return ret;
  }

  /// <summary>
  /// The four filer overrides pass the filer pointer to native code and return its status
  /// unchanged.
  /// </summary>
  public override Gcad.ErrorStatus dwgInFields(GcDbDwgFiler pFiler) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbField_dwgInFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
    return ret;
  }

  public override Gcad.ErrorStatus dwgOutFields(GcDbDwgFiler pFiler) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbField_dwgOutFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
    return ret;
  }

  public override Gcad.ErrorStatus dxfInFields(GcDbDxfFiler pFiler) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbField_dxfInFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
    return ret;
  }

  public override Gcad.ErrorStatus dxfOutFields(GcDbDxfFiler pFiler) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbField_dxfOutFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
    return ret;
  }

  /// <summary>
  /// Closing is delegated to the native object, and the managed wrapper keeps its handle and
  /// ownership flag.
  /// </summary>
  public override Gcad.ErrorStatus subClose() {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbField_subClose(swigCPtr);
    return ret;
  }

}
