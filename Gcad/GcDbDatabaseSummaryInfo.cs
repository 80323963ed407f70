/*
 * Exposes a native database summary-information object through pribemexPINVOKE calls on the
 * pointer in swigCPtr. Each text field and each custom entry has two getters. One writes into a
 * caller-supplied GcString and rethrows any exception the native side recorded. The other returns
 * a managed string through an out parameter, converting and freeing the native buffer in a finally
 * block. Setters pass managed strings and return the native status cast to Gcad.ErrorStatus, and
 * deletion of the native object follows the swigCMemOwn flag inherited from GcRxObject.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbDatabaseSummaryInfo : GcRxObject {
  /// <summary>
  /// Pointer to the native object for this class's calls; zeroed by Dispose, after which calls pass
  /// a null pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// GcRxObject receives the upcast pointer, so both wrappers reach the same native object through
  /// their own handles, while cMemoryOwn alone decides who deletes it.
  /// </summary>
  public GcDbDatabaseSummaryInfo(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbDatabaseSummaryInfo_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbDatabaseSummaryInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership passes to the caller: the flag is cleared first so the following Dispose zeroes the
  /// handle without deleting, and the earlier copy of the handle is returned. A non-owning wrapper
  /// throws.
  /// </summary>
  public static HandleRef swigRelease(GcDbDatabaseSummaryInfo obj) {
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
  /// The lock makes concurrent calls serialize; because the flag is cleared before the native
  /// delete and the handle is zeroed afterwards, a second call deletes nothing and only forwards to
  /// base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbDatabaseSummaryInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDatabaseSummaryInfo_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static new GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDatabaseSummaryInfo_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static new GcDbDatabaseSummaryInfo cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbDatabaseSummaryInfo_cast(GcRxObject.getCPtr(inPtr));
    // A zero native result, meaning the object is not this type, gives null; the resulting wrapper
    // never owns the object.
    return (cPtr == IntPtr.Zero) ? null : new GcDbDatabaseSummaryInfo(cPtr, false);
  }

  public static new void rxInit() {
    pribemexPINVOKE.GcDbDatabaseSummaryInfo_rxInit();
  }

  public virtual Gcad.ErrorStatus getTitle(GcString title) {
    // The GcString must wrap a native string for the native call to write the title into; an
    // exception recorded during the call is thrown here in place of the status. The other GcString
    // getters below work the same way.
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabaseSummaryInfo_getTitle__SWIG_0(swigCPtr, GcString.getCPtr(title));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus setTitle(string title) {
    // No pending-exception check follows the setters, so a native failure reaches the caller only
    // through the returned status.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabaseSummaryInfo_setTitle(swigCPtr, title);
  }

  public virtual Gcad.ErrorStatus getSubject(GcString subject) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabaseSummaryInfo_getSubject__SWIG_0(swigCPtr, GcString.getCPtr(subject));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus setSubject(string subject) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabaseSummaryInfo_setSubject(swigCPtr, subject);
  }

  public virtual Gcad.ErrorStatus getAuthor(GcString author) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabaseSummaryInfo_getAuthor__SWIG_0(swigCPtr, GcString.getCPtr(author));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus setAuthor(string author) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabaseSummaryInfo_setAuthor(swigCPtr, author);
  }

  public virtual Gcad.ErrorStatus getKeywords(GcString keywordlist) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabaseSummaryInfo_getKeywords__SWIG_0(swigCPtr, GcString.getCPtr(keywordlist));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus setKeywords(string keywordlist) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabaseSummaryInfo_setKeywords(swigCPtr, keywordlist);
  }

  public virtual Gcad.ErrorStatus getComments(GcString comments) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabaseSummaryInfo_getComments__SWIG_0(swigCPtr, GcString.getCPtr(comments));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus setComments(string comments) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabaseSummaryInfo_setComments(swigCPtr, comments);
  }

  public virtual Gcad.ErrorStatus getLastSavedBy(GcString lastSavedBy) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabaseSummaryInfo_getLastSavedBy__SWIG_0(swigCPtr, GcString.getCPtr(lastSavedBy));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus setLastSavedBy(string lastSavedBy) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabaseSummaryInfo_setLastSavedBy(swigCPtr, lastSavedBy);
  }

  public virtual Gcad.ErrorStatus getRevisionNumber(GcString revisionNumber) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabaseSummaryInfo_getRevisionNumber__SWIG_0(swigCPtr, GcString.getCPtr(revisionNumber));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus setRevisionNumber(string revisionNumber) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabaseSummaryInfo_setRevisionNumber(swigCPtr, revisionNumber);
  }

  public virtual Gcad.ErrorStatus getHyperlinkBase(GcString HyperlinkBase) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabaseSummaryInfo_getHyperlinkBase__SWIG_0(swigCPtr, GcString.getCPtr(HyperlinkBase));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus setHyperlinkBase(string HyperlinkBase) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabaseSummaryInfo_setHyperlinkBase(swigCPtr, HyperlinkBase);
  }

  /// <summary>
  /// Custom entries are addressed by index in the overloads below; the valid range is 0 to this
  /// count less one.
  /// </summary>
  public virtual int numCustomInfo() {
    int ret = pribemexPINVOKE.GcDbDatabaseSummaryInfo_numCustomInfo(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Custom entries can then be read, changed or removed either by position or by key through the
  /// overloads that follow.
  /// </summary>
  public virtual Gcad.ErrorStatus addCustomSummaryInfo(string key, string value) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabaseSummaryInfo_addCustomSummaryInfo(swigCPtr, key, value);
  }

  /// <summary>
  /// The index and key overloads address the same list; only the returned status reports whether a
  /// matching entry was found.
  /// </summary>
  public virtual Gcad.ErrorStatus deleteCustomSummaryInfo(int index) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabaseSummaryInfo_deleteCustomSummaryInfo__SWIG_0(swigCPtr, index);
  }

  public virtual Gcad.ErrorStatus deleteCustomSummaryInfo(string key) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabaseSummaryInfo_deleteCustomSummaryInfo__SWIG_1(swigCPtr, key);
  }

  public virtual Gcad.ErrorStatus getCustomSummaryInfo(int index, GcString key, GcString value) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabaseSummaryInfo_getCustomSummaryInfo__SWIG_0(swigCPtr, index, GcString.getCPtr(key), GcString.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a new key as well as a value for the entry at index, while the keyed overload below
  /// takes only a value for the entry found by its key.
  /// </summary>
  public virtual Gcad.ErrorStatus setCustomSummaryInfo(int index, string key, string value) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabaseSummaryInfo_setCustomSummaryInfo__SWIG_0(swigCPtr, index, key, value);
  }

  /// <summary>
  /// Looks an entry up by key instead of position; value receives the text through its native
  /// string as in the other GcString getters.
  /// </summary>
  public virtual Gcad.ErrorStatus getCustomSummaryInfo(string customInfoKey, GcString value) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabaseSummaryInfo_getCustomSummaryInfo__SWIG_1(swigCPtr, customInfoKey, GcString.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus setCustomSummaryInfo(string customInfoKey, string value) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabaseSummaryInfo_setCustomSummaryInfo__SWIG_1(swigCPtr, customInfoKey, value);
  }

  public virtual GcDbDatabase database() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDatabaseSummaryInfo_database(swigCPtr);
    // The wrapper does not own the database (flag false), so disposing it leaves the native
    // database alive; a zero pointer gives null.
    return (cPtr == IntPtr.Zero) ? null : new GcDbDatabase(cPtr, false);
  }

  public virtual Gcad.ErrorStatus getTitle(out string title)
    {
  // Starts at zero so the finally block sees a defined pointer even if the native call throws
  // before writing it.
  IntPtr gcstr = IntPtr.Zero;
  try {
      // The native call writes the address of a newly produced native string into gcstr; the
      // status is computed here, but the finally block still runs before the method returns.
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabaseSummaryInfo_getTitle__SWIG_1(swigCPtr, out gcstr);
      return ret; 
    } finally {
      // Converting in finally assigns the out parameter whether the native call returns or throws;
      // the buffer is freed at once with GcCxxAdapter.delString, and zeroing the local leaves no
      // dangling pointer behind.
      title = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(gcstr); 
GcCxxAdapter.delString(gcstr);
      gcstr = IntPtr.Zero;
    } 
}
  public virtual Gcad.ErrorStatus getSubject(out string subject)
    {
  IntPtr gcstr = IntPtr.Zero;
  try {
      // Same pattern as getTitle(out string): the native buffer is converted to a managed string
      // and freed in the finally block.
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabaseSummaryInfo_getSubject__SWIG_1(swigCPtr, out gcstr);
      return ret; 
    } finally {
      subject = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(gcstr); 
GcCxxAdapter.delString(gcstr);
      gcstr = IntPtr.Zero;
    } 
}
  public virtual Gcad.ErrorStatus getAuthor(out string author)
    {
  IntPtr gcstr = IntPtr.Zero;
  try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabaseSummaryInfo_getAuthor__SWIG_1(swigCPtr, out gcstr);
      return ret; 
    } finally {
      author = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(gcstr); 
GcCxxAdapter.delString(gcstr);
      gcstr = IntPtr.Zero;
    } 
}
  public virtual Gcad.ErrorStatus getKeywords(out string keywordlist)
    {
  IntPtr gcstr = IntPtr.Zero;
  try {
      // Keywords come back as one string, converted and freed exactly like the title.
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabaseSummaryInfo_getKeywords__SWIG_1(swigCPtr, out gcstr);
      return ret; 
    } finally {
      keywordlist = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(gcstr); 
GcCxxAdapter.delString(gcstr);
      gcstr = IntPtr.Zero;
    } 
}
  public virtual Gcad.ErrorStatus getComments(out string comments)
    {
  IntPtr gcstr = IntPtr.Zero;
  try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabaseSummaryInfo_getComments__SWIG_1(swigCPtr, out gcstr);
      return ret; 
    } finally {
      comments = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(gcstr); 
GcCxxAdapter.delString(gcstr);
      gcstr = IntPtr.Zero;
    } 
}
  public virtual Gcad.ErrorStatus getLastSavedBy(out string lastSavedBy)
    {
  IntPtr gcstr = IntPtr.Zero;
  try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabaseSummaryInfo_getLastSavedBy__SWIG_1(swigCPtr, out gcstr);
      return ret; 
    } finally {
      lastSavedBy = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(gcstr); 
GcCxxAdapter.delString(gcstr);
      gcstr = IntPtr.Zero;
    } 
}
  public virtual Gcad.ErrorStatus getRevisionNumber(out string revisionNumber)
    {
  IntPtr gcstr = IntPtr.Zero;
  try {
      // The revision number is returned as text, not as a number, through the same
      // convert-and-free sequence.
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabaseSummaryInfo_getRevisionNumber__SWIG_1(swigCPtr, out gcstr);
      return ret; 
    } finally {
      revisionNumber = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(gcstr); 
GcCxxAdapter.delString(gcstr);
      gcstr = IntPtr.Zero;
    } 
}
  public virtual Gcad.ErrorStatus getHyperlinkBase(out string HyperlinkBase)
    {
  IntPtr gcstr = IntPtr.Zero;
  try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabaseSummaryInfo_getHyperlinkBase__SWIG_1(swigCPtr, out gcstr);
      return ret; 
    } finally {
      HyperlinkBase = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(gcstr); 
GcCxxAdapter.delString(gcstr);
      gcstr = IntPtr.Zero;
    } 
}
  public virtual Gcad.ErrorStatus getCustomSummaryInfo(int index, out string key, out string value)
    {
  // gcstr receives the key and gcstr0 the value; each starts at zero so the finally block handles
  // both when the native call fails midway.
  IntPtr gcstr = IntPtr.Zero;
  IntPtr gcstr0 = IntPtr.Zero;
  try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabaseSummaryInfo_getCustomSummaryInfo__SWIG_2(swigCPtr, index, out gcstr, out gcstr0);
      return ret; 
    } finally {
      // Key is converted and freed before value, so both out parameters are assigned and both
      // native buffers released on every return.
      key = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(gcstr); 
GcCxxAdapter.delString(gcstr);
      gcstr = IntPtr.Zero;
      value = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(gcstr0); 
GcCxxAdapter.delString(gcstr0);
      gcstr0 = IntPtr.Zero;
    } 
}
  public virtual Gcad.ErrorStatus getCustomSummaryInfo(string customInfoKey, out string value)
    {
  IntPtr gcstr = IntPtr.Zero;
  try {
      // Keyed lookup uses a single buffer for the value, converted and freed in finally as in the
      // getters above.
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabaseSummaryInfo_getCustomSummaryInfo__SWIG_3(swigCPtr, customInfoKey, out gcstr);
      return ret; 
    } finally {
      value = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(gcstr); 
GcCxxAdapter.delString(gcstr);
      gcstr = IntPtr.Zero;
    } 
}
}
