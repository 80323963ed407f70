using System;
using System.Runtime.InteropServices;

/// <summary>
/// The value union of a native result buffer. Which member is valid depends on the buffer's
/// restype.
/// </summary>
public class gds_u_val : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public gds_u_val(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(gds_u_val obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~gds_u_val() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_gds_u_val(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public short rint {
    set {
      pribemexPINVOKE.gds_u_val_rint_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.gds_u_val_rint_get(swigCPtr);
    } 
  }

  public double rreal {
    set {
      pribemexPINVOKE.gds_u_val_rreal_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.gds_u_val_rreal_get(swigCPtr);
    } 
  }

  public int rlong {
    set {
      pribemexPINVOKE.gds_u_val_rlong_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.gds_u_val_rlong_get(swigCPtr);
    } 
  }

  public string rstring {
    set {
      pribemexPINVOKE.gds_u_val_rstring_set(swigCPtr, value);
    } 
    get {
      return pribemexPINVOKE.gds_u_val_rstring_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The getter copies the three coordinates out; changing the returned array does not change the
  /// buffer, assign the property for that.
  /// </summary>
  public double[] rpoint {
    set {
      pribemexPINVOKE.gds_u_val_rpoint_set(swigCPtr, value);
    } 
    get {
      double[] ret = new double[3];
      pribemexPINVOKE.gds_u_val_rpoint_get(swigCPtr, ret);
      return ret;
    } 
  }

  /// <summary>
  /// The getter copies the two-part entity or selection name out; changing the returned array does
  /// not change the buffer, assign the property for that.
  /// </summary>
  public long[] rlname {
    set {
      pribemexPINVOKE.gds_u_val_rlname_set(swigCPtr, value);
    } 
    get {
      long[] ret = new long[2];
      pribemexPINVOKE.gds_u_val_rlname_get(swigCPtr, ret);
      return ret;
    } 
  }

}
