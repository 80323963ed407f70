/// <summary>
/// Wraps a native highlight-state overrule so managed callers can push, pop and query the highlight
/// style of an entity or one of its subentity paths. Each of those calls hands the stored handle
/// and the arguments' native handles to pribemexPINVOKE, then rethrows any exception the native
/// side left pending before returning the result. Whether the wrapper owns the native object is set
/// by cMemoryOwn, and Dispose and swigRelease both read and clear that flag, so this class deletes
/// the object at most once.
/// </summary>
public class GcDbHighlightStateOverrule : GcRxOverrule {
	/// <summary>
	/// This class keeps the pointer it was given, while the base class receives the upcast pointer;
	/// it is reset to zero once disposed.
	/// </summary>
	private global::System.Runtime.InteropServices.HandleRef swigCPtr;

	/// <summary>
	/// HandleRef ties the pointer to this wrapper, so the wrapper cannot be collected while a
	/// native call that uses it is running.
	/// </summary>
	public GcDbHighlightStateOverrule(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbHighlightStateOverrule_SWIGUpcast(cPtr), cMemoryOwn) {
		swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
	}

	public static global::System.Runtime.InteropServices.HandleRef getCPtr(GcDbHighlightStateOverrule obj) {
		// A null wrapper becomes a zero handle, so callers can pass null straight through to
		// native code.
		return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
	}

        public static global::System.Runtime.InteropServices.HandleRef swigRelease(GcDbHighlightStateOverrule obj) {
                if (obj != null) {
                    if (!obj.swigCMemOwn)
                        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
                    global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
                    // Ownership is cleared before Dispose, so Dispose zeroes the handle without
                    // deleting the native object, and the returned pointer passes to the caller.
                    obj.swigCMemOwn = false;
                    obj.Dispose();
                    return ptr;
                } else {
                    return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
            }

	protected override void Dispose(bool disposing) {
		lock(this) {
			// A zero handle means Dispose already ran, so the delete is skipped.
			if(swigCPtr.Handle != global::System.IntPtr.Zero) {
				if (swigCMemOwn) {
					// The flag is cleared before the delete call, so a repeated Dispose can never
					// delete the object twice.
					swigCMemOwn = false;
					pribemexPINVOKE.delete_GcDbHighlightStateOverrule(swigCPtr);
				}
				swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
			}
			base.Dispose(disposing);
		}
	}

	 public override GcRxClass isA() {
		global::System.IntPtr cPtr = pribemexPINVOKE.GcDbHighlightStateOverrule_isA(swigCPtr);
		// The class descriptor is wrapped without ownership, so disposing it leaves the native
		// descriptor alone.
		return (cPtr == global::System.IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
	 }

        public virtual Gcad.ErrorStatus pushHighlight(GcDbEntity pSubject, GcDbFullSubentPath subId, GcGiHighlightStyle highlightStyle) 
		{
      // A null subject or path becomes a zero pointer through getCPtr, and the style enum travels
      // as its int value.
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbHighlightStateOverrule_pushHighlight(swigCPtr, GcDbEntity.getCPtr(pSubject), GcDbFullSubentPath.getCPtr(subId),(int) highlightStyle);
      // If the native call left an exception pending, it is thrown here and ret is discarded;
      // popHighlight and highlightState follow the same pattern.
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
		}

        public virtual Gcad.ErrorStatus popHighlight(GcDbEntity pSubject, GcDbFullSubentPath subId) 
		{
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbHighlightStateOverrule_popHighlight(swigCPtr, GcDbEntity.getCPtr(pSubject), GcDbFullSubentPath.getCPtr(subId));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;

		}

        public virtual GcGiHighlightStyle highlightState(GcDbEntity pSubject, GcDbFullSubentPath subId) 
		{
      GcGiHighlightStyle ret = (GcGiHighlightStyle)pribemexPINVOKE.GcDbHighlightStateOverrule_highlightState(swigCPtr, GcDbEntity.getCPtr(pSubject), GcDbFullSubentPath.getCPtr(subId));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;

		}

}
