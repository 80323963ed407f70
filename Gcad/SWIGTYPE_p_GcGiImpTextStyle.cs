/*
 * Stores a native pointer in a HandleRef that native calls can take, and offers nothing beyond
 * that handle.
 */
using System;
using System.Runtime.InteropServices;
public class SWIGTYPE_p_GcGiImpTextStyle {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_GcGiImpTextStyle(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  protected SWIGTYPE_p_GcGiImpTextStyle() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_GcGiImpTextStyle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(SWIGTYPE_p_GcGiImpTextStyle obj) {
    // Gives back the same handle as getCPtr; the stored pointer stays unchanged.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
