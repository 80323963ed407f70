/*
 * Wraps a native material map that ties together a source kind, a texture, a blend factor, a
 * mapper and a filter mode. Setters pass wrapper handles to native code through getCPtr, so a null
 * texture or mapper arrives as a zero handle. Getters return new unowned wrappers, so disposing
 * them never deletes the map's texture or mapper. The public constructors own their native
 * objects, and Dispose deletes through delete_GcGiMaterialMap before calling the base.
 */
using System;
using System.Runtime.InteropServices;

public class GcGiMaterialMap : GcRxObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by GcGiMaterialMap_SWIGUpcast; swigCPtr keeps the
  /// original for map calls.
  /// </summary>
  public GcGiMaterialMap(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcGiMaterialMap_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcGiMaterialMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcGiMaterialMap obj) {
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
  /// Ownership is cleared before base.Dispose, so the shared flag is already false when the base
  /// sees it.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcGiMaterialMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcGiMaterialMap_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcGiMaterialMap_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcGiMaterialMap cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcGiMaterialMap_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcGiMaterialMap(cPtr, false);
  }

  /// <summary>
  /// setSource sends these explicit ints: 0 scene, 1 file, 2 procedural.
  /// </summary>
  public enum Source {
    kScene = 0,
    kFile = 1,
    kProcedural = 2
  }

  public static void rxInit() {
    pribemexPINVOKE.GcGiMaterialMap_rxInit();
  }

  /// <summary>
  /// Each read creates a new unowned wrapper, so use equal and not reference comparison.
  /// </summary>
  public static GcGiMaterialMap kNull {
    get {
      IntPtr cPtr = pribemexPINVOKE.GcGiMaterialMap_kNull_get();
      return (cPtr == IntPtr.Zero) ? null : new GcGiMaterialMap(cPtr, false);
    }
  }

  public GcGiMaterialMap() : this(pribemexPINVOKE.new_GcGiMaterialMap__SWIG_0(), true) {
  }

  /// <summary>
  /// The copy is owned by this wrapper and deleted on Dispose.
  /// </summary>
  public GcGiMaterialMap(GcGiMaterialMap matMap) : this(pribemexPINVOKE.new_GcGiMaterialMap__SWIG_1(GcGiMaterialMap.getCPtr(matMap)), true) {
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public GcGiMaterialMap assign(GcGiMaterialMap matMap) {
    // Returns a fresh unowned wrapper rather than this instance.
    GcGiMaterialMap ret = new GcGiMaterialMap(pribemexPINVOKE.GcGiMaterialMap_assign(swigCPtr, GcGiMaterialMap.getCPtr(matMap)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool equal(GcGiMaterialMap matMap) {
    bool ret = pribemexPINVOKE.GcGiMaterialMap_equal(swigCPtr, GcGiMaterialMap.getCPtr(matMap));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void set(GcGiMaterialMap matMap) {
    pribemexPINVOKE.GcGiMaterialMap_set(swigCPtr, GcGiMaterialMap.getCPtr(matMap));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setSource(Source source) {
    pribemexPINVOKE.GcGiMaterialMap_setSource(swigCPtr, (int)source);
  }

  /// <summary>
  /// Only the handle is passed; pTexture keeps its own ownership flag. Unlike setMapper, no
  /// pending-exception check follows this call.
  /// </summary>
  public virtual void setTexture(GcGiMaterialTexture pTexture) {
    pribemexPINVOKE.GcGiMaterialMap_setTexture(swigCPtr, GcGiMaterialTexture.getCPtr(pTexture));
  }

  /// <summary>
  /// The blend factor is not range-checked in managed code.
  /// </summary>
  public virtual void setBlendFactor(double blendFactor) {
    pribemexPINVOKE.GcGiMaterialMap_setBlendFactor(swigCPtr, blendFactor);
  }

  public virtual void setMapper(GcGiMapper mapper) {
    pribemexPINVOKE.GcGiMaterialMap_setMapper(swigCPtr, GcGiMapper.getCPtr(mapper));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Source source() {
    return (Source)pribemexPINVOKE.GcGiMaterialMap_source(swigCPtr);
  }

  public virtual GcGiMaterialTexture texture() {
    // The wrapper is typed as GcGiMaterialTexture whatever the native texture's concrete type, is
    // unowned, and is null when the pointer is zero.
    IntPtr cPtr = pribemexPINVOKE.GcGiMaterialMap_texture(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcGiMaterialTexture(cPtr, false);
  }

  public virtual double blendFactor() {
    return pribemexPINVOKE.GcGiMaterialMap_blendFactor(swigCPtr);
  }

  public virtual GcGiMapper mapper() {
    // The mapper wrapper is created without ownership, so disposing it leaves the map's native
    // mapper alive.
    return new GcGiMapper(pribemexPINVOKE.GcGiMaterialMap_mapper(swigCPtr), false);
  }

  public enum Filter {
    kFilterDefault = 0,
    kFilterNone = 1
  }

  /// <summary>
  /// The native status is returned as Gcad.ErrorStatus, so a rejected filter shows up in the result
  /// and is not raised as an exception.
  /// </summary>
  public Gcad.ErrorStatus setFilter(Filter filter) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcGiMaterialMap_setFilter(swigCPtr, (int)filter);
  }

  public Filter filter() {
    return (Filter)pribemexPINVOKE.GcGiMaterialMap_filter(swigCPtr);
  }
}
