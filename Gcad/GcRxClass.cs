/// <summary>
/// Wraps a native runtime class-descriptor object in a managed reference, and each method forwards
/// to pribemexPINVOKE using the stored handle. Queries such as isA, desc, cast, myParent, create
/// and the X methods return non-owning wrappers, or null when the native side returns a zero
/// pointer. The ownership flag decides what Dispose and swigRelease do, and disposing a wrapper
/// that owns its native object throws.
/// </summary>
public class GcRxClass : GcRxObject {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by the upcast call, while this class keeps the
  /// unconverted pointer for its own calls. HandleRef ties the pointer to this wrapper, so the
  /// wrapper stays alive during a native call.
  /// </summary>
  public GcRxClass(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcRxClass_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to any method here hands the native side
  /// a null pointer.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(GcRxClass obj) {
    if (obj != null)
        return obj.swigCPtr;
    else
        return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  /// <summary>
  /// Ownership is cleared before Dispose, so Dispose skips the throwing branch, zeroes this
  /// wrapper's handle and returns the pointer to the caller. A wrapper that owns nothing throws
  /// instead.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(GcRxClass obj) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The flag is cleared before the throw, so a second Dispose call takes the non-owning
        // path, zeroes the handle and reaches the base Dispose.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcRxClass_isA(swigCPtr);
    // Descriptors built here are created with ownership false, so disposing them never throws.
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcRxClass_desc();
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass cast(GcRxObject inPtr) {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcRxClass_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcRxClass_rxInit();
  }

  /// <summary>
  /// A null argument is passed as a zero handle, and the result does not own the native object it
  /// refers to.
  /// </summary>
  public GcRxObject addX(GcRxClass arg0, GcRxObject arg1) {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcRxClass_addX(swigCPtr, GcRxClass.getCPtr(arg0), GcRxObject.getCPtr(arg1));
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxObject(cPtr, false);
  }

  public GcRxObject getX(GcRxClass arg0) {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcRxClass_getX(swigCPtr, GcRxClass.getCPtr(arg0));
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxObject(cPtr, false);
  }

  public GcRxObject delX(GcRxClass arg0) {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcRxClass_delX(swigCPtr, GcRxClass.getCPtr(arg0));
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxObject(cPtr, false);
  }

  public GcRxObject queryX(GcRxClass arg0) {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcRxClass_queryX(swigCPtr, GcRxClass.getCPtr(arg0));
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxObject(cPtr, false);
  }

  public GcRxObject create() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcRxClass_create(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxObject(cPtr, false);
  }

  public string appName() {
    string ret = pribemexPINVOKE.GcRxClass_appName(swigCPtr);
    return ret;
  }

  public string dxfName() {
    string ret = pribemexPINVOKE.GcRxClass_dxfName(swigCPtr);
    return ret;
  }

  public string name() {
    string ret = pribemexPINVOKE.GcRxClass_name(swigCPtr);
    return ret;
  }

  public void getClassVersion(out int dwgVer, out int maintVer) {
    pribemexPINVOKE.GcRxClass_getClassVersion(swigCPtr, out dwgVer, out maintVer);
  }

  public int proxyFlags() {
    int ret = pribemexPINVOKE.GcRxClass_proxyFlags(swigCPtr);
    return ret;
  }

  public bool isDerivedFrom(GcRxClass arg0) {
    bool ret = pribemexPINVOKE.GcRxClass_isDerivedFrom(swigCPtr, GcRxClass.getCPtr(arg0));
    return ret;
  }

  public GcRxClass myParent() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcRxClass_myParent(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public override GcRx.Ordering comparedTo(GcRxObject arg0) {
    // The native integer is cast straight to GcRx.Ordering with no range check.
    GcRx.Ordering ret = (GcRx.Ordering)pribemexPINVOKE.GcRxClass_comparedTo(swigCPtr, GcRxObject.getCPtr(arg0));
    return ret;
  }

}
