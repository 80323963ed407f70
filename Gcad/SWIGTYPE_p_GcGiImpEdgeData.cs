/*
 * Stores a native pointer in a HandleRef that native calls can take, and offers nothing beyond
 * that handle.
 */
using System;
using System.Runtime.InteropServices;
public class SWIGTYPE_p_GcGiImpEdgeData {
  private HandleRef swigCPtr;
  
  public SWIGTYPE_p_GcGiImpEdgeData(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  protected SWIGTYPE_p_GcGiImpEdgeData() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  
  public static HandleRef getCPtr(SWIGTYPE_p_GcGiImpEdgeData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(SWIGTYPE_p_GcGiImpEdgeData obj) {
    // Returns the same handle as getCPtr and leaves the stored pointer in place.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
