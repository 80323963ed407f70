/*
 * Wraps a native string object on top of GcHeapOperators. It can be built from nothing, from one
 * character, from a managed string with a count, or from another GcString, and each of these
 * constructors owns the native string it creates. Text is read back through kwszPtr and compared
 * with equal. Parse option values are fetched once from native code when the type initializes.
 */
using System;
using System.Runtime.InteropServices;

public class GcString : GcHeapOperators {
  private HandleRef swigCPtr;

  public GcString(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcString_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcString obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcString obj) {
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
  /// Deletes the native string only when owned, zeroes the handle, and then lets GcHeapOperators
  /// finish its own disposal.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcString(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GcString() : this(pribemexPINVOKE.new_GcString__SWIG_0(), true) {
  }

  public GcString(char wch) : this(pribemexPINVOKE.new_GcString__SWIG_1(wch), true) {
  }

  public GcString(string pwsz, uint count) : this(pribemexPINVOKE.new_GcString__SWIG_2(pwsz, count), true) {
  }

  /// <summary>
  /// After the native copy, any exception recorded by the native side is rethrown here, so a failed
  /// copy never returns a usable wrapper.
  /// </summary>
  public GcString(GcString gcs) : this(pribemexPINVOKE.new_GcString__SWIG_3(GcString.getCPtr(gcs)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call marshals the native text into a new managed string, so the result does not change if
  /// the native string changes later.
  /// </summary>
  public string kwszPtr() {
    string ret = pribemexPINVOKE.GcString_kwszPtr(swigCPtr);
    return ret;
  }

  public bool equal(GcString gcs) {
    bool ret = pribemexPINVOKE.GcString_equal(swigCPtr, GcString.getCPtr(gcs));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These are static readonly fields, so each value is fetched from native code once during type
  /// initialization, and the first use of GcString needs the native library to be loadable.
  /// </summary>
  public static readonly int kParseZero = pribemexPINVOKE.GcString_kParseZero_get();
  public static readonly int kParseMinus1 = pribemexPINVOKE.GcString_kParseMinus1_get();
  public static readonly int kParseAssert = pribemexPINVOKE.GcString_kParseAssert_get();
  public static readonly int kParseExcept = pribemexPINVOKE.GcString_kParseExcept_get();
  public static readonly int kParseNoEmpty = pribemexPINVOKE.GcString_kParseNoEmpty_get();
  public static readonly int kParseDefault = pribemexPINVOKE.GcString_kParseDefault_get();
  public enum Encoding {
    Utf8
  };

  /// <summary>
  /// kSigned is set to 2, so implicit increments make kUnSigned 3 and kHex 4.
  /// </summary>
  public enum eFormat {
    kSigned = 2,
    kUnSigned,
    kHex
  };

}
