/*
 * Managed wrapper for a native highlight overrule whose applicability test runs on the native
 * side, with a filter mode chosen from managed code. A caller picks the mode with setNoFilter or
 * setCustomFilter, or with one of three setters that take an extension dictionary entry name, an
 * XData application name or an id list. setCustomFilterCallback hands a delegate to the native
 * object. isApplicable forwards the query and returns the native answer unchanged. Ownership and
 * disposal follow the same handle-and-flag rules as DaltaNiaHighlightOverrule.
 */
using System;
using System.Runtime.InteropServices;

public class DaltaNiaHighlightOverruleBase : GcDbHighlightOverrule {
  internal new HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and the ownership flag, while this level keeps the
  /// pointer exactly as passed.
  /// </summary>
  public DaltaNiaHighlightOverruleBase(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.DaltaNiaHighlightOverruleBase_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DaltaNiaHighlightOverruleBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(DaltaNiaHighlightOverruleBase obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before deleting means a repeated Dispose finds nothing owned and
          // skips the delete.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_DaltaNiaHighlightOverruleBase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base cleanup runs after this level's handle is zeroed, whether or not this wrapper owned
      // the object.
      base.Dispose(disposing);
    }
  }

  public DaltaNiaHighlightOverruleBase() : this(pribemexPINVOKE.new_DaltaNiaHighlightOverruleBase(), true) {
  }

  public void setCustomFilterCallback(pribemex.GcDbDaltaNiaOverruleBase_CustomFilterDelegate callback) {
    pribemexPINVOKE.DaltaNiaHighlightOverruleBase_setCustomFilterCallback(swigCPtr, callback);
  }

  /// <summary>
  /// The decision is made entirely in native code; the wrapper adds no check of its own.
  /// </summary>
  public override bool isApplicable(GcRxObject pOverruledSubject) {
    bool ret = pribemexPINVOKE.DaltaNiaHighlightOverruleBase_isApplicable(swigCPtr, GcRxObject.getCPtr(pOverruledSubject));
    return ret;
  }

  public void setNoFilter() {
    pribemexPINVOKE.DaltaNiaHighlightOverruleBase_setNoFilter(swigCPtr);
  }

  public void setCustomFilter() {
    pribemexPINVOKE.DaltaNiaHighlightOverruleBase_setCustomFilter(swigCPtr);
  }

  public void setExtensionDictionaryEntryFilter(GcString s) {
    pribemexPINVOKE.DaltaNiaHighlightOverruleBase_setExtensionDictionaryEntryFilter(swigCPtr, GcString.getCPtr(s));
    // Any error the native side records during the call is rethrown here, so it surfaces as a
    // managed exception right after the call returns.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setXDataFilter(GcString registeredApplicationName) {
    pribemexPINVOKE.DaltaNiaHighlightOverruleBase_setXDataFilter(swigCPtr, GcString.getCPtr(registeredApplicationName));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Follows the same pending-exception check as the other two filter setters.
  /// </summary>
  public void setIdFilter(GcDbObjectIdArray ids) {
    pribemexPINVOKE.DaltaNiaHighlightOverruleBase_setIdFilter(swigCPtr, GcDbObjectIdArray.getCPtr(ids));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }
}
