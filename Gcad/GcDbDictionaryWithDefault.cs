/*
 * Extends the dictionary wrapper with a default entry id that can be set and read, plus a query
 * for the object's birth version. Lookup, editing and iteration come from GcDbDictionary through
 * the base class. This class adds its own handle, constructors and disposal in the same ownership
 * pattern.
 */
using Gcad;
public class GcDbDictionaryWithDefault : GcDbDictionary {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base GcDbDictionary is built from the pointer converted by
  /// GcDbDictionaryWithDefault_SWIGUpcast, so each layer keeps its own pointer to the object.
  /// </summary>
  public GcDbDictionaryWithDefault(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbDictionaryWithDefault_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(GcDbDictionaryWithDefault obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static global::System.Runtime.InteropServices.HandleRef swigRelease(GcDbDictionaryWithDefault obj) {
    if (obj != null) {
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

  /// <summary>
  /// When owned, the object is deleted here through delete_GcDbDictionaryWithDefault and
  /// swigCMemOwn is cleared. GcDbDictionary.Dispose, reached through base.Dispose, then sees the
  /// flag as false and only zeroes its own handle instead of deleting a second time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbDictionaryWithDefault(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbDictionaryWithDefault_isA(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbDictionaryWithDefault_desc();
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcDbDictionaryWithDefault cast(GcRxObject inPtr) {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcDbDictionaryWithDefault_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcDbDictionaryWithDefault(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbDictionaryWithDefault_rxInit();
  }

  public GcDbDictionaryWithDefault() : this(pribemexPINVOKE.new_GcDbDictionaryWithDefault__SWIG_1(), true) {
  }

  /// <summary>
  /// newId is passed by handle, and a native exception recorded during the call is rethrown before
  /// the status is cast.
  /// </summary>
  public ErrorStatus setDefaultId(GcDbObjectId newId) {
    int ret = pribemexPINVOKE.GcDbDictionaryWithDefault_setDefaultId(swigCPtr, GcDbObjectId.getCPtr(newId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (ErrorStatus)ret;
  }

  /// <summary>
  /// Returns a new GcDbObjectId wrapper with ownership true on each call.
  /// </summary>
  public GcDbObjectId defaultId() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbDictionaryWithDefault_defaultId(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Both enums cross as ints and are cast back in finally, so ver and maintVer are assigned even
  /// if the native call throws. In that case they hold the cast of the initial 0.
  /// </summary>
  public virtual ErrorStatus getObjectBirthVersion(out GcDb.GcDbDwgVersion ver, out GcDb.MaintenanceReleaseVersion maintVer) {
    int cPtr_ver = 0;
    int cPtr_maintVer = 0;
    try {
      ErrorStatus ret = (ErrorStatus)pribemexPINVOKE.GcDbDictionaryWithDefault_getObjectBirthVersion(swigCPtr, out cPtr_ver, out cPtr_maintVer);
      return ret;
    } finally {
      ver = (GcDb.GcDbDwgVersion)cPtr_ver;
      maintVer = (GcDb.MaintenanceReleaseVersion)cPtr_maintVer;
    }
  }

}

