/*
 * Wraps a native evaluation variant held through a HandleRef and forwards each constructor,
 * assignment, comparison, filing call and get/set call to a static entry point on pribemexPINVOKE.
 * The swigCPtr handle and the inherited swigCMemOwn flag are shared state. Constructors that
 * create a native value take ownership of it, while cast, isA, desc and assign return wrappers
 * that do not. Dispose deletes the native value only when this wrapper owns it, and swigRelease
 * lets a caller take over the pointer. Calls that pass a wrapped object check
 * pribemexPINVOKE.SWIGPendingException afterwards and rethrow any exception the native side
 * recorded.
 */
using System;
using System.Runtime.InteropServices;

public class GcDbEvalVariant : GcRxObject {
  /// <summary>
  /// Native pointer of this object as its own type, kept apart from the converted pointer given to
  /// the base constructor; it becomes a zero handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by GcDbEvalVariant_SWIGUpcast, while this class keeps
  /// the unconverted one; cMemoryOwn decides whether Dispose deletes the native value.
  /// </summary>
  public GcDbEvalVariant(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbEvalVariant_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null argument instead of this
  /// method throwing NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(GcDbEvalVariant obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to the caller. swigCMemOwn is cleared before Dispose, so the native
  /// value is only detached from this wrapper and not deleted, and the wrapper is unusable
  /// afterwards. A wrapper that does not own its memory throws ApplicationException, and a null
  /// wrapper yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(GcDbEvalVariant obj) {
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
  /// Runs under a lock on this, so two threads disposing together cannot both delete the native
  /// value. The handle is zeroed after the first pass, so later calls skip native deletion; a
  /// non-owning wrapper only forgets its pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbEvalVariant(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The class descriptor is wrapped with ownership false, so disposing it never deletes the native
  /// descriptor; a zero pointer maps to null.
  /// </summary>
  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbEvalVariant_isA(swigCPtr);
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbEvalVariant_desc();
    GcRxClass ret = (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns null when the native cast yields a zero pointer; otherwise the result is created with
  /// ownership false, so disposing it leaves the native object alive.
  /// </summary>
  public static GcDbEvalVariant cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbEvalVariant_cast(GcRxObject.getCPtr(inPtr));
    GcDbEvalVariant ret = (cPtr == IntPtr.Zero) ? null : new GcDbEvalVariant(cPtr, false);
    return ret;
  }

  public static void rxInit() {
    pribemexPINVOKE.GcDbEvalVariant_rxInit();
  }

  /// <summary>
  /// Each constructor below creates a new native value and passes true for ownership, so Dispose
  /// deletes that value.
  /// </summary>
  public GcDbEvalVariant() : this(pribemexPINVOKE.new_GcDbEvalVariant__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies the native value of other; a null other is passed as a zero handle, and any exception
  /// the native side recorded is rethrown once the base constructors have run.
  /// </summary>
  public GcDbEvalVariant(GcDbEvalVariant other) : this(pribemexPINVOKE.new_GcDbEvalVariant__SWIG_1(GcDbEvalVariant.getCPtr(other)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbEvalVariant(double dVal) : this(pribemexPINVOKE.new_GcDbEvalVariant__SWIG_4(dVal), true) {
  }

  public GcDbEvalVariant(short iVal) : this(pribemexPINVOKE.new_GcDbEvalVariant__SWIG_5(iVal), true) {
  }

  public GcDbEvalVariant(string szVal) : this(pribemexPINVOKE.new_GcDbEvalVariant__SWIG_6(szVal), true) {
  }

  public GcDbEvalVariant(int lVal) : this(pribemexPINVOKE.new_GcDbEvalVariant__SWIG_7(lVal), true) {
  }

  public GcDbEvalVariant(GcDbObjectId id) : this(pribemexPINVOKE.new_GcDbEvalVariant__SWIG_8(GcDbObjectId.getCPtr(id)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbEvalVariant(LordeLioPoint2d pt) : this(pribemexPINVOKE.new_GcDbEvalVariant__SWIG_9(LordeLioPoint2d.getCPtr(pt)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbEvalVariant(LordeLioPoint3d pt) : this(pribemexPINVOKE.new_GcDbEvalVariant__SWIG_10(LordeLioPoint3d.getCPtr(pt)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcDbEvalVariant(resbuf rb) : this(pribemexPINVOKE.new_GcDbEvalVariant__SWIG_11(resbuf.getCPtr(rb)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each assign overload changes the native value of this object and wraps the returned pointer
  /// with ownership false; disposing the returned wrapper frees nothing.
  /// </summary>
  public GcDbEvalVariant assign(resbuf rb) {
    GcDbEvalVariant ret = new GcDbEvalVariant(pribemexPINVOKE.GcDbEvalVariant_assign__SWIG_0(swigCPtr, resbuf.getCPtr(rb)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The primitive and string overloads make no pending-exception check, unlike the overloads that
  /// pass a wrapped object.
  /// </summary>
  public GcDbEvalVariant assign(double dVal) {
    return new GcDbEvalVariant(pribemexPINVOKE.GcDbEvalVariant_assign__SWIG_1(swigCPtr, dVal), false);
  }

  public GcDbEvalVariant assign(short iVal) {
    return new GcDbEvalVariant(pribemexPINVOKE.GcDbEvalVariant_assign__SWIG_2(swigCPtr, iVal), false);
  }

  public GcDbEvalVariant assign(int lVal) {
    return new GcDbEvalVariant(pribemexPINVOKE.GcDbEvalVariant_assign__SWIG_3(swigCPtr, lVal), false);
  }

  public GcDbEvalVariant assign(string szVal) {
    return new GcDbEvalVariant(pribemexPINVOKE.GcDbEvalVariant_assign__SWIG_4(swigCPtr, szVal), false);
  }

  public GcDbEvalVariant assign(GcDbEvalVariant other) {
    GcDbEvalVariant ret = new GcDbEvalVariant(pribemexPINVOKE.GcDbEvalVariant_assign__SWIG_5(swigCPtr, GcDbEvalVariant.getCPtr(other)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcDbEvalVariant assign(GcDbObjectId id) {
    GcDbEvalVariant ret = new GcDbEvalVariant(pribemexPINVOKE.GcDbEvalVariant_assign__SWIG_7(swigCPtr, GcDbObjectId.getCPtr(id)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcDbEvalVariant assign(LordeLioPoint2d pt) {
    GcDbEvalVariant ret = new GcDbEvalVariant(pribemexPINVOKE.GcDbEvalVariant_assign__SWIG_8(swigCPtr, LordeLioPoint2d.getCPtr(pt)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcDbEvalVariant assign(LordeLioPoint3d pt) {
    GcDbEvalVariant ret = new GcDbEvalVariant(pribemexPINVOKE.GcDbEvalVariant_assign__SWIG_9(swigCPtr, LordeLioPoint3d.getCPtr(pt)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clear() {
    pribemexPINVOKE.GcDbEvalVariant_clear(swigCPtr);
  }

  /// <summary>
  /// The native status integer is cast to Gcad.ErrorStatus; a null pOther is passed as a zero
  /// handle, and no pending exception is checked.
  /// </summary>
  public override Gcad.ErrorStatus copyFrom(GcRxObject pOther) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEvalVariant_copyFrom(swigCPtr, GcRxObject.getCPtr(pOther));
    return ret;
  }

  /// <summary>
  /// Each comparison runs natively on both values. A null val is passed as a zero handle, and any
  /// exception the native comparison recorded is thrown here instead of the bool being returned.
  /// </summary>
  public bool less(GcDbEvalVariant val) {
    bool ret = pribemexPINVOKE.GcDbEvalVariant_less(swigCPtr, GcDbEvalVariant.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool greater(GcDbEvalVariant val) {
    bool ret = pribemexPINVOKE.GcDbEvalVariant_greater(swigCPtr, GcDbEvalVariant.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool less_or_equal(GcDbEvalVariant val) {
    bool ret = pribemexPINVOKE.GcDbEvalVariant_less_or_equal(swigCPtr, GcDbEvalVariant.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool greater_or_equal(GcDbEvalVariant val) {
    bool ret = pribemexPINVOKE.GcDbEvalVariant_greater_or_equal(swigCPtr, GcDbEvalVariant.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool equal(GcDbEvalVariant val) {
    bool ret = pribemexPINVOKE.GcDbEvalVariant_equal(swigCPtr, GcDbEvalVariant.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool notEqual(GcDbEvalVariant val) {
    bool ret = pribemexPINVOKE.GcDbEvalVariant_notEqual(swigCPtr, GcDbEvalVariant.getCPtr(val));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each filer method reads or writes through the given filer and makes no pending-exception
  /// check, so failures show only in the returned status.
  /// </summary>
  public Gcad.ErrorStatus dwgOutFields(GcDbDwgFiler pFiler) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEvalVariant_dwgOutFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
    return ret;
  }

  public Gcad.ErrorStatus dwgInFields(GcDbDwgFiler pFiler) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEvalVariant_dwgInFields(swigCPtr, GcDbDwgFiler.getCPtr(pFiler));
    return ret;
  }

  public Gcad.ErrorStatus dxfOutFields(GcDbDxfFiler pFiler) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEvalVariant_dxfOutFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
    return ret;
  }

  public Gcad.ErrorStatus dxfInFields(GcDbDxfFiler pFiler) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEvalVariant_dxfInFields(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
    return ret;
  }

  /// <summary>
  /// The native integer is cast directly, so a value that the enum does not list gives an unnamed
  /// GcDb.DwgDataType.
  /// </summary>
  public GcDb.DwgDataType getType() {
    GcDb.DwgDataType ret = (GcDb.DwgDataType)pribemexPINVOKE.GcDbEvalVariant_getType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each setValue passes groupcode with the value to its native setter and returns the native
  /// status; the overloads that take wrapped objects also rethrow a pending native exception.
  /// </summary>
  public Gcad.ErrorStatus setValue(short groupcode, double value) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEvalVariant_setValue__SWIG_0(swigCPtr, groupcode, value);
    return ret;
  }

  public Gcad.ErrorStatus setValue(short groupcode, short value) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEvalVariant_setValue__SWIG_1(swigCPtr, groupcode, value);
    return ret;
  }

  public Gcad.ErrorStatus setValue(short groupcode, int value) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEvalVariant_setValue__SWIG_2(swigCPtr, groupcode, value);
    return ret;
  }

  public Gcad.ErrorStatus setValue(short groupcode, GcString value) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEvalVariant_setValue__SWIG_3(swigCPtr, groupcode, GcString.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus setValue(short groupcode, string value) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEvalVariant_setValue__SWIG_4(swigCPtr, groupcode, value);
    return ret;
  }

  public Gcad.ErrorStatus setValue(short groupcode, GcDbObjectId value) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEvalVariant_setValue__SWIG_5(swigCPtr, groupcode, GcDbObjectId.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus setValue(short groupcode, LordeLioPoint3d value) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEvalVariant_setValue__SWIG_6(swigCPtr, groupcode, LordeLioPoint3d.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus setValue(short groupcode, LordeLioPoint2d value) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEvalVariant_setValue__SWIG_7(swigCPtr, groupcode, LordeLioPoint2d.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The primitive overloads fill value through an out parameter with whatever the native call
  /// wrote, so check the returned status before using it.
  /// </summary>
  public Gcad.ErrorStatus getValue(out double value) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEvalVariant_getValue__SWIG_0(swigCPtr, out value);
    return ret;
  }

  public Gcad.ErrorStatus getValue(out short value) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEvalVariant_getValue__SWIG_1(swigCPtr, out value);
    return ret;
  }

  public Gcad.ErrorStatus getValue(out int value) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEvalVariant_getValue__SWIG_2(swigCPtr, out value);
    return ret;
  }

  /// <summary>
  /// The object overloads pass the native pointer of the caller's object instead of returning a new
  /// one, so the caller must supply an instance to receive the value.
  /// </summary>
  public Gcad.ErrorStatus getValue(GcString value) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEvalVariant_getValue__SWIG_3(swigCPtr, GcString.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the next overload except that pDb is also passed; a null pDb becomes a zero handle.
  /// </summary>
  public Gcad.ErrorStatus getValue(GcDbObjectId value, GcDbDatabase pDb) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEvalVariant_getValue__SWIG_4(swigCPtr, GcDbObjectId.getCPtr(value), GcDbDatabase.getCPtr(pDb));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus getValue(GcDbObjectId value) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEvalVariant_getValue__SWIG_5(swigCPtr, GcDbObjectId.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus getValue(LordeLioPoint3d value) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEvalVariant_getValue__SWIG_6(swigCPtr, LordeLioPoint3d.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus getValue(LordeLioPoint2d value) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbEvalVariant_getValue__SWIG_7(swigCPtr, LordeLioPoint2d.getCPtr(value));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
