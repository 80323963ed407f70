/*
 * Holds an opaque native pointer as a HandleRef for native calls, with no other state or behavior.
 */
using System;
using System.Runtime.InteropServices;
public class SWIGTYPE_p_GcGiContextualAttributes {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_GcGiContextualAttributes(IntPtr cPtr, bool futureUse) {
    // Passing this as the wrapper keeps the object reachable until a native call given the handle
    // returns.
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  protected SWIGTYPE_p_GcGiContextualAttributes() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_GcGiContextualAttributes obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(SWIGTYPE_p_GcGiContextualAttributes obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
