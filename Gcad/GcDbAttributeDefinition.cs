/// <summary>
/// Wraps a native attribute definition the same way GcDbAttribute wraps an attribute: a HandleRef
/// to the native object, calls forwarded through pribemexPINVOKE, int results cast to
/// Gcad.ErrorStatus and pointer results wrapped. swigCMemOwn, shared with GcDbText, decides whether
/// Dispose deletes the native object; wrappers made by the public constructors own it, while isA,
/// desc, cast and getMTextAttributeDefinitionConst return borrowed wrappers. Besides the members
/// GcDbAttribute also has, a definition carries a prompt, setters for the constant, verifiable and
/// preset flags, and overrides of adjustAlignment. Constructors with arguments and the GcString
/// overloads of prompt and tag rethrow exceptions the native side left pending.
/// </summary>
public class GcDbAttributeDefinition : GcDbText {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public GcDbAttributeDefinition(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbAttributeDefinition_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base receives the pointer from GcDbAttributeDefinition_SWIGUpcast while this field keeps
    // cPtr as given, so each class level calls native code with the pointer it expects.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(GcDbAttributeDefinition obj) {
    // Null maps to a zero handle, which native code receives as a null pointer.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static System.Runtime.InteropServices.HandleRef swigRelease(GcDbAttributeDefinition obj) {
    if (obj != null) {
      // Refuses to release a borrowed pointer, since this wrapper has no ownership to transfer.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes Dispose drop the handle without deleting, leaving the
      // returned pointer to the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // Serialises disposal; after the first pass the handle is zero and the native delete cannot
    // run again.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Deletes only when this wrapper owns the object; borrowed wrappers just forget the
          // pointer.
          pribemexPINVOKE.delete_GcDbAttributeDefinition(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Always reached, so GcDbText disposes its own handle too.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new native definition is owned by this wrapper and deleted on Dispose.
  /// </summary>
  public GcDbAttributeDefinition() : this(pribemexPINVOKE.new_GcDbAttributeDefinition__SWIG_0(), true) {
  }

  public GcDbAttributeDefinition(LordeLioPoint3d position, string text, string tag, string prompt, GcDbObjectId style) : this(pribemexPINVOKE.new_GcDbAttributeDefinition__SWIG_1(LordeLioPoint3d.getCPtr(position), text, tag, prompt, GcDbObjectId.getCPtr(style)), true) {
    // Any exception the native constructor left pending is rethrown once the wrapper already holds
    // the pointer.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits the style id, so the native overload without a style is used.
  /// </summary>
  public GcDbAttributeDefinition(LordeLioPoint3d position, string text, string tag, string prompt) : this(pribemexPINVOKE.new_GcDbAttributeDefinition__SWIG_2(LordeLioPoint3d.getCPtr(position), text, tag, prompt), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public override GcRxClass isA() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbAttributeDefinition_isA(swigCPtr);
    // Null for a zero pointer; otherwise a borrowed descriptor that disposing never deletes.
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbAttributeDefinition_desc();
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  new public static GcDbAttributeDefinition cast(GcRxObject inPtr) {
    // Null when the native cast returns a zero pointer; a match is borrowed, so the wrapper that
    // owns the object stays responsible for deleting it.
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbAttributeDefinition_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcDbAttributeDefinition(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbAttributeDefinition_rxInit();
  }

  public Gcad.ErrorStatus prompt(GcString sTag) {
    // sTag goes across as its native pointer, and a pending native exception is rethrown before
    // the status is cast.
    int ret = pribemexPINVOKE.GcDbAttributeDefinition_prompt__SWIG_0(swigCPtr, GcString.getCPtr(sTag));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public string prompt() {
    // The string overload returns the native string directly and performs no pending-exception
    // check.
    return pribemexPINVOKE.GcDbAttributeDefinition_prompt__SWIG_1(swigCPtr);
  }

  public string promptConst() {
    return pribemexPINVOKE.GcDbAttributeDefinition_promptConst(swigCPtr);
  }

  public Gcad.ErrorStatus setPrompt(string arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAttributeDefinition_setPrompt(swigCPtr, arg0);
  }

  public Gcad.ErrorStatus tag(GcString sTag) {
    // Same pattern as prompt(GcString): the pending exception is checked before the status is
    // returned.
    int ret = pribemexPINVOKE.GcDbAttributeDefinition_tag__SWIG_0(swigCPtr, GcString.getCPtr(sTag));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public string tag() {
    return pribemexPINVOKE.GcDbAttributeDefinition_tag__SWIG_1(swigCPtr);
  }

  public string tagConst() {
    return pribemexPINVOKE.GcDbAttributeDefinition_tagConst(swigCPtr);
  }

  public Gcad.ErrorStatus setTag(string arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAttributeDefinition_setTag(swigCPtr, arg0);
  }

  public bool isInvisible() {
    return pribemexPINVOKE.GcDbAttributeDefinition_isInvisible(swigCPtr);
  }

  public Gcad.ErrorStatus setInvisible(bool arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAttributeDefinition_setInvisible(swigCPtr, arg0);
  }

  public bool isConstant() {
    return pribemexPINVOKE.GcDbAttributeDefinition_isConstant(swigCPtr);
  }

  /// <summary>
  /// GcDbAttribute only reads the constant, verifiable and preset flags; definitions also set them,
  /// here and in setVerifiable and setPreset.
  /// </summary>
  public Gcad.ErrorStatus setConstant(bool arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAttributeDefinition_setConstant(swigCPtr, arg0);
  }

  public bool isVerifiable() {
    return pribemexPINVOKE.GcDbAttributeDefinition_isVerifiable(swigCPtr);
  }

  public Gcad.ErrorStatus setVerifiable(bool arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAttributeDefinition_setVerifiable(swigCPtr, arg0);
  }

  public bool isPreset() {
    return pribemexPINVOKE.GcDbAttributeDefinition_isPreset(swigCPtr);
  }

  public Gcad.ErrorStatus setPreset(bool arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAttributeDefinition_setPreset(swigCPtr, arg0);
  }

  public ushort fieldLength() {
    return pribemexPINVOKE.GcDbAttributeDefinition_fieldLength(swigCPtr);
  }

  public Gcad.ErrorStatus setFieldLength(ushort arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAttributeDefinition_setFieldLength(swigCPtr, arg0);
  }

  public override Gcad.ErrorStatus adjustAlignment(GcDbDatabase pDb) {
    // Overrides the GcDbText version so the definition's own native entry point runs; a null pDb
    // reaches it as a zero pointer through getCPtr.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAttributeDefinition_adjustAlignment__SWIG_0(swigCPtr, GcDbDatabase.getCPtr(pDb));
  }

  public override Gcad.ErrorStatus adjustAlignment() {
    // The overload without a database lets the native side choose which database to use.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAttributeDefinition_adjustAlignment__SWIG_1(swigCPtr);
  }

  public bool lockPositionInBlock() {
    return pribemexPINVOKE.GcDbAttributeDefinition_lockPositionInBlock(swigCPtr);
  }

  public Gcad.ErrorStatus setLockPositionInBlock(bool bValue) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAttributeDefinition_setLockPositionInBlock(swigCPtr, bValue);
  }

  public bool isMTextAttributeDefinition() {
    return pribemexPINVOKE.GcDbAttributeDefinition_isMTextAttributeDefinition(swigCPtr);
  }

  public GcDbMText getMTextAttributeDefinition() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbAttributeDefinition_getMTextAttributeDefinition(swigCPtr);
    // Wrapped as owning, so disposing the result deletes the native MText; the Const variant
    // returns a borrowed wrapper.
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcDbMText(cPtr, true);
  }

  public GcDbMText getMTextAttributeDefinitionConst() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbAttributeDefinition_getMTextAttributeDefinitionConst(swigCPtr);
    // Borrowed: disposing this wrapper leaves the native MText in place.
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcDbMText(cPtr, false);
  }

  public Gcad.ErrorStatus setMTextAttributeDefinition(GcDbMText arg0) {
    // A null arg0 is passed as a zero pointer and the native result returns as the status.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAttributeDefinition_setMTextAttributeDefinition(swigCPtr, GcDbMText.getCPtr(arg0));
  }

  public Gcad.ErrorStatus setMTextAttributeDefinitionConst(GcDbMText arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAttributeDefinition_setMTextAttributeDefinitionConst(swigCPtr, GcDbMText.getCPtr(arg0));
  }

  public Gcad.ErrorStatus convertIntoMTextAttributeDefinition(bool val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAttributeDefinition_convertIntoMTextAttributeDefinition__SWIG_0(swigCPtr, val);
  }

  public Gcad.ErrorStatus convertIntoMTextAttributeDefinition() {
    // Passes no flag, so the native default applies.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAttributeDefinition_convertIntoMTextAttributeDefinition__SWIG_1(swigCPtr);
  }

  public Gcad.ErrorStatus updateMTextAttributeDefinition() {
    // Returns the native status directly; this call does not check for a pending exception.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAttributeDefinition_updateMTextAttributeDefinition(swigCPtr);
  }

}
