/// <summary>
/// Wraps a native generic texture that is reached through a handle, and forwards every call through
/// pribemexPINVOKE. A wrapper either owns its native object, as one built by the public
/// constructors does, or only borrows it, as the ones from cast, assign and isA do. The swigCMemOwn
/// flag decides whether Dispose deletes the native object. Calls that can raise a native error
/// check the pending-exception slot afterwards and rethrow the error in .NET.
/// </summary>
public class GcGiGenericTexture : GcGiProceduralTexture {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer, while this class keeps the pointer exactly as it was
  /// passed in.
  /// </summary>
  public GcGiGenericTexture(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiGenericTexture_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(GcGiGenericTexture obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static global::System.Runtime.InteropServices.HandleRef swigRelease(GcGiGenericTexture obj) {
    if (obj != null) {
      // Ownership is cleared before Dispose, so Dispose only zeroes the handle and the caller
      // receives a pointer to a native object that still exists.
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
    // The lock and the zero-handle check make a second Dispose do nothing, so the native object is
    // deleted at most once.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiGenericTexture(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcGiGenericTexture_isA(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcGiGenericTexture_desc();
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcGiGenericTexture cast(GcRxObject inPtr) {
    global::System.IntPtr cPtr = pribemexPINVOKE.GcGiGenericTexture_cast(GcRxObject.getCPtr(inPtr));
    // A zero pointer from the native cast gives null. Otherwise the wrapper does not own the
    // object, so disposing it leaves the object inPtr refers to alive.
    return (cPtr == global::System.IntPtr.Zero) ? null : new GcGiGenericTexture(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcGiGenericTexture_rxInit();
  }

  public GcGiGenericTexture() : this(pribemexPINVOKE.new_GcGiGenericTexture__SWIG_0(), true) {
  }

  public GcGiGenericTexture(GcGiGenericTexture texture) : this(pribemexPINVOKE.new_GcGiGenericTexture__SWIG_1(GcGiGenericTexture.getCPtr(texture)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcGiGenericTexture assign(GcGiGenericTexture texture) {
    // The returned wrapper does not own its object and points at native memory, so disposing it
    // deletes nothing.
    GcGiGenericTexture ret = new GcGiGenericTexture(pribemexPINVOKE.GcGiGenericTexture_assign(swigCPtr, GcGiGenericTexture.getCPtr(texture)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool equal(GcGiMaterialTexture texture) {
    bool ret = pribemexPINVOKE.GcGiGenericTexture_equal(swigCPtr, GcGiMaterialTexture.getCPtr(texture));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus copyFrom(GcRxObject other) {
    // Failure is reported only through the returned status, because no pending exception is
    // checked here.
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcGiGenericTexture_copyFrom(swigCPtr, GcRxObject.getCPtr(other));
    return ret;
  }

  public void setDefinition(GcGiVariant definition) {
    pribemexPINVOKE.GcGiGenericTexture_setDefinition(swigCPtr, GcGiVariant.getCPtr(definition));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcGiVariant definition() {
    // The variant owns its native copy, so the caller is responsible for disposing it.
    GcGiVariant ret = new GcGiVariant(pribemexPINVOKE.GcGiGenericTexture_definition__SWIG_0(swigCPtr), true);
    return ret;
  }

  public void definition(out GcGiVariant pDefinition) {
    global::System.IntPtr pDefinition_ = global::System.IntPtr.Zero ;
    try {
      pribemexPINVOKE.GcGiGenericTexture_definition__SWIG_1(swigCPtr, out pDefinition_);
    }
    finally {
      // This runs in finally, so pDefinition is assigned even if the native call throws. A zero
      // pointer gives null.
      pDefinition = (pDefinition_ == global::System.IntPtr.Zero) ? null : new GcGiVariant(pDefinition_, true);
    }
  }
}
