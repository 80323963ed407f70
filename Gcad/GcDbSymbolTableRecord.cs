/*
 * Wraps a native symbol table record. The constructor keeps the native pointer in a HandleRef and
 * gives an upcast pointer to the base wrapper. Each method passes that handle to a pribemexPINVOKE
 * entry point and converts the result. swigCMemOwn records whether this wrapper owns the native
 * object, and Dispose and swigRelease check it before deleting the object or handing the pointer
 * out.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbSymbolTableRecord : GcDbObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer while this class keeps the original, so both levels refer to
  /// the same native object through their own handles.
  /// </summary>
  public GcDbSymbolTableRecord(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbSymbolTableRecord_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbSymbolTableRecord obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. Clearing swigCMemOwn before Dispose stops Dispose from deleting
  /// the native object, though the wrapper's handle is still zeroed. A null argument gives a zero
  /// handle, and a wrapper that does not own its object throws.
  /// </summary>
  public static HandleRef swigRelease(GcDbSymbolTableRecord obj) {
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

  protected override void Dispose(bool disposing) {
    // The lock serialises concurrent Dispose calls. The handle is zeroed whether or not this
    // wrapper owned the object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbSymbolTableRecord(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbSymbolTableRecord_isA(swigCPtr);
    // Wrappers built from returned pointers pass false, so they do not own the native class object
    // and disposing them does not delete it.
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  new public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbSymbolTableRecord_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  new public static GcDbSymbolTableRecord cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbSymbolTableRecord_cast(GcRxObject.getCPtr(inPtr));
    // A zero pointer from the native cast gives null. Otherwise the result is a wrapper that does
    // not own the object.
    return (cPtr == IntPtr.Zero) ? null : new GcDbSymbolTableRecord(cPtr, false);
  }

  new public static void rxInit() {
    pribemexPINVOKE.GcDbSymbolTableRecord_rxInit();
  }

  public GcDbSymbolTableRecord() : this(pribemexPINVOKE.new_GcDbSymbolTableRecord__SWIG_1(), true) {
  }

  public Gcad.ErrorStatus getName(GcString sName) {
    int ret = pribemexPINVOKE.GcDbSymbolTableRecord_getName__SWIG_0(swigCPtr, GcString.getCPtr(sName));
    // An exception raised on the native side during the call is rethrown here before the status
    // code is returned.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public Gcad.ErrorStatus getName(out string pName) {
    IntPtr swig_pName = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSymbolTableRecord_getName__SWIG_1(swigCPtr, out swig_pName);
    } finally {
      // The finally block converts the returned native string even when the call throws, so the
      // out parameter gets a value, and the local pointer is then cleared.
      pName = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(swig_pName); swig_pName = IntPtr.Zero;
    }
  }

  public Gcad.ErrorStatus setName(string pName) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbSymbolTableRecord_setName(swigCPtr, pName);
  }

  public bool isDependent() {
    return pribemexPINVOKE.GcDbSymbolTableRecord_isDependent(swigCPtr);
  }

  public bool isResolved() {
    return pribemexPINVOKE.GcDbSymbolTableRecord_isResolved(swigCPtr);
  }

  public bool isRenamable() {
    return pribemexPINVOKE.GcDbSymbolTableRecord_isRenamable(swigCPtr);
  }

}
