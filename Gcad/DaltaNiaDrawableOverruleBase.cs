/*
 * Configures the filter settings of a native drawable overrule that sits on top of
 * GcGiDrawableOverrule. The setters pick a filter in native code: none, a custom delegate, an
 * extension dictionary entry name, a registered XData application name, or a list of object ids.
 * isApplicable passes one subject to the native check and returns its answer.
 */
using System;
using System.Runtime.InteropServices;

public class DaltaNiaDrawableOverruleBase : GcGiDrawableOverrule {
  private HandleRef swigCPtr;

  public DaltaNiaDrawableOverruleBase(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.DaltaNiaDrawableOverruleBase_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DaltaNiaDrawableOverruleBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(DaltaNiaDrawableOverruleBase obj) {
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
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pribemexPINVOKE.delete_DaltaNiaDrawableOverruleBase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DaltaNiaDrawableOverruleBase() : this(pribemexPINVOKE.new_DaltaNiaDrawableOverruleBase(), true) {
  }

  public void setCustomFilterCallback(pribemex.GcDbDaltaNiaOverruleBase_CustomFilterDelegate callback) {
    pribemexPINVOKE.DaltaNiaDrawableOverruleBase_setCustomFilterCallback(swigCPtr, callback);
  }

  /// <summary>
  /// Overrides the base check by sending the subject's handle to native code and returning its bool
  /// unchanged.
  /// </summary>
  public override bool isApplicable(GcRxObject pOverruledSubject) {
    bool ret = pribemexPINVOKE.DaltaNiaDrawableOverruleBase_isApplicable(swigCPtr, GcRxObject.getCPtr(pOverruledSubject));
    return ret;
  }

  public void setNoFilter() {
    pribemexPINVOKE.DaltaNiaDrawableOverruleBase_setNoFilter(swigCPtr);
  }

  public void setCustomFilter() {
    pribemexPINVOKE.DaltaNiaDrawableOverruleBase_setCustomFilter(swigCPtr);
  }

  /// <summary>
  /// The three setters that take an argument check for a pending native exception after the call
  /// and rethrow it here, so a native failure shows up as a managed exception; setNoFilter and
  /// setCustomFilter do no such check.
  /// </summary>
  public void setExtensionDictionaryEntryFilter(GcString s) {
    pribemexPINVOKE.DaltaNiaDrawableOverruleBase_setExtensionDictionaryEntryFilter(swigCPtr, GcString.getCPtr(s));
if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setXDataFilter(GcString registeredApplicationName) {
    pribemexPINVOKE.DaltaNiaDrawableOverruleBase_setXDataFilter(swigCPtr, GcString.getCPtr(registeredApplicationName));
if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setIdFilter(GcDbObjectIdArray ids) {
    pribemexPINVOKE.DaltaNiaDrawableOverruleBase_setIdFilter(swigCPtr, GcDbObjectIdArray.getCPtr(ids));
if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

}
