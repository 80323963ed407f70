/*
 * Wraps a native DWG filer object so .NET code can read and write typed values through it:
 * integers, booleans, doubles, strings, object ids, handles, points, vectors, scales, raw bytes
 * and addresses. Most methods pass the wrapper's native pointer, plus the native pointer of each
 * argument, to a matching pribemexPINVOKE entry point and cast the integer result to
 * Gcad.ErrorStatus. Lifetime depends on two pieces of state: swigCPtr and the inherited
 * swigCMemOwn flag, which decides whether Dispose deletes the native object. Many calls that take
 * wrapper objects check SWIGPendingException afterwards, so an error recorded on the native side
 * is rethrown as a .NET exception instead of being returned as a status.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from GcRxObject. The base constructor receives the upcast pointer, while this class
/// keeps its own pointer in swigCPtr for its own entry points.
/// </summary>
public class GcDbDwgFiler : GcRxObject {
  /// <summary>
  /// Native pointer for this type, wrapped in a HandleRef so the wrapper cannot be collected while
  /// a native call that uses it is still running. Dispose sets it to a zero handle, and later calls
  /// then pass a null pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Pass cMemoryOwn as true only when this wrapper should delete the native object on Dispose. The
  /// wrappers built in cast and the info getters pass false because they borrow the pointer.
  /// </summary>
  public GcDbDwgFiler(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbDwgFiler_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle, so native code receives a null pointer instead of the
  /// call failing with a NullReferenceException here.
  /// </summary>
  public static HandleRef getCPtr(GcDbDwgFiler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. The flag is cleared before Dispose, so
  /// Dispose zeroes swigCPtr but does not delete the object. The returned HandleRef still holds the
  /// live pointer. Throws if this wrapper never owned the object. A null wrapper gives a zero
  /// handle.
  /// </summary>
  public static HandleRef swigRelease(GcDbDwgFiler obj) {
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
  /// Locking on this keeps two threads from deleting the same native object. Clearing swigCMemOwn
  /// before the delete means a second Dispose call finds nothing to free. Zeroing the handle makes
  /// repeated calls no-ops here, and base.Dispose runs every time, inside the lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbDwgFiler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns a non-owning GcRxClass, so disposing the result never deletes the native class
  /// descriptor. A zero pointer from native code becomes null.
  /// </summary>
  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDwgFiler_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Static and marked new, so it hides the base desc. The class that runs is chosen by the static
  /// type named in the call, not by the runtime type of any object.
  /// </summary>
  public new static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDwgFiler_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Returns null when the native cast yields a zero pointer. Otherwise the result is built with
  /// cMemoryOwn false, so this class's Dispose on it never deletes the native object, and inPtr
  /// keeps whatever ownership it had.
  /// </summary>
  new public static GcDbDwgFiler cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbDwgFiler_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbDwgFiler(cPtr, false);
  }

  /// <summary>
  /// Static call that touches no wrapper state and needs no instance.
  /// </summary>
  new public static void rxInit() {
    pribemexPINVOKE.GcDbDwgFiler_rxInit();
  }

  /// <summary>
  /// The native integer is cast straight to the enum, so a value with no named member comes through
  /// as an unnamed ErrorStatus rather than an error.
  /// </summary>
  public virtual Gcad.ErrorStatus filerStatus() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_filerStatus(swigCPtr);
  }

  public virtual GcDb.FilerType filerType() {
    return (GcDb.FilerType)pribemexPINVOKE.GcDbDwgFiler_filerType(swigCPtr);
  }

  /// <summary>
  /// The enum is cast to int for the native call, so any ErrorStatus value, named or not, is passed
  /// on unchanged.
  /// </summary>
  public virtual void setFilerStatus(Gcad.ErrorStatus es) {
    pribemexPINVOKE.GcDbDwgFiler_setFilerStatus(swigCPtr, (int)es);
  }

  public virtual void resetFilerStatus() {
    pribemexPINVOKE.GcDbDwgFiler_resetFilerStatus(swigCPtr);
  }

  /// <summary>
  /// The finally block assigns both out parameters before the method returns, which satisfies C#'s
  /// rule that every out parameter is set. If the native call leaves maintVer2 unwritten, maintVer
  /// comes back as (GcDb.MaintenanceReleaseVersion)0.
  /// </summary>
  public virtual Gcad.ErrorStatus dwgVersion(out GcDb.GcDbDwgVersion ver, out GcDb.MaintenanceReleaseVersion maintVer) {
    int ver2 = 0;

    int maintVer2 = 0;

    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_dwgVersion(swigCPtr, out ver2, out maintVer2);

      return ret;
    }
    finally {
      ver = (GcDb.GcDbDwgVersion)ver2;
      maintVer = (GcDb.MaintenanceReleaseVersion)maintVer2;
    }
  }

  /// <summary>
  /// Same pattern as dwgVersion, for the maintenance value alone. The finally block copies the
  /// integer the native call wrote into the enum out parameter.
  /// </summary>
  public virtual Gcad.ErrorStatus extendedDwgMaintenanceReleaseVersion(out GcDb.MaintenanceReleaseVersion maintVer) {
    int maintVer2 = 0;

    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_extendedDwgMaintenanceReleaseVersion(swigCPtr, out maintVer2);

      return ret;
    }
    finally {
      maintVer = (GcDb.MaintenanceReleaseVersion)maintVer2;
    }
  }

  /// <summary>
  /// pVal must be an existing wrapper, which the native side fills in place. Passing null sends a
  /// zero pointer. Unlike the matching write, this method does not check for a pending exception
  /// afterwards.
  /// </summary>
  public virtual Gcad.ErrorStatus readHardOwnershipId(GcDbHardOwnershipId pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readHardOwnershipId(swigCPtr, GcDbHardOwnershipId.getCPtr(pVal));
  }

  /// <summary>
  /// If the native side recorded an error during the call, Retrieve throws it here and ret is
  /// discarded. The caller then gets an exception instead of a status.
  /// </summary>
  public virtual Gcad.ErrorStatus writeHardOwnershipId(GcDbHardOwnershipId val) {
    int ret = pribemexPINVOKE.GcDbDwgFiler_writeHardOwnershipId(swigCPtr, GcDbHardOwnershipId.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus readSoftOwnershipId(GcDbSoftOwnershipId pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readSoftOwnershipId(swigCPtr, GcDbSoftOwnershipId.getCPtr(pVal));
  }

  public virtual Gcad.ErrorStatus writeSoftOwnershipId(GcDbSoftOwnershipId val) {
    int ret = pribemexPINVOKE.GcDbDwgFiler_writeSoftOwnershipId(swigCPtr, GcDbSoftOwnershipId.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus readHardPointerId(GcDbHardPointerId pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readHardPointerId(swigCPtr, GcDbHardPointerId.getCPtr(pVal));
  }

  public virtual Gcad.ErrorStatus writeHardPointerId(GcDbHardPointerId val) {
    int ret = pribemexPINVOKE.GcDbDwgFiler_writeHardPointerId(swigCPtr, GcDbHardPointerId.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus readSoftPointerId(GcDbSoftPointerId pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readSoftPointerId(swigCPtr, GcDbSoftPointerId.getCPtr(pVal));
  }

  public virtual Gcad.ErrorStatus writeSoftPointerId(GcDbSoftPointerId val) {
    int ret = pribemexPINVOKE.GcDbDwgFiler_writeSoftPointerId(swigCPtr, GcDbSoftPointerId.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// The caller's variable is passed by ref and written directly by the native call. If the read
  /// fails, the variable holds whatever the native side left in it.
  /// </summary>
  public virtual Gcad.ErrorStatus readInt8(ref sbyte pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readInt8(swigCPtr, ref pVal);
  }

  public virtual Gcad.ErrorStatus writeInt8(sbyte val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_writeInt8(swigCPtr, val);
  }

  /// <summary>
  /// The argument is an opaque pointer-to-pointer wrapper that receives a native string pointer. No
  /// managed string is produced; use the GcString overload to get one.
  /// </summary>
  public virtual Gcad.ErrorStatus readString(SWIGTYPE_p_p_wchar_t pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readString__SWIG_0(swigCPtr, SWIGTYPE_p_p_wchar_t.getCPtr(pVal));
  }

  /// <summary>
  /// The managed string is marshalled by the pribemexPINVOKE declaration. No pending-exception
  /// check follows this call.
  /// </summary>
  public virtual Gcad.ErrorStatus writeString(string pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_writeString__SWIG_0(swigCPtr, pVal);
  }

  /// <summary>
  /// Same read as the pointer-based overload, but it fills a GcString wrapper and rethrows a
  /// pending native exception.
  /// </summary>
  public virtual Gcad.ErrorStatus readString(GcString val) {
    int ret = pribemexPINVOKE.GcDbDwgFiler_readString__SWIG_1(swigCPtr, GcString.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus writeString(GcString pVal) {
    int ret = pribemexPINVOKE.GcDbDwgFiler_writeString__SWIG_1(swigCPtr, GcString.getCPtr(pVal));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// The native side fills the caller's gds_binary wrapper. A null wrapper is sent as a zero
  /// pointer.
  /// </summary>
  public virtual Gcad.ErrorStatus readBChunk(gds_binary pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readBChunk(swigCPtr, gds_binary.getCPtr(pVal));
  }

  public virtual Gcad.ErrorStatus writeBChunk(gds_binary arg0) {
    int ret = pribemexPINVOKE.GcDbDwgFiler_writeBChunk(swigCPtr, gds_binary.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus readGcDbHandle(GcDbHandle pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readGcDbHandle(swigCPtr, GcDbHandle.getCPtr(pVal));
  }

  public virtual Gcad.ErrorStatus writeGcDbHandle(GcDbHandle val) {
    int ret = pribemexPINVOKE.GcDbDwgFiler_writeGcDbHandle(swigCPtr, GcDbHandle.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// The signed and unsigned integer reads and writes from here on follow one pattern. Reads fill a
  /// ref variable of the exact width, and writes pass the value through, with no pending-exception
  /// check.
  /// </summary>
  public virtual Gcad.ErrorStatus readInt64(ref long pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readInt64(swigCPtr, ref pVal);
  }

  public virtual Gcad.ErrorStatus writeInt64(long val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_writeInt64(swigCPtr, val);
  }

  public virtual Gcad.ErrorStatus readInt32(ref int pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readInt32(swigCPtr, ref pVal);
  }

  public virtual Gcad.ErrorStatus writeInt32(int val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_writeInt32(swigCPtr, val);
  }

  public virtual Gcad.ErrorStatus readInt16(ref short pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readInt16(swigCPtr, ref pVal);
  }

  public virtual Gcad.ErrorStatus writeInt16(short val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_writeInt16(swigCPtr, val);
  }

  public virtual Gcad.ErrorStatus readUInt64(ref ulong pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readUInt64(swigCPtr, ref pVal);
  }

  public virtual Gcad.ErrorStatus writeUInt64(ulong val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_writeUInt64(swigCPtr, val);
  }

  public virtual Gcad.ErrorStatus readUInt32(ref uint pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readUInt32(swigCPtr, ref pVal);
  }

  public virtual Gcad.ErrorStatus writeUInt32(uint val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_writeUInt32(swigCPtr, val);
  }

  public virtual Gcad.ErrorStatus readUInt16(ref ushort pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readUInt16(swigCPtr, ref pVal);
  }

  public virtual Gcad.ErrorStatus writeUInt16(ushort val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_writeUInt16(swigCPtr, val);
  }

  public virtual Gcad.ErrorStatus readUInt8(ref byte pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readUInt8(swigCPtr, ref pVal);
  }

  public virtual Gcad.ErrorStatus writeUInt8(byte val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_writeUInt8(swigCPtr, val);
  }

  /// <summary>
  /// readBoolean and readBool, and likewise writeBoolean and writeBool, call different native entry
  /// points even though both take a C# bool. Each native entry point's declaration decides how the
  /// value is marshalled.
  /// </summary>
  public virtual Gcad.ErrorStatus readBoolean(ref bool pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readBoolean(swigCPtr, ref pVal);
  }

  public virtual Gcad.ErrorStatus writeBoolean(bool val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_writeBoolean(swigCPtr, val);
  }

  public virtual Gcad.ErrorStatus readBool(ref bool pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readBool(swigCPtr, ref pVal);
  }

  public virtual Gcad.ErrorStatus writeBool(bool val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_writeBool(swigCPtr, val);
  }

  public virtual Gcad.ErrorStatus readDouble(ref double pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readDouble(swigCPtr, ref pVal);
  }

  public virtual Gcad.ErrorStatus writeDouble(double val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_writeDouble(swigCPtr, val);
  }

  /// <summary>
  /// The point, vector and scale reads fill a wrapper the caller has already created, so the caller
  /// must supply it first. The matching writes rethrow pending native exceptions.
  /// </summary>
  public virtual Gcad.ErrorStatus readPoint2d(LordeLioPoint2d pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readPoint2d(swigCPtr, LordeLioPoint2d.getCPtr(pVal));
  }

  public virtual Gcad.ErrorStatus writePoint2d(LordeLioPoint2d val) {
    int ret = pribemexPINVOKE.GcDbDwgFiler_writePoint2d(swigCPtr, LordeLioPoint2d.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus readPoint3d(LordeLioPoint3d pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readPoint3d(swigCPtr, LordeLioPoint3d.getCPtr(pVal));
  }

  public virtual Gcad.ErrorStatus writePoint3d(LordeLioPoint3d val) {
    int ret = pribemexPINVOKE.GcDbDwgFiler_writePoint3d(swigCPtr, LordeLioPoint3d.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus readVector2d(LordeLioVector2d pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readVector2d(swigCPtr, LordeLioVector2d.getCPtr(pVal));
  }

  public virtual Gcad.ErrorStatus writeVector2d(LordeLioVector2d val) {
    int ret = pribemexPINVOKE.GcDbDwgFiler_writeVector2d(swigCPtr, LordeLioVector2d.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus readVector3d(LordeLioVector3d pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readVector3d(swigCPtr, LordeLioVector3d.getCPtr(pVal));
  }

  public virtual Gcad.ErrorStatus writeVector3d(LordeLioVector3d val) {
    int ret = pribemexPINVOKE.GcDbDwgFiler_writeVector3d(swigCPtr, LordeLioVector3d.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus readScale3d(LordeLioScale3d pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readScale3d(swigCPtr, LordeLioScale3d.getCPtr(pVal));
  }

  public virtual Gcad.ErrorStatus writeScale3d(LordeLioScale3d val) {
    int ret = pribemexPINVOKE.GcDbDwgFiler_writeScale3d(swigCPtr, LordeLioScale3d.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// pDest must point to at least nBytes of writable unmanaged memory, for example a block from
  /// Marshal.AllocHGlobal(16) when nBytes is 16. This method does not check the size of the buffer.
  /// </summary>
  public virtual Gcad.ErrorStatus readBytes(IntPtr pDest, ulong nBytes) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readBytes(swigCPtr, pDest, nBytes);
  }

  /// <summary>
  /// pSrc must point to at least nBytes of readable unmanaged memory, and the bytes are copied from
  /// that memory, not from the pointer value.
  /// </summary>
  public virtual Gcad.ErrorStatus writeBytes(IntPtr pSrc, ulong nBytes) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_writeBytes(swigCPtr, pSrc, nBytes);
  }

  /// <summary>
  /// The caller's void** wrapper receives an address read by the native side. writeAddress, by
  /// contrast, passes the IntPtr value itself.
  /// </summary>
  public virtual Gcad.ErrorStatus readAddress(SWIGTYPE_p_p_void pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readAddress(swigCPtr, SWIGTYPE_p_p_void.getCPtr(pVal));
  }

  public virtual Gcad.ErrorStatus writeAddress(IntPtr pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_writeAddress(swigCPtr, pVal);
  }

  /// <summary>
  /// The readItem and writeItem overloads are not virtual and call their own native entry points
  /// instead of the virtual named methods. Overriding readHardOwnershipId in a subclass therefore
  /// does not change readItem(GcDbHardOwnershipId).
  /// </summary>
  public Gcad.ErrorStatus readItem(GcDbHardOwnershipId pId) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readItem__SWIG_0(swigCPtr, GcDbHardOwnershipId.getCPtr(pId));
  }

  public Gcad.ErrorStatus writeItem(GcDbHardOwnershipId id) {
    int ret = pribemexPINVOKE.GcDbDwgFiler_writeItem__SWIG_0(swigCPtr, GcDbHardOwnershipId.getCPtr(id));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus readItem(GcDbSoftOwnershipId pId) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readItem__SWIG_1(swigCPtr, GcDbSoftOwnershipId.getCPtr(pId));
  }

  public Gcad.ErrorStatus writeItem(GcDbSoftOwnershipId id) {
    int ret = pribemexPINVOKE.GcDbDwgFiler_writeItem__SWIG_1(swigCPtr, GcDbSoftOwnershipId.getCPtr(id));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus readItem(GcDbHardPointerId pId) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readItem__SWIG_2(swigCPtr, GcDbHardPointerId.getCPtr(pId));
  }

  public Gcad.ErrorStatus writeItem(GcDbHardPointerId id) {
    int ret = pribemexPINVOKE.GcDbDwgFiler_writeItem__SWIG_2(swigCPtr, GcDbHardPointerId.getCPtr(id));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus readItem(GcDbSoftPointerId pId) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readItem__SWIG_3(swigCPtr, GcDbSoftPointerId.getCPtr(pId));
  }

  public Gcad.ErrorStatus writeItem(GcDbSoftPointerId id) {
    int ret = pribemexPINVOKE.GcDbDwgFiler_writeItem__SWIG_3(swigCPtr, GcDbSoftPointerId.getCPtr(id));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Reading a string through readItem only fills a wchar_t** wrapper. There is no readItem
  /// overload for GcString, even though writeItem accepts one.
  /// </summary>
  public Gcad.ErrorStatus readItem(SWIGTYPE_p_p_wchar_t pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readItem__SWIG_4(swigCPtr, SWIGTYPE_p_p_wchar_t.getCPtr(pVal));
  }

  /// <summary>
  /// writeItem has overloads for string, GcString, gds_binary, GcDbHandle and other reference
  /// types, so writeItem(null) does not compile because the call is ambiguous. Cast the null to the
  /// type you mean.
  /// </summary>
  public Gcad.ErrorStatus writeItem(string val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_writeItem__SWIG_4(swigCPtr, val);
  }

  public Gcad.ErrorStatus writeItem(GcString val) {
    int ret = pribemexPINVOKE.GcDbDwgFiler_writeItem__SWIG_5(swigCPtr, GcString.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus readItem(gds_binary pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readItem__SWIG_5(swigCPtr, gds_binary.getCPtr(pVal));
  }

  public Gcad.ErrorStatus writeItem(gds_binary val) {
    int ret = pribemexPINVOKE.GcDbDwgFiler_writeItem__SWIG_6(swigCPtr, gds_binary.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus readItem(GcDbHandle pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readItem__SWIG_6(swigCPtr, GcDbHandle.getCPtr(pVal));
  }

  public Gcad.ErrorStatus writeItem(GcDbHandle val) {
    int ret = pribemexPINVOKE.GcDbDwgFiler_writeItem__SWIG_7(swigCPtr, GcDbHandle.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// The overload is picked from the argument's static type: writeItem(5) writes an int, and
  /// writeItem((short)5) writes a short. A long argument has no exact match and converts implicitly
  /// to double, so writeItem(5L) goes to the double overload.
  /// </summary>
  public Gcad.ErrorStatus readItem(ref int pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readItem__SWIG_7(swigCPtr, ref pVal);
  }

  public Gcad.ErrorStatus writeItem(int val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_writeItem__SWIG_8(swigCPtr, val);
  }

  public Gcad.ErrorStatus readItem(ref short pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readItem__SWIG_8(swigCPtr, ref pVal);
  }

  public Gcad.ErrorStatus writeItem(short val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_writeItem__SWIG_9(swigCPtr, val);
  }

  public Gcad.ErrorStatus readItem(ref sbyte pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readItem__SWIG_9(swigCPtr, ref pVal);
  }

  public Gcad.ErrorStatus writeItem(sbyte val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_writeItem__SWIG_10(swigCPtr, val);
  }

  public Gcad.ErrorStatus readItem(ref uint pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readItem__SWIG_10(swigCPtr, ref pVal);
  }

  public Gcad.ErrorStatus writeItem(uint val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_writeItem__SWIG_11(swigCPtr, val);
  }

  public Gcad.ErrorStatus readItem(ref ushort pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readItem__SWIG_11(swigCPtr, ref pVal);
  }

  public Gcad.ErrorStatus writeItem(ushort val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_writeItem__SWIG_12(swigCPtr, val);
  }

  public Gcad.ErrorStatus readItem(ref byte pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readItem__SWIG_12(swigCPtr, ref pVal);
  }

  public Gcad.ErrorStatus writeItem(byte val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_writeItem__SWIG_13(swigCPtr, val);
  }

  public Gcad.ErrorStatus readItem(ref bool pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readItem__SWIG_13(swigCPtr, ref pVal);
  }

  public Gcad.ErrorStatus writeItem(bool val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_writeItem__SWIG_14(swigCPtr, val);
  }

  /// <summary>
  /// Double values go to their own native entry points, one for read and one for write, with no
  /// pending-exception check.
  /// </summary>
  public Gcad.ErrorStatus readItem(ref double pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readItem__SWIG_14(swigCPtr, ref pVal);
  }

  public Gcad.ErrorStatus writeItem(double val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_writeItem__SWIG_15(swigCPtr, val);
  }

  /// <summary>
  /// The geometry overloads mirror readPoint2d through writeScale3d. They use wrapper arguments
  /// that are filled or sent in place, and each write rethrows pending native exceptions.
  /// </summary>
  public Gcad.ErrorStatus readItem(LordeLioPoint2d pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readItem__SWIG_15(swigCPtr, LordeLioPoint2d.getCPtr(pVal));
  }

  public Gcad.ErrorStatus writeItem(LordeLioPoint2d val) {
    int ret = pribemexPINVOKE.GcDbDwgFiler_writeItem__SWIG_16(swigCPtr, LordeLioPoint2d.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus readItem(LordeLioPoint3d pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readItem__SWIG_16(swigCPtr, LordeLioPoint3d.getCPtr(pVal));
  }

  public Gcad.ErrorStatus writeItem(LordeLioPoint3d val) {
    int ret = pribemexPINVOKE.GcDbDwgFiler_writeItem__SWIG_17(swigCPtr, LordeLioPoint3d.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus readItem(LordeLioVector2d pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readItem__SWIG_17(swigCPtr, LordeLioVector2d.getCPtr(pVal));
  }

  public Gcad.ErrorStatus writeItem(LordeLioVector2d val) {
    int ret = pribemexPINVOKE.GcDbDwgFiler_writeItem__SWIG_18(swigCPtr, LordeLioVector2d.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus readItem(LordeLioVector3d pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readItem__SWIG_18(swigCPtr, LordeLioVector3d.getCPtr(pVal));
  }

  public Gcad.ErrorStatus writeItem(LordeLioVector3d val) {
    int ret = pribemexPINVOKE.GcDbDwgFiler_writeItem__SWIG_19(swigCPtr, LordeLioVector3d.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus readItem(LordeLioScale3d pVal) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readItem__SWIG_19(swigCPtr, LordeLioScale3d.getCPtr(pVal));
  }

  public Gcad.ErrorStatus writeItem(LordeLioScale3d val) {
    int ret = pribemexPINVOKE.GcDbDwgFiler_writeItem__SWIG_20(swigCPtr, LordeLioScale3d.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// The two-argument forms move nBytes of raw memory. The one-argument writeItem(IntPtr) writes
  /// the pointer value itself, so leaving out the count changes what gets written.
  /// </summary>
  public Gcad.ErrorStatus readItem(IntPtr pDest, ulong nBytes) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readItem__SWIG_20(swigCPtr, pDest, nBytes);
  }

  public Gcad.ErrorStatus writeItem(IntPtr pSrc, ulong nBytes) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_writeItem__SWIG_21(swigCPtr, pSrc, nBytes);
  }

  /// <summary>
  /// Mirrors readAddress, filling the caller's void** wrapper, but through the non-virtual readItem
  /// path.
  /// </summary>
  public Gcad.ErrorStatus readItem(SWIGTYPE_p_p_void pp) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_readItem__SWIG_21(swigCPtr, SWIGTYPE_p_p_void.getCPtr(pp));
  }

  public Gcad.ErrorStatus writeItem(IntPtr p) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_writeItem__SWIG_22(swigCPtr, p);
  }

  /// <summary>
  /// nOffset and nMethod are passed to the native call as given, with no range check. The native
  /// side decides which values nMethod accepts.
  /// </summary>
  public virtual Gcad.ErrorStatus seek(long nOffset, int nMethod) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDwgFiler_seek(swigCPtr, nOffset, nMethod);
  }

  /// <summary>
  /// Returns the native position directly as a long rather than as an ErrorStatus.
  /// </summary>
  public virtual long tell() {
    long ret = pribemexPINVOKE.GcDbDwgFiler_tell(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the native flag directly, with no status code.
  /// </summary>
  public virtual bool usesReferences() {
    bool ret = pribemexPINVOKE.GcDbDwgFiler_usesReferences(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns null for a zero native pointer. Otherwise it returns a non-owning GcDbAuditInfo, so
  /// disposing the result does not delete the filer's audit object.
  /// </summary>
  public virtual GcDbAuditInfo getAuditInfo() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDwgFiler_getAuditInfo(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcDbAuditInfo(cPtr, false);
  }
}
