/*
 * Keeps a native pointer inside a HandleRef and hands it out through two static methods that map
 * null to zero.
 */
using System;
using System.Runtime.InteropServices;
public class SWIGTYPE_p_GcGiImpFaceData {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_GcGiImpFaceData(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// The protected constructor holds a zero pointer with no wrapper object.
  /// </summary>
  protected SWIGTYPE_p_GcGiImpFaceData() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_GcGiImpFaceData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(SWIGTYPE_p_GcGiImpFaceData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
