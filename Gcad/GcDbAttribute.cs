/// <summary>
/// Wraps a native attribute object behind a HandleRef and forwards each call through
/// pribemexPINVOKE, casting returned ints to Gcad.ErrorStatus and wrapping returned pointers in
/// .NET objects. The constructor hands the upcast pointer to GcDbText and keeps its own handle,
/// while swigCMemOwn, shared with the base class, decides whether Dispose deletes the native
/// object. Wrappers built with true own their native object; those returned by isA, desc, cast and
/// getMTextAttributeConst are built with false and only borrow it. The constructors that take
/// arguments, tag(GcString) and both setAttributeFromBlock overloads rethrow any exception the
/// native side left pending.
/// </summary>
public class GcDbAttribute : GcDbText {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public GcDbAttribute(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    // Passing this as the HandleRef wrapper keeps the wrapper from being collected while a native
    // call is still using the pointer.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(GcDbAttribute obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer and no
    // NullReferenceException is thrown here.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static System.Runtime.InteropServices.HandleRef swigRelease(GcDbAttribute obj) {
    if (obj != null) {
      // Only an owning wrapper can hand its pointer off; releasing a borrowed one would leave two
      // parties believing they may delete it.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose, so Dispose zeroes the handle without deleting the
      // native object, and the returned pointer becomes the caller's responsibility.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock serialises Dispose on one wrapper; once the handle is zero, later calls skip
    // straight to the base Dispose.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Borrowed wrappers, such as those from cast, only drop their handle and leave the native
        // object to its owner.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbAttribute(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Reached on every call, including repeats, so the base class Dispose always runs.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a native attribute that this wrapper owns and deletes on Dispose.
  /// </summary>
  public GcDbAttribute() : this(pribemexPINVOKE.new_GcDbAttribute__SWIG_0(), true) {
  }

  public GcDbAttribute(LordeLioPoint3d position, string text, string tag, GcDbObjectId style) : this(pribemexPINVOKE.new_GcDbAttribute__SWIG_1(LordeLioPoint3d.getCPtr(position), text, tag, GcDbObjectId.getCPtr(style)), true) {
    // The native constructor reports failure by leaving a pending exception; it is rethrown here,
    // after the wrapper already holds the new pointer.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbAttribute(LordeLioPoint3d position, string text, string tag) : this(pribemexPINVOKE.new_GcDbAttribute__SWIG_2(LordeLioPoint3d.getCPtr(position), text, tag), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public override GcRxClass isA() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbAttribute_isA(swigCPtr);
    // A zero pointer yields null; otherwise the class descriptor comes back borrowed, so disposing
    // it never deletes the native descriptor.
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbAttribute_desc();
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  new public static GcDbAttribute cast(GcRxObject inPtr) {
    // Returns null when the native cast yields a zero pointer; a match is wrapped without
    // ownership, so deleting the object stays with the wrapper that owns it.
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbAttribute_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcDbAttribute(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbAttribute_rxInit();
  }

  public Gcad.ErrorStatus tag(GcString sTag) {
    // sTag travels as its native pointer, and the status is cast only after any pending native
    // exception has been rethrown.
    int ret = pribemexPINVOKE.GcDbAttribute_tag__SWIG_0(swigCPtr, GcString.getCPtr(sTag));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public string tag() {
    return pribemexPINVOKE.GcDbAttribute_tag__SWIG_1(swigCPtr);
  }

  public string tagConst() {
    return pribemexPINVOKE.GcDbAttribute_tagConst(swigCPtr);
  }

  public Gcad.ErrorStatus setTag(string newTag) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAttribute_setTag(swigCPtr, newTag);
  }

  public bool isInvisible() {
    return pribemexPINVOKE.GcDbAttribute_isInvisible(swigCPtr);
  }

  public Gcad.ErrorStatus setInvisible(bool arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAttribute_setInvisible(swigCPtr, arg0);
  }

  public bool isConstant() {
    return pribemexPINVOKE.GcDbAttribute_isConstant(swigCPtr);
  }

  public bool isVerifiable() {
    return pribemexPINVOKE.GcDbAttribute_isVerifiable(swigCPtr);
  }

  public bool isPreset() {
    return pribemexPINVOKE.GcDbAttribute_isPreset(swigCPtr);
  }

  public ushort fieldLength() {
    return pribemexPINVOKE.GcDbAttribute_fieldLength(swigCPtr);
  }

  public Gcad.ErrorStatus setFieldLength(ushort arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAttribute_setFieldLength(swigCPtr, arg0);
  }

  public Gcad.ErrorStatus setAttributeFromBlock(LordeLioMatrix3d blkXform) {
    // The native call can leave a pending exception, so it is checked before the status is
    // returned.
    int ret = pribemexPINVOKE.GcDbAttribute_setAttributeFromBlock__SWIG_0(swigCPtr, LordeLioMatrix3d.getCPtr(blkXform));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus setAttributeFromBlock(GcDbAttributeDefinition pAttdef, LordeLioMatrix3d blkXform) {
    // Same as the overload above but also passes pAttdef; a null pAttdef reaches native code as a
    // zero pointer through getCPtr.
    int ret = pribemexPINVOKE.GcDbAttribute_setAttributeFromBlock__SWIG_1(swigCPtr, GcDbAttributeDefinition.getCPtr(pAttdef), LordeLioMatrix3d.getCPtr(blkXform));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public bool lockPositionInBlock() {
    return pribemexPINVOKE.GcDbAttribute_lockPositionInBlock(swigCPtr);
  }

  public Gcad.ErrorStatus setLockPositionInBlock(bool bValue) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAttribute_setLockPositionInBlock(swigCPtr, bValue);
  }

  public bool isMTextAttribute() {
    return pribemexPINVOKE.GcDbAttribute_isMTextAttribute(swigCPtr);
  }

  public GcDbMText getMTextAttribute() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbAttribute_getMTextAttribute(swigCPtr);
    // Wrapped as owning, so disposing the result deletes the native MText; getMTextAttributeConst
    // returns a borrowed wrapper instead.
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcDbMText(cPtr, true);
  }

  public GcDbMText getMTextAttributeConst() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbAttribute_getMTextAttributeConst(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcDbMText(cPtr, false);
  }

  public Gcad.ErrorStatus setMTextAttribute(GcDbMText arg0) {
    // A null arg0 is passed as a zero pointer, and the native result comes back as the status.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAttribute_setMTextAttribute(swigCPtr, GcDbMText.getCPtr(arg0));
  }

  public Gcad.ErrorStatus setMTextAttributeConst(GcDbMText arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAttribute_setMTextAttributeConst(swigCPtr, GcDbMText.getCPtr(arg0));
  }

  public Gcad.ErrorStatus convertIntoMTextAttribute(bool val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAttribute_convertIntoMTextAttribute__SWIG_0(swigCPtr, val);
  }

  public Gcad.ErrorStatus convertIntoMTextAttribute() {
    // Overload that passes no flag, leaving the choice to the native default.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAttribute_convertIntoMTextAttribute__SWIG_1(swigCPtr);
  }

  public Gcad.ErrorStatus updateMTextAttribute() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbAttribute_updateMTextAttribute(swigCPtr);
  }

  public bool isReallyLocked() {
    return pribemexPINVOKE.GcDbAttribute_isReallyLocked(swigCPtr);
  }

}
