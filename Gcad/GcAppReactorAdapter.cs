    /*
     * Wraps a native reactor adapter that accepts managed delegates for quit, system variable and
     * double-click events. Each registration method hands its delegate straight to pribemexPINVOKE
     * with swigCPtr, and the class stores none of them. The parameterless constructor creates a
     * native adapter and owns it, so Dispose deletes it, while the IntPtr constructor lets the
     * caller choose ownership.
     */
    using System;
    using System.Runtime.InteropServices;
    
    public class GcAppReactorAdapter : GcEditorReactor {
      private HandleRef swigCPtr;

      public GcAppReactorAdapter(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcAppReactorAdapter_SWIGUpcast(cPtr), cMemoryOwn) {
        // swigCPtr keeps the adapter's own pointer, while GcEditorReactor receives the upcast one.
        swigCPtr = new HandleRef(this, cPtr);
      }

      public static HandleRef getCPtr(GcAppReactorAdapter obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      public static HandleRef swigRelease(GcAppReactorAdapter obj) {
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
              pribemexPINVOKE.delete_GcAppReactorAdapter(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          base.Dispose(disposing);
        }
      }

    /// <summary>
    /// Nothing in this class keeps a reference to callback, so the caller must hold the delegate
    /// for as long as native code may invoke it.
    /// </summary>
    public void beginQuitCallback(pribemex.GcAppReactorAdapter_BeginQuitDelegate callback) {
      pribemexPINVOKE.GcAppReactorAdapter_beginQuitCallback(swigCPtr, callback);
    }

    public void quitAbortedCallback(pribemex.GcAppReactorAdapter_QuitAbortedDelegate callback) {
      pribemexPINVOKE.GcAppReactorAdapter_quitAbortedCallback(swigCPtr, callback);
    }

    public void quitWillStartCallback(pribemex.GcAppReactorAdapter_QuitWillStartDelegate callback) {
      pribemexPINVOKE.GcAppReactorAdapter_quitWillStartCallback(swigCPtr, callback);
    }

    public void sysVarChangedCallback(pribemex.GcAppReactorAdapter_SysVarChangedDelegate callback) {
      pribemexPINVOKE.GcAppReactorAdapter_sysVarChangedCallback(swigCPtr, callback);
    }

    public void sysVarWillChangeCallback(pribemex.GcAppReactorAdapter_SysVarWillChangeDelegate callback) {
      pribemexPINVOKE.GcAppReactorAdapter_sysVarWillChangeCallback(swigCPtr, callback);
    }

    public void beginDoubleClickCallback(pribemex.GcAppReactorAdapter_BeginDoubleClickDelegate callback) {
      pribemexPINVOKE.GcAppReactorAdapter_beginDoubleClickCallback(swigCPtr, callback);
    }

    /// <summary>
    /// Passing true makes this wrapper the owner, so its Dispose calls delete_GcAppReactorAdapter
    /// unless swigRelease hands ownership away first.
    /// </summary>
    public GcAppReactorAdapter() : this(pribemexPINVOKE.new_GcAppReactorAdapter(), true) {
    }

  }
