/*
 * Wraps a native linked-data object, giving managed code its name, description, clear and empty
 * checks, and DWG/DXF field filing. Each call passes the stored native handle to a pribemexPINVOKE
 * function and casts integer results to Gcad.ErrorStatus. Ownership follows the same rules as the
 * other wrappers: owned instances delete the native object on Dispose, and instances from cast do
 * not.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbLinkedData : GcDbObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to GcDbObject while this class keeps the original, and both share one
  /// ownership flag.
  /// </summary>
  public GcDbLinkedData(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbLinkedData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcDbLinkedData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if this wrapper does not own the native object; otherwise it clears ownership first so
  /// Dispose skips deletion and the caller becomes responsible for the returned handle.
  /// </summary>
  public static HandleRef swigRelease(GcDbLinkedData obj) {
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
  /// Runs under a lock, deletes only when owned, then zeroes the handle so repeated calls do
  /// nothing here before base cleanup.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbLinkedData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbLinkedData_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbLinkedData_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// A zero result from the native cast becomes null; the returned wrapper never deletes the native
  /// object.
  /// </summary>
  public static GcDbLinkedData cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbLinkedData_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbLinkedData(cPtr, false);
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbLinkedData_rxInit();
  }

  public GcDbLinkedData() : this(pribemexPINVOKE.new_GcDbLinkedData__SWIG_1(), true) {
  }

  /// <summary>
  /// Virtual, so subclasses can replace these members; the base versions call the native functions
  /// directly.
  /// </summary>
  public virtual Gcad.ErrorStatus clear() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedData_clear(swigCPtr);
  }

  public virtual bool isEmpty() {
    return pribemexPINVOKE.GcDbLinkedData_isEmpty(swigCPtr);
  }

  /// <summary>
  /// The native string is returned as is, with no status code, so failures cannot be seen here.
  /// </summary>
  public virtual string name() {
    return pribemexPINVOKE.GcDbLinkedData_name(swigCPtr);
  }

  public virtual Gcad.ErrorStatus setName(string pszName) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedData_setName(swigCPtr, pszName);
  }

  public virtual string description() {
    return pribemexPINVOKE.GcDbLinkedData_description(swigCPtr);
  }

  public virtual Gcad.ErrorStatus setDescription(string pszDescription) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedData_setDescription(swigCPtr, pszDescription);
  }

  /// <summary>
  /// A null filer reaches native code as a zero pointer through getCPtr; unlike the calls that take
  /// a GcString, the filer calls do not check SWIGPendingException.
  /// </summary>
  public override Gcad.ErrorStatus dwgInFields(GcDbDwgFiler pFiler) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedData_dwgInFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
  }

  public override Gcad.ErrorStatus dwgOutFields(GcDbDwgFiler pFiler) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedData_dwgOutFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
  }

  public override Gcad.ErrorStatus dxfInFields(GcDbDxfFiler pFiler) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedData_dxfInFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
  }

  public override Gcad.ErrorStatus dxfOutFields(GcDbDxfFiler pFiler) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbLinkedData_dxfOutFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
  }
}
