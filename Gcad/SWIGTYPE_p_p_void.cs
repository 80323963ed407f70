/*
 * Stores a native pointer in a HandleRef for native calls, offering nothing beyond that handle.
 */
using System;
using System.Runtime.InteropServices;
public class SWIGTYPE_p_p_void {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_p_void(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  protected SWIGTYPE_p_p_void() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_p_void obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(SWIGTYPE_p_p_void obj) {
    // Returns the same handle as getCPtr and leaves the stored pointer in place.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
