/*
 * Wraps a native grid property record whose fields are exposed as properties that read or write
 * native memory on each access. Enum fields cross the boundary as int. The linetype and color
 * fields come back as non-owning wrappers, or as null for a zero pointer. Both the finalizer and
 * Dispose route to Dispose(bool), which deletes the record only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class GcGridProperty : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  public IntPtr getGcIntPtr()
  {
      return swigCPtr.Handle;
  }

  public bool getIsCMemOwn()
  {
      return this.swigCMemOwn;
  }

  /// <summary>
  /// This flag decides whether Dispose deletes the native record. Setting it true on a wrapper
  /// built over an existing pointer makes Dispose delete that record.
  /// </summary>
  public void setIsCMemOwn(bool isCMemOwn)
  {
      this.swigCMemOwn = isCMemOwn;
  }

  public GcGridProperty(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGridProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcGridProperty obj) {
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

  ~GcGridProperty() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after an explicit dispose keeps the finalizer from calling
  /// Dispose(false) again later.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGridProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public GcDb.GridProperty mnPropMask {
    set {
      // The enum is cast to int for the native call and the getter casts the int back, so a value
      // outside GcDb.GridProperty passes through both ways without a check.
      pribemexPINVOKE.GcGridProperty_mnPropMask_set(swigCPtr, (int)value);
    } 
    get {
      GcDb.GridProperty ret = (GcDb.GridProperty)pribemexPINVOKE.GcGridProperty_mnPropMask_get(swigCPtr);
      return ret;
    } 
  }

  public GcDb.GridLineStyle mnLineStyle {
    set {
      pribemexPINVOKE.GcGridProperty_mnLineStyle_set(swigCPtr, (int)value);
    } 
    get {
      GcDb.GridLineStyle ret = (GcDb.GridLineStyle)pribemexPINVOKE.GcGridProperty_mnLineStyle_get(swigCPtr);
      return ret;
    } 
  }

  public GcDb.LineWeight mnLineWeight {
    set {
      pribemexPINVOKE.GcGridProperty_mnLineWeight_set(swigCPtr, (int)value);
    } 
    get {
      GcDb.LineWeight ret = (GcDb.LineWeight)pribemexPINVOKE.GcGridProperty_mnLineWeight_get(swigCPtr);
      return ret;
    } 
  }

  public GcDbHardPointerId mLinetype {
    set {
      pribemexPINVOKE.GcGridProperty_mLinetype_set(swigCPtr, GcDbHardPointerId.getCPtr(value));
    } 
    get {
      // A zero pointer yields null; otherwise the returned id is wrapped without ownership.
      IntPtr cPtr = pribemexPINVOKE.GcGridProperty_mLinetype_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new GcDbHardPointerId(cPtr, false);
    } 
  }

  public GcCmColor mColor {
    set {
      pribemexPINVOKE.GcGridProperty_mColor_set(swigCPtr, GcCmColor.getCPtr(value));
    } 
    get {
      IntPtr cPtr = pribemexPINVOKE.GcGridProperty_mColor_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new GcCmColor(cPtr, false);
    } 
  }

  public GcDb.Visibility mnVisibility {
    set {
      pribemexPINVOKE.GcGridProperty_mnVisibility_set(swigCPtr, (int)value);
    } 
    get {
      GcDb.Visibility ret = (GcDb.Visibility)pribemexPINVOKE.GcGridProperty_mnVisibility_get(swigCPtr);
      return ret;
    } 
  }

  public double mfDoubleLineSpacing {
    set {
      pribemexPINVOKE.GcGridProperty_mfDoubleLineSpacing_set(swigCPtr, value);
    } 
    get {
      double ret = pribemexPINVOKE.GcGridProperty_mfDoubleLineSpacing_get(swigCPtr);
      return ret;
    } 
  }

  public GcGridProperty() : this(pribemexPINVOKE.new_GcGridProperty(), true) {
  }

}
