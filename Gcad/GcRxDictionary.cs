/*
 * Wraps a native dictionary whose entries are GcRxObject values. Each entry can be reached by a
 * string key or by a uint id. Lookups, inserts, removals, key renames and iterators all forward
 * through pribemexPINVOKE with swigCPtr. Every returned object, class descriptor and iterator is
 * wrapped with ownership false, and a zero pointer becomes null. Callers therefore get views onto
 * native objects whose lifetime this wrapper does not manage. The flag queries at the end report
 * how the native dictionary treats deletion, case and ordering.
 */
using System;
using System.Runtime.InteropServices;

public class GcRxDictionary : GcRxObject {
  /// <summary>
  /// This class's own native pointer, distinct from the upcast one the base holds.
  /// </summary>
  internal new HandleRef swigCPtr;

  public GcRxDictionary(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcRxDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GcRxDictionary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(GcRxDictionary obj) {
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

  protected override void Dispose(bool disposing) {
    // Serialises disposal so that the owned native dictionary is deleted at most once by this
    // wrapper.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcRxDictionary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcRxDictionary_isA(swigCPtr);
    // The class descriptor is wrapped without ownership, so disposing it does not delete it.
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Static because it asks for the descriptor of the dictionary type, not of an instance.
  /// </summary>
  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcRxDictionary_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  public static GcRxDictionary cast(GcRxObject inPtr) {
    // A null inPtr becomes a zero handle through GcRxObject.getCPtr. A zero result from the native
    // cast yields null rather than a wrapper.
    IntPtr cPtr = pribemexPINVOKE.GcRxDictionary_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcRxDictionary(cPtr, false);
  }

  public virtual GcRxObject at(string key) {
    // A key with no entry yields a zero pointer and therefore null. Any wrapper returned does not
    // own the stored object.
    IntPtr cPtr = pribemexPINVOKE.GcRxDictionary_at__SWIG_0(swigCPtr, key);
    return (cPtr == IntPtr.Zero) ? null : new GcRxObject(cPtr, false);
  }

  public virtual GcRxObject at(uint id) {
    // Looks up by numeric id instead of by key. A zero pointer still maps to null.
    IntPtr cPtr = pribemexPINVOKE.GcRxDictionary_at__SWIG_1(swigCPtr, id);
    return (cPtr == IntPtr.Zero) ? null : new GcRxObject(cPtr, false);
  }

  public GcRxObject atPut(string key, GcRxObject pObject) {
    IntPtr cPtr = pribemexPINVOKE.GcRxDictionary_atPut__SWIG_0(swigCPtr, key, GcRxObject.getCPtr(pObject));
    return (cPtr == IntPtr.Zero) ? null : new GcRxObject(cPtr, false);
  }

  public virtual GcRxObject atPut(string key, GcRxObject pObject, out uint retId) {
    // retId is an out parameter marshalled straight through to the native call, which sets it.
    IntPtr cPtr = pribemexPINVOKE.GcRxDictionary_atPut__SWIG_1(swigCPtr, key, GcRxObject.getCPtr(pObject), out retId);
    return (cPtr == IntPtr.Zero) ? null : new GcRxObject(cPtr, false);
  }

  public virtual GcRxObject atPut(uint id, GcRxObject pObject) {
    IntPtr cPtr = pribemexPINVOKE.GcRxDictionary_atPut__SWIG_2(swigCPtr, id, GcRxObject.getCPtr(pObject));
    return (cPtr == IntPtr.Zero) ? null : new GcRxObject(cPtr, false);
  }

  public virtual bool resetKey(string oldKey, string newKey) {
    // Reports success as a bool, so a failed rename does not throw.
    return pribemexPINVOKE.GcRxDictionary_resetKey__SWIG_0(swigCPtr, oldKey, newKey);
  }

  public virtual bool resetKey(uint id, string newKey) {
    return pribemexPINVOKE.GcRxDictionary_resetKey__SWIG_1(swigCPtr, id, newKey);
  }

  public virtual bool atKeyAndIdPut(string newKey, uint id, GcRxObject pObject) {
    return pribemexPINVOKE.GcRxDictionary_atKeyAndIdPut(swigCPtr, newKey, id, GcRxObject.getCPtr(pObject));
  }

  public virtual GcRxObject remove(string key) {
    // The returned object is wrapped with ownership false, like every other result of this class.
    IntPtr cPtr = pribemexPINVOKE.GcRxDictionary_remove__SWIG_0(swigCPtr, key);
    return (cPtr == IntPtr.Zero) ? null : new GcRxObject(cPtr, false);
  }

  public virtual GcRxObject remove(uint id) {
    IntPtr cPtr = pribemexPINVOKE.GcRxDictionary_remove__SWIG_1(swigCPtr, id);
    return (cPtr == IntPtr.Zero) ? null : new GcRxObject(cPtr, false);
  }

  public virtual bool has(string entryName) {
    return pribemexPINVOKE.GcRxDictionary_has__SWIG_0(swigCPtr, entryName);
  }

  public virtual bool has(uint id) {
    return pribemexPINVOKE.GcRxDictionary_has__SWIG_1(swigCPtr, id);
  }

  public virtual uint idAt(string key) {
    return pribemexPINVOKE.GcRxDictionary_idAt(swigCPtr, key);
  }

  public virtual string keyAt(uint id) {
    return pribemexPINVOKE.GcRxDictionary_keyAt(swigCPtr, id);
  }

  public virtual uint numEntries() {
    return pribemexPINVOKE.GcRxDictionary_numEntries(swigCPtr);
  }

  public virtual GcRxDictionaryIterator newIterator(GcRx.DictIterType type) {
    // The iterator is wrapped with ownership false. GcRxDictionaryIterator.Dispose deletes only
    // when swigCMemOwn is set, so disposing it leaves the native iterator alone.
    IntPtr cPtr = pribemexPINVOKE.GcRxDictionary_newIterator__SWIG_0(swigCPtr, (int)type);
    return (cPtr == IntPtr.Zero) ? null : new GcRxDictionaryIterator(cPtr, false);
  }

  public virtual GcRxDictionaryIterator newIterator() {
    // With no type argument a separate native entry point is used, so the iteration type is chosen
    // on the native side.
    IntPtr cPtr = pribemexPINVOKE.GcRxDictionary_newIterator__SWIG_1(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxDictionaryIterator(cPtr, false);
  }

  public virtual bool deletesObjects() {
    return pribemexPINVOKE.GcRxDictionary_deletesObjects(swigCPtr);
  }

  public virtual bool isCaseSensitive() {
    return pribemexPINVOKE.GcRxDictionary_isCaseSensitive(swigCPtr);
  }

  public virtual bool isSorted() {
    return pribemexPINVOKE.GcRxDictionary_isSorted(swigCPtr);
  }

}
