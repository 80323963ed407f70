/// <summary>
/// Wraps a native model documentation view style and exposes its name, its description, and default
/// and valid view names. Static helpers place a view label relative to a bounding box given by
/// minPt and maxPt. Instance members forward the held native pointer to pribemexPINVOKE. Results
/// returned as new LordeLio or GcString wrappers are owned by the caller. Out parameters are moved
/// through temporary locals and set in finally blocks, so they are assigned even when an exception
/// is rethrown.
/// </summary>
public class GcDbModelDocViewStyle : GcDbObject {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  
  public GcDbModelDocViewStyle(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbModelDocViewStyle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(GcDbModelDocViewStyle obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static System.Runtime.InteropServices.HandleRef swigRelease(GcDbModelDocViewStyle obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbModelDocViewStyle(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbModelDocViewStyle_isA(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbModelDocViewStyle_desc();
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcDbModelDocViewStyle cast(GcRxObject inPtr) {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbModelDocViewStyle_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcDbModelDocViewStyle(cPtr, false);
  }

  /// <summary>
  /// Values cross to native code as plain ints, so reordering these members changes what native
  /// code receives (kAboveView is 0, kBelowView is 1).
  /// </summary>
  public enum AttachmentPoint {
    kAboveView,
    kBelowView
  }

  public enum TextAlignment {
    kTextAlignmentLeft,
    kTextAlignmentCenter,
    kTextAlignmentRight
  }

  /// <summary>
  /// Native code returns a character buffer pointer; the finally block converts it to a string and
  /// frees it with delString, so the buffer is released and pszName assigned even if the call
  /// throws.
  /// </summary>
  public virtual Gcad.ErrorStatus getName(out string pszName) {
    global::System.IntPtr tempPszName = System.IntPtr.Zero;
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbModelDocViewStyle_getName__SWIG_0(swigCPtr, out tempPszName);
      return ret;
    } finally {
      pszName = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(tempPszName);
      GcCxxAdapter.delString(tempPszName);
      tempPszName = System.IntPtr.Zero;
    }
  }

  /// <summary>
  /// Overload that hands a GcString by handle; a pending native exception is rethrown after the
  /// call.
  /// </summary>
  public virtual Gcad.ErrorStatus getName(GcString strName) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbModelDocViewStyle_getName__SWIG_1(swigCPtr, GcString.getCPtr(strName));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus setName(string pszName) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbModelDocViewStyle_setName(swigCPtr, pszName);
    return ret;
  }

  public virtual string description() {
    string ret = pribemexPINVOKE.GcDbModelDocViewStyle_description(swigCPtr);
    return ret;
  }

  public virtual void getDescription(GcString strDescription) {
    pribemexPINVOKE.GcDbModelDocViewStyle_getDescription(swigCPtr, GcString.getCPtr(strDescription));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Gcad.ErrorStatus setDescription(string pszDescription) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbModelDocViewStyle_setDescription(swigCPtr, pszDescription);
    return ret;
  }

  public void setDatabaseDefaults(GcDbDatabase pDb) {
    pribemexPINVOKE.GcDbModelDocViewStyle_setDatabaseDefaults(swigCPtr, GcDbDatabase.getCPtr(pDb));
  }

  /// <summary>
  /// viewStyleId is passed as a handle, not an out parameter, so the caller supplies the id object.
  /// </summary>
  public Gcad.ErrorStatus postViewStyleToDb(GcDbDatabase pDb, string styleName, GcDbObjectId viewStyleId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbModelDocViewStyle_postViewStyleToDb(swigCPtr, GcDbDatabase.getCPtr(pDb), styleName, GcDbObjectId.getCPtr(viewStyleId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isModifiedForRecompute() {
    bool ret = pribemexPINVOKE.GcDbModelDocViewStyle_isModifiedForRecompute(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned GcString owns its native string and frees it on Dispose.
  /// </summary>
  public GcString defaultViewName(int index) {
    GcString ret = new GcString(pribemexPINVOKE.GcDbModelDocViewStyle_defaultViewName(swigCPtr, index), true);
    return ret;
  }

  public bool isViewNameValid(string pName) {
    bool ret = pribemexPINVOKE.GcDbModelDocViewStyle_isViewNameValid(swigCPtr, pName);
    return ret;
  }

  /// <summary>
  /// attachment is sent as an int and the alignment comes back as an int, which is cast to
  /// GcDbMText.AttachmentPoint. The returned point is owned by the caller.
  /// </summary>
  public static LordeLioPoint3d calculateViewLabelPosition(LordeLioVector2d offsetVector, out GcDbMText.AttachmentPoint textAlignment, GcDbModelDocViewStyle.AttachmentPoint attachment, double offset, LordeLioPoint3d minPt, LordeLioPoint3d maxPt) {
    int tempTextAlignment = 0;
    try {
      LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.GcDbModelDocViewStyle_calculateViewLabelPosition(LordeLioVector2d.getCPtr(offsetVector), out tempTextAlignment, (int)attachment, offset, LordeLioPoint3d.getCPtr(minPt), LordeLioPoint3d.getCPtr(maxPt)), true);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Running in finally guarantees the out parameter is set even when the pending exception is
      // thrown above.
      textAlignment = (GcDbMText.AttachmentPoint)tempTextAlignment;
    }
  }

  /// <summary>
  /// Returns an owned vector; a null pMText is passed as a zero handle through getCPtr.
  /// </summary>
  public static LordeLioVector2d setViewLabelPosition(GcDbMText pMText, GcDbModelDocViewStyle.AttachmentPoint attachment, double offset, LordeLioPoint3d minPt, LordeLioPoint3d maxPt) {
    LordeLioVector2d ret = new LordeLioVector2d(pribemexPINVOKE.GcDbModelDocViewStyle_setViewLabelPosition(GcDbMText.getCPtr(pMText), (int)attachment, offset, LordeLioPoint3d.getCPtr(minPt), LordeLioPoint3d.getCPtr(maxPt)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The reverse of setViewLabelPosition: it gives back both an offset vector and the attachment
  /// side, the latter through a temporary int converted in finally.
  /// </summary>
  public static LordeLioVector2d updateViewLabelPosition(GcDbMText pMText, out GcDbModelDocViewStyle.AttachmentPoint attachment, LordeLioPoint3d minPt, LordeLioPoint3d maxPt) {
    int tempAttachment = 0;
    try {
      LordeLioVector2d ret = new LordeLioVector2d(pribemexPINVOKE.GcDbModelDocViewStyle_updateViewLabelPosition(GcDbMText.getCPtr(pMText), out tempAttachment, LordeLioPoint3d.getCPtr(minPt), LordeLioPoint3d.getCPtr(maxPt)), true);
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      attachment = (GcDbModelDocViewStyle.AttachmentPoint)tempAttachment;
    }
  }

}
