using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native relational expression in a filter and exposes its variable and constant parts.
/// swigCMemOwn decides whether disposal deletes the native object.
/// </summary>
public class GcLyRelExpr : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    ///  Returns a pointer of GcDb object.
    /// </summary>
    public IntPtr getGcIntPtr() 
    { 
      return swigCPtr.Handle; 
    }

    /// <summary>
    ///  Returns whether the internal pointers are copied internally
    ///  for new GcDb object which the user doesn't own.
    /// </summary>
    public bool getIsCMemOwn() 
    { 
      return swigCMemOwn; 
    }

    /// <summary>
    ///  Sets whether the internal pointers are copied internally
    ///  for new GcDb object which the user doesn't own.
    /// </summary>
    public void setIsCMemOwn(bool isCMemOwn) 
    { 
      this.swigCMemOwn = isCMemOwn; 
    }

    /// <summary>
    /// With cMemoryOwn true, the native expression is deleted by Dispose or the finalizer, exactly
    /// once.
    /// </summary>
    public GcLyRelExpr(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(GcLyRelExpr obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public static HandleRef swigRelease(GcLyRelExpr obj) {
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

    ~GcLyRelExpr() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The lock and the zeroed handle make a repeat Dispose or a finalizer run after Dispose do
    /// nothing.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            pribemexPINVOKE.delete_GcLyRelExpr(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public virtual string getVariable() {
      // The native text is marshalled into a new managed string. Keeping it does not keep the
      // native expression alive.
      string ret = pribemexPINVOKE.GcLyRelExpr_getVariable(swigCPtr);
      return ret;
    }

    public virtual string getConstant() {
      string ret = pribemexPINVOKE.GcLyRelExpr_getConstant(swigCPtr);
      return ret;
    }

}
