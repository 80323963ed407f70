    /*
     * Wraps a native document iterator whose done, step and document methods each forward swigCPtr
     * to pribemexPINVOKE, so the managed class keeps no position of its own. Ownership and
     * disposal work as in GcApDocument, with delete_GcApDocumentIterator freeing an owned
     * iterator.
     */
    using System;
    using System.Runtime.InteropServices;
    
    public class GcApDocumentIterator : GcRxObject {
      private HandleRef swigCPtr;

      public GcApDocumentIterator(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcApDocumentIterator_SWIGUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new HandleRef(this, cPtr);
      }

      public static HandleRef getCPtr(GcApDocumentIterator obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      public static HandleRef swigRelease(GcApDocumentIterator obj) {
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
            // An iterator wrapped by cast is not owned, so disposing it never calls the native
            // delete.
            if(swigCMemOwn) {
              swigCMemOwn = false;
              pribemexPINVOKE.delete_GcApDocumentIterator(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          base.Dispose(disposing);
        }
      }

    public override GcRxClass isA() {
      IntPtr cPtr = pribemexPINVOKE.GcApDocumentIterator_isA(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    }

    new public static GcRxClass desc() {
      IntPtr cPtr = pribemexPINVOKE.GcApDocumentIterator_desc();
      return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
    }

    public static GcApDocumentIterator cast(GcRxObject inPtr) {
      IntPtr cPtr = pribemexPINVOKE.GcApDocumentIterator_cast(GcRxObject.getCPtr(inPtr));
      // Zero from the native cast yields null rather than a wrapper.
      return (cPtr == IntPtr.Zero) ? null : new GcApDocumentIterator(cPtr, false);
    }

    public static void rxInit() {
      pribemexPINVOKE.GcApDocumentIterator_rxInit();
    }

    public virtual bool done() {
      return pribemexPINVOKE.GcApDocumentIterator_done(swigCPtr);
    }

    public virtual void step() {
      pribemexPINVOKE.GcApDocumentIterator_step(swigCPtr);
    }

    public virtual GcApDocument document() {
      IntPtr cPtr = pribemexPINVOKE.GcApDocumentIterator_document(swigCPtr);
      // Each call builds a new non-owning GcApDocument, so two calls give two distinct wrapper
      // objects even when the native pointer is the same, and they are not reference-equal.
      return (cPtr == IntPtr.Zero) ? null : new GcApDocument(cPtr, false);
    }

  }
