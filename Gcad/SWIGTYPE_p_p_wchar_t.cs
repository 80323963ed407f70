/*
 * Keeps a native pointer inside a HandleRef, handed out by two static methods that map null to
 * zero.
 */
using System;
using System.Runtime.InteropServices;
public class SWIGTYPE_p_p_wchar_t {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_p_wchar_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// The protected constructor holds a zero pointer with no wrapper object.
  /// </summary>
  protected SWIGTYPE_p_p_wchar_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_p_wchar_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(SWIGTYPE_p_p_wchar_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
