/*
 * Wraps a native variant value as a managed object: each instance holds a native pointer in
 * swigCPtr and every method forwards that pointer to a pribemexPINVOKE entry point. The
 * constructors that take no value, another variant, bool, int, double, GcCmColor or string create
 * a native variant that the wrapper owns. cast, getElem and getElemAt instead wrap pointers
 * without ownership, so disposing those results frees nothing natively. A value is either a typed
 * scalar read back through the as* accessors or a table of keyed elements reached by key or index.
 * The nested EnumType wraps a separate native object with its own ownership flag and disposal.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiVariant : GcRxObject {
  /// <summary>
  /// This is this class's own view of the native object, while the base constructor receives the
  /// pointer returned by GcGiVariant_SWIGUpcast, so the two handles can differ.
  /// </summary>
  private HandleRef swigCPtr;

  public GcGiVariant(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiVariant_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGiVariant obj) {
    // A null wrapper maps to a zero handle, so passing null to any method sends a zero pointer to
    // the native side instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to the caller. Ownership is cleared before Dispose runs, so Dispose
  /// only zeroes the handle and does not delete the object. Throws when this wrapper does not own
  /// the memory, and null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(GcGiVariant obj) {
    if (obj == null)
      return new HandleRef(null, IntPtr.Zero);
    if (!obj.swigCMemOwn)
      throw new ApplicationException("Cannot release ownership as memory is not owned");
    HandleRef ptr = obj.swigCPtr;
    obj.swigCMemOwn = false;
    obj.Dispose();
    return ptr;
  }

  protected override void Dispose(bool disposing) {
    // The lock keeps two concurrent Dispose calls from both reaching delete_GcGiVariant.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiVariant(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip the native block, including on
        // wrappers that never owned the object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcGiVariant_isA(swigCPtr);
    // The descriptor is wrapped without ownership, so disposing it leaves the native descriptor
    // alone, and a zero pointer becomes null.
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcGiVariant_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcGiVariant cast(GcRxObject inPtr) {
    // A zero pointer from the native cast becomes null. Any other pointer is wrapped with
    // ownership false, so disposing the result deletes nothing.
    IntPtr cPtr = pribemexPINVOKE.GcGiVariant_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcGiVariant(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcGiVariant_rxInit();
  }

  public GcGiVariant() : this(pribemexPINVOKE.new_GcGiVariant__SWIG_0(), true) {
  }

  public GcGiVariant(GcGiVariant value) : this(pribemexPINVOKE.new_GcGiVariant__SWIG_1(GcGiVariant.getCPtr(value)), true) {
    // An exception recorded during the native call is rethrown only after the constructor chain
    // has run, so by then the wrapper exists and owns whatever pointer came back.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcGiVariant assign(GcGiVariant value) {
    // The result wraps the returned pointer without ownership, and the pending-exception check
    // runs only after that wrapper is built.
    GcGiVariant ret = new GcGiVariant(pribemexPINVOKE.GcGiVariant_assign(swigCPtr, GcGiVariant.getCPtr(value)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool equal(GcGiVariant value) {
    bool ret = pribemexPINVOKE.GcGiVariant_equal(swigCPtr, GcGiVariant.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Gcad.ErrorStatus copyFrom(GcRxObject other) {
    // The native int is cast straight to Gcad.ErrorStatus, and no pending-exception check follows
    // it.
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcGiVariant_copyFrom(swigCPtr, GcRxObject.getCPtr(other));
  }

  public GcGiVariant(bool arg0) : this(pribemexPINVOKE.new_GcGiVariant__SWIG_2(arg0), true) {
  }

  public GcGiVariant(int arg0) : this(pribemexPINVOKE.new_GcGiVariant__SWIG_3(arg0), true) {
  }

  public GcGiVariant(double arg0) : this(pribemexPINVOKE.new_GcGiVariant__SWIG_4(arg0), true) {
  }

  public GcGiVariant(GcCmColor arg0) : this(pribemexPINVOKE.new_GcGiVariant__SWIG_5(GcCmColor.getCPtr(arg0)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcGiVariant(string arg0) : this(pribemexPINVOKE.new_GcGiVariant__SWIG_6(arg0), true) {
  }

  public VariantType type() {
    // The native int is cast to the nested VariantType, whose members run from 0 (kUndefined) to 6
    // (kTable) in declaration order.
    return (VariantType)pribemexPINVOKE.GcGiVariant_type(swigCPtr);
  }

  public void set(bool arg0) {
    pribemexPINVOKE.GcGiVariant_set__SWIG_0(swigCPtr, arg0);
  }

  public void set(int arg0) {
    pribemexPINVOKE.GcGiVariant_set__SWIG_1(swigCPtr, arg0);
  }

  public void set(double arg0) {
    pribemexPINVOKE.GcGiVariant_set__SWIG_2(swigCPtr, arg0);
  }

  public void set(GcCmColor arg0) {
    pribemexPINVOKE.GcGiVariant_set__SWIG_3(swigCPtr, GcCmColor.getCPtr(arg0));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set(string arg0) {
    pribemexPINVOKE.GcGiVariant_set__SWIG_4(swigCPtr, arg0);
  }

  public bool asBoolean() {
    return pribemexPINVOKE.GcGiVariant_asBoolean(swigCPtr);
  }

  public int asInt() {
    return pribemexPINVOKE.GcGiVariant_asInt(swigCPtr);
  }

  public double asDouble() {
    return pribemexPINVOKE.GcGiVariant_asDouble(swigCPtr);
  }

  public GcCmColor asColor() {
    // asColor and asString pass true as the ownership flag, unlike getElem, so each call returns a
    // wrapper responsible for its own native object.
    return new GcCmColor(pribemexPINVOKE.GcGiVariant_asColor(swigCPtr), true);
  }

  public GcString asString() {
    return new GcString(pribemexPINVOKE.GcGiVariant_asString(swigCPtr), true);
  }

  public float asFloat() {
    return pribemexPINVOKE.GcGiVariant_asFloat(swigCPtr);
  }

  public char asChar() {
    return pribemexPINVOKE.GcGiVariant_asChar(swigCPtr);
  }

  public byte asUchar() {
    return pribemexPINVOKE.GcGiVariant_asUchar(swigCPtr);
  }

  public short asShort() {
    return pribemexPINVOKE.GcGiVariant_asShort(swigCPtr);
  }

  public ushort asUshort() {
    return pribemexPINVOKE.GcGiVariant_asUshort(swigCPtr);
  }

  public uint asUint() {
    return pribemexPINVOKE.GcGiVariant_asUint(swigCPtr);
  }

  public int asLong() {
    return pribemexPINVOKE.GcGiVariant_asLong(swigCPtr);
  }

  public uint asUlong() {
    return pribemexPINVOKE.GcGiVariant_asUlong(swigCPtr);
  }

  public GcGiVariant.EnumType asEnum() {
    // Like asColor, this returns an owning wrapper, so disposing it calls
    // delete_GcGiVariant_EnumType.
    return new GcGiVariant.EnumType(pribemexPINVOKE.GcGiVariant_asEnum(swigCPtr), true);
  }

  public Gcad.ErrorStatus getElem(string pKey, GcGiVariant value) {
    // The status int is read first, but a pending exception takes precedence and is thrown instead
    // of returning it.
    int ret = pribemexPINVOKE.GcGiVariant_getElem__SWIG_0(swigCPtr, pKey, GcGiVariant.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public GcGiVariant getElem(string pKey) {
    IntPtr cPtr = pribemexPINVOKE.GcGiVariant_getElem__SWIG_1(swigCPtr, pKey);
    // A zero pointer becomes null. Otherwise the element is wrapped with ownership false, so
    // disposing the result leaves the element inside this variant.
    return (cPtr == IntPtr.Zero) ? null : new GcGiVariant(cPtr, false);
  }

  public void setElem(string pKey, GcGiVariant arg1) {
    pribemexPINVOKE.GcGiVariant_setElem(swigCPtr, pKey, GcGiVariant.getCPtr(arg1));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void deleteElem(string pKey) {
    pribemexPINVOKE.GcGiVariant_deleteElem(swigCPtr, pKey);
  }

  public int getElemCount() {
    return pribemexPINVOKE.GcGiVariant_getElemCount(swigCPtr);
  }

  public Gcad.ErrorStatus getElemAt(int nIndex, GcString arg1, GcGiVariant arg2) {
    int ret = pribemexPINVOKE.GcGiVariant_getElemAt__SWIG_0(swigCPtr, nIndex, GcString.getCPtr(arg1), GcGiVariant.getCPtr(arg2));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus getElemAt(int nIndex, out string arg1, GcGiVariant arg2) {
    IntPtr intPtrarg1 = IntPtr.Zero;
    try {
      // The native side returns a string pointer through intPtrarg1. The finally block converts
      // that pointer to a managed string and frees it with GcCxxAdapter.delString, so arg1 is
      // assigned and the buffer released even when the pending exception is thrown.
      int ret = pribemexPINVOKE.GcGiVariant_getElemAt__SWIG_1(swigCPtr, nIndex, out intPtrarg1, GcGiVariant.getCPtr(arg2));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return (Gcad.ErrorStatus)ret;
    } finally {
      // If the native call never set the pointer, it is still IntPtr.Zero, and that zero value is
      // what gets converted.
      arg1 = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(intPtrarg1);
      GcCxxAdapter.delString(intPtrarg1); intPtrarg1 = System.IntPtr.Zero; 
    }
  }

  public GcGiVariant getElemAt(int nIndex, GcString arg1) {
    IntPtr cPtr = pribemexPINVOKE.GcGiVariant_getElemAt__SWIG_2(swigCPtr, nIndex, GcString.getCPtr(arg1));
    // The wrapper is built before the pending-exception check, but it owns nothing, so dropping it
    // on a throw frees nothing.
    GcGiVariant ret = (cPtr == IntPtr.Zero) ? null : new GcGiVariant(cPtr, false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcGiVariant getElemAt(int nIndex, out string arg1) {
    IntPtr intPtrarg1 = IntPtr.Zero;
    try {
      IntPtr cPtr = pribemexPINVOKE.GcGiVariant_getElemAt__SWIG_3(swigCPtr, nIndex, out intPtrarg1);
      // Unlike the other getElemAt overloads, this one performs no pending-exception check.
      return (cPtr == IntPtr.Zero) ? null : new GcGiVariant(cPtr, false);
    } finally {
      arg1 = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(intPtrarg1);
      GcCxxAdapter.delString(intPtrarg1); intPtrarg1 = System.IntPtr.Zero; 
    }
  }

  public static bool isEquivalent(GcGiVariant arg0, GcGiVariant arg1) {
    // Either argument may be null and is then passed natively as a zero pointer.
    return pribemexPINVOKE.GcGiVariant_isEquivalent(GcGiVariant.getCPtr(arg0), GcGiVariant.getCPtr(arg1));
  }

  public class EnumType : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// This flag decides whether Dispose deletes the native EnumType. It can be changed through
    /// setIsCMemOwn.
    /// </summary>
    protected bool swigCMemOwn;

    public EnumType(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(EnumType obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public static HandleRef swigRelease(EnumType obj) {
      if (obj == null)
        return new HandleRef(null, IntPtr.Zero);
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    }

    /// <summary>
    /// The finalizer passes false. Dispose() suppresses finalization after disposing, so the native
    /// delete is attempted only once.
    /// </summary>
    ~EnumType() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      // Clearing the flag and zeroing the handle under the lock makes a repeated Dispose a no-op.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            pribemexPINVOKE.delete_GcGiVariant_EnumType(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public IntPtr getGcIntPtr() {
      // After Dispose this returns IntPtr.Zero.
      return swigCPtr.Handle;
    }

    public bool getIsCMemOwn() {
      return swigCMemOwn;
    }

    public void setIsCMemOwn(bool isCMemOwn) {
      // Setting true on a borrowed pointer makes Dispose delete an object this wrapper did not
      // create, and setting false leaves an owned object undeleted.
      swigCMemOwn = isCMemOwn;
    }

    /// <summary>
    /// Creates a native EnumType from the int and owns it.
    /// </summary>
    public EnumType(int value) : this(pribemexPINVOKE.new_GcGiVariant_EnumType(value), true) {
    }

  }

  /// <summary>
  /// Values are implicit and numbered 0 to 6. type() casts the native int into this enum, so a
  /// value outside that range becomes an unnamed enum value rather than an error.
  /// </summary>
  public enum VariantType {
    //! <summary>
    //! Undefined variant type.
    //! </summary>
    kUndefined,
    //! <summary>
    //! Boolean variant type.
    //! </summary>
    kBoolean,
    //! <summary>
    //! Integer variant type.
    //! </summary>
    kInt,
    //! <summary>
    //! Double variant type.
    //! </summary>
    kDouble,
    //! <summary>
    //! GcCmColor variant type.  
    //! </summary>
    kColor,
    //! <summary>
    //! GcString variant type.
    //! </summary>
    kString,
    //! <summary>
    //! Map collections variant type.
    //! </summary>
    kTable	
  }

}
