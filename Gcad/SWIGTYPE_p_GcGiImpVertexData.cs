/*
 * Keeps a native pointer inside a HandleRef and hands it out through two static methods that map
 * null to zero.
 */
using System;
using System.Runtime.InteropServices;
public class SWIGTYPE_p_GcGiImpVertexData {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_GcGiImpVertexData(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// This protected constructor stores a zero pointer with no owning object.
  /// </summary>
  protected SWIGTYPE_p_GcGiImpVertexData() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_GcGiImpVertexData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(SWIGTYPE_p_GcGiImpVertexData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
