/*
 * Wraps a native filer object in a managed class and forwards its calls through pribemexPINVOKE
 * with the stored native handle, casting integer results back to Gcad.ErrorStatus and other enums.
 * The constructor keeps the raw pointer here and hands the base class an upcast pointer. The
 * inherited swigCMemOwn flag decides whether Dispose deletes the native object. Methods that
 * return other wrapped objects build them as non-owning views, so those objects live on the native
 * side's terms. Calls that marshal wrapped object arguments check a pending-exception slot
 * afterwards and rethrow it, while scalar and string overloads only return the native status.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Each instance holds only a handle to a native object and no managed state of its own, so several
/// wrappers can refer to the same native filer, as cast does when it returns a non-owning wrapper.
/// </summary>
public class GcDbDxfFiler : GcRxObject {
  /// <summary>
  /// Native pointer as this class sees it. It becomes a zero handle after Dispose, and later calls
  /// then pass a null native pointer. HandleRef keeps this wrapper reachable until each P/Invoke
  /// call returns.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer produced by GcDbDxfFiler_SWIGUpcast, and cMemoryOwn goes to the
  /// base as well. Dispose and swigRelease below read the inherited swigCMemOwn flag to decide
  /// deletion, so pass true only when this wrapper alone should free the native object.
  /// </summary>
  public GcDbDxfFiler(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbDxfFiler_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives other wrappers and the pribemexPINVOKE layer the raw handle. A null wrapper maps to a
  /// zero handle instead of throwing, so null arguments reach native code as null pointers.
  /// </summary>
  public static HandleRef getCPtr(GcDbDxfFiler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Transfers ownership of the native object to the caller. The returned handle still points at a
  /// live object, but this wrapper is disposed and will not delete it. A non-owning wrapper, such
  /// as one returned by cast, throws ApplicationException, and null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(GcDbDxfFiler obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag must be cleared before Dispose; otherwise Dispose would delete the native object
      // whose pointer is about to be returned.
      obj.swigCMemOwn = false;
      // With ownership already cleared, this Dispose only zeroes the handle and runs the base
      // dispose.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Locks the wrapper so that concurrent Dispose calls cannot both delete the native object.
  /// Deletion happens only when the handle is non-zero and the wrapper owns it. The handle is
  /// zeroed afterwards, so a second Dispose reaches only the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a repeated or re-entrant Dispose
          // cannot free the same native object twice.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbDxfFiler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base dispose runs in every case, including for non-owning and already-disposed
      // wrappers, so its cleanup is never skipped.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the runtime class descriptor of the native object, wrapped without ownership. A zero
  /// pointer from native code yields null.
  /// </summary>
  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDxfFiler_isA(swigCPtr);
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Static descriptor for this class. The new modifier hides the base static of the same name
  /// instead of overriding it, so the type named at the call site picks which one runs.
  /// </summary>
  public static new GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDxfFiler_desc();
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Asks native code to view a base wrapper as this type. The result never owns its native object,
  /// so disposing it does not delete what inPtr refers to. A zero pointer from native code gives
  /// null.
  /// </summary>
  public static new GcDbDxfFiler cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbDxfFiler_cast(GcRxObject.getCPtr(inPtr));
    GcDbDxfFiler ret = (cPtr == IntPtr.Zero) ? null : new GcDbDxfFiler(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Static call into the native registration for this type; it hides the base rxInit rather than
  /// overriding it.
  /// </summary>
  public static new void rxInit() {
    pribemexPINVOKE.GcDbDxfFiler_rxInit();
  }
  /// <summary>
  /// The native result comes back as a plain int; no ErrorStatus conversion is applied here.
  /// </summary>
  public virtual int rewindFiler() {
    return (int)pribemexPINVOKE.GcDbDxfFiler_rewindFiler(swigCPtr);
  }

  /// <summary>
  /// The native integer is cast straight to the enum, so a value with no named member still comes
  /// back as that number.
  /// </summary>
  public virtual Gcad.ErrorStatus filerStatus() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_filerStatus(swigCPtr);
  }

  /// <summary>
  /// No managed field holds the status, so filerStatus, resetFilerStatus and setError all act on
  /// state kept on the native side.
  /// </summary>
  public virtual void resetFilerStatus() {
    pribemexPINVOKE.GcDbDxfFiler_resetFilerStatus(swigCPtr);
  }

  /// <summary>
  /// The two setError overloads reach different native entry points. This one passes the status as
  /// its integer value together with the message; the next passes only the message.
  /// </summary>
  public virtual Gcad.ErrorStatus setError(Gcad.ErrorStatus es, string errMsg) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_setError__SWIG_0(swigCPtr, (int)es, errMsg);
  }

  public virtual Gcad.ErrorStatus setError(string errMsg) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_setError__SWIG_1(swigCPtr, errMsg);
  }

  /// <summary>
  /// The message is marshalled from native code on each call and is not cached in the wrapper.
  /// </summary>
  public virtual string errorMessage() {
    return pribemexPINVOKE.GcDbDxfFiler_errorMessage(swigCPtr);
  }

  public virtual GcDb.FilerType filerType() {
    return (GcDb.FilerType)pribemexPINVOKE.GcDbDxfFiler_filerType(swigCPtr);
  }

  /// <summary>
  /// The database wrapper does not own its native object, so disposing it leaves the database
  /// alive. A zero pointer gives null.
  /// </summary>
  public virtual GcDbDatabase database() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDxfFiler_database(swigCPtr);
    GcDbDatabase ret = (cPtr == IntPtr.Zero) ? null : new GcDbDatabase(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The native call fills two ints, which are then cast to the enum types. The assignments sit in
  /// finally so the out parameters are set even if the call throws; in that case both hold the enum
  /// value for 0 from the initial locals.
  /// </summary>
  public virtual Gcad.ErrorStatus dwgVersion(out GcDb.GcDbDwgVersion ver, out GcDb.MaintenanceReleaseVersion maintVer) {
    int ver_out = 0;
    int maintVer_out = 0;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_dwgVersion(swigCPtr, out ver_out, out maintVer_out);
    } finally {
      ver = (GcDb.GcDbDwgVersion)ver_out;
      maintVer = (GcDb.MaintenanceReleaseVersion)maintVer_out;
    }
  }

  /// <summary>
  /// Copies the native int into maintVer inside finally, so maintVer is the enum value for 0 if the
  /// call throws.
  /// </summary>
  public virtual Gcad.ErrorStatus extendedDwgMaintenanceReleaseVersion(out GcDb.MaintenanceReleaseVersion maintVer) {
    int maintVer_out = 0;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_extendedDwgMaintenanceReleaseVersion(swigCPtr, out maintVer_out);
    } finally {
      maintVer = (GcDb.MaintenanceReleaseVersion)maintVer_out;
    }
  }

  /// <summary>
  /// Getter and setter for the native precision. No range is checked in managed code, although
  /// kDfltPrec and kMaxPrec below read related native constants.
  /// </summary>
  public virtual int precision() {
    return (int)pribemexPINVOKE.GcDbDxfFiler_precision(swigCPtr);
  }

  public virtual void setPrecision(int prec) {
    pribemexPINVOKE.GcDbDxfFiler_setPrecision(swigCPtr, prec);
  }

  /// <summary>
  /// Passes the caller's resbuf handle to native code. Unlike writeResBuf, it does not check for a
  /// pending exception afterwards.
  /// </summary>
  public virtual Gcad.ErrorStatus readResBuf(resbuf pRb) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_readResBuf(swigCPtr, resbuf.getCPtr(pRb));
  }

  /// <summary>
  /// Calls that take a wrapped object check SWIGPendingException right after returning. If native
  /// code queued an exception during the call, it is rethrown here and the status is discarded.
  /// </summary>
  public virtual Gcad.ErrorStatus writeResBuf(resbuf rb) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeResBuf(swigCPtr, resbuf.getCPtr(rb));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus writeObjectId(short code, GcDbObjectId id) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeObjectId(swigCPtr, code, GcDbObjectId.getCPtr(id));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scalar writers marshal the code and value directly and return the native status without a
  /// pending-exception check.
  /// </summary>
  public virtual Gcad.ErrorStatus writeInt8(short code, sbyte arg1) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeInt8(swigCPtr, code, arg1);
  }

  /// <summary>
  /// The plain string overload has no pending-exception check, while the GcString overload below
  /// does because it passes a wrapped object.
  /// </summary>
  public virtual Gcad.ErrorStatus writeString(short code, string pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeString__SWIG_0(swigCPtr, code, pVal);
  }

  public virtual Gcad.ErrorStatus writeString(short code, GcString pVal) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeString__SWIG_1(swigCPtr, code, GcString.getCPtr(pVal));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus writeBChunk(short code, gds_binary val) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeBChunk(swigCPtr, code, gds_binary.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus writeGcDbHandle(short code, GcDbHandle val) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeGcDbHandle(swigCPtr, code, GcDbHandle.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus writeInt64(short code, long val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeInt64(swigCPtr, code, val);
  }

  public virtual Gcad.ErrorStatus writeInt32(short code, int val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeInt32(swigCPtr, code, val);
  }

  public virtual Gcad.ErrorStatus writeInt16(short code, short val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeInt16(swigCPtr, code, val);
  }

  public virtual Gcad.ErrorStatus writeUInt64(short code, ulong val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeUInt64(swigCPtr, code, val);
  }

  public virtual Gcad.ErrorStatus writeUInt32(short code, uint val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeUInt32(swigCPtr, code, val);
  }

  public virtual Gcad.ErrorStatus writeUInt16(short code, ushort val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeUInt16(swigCPtr, code, val);
  }

  public virtual Gcad.ErrorStatus writeUInt8(short code, byte val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeUInt8(swigCPtr, code, val);
  }

  /// <summary>
  /// writeBoolean and writeBool take the same argument types but call separate native entry points.
  /// </summary>
  public virtual Gcad.ErrorStatus writeBoolean(short code, bool val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeBoolean(swigCPtr, code, val);
  }

  public virtual Gcad.ErrorStatus writeBool(short code, bool val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeBool(swigCPtr, code, val);
  }

  /// <summary>
  /// This overload forwards an explicit precision. The two-argument overload below calls a
  /// different native entry without one, so any default is chosen natively.
  /// </summary>
  public virtual Gcad.ErrorStatus writeDouble(short code, double val, int prec) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeDouble__SWIG_0(swigCPtr, code, val, prec);
  }

  public virtual Gcad.ErrorStatus writeDouble(short code, double val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeDouble__SWIG_1(swigCPtr, code, val);
  }

  /// <summary>
  /// Point, vector and scale writers come in pairs, with and without precision. Because they pass
  /// wrapped objects, every one of them performs the pending-exception check.
  /// </summary>
  public virtual Gcad.ErrorStatus writePoint2d(short code, LordeLioPoint2d val, int prec) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writePoint2d__SWIG_0(swigCPtr, code, LordeLioPoint2d.getCPtr(val), prec);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus writePoint2d(short code, LordeLioPoint2d val) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writePoint2d__SWIG_1(swigCPtr, code, LordeLioPoint2d.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus writePoint3d(short code, LordeLioPoint3d val, int prec) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writePoint3d__SWIG_0(swigCPtr, code, LordeLioPoint3d.getCPtr(val), prec);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus writePoint3d(short code, LordeLioPoint3d val) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writePoint3d__SWIG_1(swigCPtr, code, LordeLioPoint3d.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus writeVector2d(short code, LordeLioVector2d val, int prec) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeVector2d__SWIG_0(swigCPtr, code, LordeLioVector2d.getCPtr(val), prec);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus writeVector2d(short code, LordeLioVector2d val) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeVector2d__SWIG_1(swigCPtr, code, LordeLioVector2d.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus writeVector3d(short code, LordeLioVector3d val, int prec) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeVector3d__SWIG_0(swigCPtr, code, LordeLioVector3d.getCPtr(val), prec);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus writeVector3d(short code, LordeLioVector3d val) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeVector3d__SWIG_1(swigCPtr, code, LordeLioVector3d.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus writeScale3d(short code, LordeLioScale3d val, int prec) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeScale3d__SWIG_0(swigCPtr, code, LordeLioScale3d.getCPtr(val), prec);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus writeScale3d(short code, LordeLioScale3d val) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeScale3d__SWIG_1(swigCPtr, code, LordeLioScale3d.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// readItem and the writeItem overloads are not virtual, unlike the read and write methods above,
  /// so a subclass cannot override them.
  /// </summary>
  public Gcad.ErrorStatus readItem(resbuf pItem) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_readItem(swigCPtr, resbuf.getCPtr(pItem));
  }

  /// <summary>
  /// Each writeItem overload calls its own numbered native entry. C# overload resolution picks the
  /// overload from the static argument type, so writeItem(10, 5) takes the int overload while
  /// writeItem(10, (short)5) takes the short one.
  /// </summary>
  public Gcad.ErrorStatus writeItem(resbuf pItem) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeItem__SWIG_0(swigCPtr, resbuf.getCPtr(pItem));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus writeItem(short dc, GcDbObjectId id) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeItem__SWIG_1(swigCPtr, dc, GcDbObjectId.getCPtr(id));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus writeItem(short dc, string val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeItem__SWIG_2(swigCPtr, dc, val);
  }

  public Gcad.ErrorStatus writeItem(short dc, GcString val) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeItem__SWIG_3(swigCPtr, dc, GcString.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus writeItem(short dc, gds_binary val) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeItem__SWIG_4(swigCPtr, dc, gds_binary.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus writeItem(short dc, GcDbHandle val) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeItem__SWIG_5(swigCPtr, dc, GcDbHandle.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus writeItem(short dc, int val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeItem__SWIG_6(swigCPtr, dc, val);
  }

  public Gcad.ErrorStatus writeItem(short dc, short val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeItem__SWIG_7(swigCPtr, dc, val);
  }

  public Gcad.ErrorStatus writeItem(short dc, sbyte val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeItem__SWIG_8(swigCPtr, dc, val);
  }

  public Gcad.ErrorStatus writeItem(short dc, uint val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeItem__SWIG_9(swigCPtr, dc, val);
  }

  public Gcad.ErrorStatus writeItem(short dc, ushort val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeItem__SWIG_10(swigCPtr, dc, val);
  }

  public Gcad.ErrorStatus writeItem(short dc, byte val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeItem__SWIG_11(swigCPtr, dc, val);
  }

  public Gcad.ErrorStatus writeItem(short dc, bool val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeItem__SWIG_12(swigCPtr, dc, val);
  }

  /// <summary>
  /// The int third argument carries the precision, as in writeDouble(code, val, prec).
  /// writeItem(10, 1.5) without it resolves to the next overload and its separate native entry.
  /// </summary>
  public Gcad.ErrorStatus writeItem(short dc, double val, int arg2) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeItem__SWIG_13(swigCPtr, dc, val, arg2);
  }

  public Gcad.ErrorStatus writeItem(short dc, double val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeItem__SWIG_14(swigCPtr, dc, val);
  }

  /// <summary>
  /// Like the matching write methods, the point, vector and scale overloads check for a pending
  /// exception; the string, scalar and double overloads do not.
  /// </summary>
  public Gcad.ErrorStatus writeItem(short dc, LordeLioPoint2d val, int prec) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeItem__SWIG_15(swigCPtr, dc, LordeLioPoint2d.getCPtr(val), prec);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus writeItem(short dc, LordeLioPoint2d val) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeItem__SWIG_16(swigCPtr, dc, LordeLioPoint2d.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus writeItem(short dc, LordeLioPoint3d val, int prec) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeItem__SWIG_17(swigCPtr, dc, LordeLioPoint3d.getCPtr(val), prec);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus writeItem(short dc, LordeLioPoint3d val) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeItem__SWIG_18(swigCPtr, dc, LordeLioPoint3d.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus writeItem(short dc, LordeLioVector2d val, int prec) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeItem__SWIG_19(swigCPtr, dc, LordeLioVector2d.getCPtr(val), prec);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus writeItem(short dc, LordeLioVector2d val) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeItem__SWIG_20(swigCPtr, dc, LordeLioVector2d.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus writeItem(short dc, LordeLioVector3d val, int prec) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeItem__SWIG_21(swigCPtr, dc, LordeLioVector3d.getCPtr(val), prec);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus writeItem(short dc, LordeLioVector3d val) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeItem__SWIG_22(swigCPtr, dc, LordeLioVector3d.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus writeItem(short dc, LordeLioScale3d val, int prec) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeItem__SWIG_23(swigCPtr, dc, LordeLioScale3d.getCPtr(val), prec);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus writeItem(short dc, LordeLioScale3d val) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeItem__SWIG_24(swigCPtr, dc, LordeLioScale3d.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Marker writers such as this one and writeEmbeddedObjectStart take no value and return only the
  /// native status.
  /// </summary>
  public virtual Gcad.ErrorStatus writeXDataStart() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeXDataStart(swigCPtr);
  }

  public virtual bool includesDefaultValues() {
    return pribemexPINVOKE.GcDbDxfFiler_includesDefaultValues(swigCPtr);
  }

  /// <summary>
  /// Returns status only. The wrapper keeps no read position, so any effect on the next readItem or
  /// readResBuf lies entirely in native state.
  /// </summary>
  public virtual Gcad.ErrorStatus pushBackItem() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_pushBackItem(swigCPtr);
  }

  /// <summary>
  /// These position queries return native booleans directly and keep no managed state.
  /// </summary>
  public virtual bool atEOF() {
    return pribemexPINVOKE.GcDbDxfFiler_atEOF(swigCPtr);
  }

  /// <summary>
  /// subClassName is marshalled as a string on each call.
  /// </summary>
  public virtual bool atSubclassData(string subClassName) {
    return pribemexPINVOKE.GcDbDxfFiler_atSubclassData(swigCPtr, subClassName);
  }

  public virtual bool atExtendedData() {
    return pribemexPINVOKE.GcDbDxfFiler_atExtendedData(swigCPtr);
  }

  public virtual bool atEndOfObject() {
    return pribemexPINVOKE.GcDbDxfFiler_atEndOfObject(swigCPtr);
  }

  /// <summary>
  /// Sets a native switch and has no return value to check.
  /// </summary>
  public virtual void haltAtClassBoundaries(bool halt) {
    pribemexPINVOKE.GcDbDxfFiler_haltAtClassBoundaries(swigCPtr, halt);
  }

  public virtual Gcad.ErrorStatus writeEmbeddedObjectStart() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDxfFiler_writeEmbeddedObjectStart(swigCPtr);
  }

  public virtual bool atEmbeddedObjectStart() {
    return pribemexPINVOKE.GcDbDxfFiler_atEmbeddedObjectStart(swigCPtr);
  }

  /// <summary>
  /// elevation and thickness return native doubles directly, without a status code.
  /// </summary>
  public virtual double elevation() {
    return pribemexPINVOKE.GcDbDxfFiler_elevation(swigCPtr);
  }

  public virtual double thickness() {
    return pribemexPINVOKE.GcDbDxfFiler_thickness(swigCPtr);
  }

  public virtual bool isModifyingExistingObject() {
    return pribemexPINVOKE.GcDbDxfFiler_isModifyingExistingObject(swigCPtr);
  }

  /// <summary>
  /// Read from native code once, when the type is initialized, so the first use of this class's
  /// statics calls into the native library. readonly keeps the value fixed afterwards.
  /// </summary>
  public static readonly int kDfltPrec = pribemexPINVOKE.GcDbDxfFiler_kDfltPrec_get();
  /// <summary>
  /// Read the same way as kDfltPrec. Neither setPrecision nor the precision overloads compare
  /// against it in managed code.
  /// </summary>
  public static readonly int kMaxPrec = pribemexPINVOKE.GcDbDxfFiler_kMaxPrec_get();

}
