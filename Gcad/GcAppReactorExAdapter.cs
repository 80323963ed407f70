    /*
     * Wraps a native adapter built on GcEditorReactorEx that takes delegates for the start and end
     * of a custom mode. Both registration methods pass the delegate and swigCPtr to
     * pribemexPINVOKE without storing the delegate, and ownership follows the same rules as
     * GcAppReactorAdapter.
     */
    using System;
    using System.Runtime.InteropServices;
    
    public class GcAppReactorExAdapter : GcEditorReactorEx {
      private HandleRef swigCPtr;

      public GcAppReactorExAdapter(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcAppReactorExAdapter_SWIGUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new HandleRef(this, cPtr);
      }

      public static HandleRef getCPtr(GcAppReactorExAdapter obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      public static HandleRef swigRelease(GcAppReactorExAdapter obj) {
        if(obj != null) {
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
          if(swigCPtr.Handle != IntPtr.Zero) {
            if(swigCMemOwn) {
              swigCMemOwn = false;
              pribemexPINVOKE.delete_GcAppReactorExAdapter(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          base.Dispose(disposing);
        }
      }

    /// <summary>
    /// The caller must keep callback referenced while it may be called, because this wrapper holds
    /// no reference to it.
    /// </summary>
    public void customModeBeginCallback(pribemex.GcAppReactorExAdapter_CustomModeBeginDelegate callback) {
      pribemexPINVOKE.GcAppReactorExAdapter_customModeBeginCallback(swigCPtr, callback);
    }

    public void customModeEndCallback(pribemex.GcAppReactorExAdapter_CustomModeEndDelegate callback) {
      pribemexPINVOKE.GcAppReactorExAdapter_customModeEndCallback(swigCPtr, callback);
    }

    /// <summary>
    /// Creates the native adapter and owns it, so Dispose deletes it with
    /// delete_GcAppReactorExAdapter.
    /// </summary>
    public GcAppReactorExAdapter() : this(pribemexPINVOKE.new_GcAppReactorExAdapter(), true) {
    }

  }
