/*
 * Exposes a native layer filter object to managed code through pribemexPINVOKE calls. Each method
 * passes the stored native pointer to a matching entry point and converts the result: integer
 * codes are cast to Gcad.ErrorStatus or DialogResult, and pointers are wrapped as objects that do
 * not own them, or returned as null when zero. The swigCMemOwn flag decides whether Dispose
 * deletes the native object, and swigRelease hands that duty to the caller.
 */
using System;
using System.Runtime.InteropServices;

public class GcLyLayerFilter : GcRxObject {
  /// <summary>
  /// Native pointer for this type, kept apart from the upcast pointer given to the base class.
  /// Dispose sets it to zero, so later calls pass a null handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by GcLyLayerFilter_SWIGUpcast. When cMemoryOwn is
  /// true, this wrapper deletes the native object on Dispose.
  /// </summary>
  public GcLyLayerFilter(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcLyLayerFilter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcLyLayerFilter obj) {
    // A null wrapper becomes a zero handle, so native calls get a null pointer instead of
    // throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears the ownership flag before Dispose so the native object survives, then returns its
  /// pointer. Throws for wrappers that never owned it, such as those from parent or cast.
  /// </summary>
  public static HandleRef swigRelease(GcLyLayerFilter obj) {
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

  /// <summary>
  /// The flag is cleared before delete_GcLyLayerFilter, so a second call deletes nothing. The
  /// pointer is zeroed whether or not it was owned.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcLyLayerFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcLyLayerFilter_isA(swigCPtr);
    // The class descriptor is wrapped without ownership, so disposing it never deletes the native
    // descriptor.
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcLyLayerFilter_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public new static GcLyLayerFilter cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcLyLayerFilter_cast(GcRxObject.getCPtr(inPtr));
    // Returns null when the native cast yields zero. The result does not own the native object.
    return (cPtr == IntPtr.Zero) ? null : new GcLyLayerFilter(cPtr, false);
  }

  public new static void rxInit() {
    pribemexPINVOKE.GcLyLayerFilter_rxInit();
  }

  /// <summary>
  /// Creates a new native filter, and this wrapper owns it.
  /// </summary>
  public GcLyLayerFilter() : this(pribemexPINVOKE.new_GcLyLayerFilter(), true) {
  }

  public virtual string name() {
    return pribemexPINVOKE.GcLyLayerFilter_name(swigCPtr);
  }

  public virtual Gcad.ErrorStatus setName(string arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcLyLayerFilter_setName(swigCPtr, arg0);
    return ret;
  }

  public virtual bool allowRename() {
    return pribemexPINVOKE.GcLyLayerFilter_allowRename(swigCPtr);
  }

  public virtual GcLyLayerFilter parent() {
    IntPtr cPtr = pribemexPINVOKE.GcLyLayerFilter_parent(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcLyLayerFilter(cPtr, false);
  }

  public virtual GcLyLayerFilterPtrArray getNestedFilters() {
    // The array wrapper is created with ownership false.
    GcLyLayerFilterPtrArray ret = new GcLyLayerFilterPtrArray(pribemexPINVOKE.GcLyLayerFilter_getNestedFilters(swigCPtr), false);
    return ret;
  }

  public virtual Gcad.ErrorStatus addNested(GcLyLayerFilter filter) {
    // A null filter reaches native code as a zero pointer through getCPtr.
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcLyLayerFilter_addNested(swigCPtr, GcLyLayerFilter.getCPtr(filter));
    return ret;
  }

  public virtual Gcad.ErrorStatus removeNested(GcLyLayerFilter filter) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcLyLayerFilter_removeNested(swigCPtr, GcLyLayerFilter.getCPtr(filter));
    return ret;
  }

  public virtual Gcad.ErrorStatus generateNested() {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcLyLayerFilter_generateNested(swigCPtr);
    return ret;
  }

  public virtual bool dynamicallyGenerated() {
    return pribemexPINVOKE.GcLyLayerFilter_dynamicallyGenerated(swigCPtr);
  }

  public virtual bool allowNested() {
    return pribemexPINVOKE.GcLyLayerFilter_allowNested(swigCPtr);
  }

  public virtual bool allowDelete() {
    return pribemexPINVOKE.GcLyLayerFilter_allowDelete(swigCPtr);
  }

  public virtual bool isProxy() {
    return pribemexPINVOKE.GcLyLayerFilter_isProxy(swigCPtr);
  }

  public virtual bool isIdFilter() {
    return pribemexPINVOKE.GcLyLayerFilter_isIdFilter(swigCPtr);
  }

  public virtual bool filter(GcDbLayerTableRecord layer) {
    return pribemexPINVOKE.GcLyLayerFilter_filter(swigCPtr, GcDbLayerTableRecord.getCPtr(layer));
  }

  /// <summary>
  /// showEditor casts a native integer to these members, so their default values 0, 1 and 2 must
  /// match it.
  /// </summary>
  public enum DialogResult {
    kOk,
    kCancel,
    kUseDefault
  }

  public virtual GcLyLayerFilter.DialogResult showEditor() {
    GcLyLayerFilter.DialogResult ret = (GcLyLayerFilter.DialogResult)pribemexPINVOKE.GcLyLayerFilter_showEditor(swigCPtr);
    return ret;
  }

  public virtual string filterExpression() {
    return pribemexPINVOKE.GcLyLayerFilter_filterExpression(swigCPtr);
  }

  public virtual Gcad.ErrorStatus setFilterExpression(string expr) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcLyLayerFilter_setFilterExpression(swigCPtr, expr);
    return ret;
  }

  public virtual GcLyBoolExpr filterExpressionTree() {
    IntPtr cPtr = pribemexPINVOKE.GcLyLayerFilter_filterExpressionTree(swigCPtr);
    // Null when the native call yields no tree. Otherwise the wrapper does not own the tree.
    return (cPtr == IntPtr.Zero) ? null : new GcLyBoolExpr(cPtr, false);
  }

  public virtual bool compareTo(GcLyLayerFilter pOther) {
    return pribemexPINVOKE.GcLyLayerFilter_compareTo(swigCPtr, GcLyLayerFilter.getCPtr(pOther));
  }

  public virtual Gcad.ErrorStatus readFrom(GcDbDxfFiler filer) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcLyLayerFilter_readFrom(swigCPtr, GcDbDxfFiler.getCPtr(filer));
    return ret;
  }

  public virtual Gcad.ErrorStatus writeTo(GcDbDxfFiler pFiler) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcLyLayerFilter_writeTo(swigCPtr, GcDbDxfFiler.getCPtr(pFiler));
    return ret;
  }

}
