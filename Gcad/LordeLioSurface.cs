/// <summary>
/// Wraps a native surface object and forwards each geometric query (parameter lookup, on-surface
/// tests, closest point, distance, normal direction, envelope, closure and point evaluation) to a
/// matching pribemexPINVOKE entry point. Each call passes swigCPtr together with the handles of its
/// arguments obtained through their getCPtr methods. Calls that can raise a native error check
/// SWIGPendingException afterwards and rethrow it in managed code, while the bool queries return
/// the native result unchecked. Native memory is freed only by Dispose, and only while swigCMemOwn
/// is set; swigRelease hands that duty to the caller.
/// </summary>
public class LordeLioSurface : LordeLioEntity3d {
	/// <summary>
	/// Holds this object's own native pointer, not the upcast one given to the base. HandleRef
	/// keeps the wrapper reachable for the length of each native call, and Dispose resets it to a
	/// zero handle.
	/// </summary>
	private global::System.Runtime.InteropServices.HandleRef swigCPtr;

	/// <summary>
	/// The base receives the pointer converted by LordeLioSurface_SWIGUpcast, so inherited calls
	/// see the base view of the object. cMemoryOwn decides whether Dispose deletes the native
	/// object.
	/// </summary>
	public LordeLioSurface(global::System.IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.LordeLioSurface_SWIGUpcast(cPtr), cMemoryOwn) {
		swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
	}

	public static global::System.Runtime.InteropServices.HandleRef getCPtr(LordeLioSurface obj) {
		// A null wrapper maps to a zero handle, so a null argument reaches native code as a null
		// pointer instead of failing here.
		return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
	}

	public static global::System.Runtime.InteropServices.HandleRef swigRelease(LordeLioSurface obj) {
		if (obj != null) {
			// Only an owning wrapper can give up ownership; a non-owning one throws.
			if (!obj.swigCMemOwn)
				throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
			global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
			// The flag is cleared before Dispose so Dispose skips the native delete, and the
			// returned pointer stays valid for the caller, who now owns it.
			obj.swigCMemOwn = false;
			obj.Dispose();
			return ptr;
		} else {
			return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
		}
	}

	protected 
  override void Dispose(bool disposing) {
		// Deletion happens only when the handle is nonzero and owned. Clearing the flag and
		// zeroing the handle make a second Dispose do nothing here, while base.Dispose still runs
		// every time.
		lock(this) {
			if(swigCPtr.Handle != global::System.IntPtr.Zero) {
				if (swigCMemOwn) {
					swigCMemOwn = false;
					pribemexPINVOKE.delete_LordeLioSurface(swigCPtr);
				}
				swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
			}
			base.Dispose(disposing);
		}
	}

  public LordeLioPoint2d paramOf(LordeLioPoint3d pnt, LordeLioTol tol) {
    // The native result is wrapped with ownership true, so the returned point frees its own memory
    // when disposed. Any pending native exception is thrown before the caller sees the result.
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.LordeLioSurface_paramOf__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(pnt), LordeLioTol.getCPtr(tol)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPoint2d paramOf(LordeLioPoint3d pnt) {
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.LordeLioSurface_paramOf__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(pnt)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isOn(LordeLioPoint3d pnt, LordeLioTol tol) {
    // The isOn overloads check no pending exception and return the native bool as is; each
    // overload calls its own native entry point.
    return pribemexPINVOKE.LordeLioSurface_isOn__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(pnt), LordeLioTol.getCPtr(tol));
  }

  public bool isOn(LordeLioPoint3d pnt) {
    return pribemexPINVOKE.LordeLioSurface_isOn__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(pnt));
  }

  public bool isOn(LordeLioPoint3d pnt, LordeLioPoint2d paramPoint, LordeLioTol tol) {
    return pribemexPINVOKE.LordeLioSurface_isOn__SWIG_2(swigCPtr, LordeLioPoint3d.getCPtr(pnt), LordeLioPoint2d.getCPtr(paramPoint), LordeLioTol.getCPtr(tol));
  }

  public bool isOn(LordeLioPoint3d pnt, LordeLioPoint2d paramPoint) {
    return pribemexPINVOKE.LordeLioSurface_isOn__SWIG_3(swigCPtr, LordeLioPoint3d.getCPtr(pnt), LordeLioPoint2d.getCPtr(paramPoint));
  }

  public LordeLioPoint3d closestPointTo(LordeLioPoint3d pnt, LordeLioTol tol) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioSurface_closestPointTo__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(pnt), LordeLioTol.getCPtr(tol)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPoint3d closestPointTo(LordeLioPoint3d pnt) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioSurface_closestPointTo__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(pnt)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getClosestPointTo(LordeLioPoint3d pnt, LordeLioPointOnSurface result, LordeLioTol tol) {
    // The closest point is written into the caller's result object rather than returned, so result
    // must be a live wrapper.
    pribemexPINVOKE.LordeLioSurface_getClosestPointTo__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(pnt), LordeLioPointOnSurface.getCPtr(result), LordeLioTol.getCPtr(tol));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getClosestPointTo(LordeLioPoint3d pnt, LordeLioPointOnSurface result) {
    pribemexPINVOKE.LordeLioSurface_getClosestPointTo__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(pnt), LordeLioPointOnSurface.getCPtr(result));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public double distanceTo(LordeLioPoint3d pnt, LordeLioTol tol) {
    double ret = pribemexPINVOKE.LordeLioSurface_distanceTo__SWIG_0(swigCPtr, LordeLioPoint3d.getCPtr(pnt), LordeLioTol.getCPtr(tol));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double distanceTo(LordeLioPoint3d pnt) {
    double ret = pribemexPINVOKE.LordeLioSurface_distanceTo__SWIG_1(swigCPtr, LordeLioPoint3d.getCPtr(pnt));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isNormalReversed() {
    // Unlike the point queries, this bool result is returned without a pending-exception check.
    return pribemexPINVOKE.LordeLioSurface_isNormalReversed(swigCPtr);
  }

  public LordeLioSurface reverseNormal() {
    // The returned wrapper is built with ownership false, so disposing it never deletes the native
    // object it points to.
    return new LordeLioSurface(pribemexPINVOKE.LordeLioSurface_reverseNormal(swigCPtr), false);
  }

  public LordeLioSurface assign(LordeLioSurface otherSurface) {
    // As with reverseNormal, the result is non-owning; a pending exception from the native
    // assignment is thrown before it is returned.
    LordeLioSurface ret = new LordeLioSurface(pribemexPINVOKE.LordeLioSurface_assign(swigCPtr, LordeLioSurface.getCPtr(otherSurface)), false);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getEnvelope(LordeLioInterval intrvlX, LordeLioInterval intrvlY) {
    // The envelope is written into the two interval objects passed in, one for x and one for y.
    pribemexPINVOKE.LordeLioSurface_getEnvelope(swigCPtr, LordeLioInterval.getCPtr(intrvlX), LordeLioInterval.getCPtr(intrvlY));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isClosedInU(LordeLioTol tol) {
    // The closure tests in U and V follow the isOn pattern: one native entry per overload and no
    // exception check.
    return pribemexPINVOKE.LordeLioSurface_isClosedInU__SWIG_0(swigCPtr, LordeLioTol.getCPtr(tol));
  }

  public bool isClosedInU() {
    return pribemexPINVOKE.LordeLioSurface_isClosedInU__SWIG_1(swigCPtr);
  }

  public bool isClosedInV(LordeLioTol tol) {
    return pribemexPINVOKE.LordeLioSurface_isClosedInV__SWIG_0(swigCPtr, LordeLioTol.getCPtr(tol));
  }

  public bool isClosedInV() {
    return pribemexPINVOKE.LordeLioSurface_isClosedInV__SWIG_1(swigCPtr);
  }

  public LordeLioPoint3d evalPoint(LordeLioPoint2d param) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioSurface_evalPoint__SWIG_0(swigCPtr, LordeLioPoint2d.getCPtr(param)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPoint3d evalPoint(LordeLioPoint2d param, int derivOrd, LordeLioVector3dArray derivatives) {
    // derivOrd and the derivatives array go to native code with the parameter point; the returned
    // point is owned and freed by its wrapper.
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioSurface_evalPoint__SWIG_1(swigCPtr, LordeLioPoint2d.getCPtr(param), derivOrd, LordeLioVector3dArray.getCPtr(derivatives)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPoint3d evalPoint(LordeLioPoint2d param, int derivOrd, LordeLioVector3dArray derivatives, LordeLioVector3d normal) {
    // Same as the previous overload, with an extra vector handle passed for the normal.
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.LordeLioSurface_evalPoint__SWIG_2(swigCPtr, LordeLioPoint2d.getCPtr(param), derivOrd, LordeLioVector3dArray.getCPtr(derivatives), LordeLioVector3d.getCPtr(normal)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
