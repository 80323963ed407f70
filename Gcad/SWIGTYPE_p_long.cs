/*
 * Wraps a raw native pointer in a HandleRef, reachable only through two static accessors.
 */
using System;
using System.Runtime.InteropServices;
public class SWIGTYPE_p_long {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_long(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  protected SWIGTYPE_p_long() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_long obj) {
    // A null argument yields a zero pointer, so null reaches native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(SWIGTYPE_p_long obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
