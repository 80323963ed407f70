/*
 * Exposes a native interval of doubles to managed code with the same handle-and-ownership pattern
 * as LordeLioIntPtrArray: swigCPtr addresses the native object, and swigCMemOwn decides whether
 * Dispose(bool) deletes it. Constructors that call a native factory own their result. assign and
 * the set family instead wrap the pointer native code returns in a new wrapper created with
 * ownership false, so the receiver stays responsible for deletion. Queries pass swigCPtr and the
 * other interval's handle from getCPtr. The copy constructor, assign, getMerge and subtract
 * afterwards check pribemexPINVOKE.SWIGPendingException and rethrow what the native side recorded.
 */
using System;
using System.Runtime.InteropServices;

public class LordeLioInterval : IDisposable {
    /// <summary>
    /// Native address. The HandleRef keeps this wrapper alive until each platform-invoke call using
    /// it returns, and disposal replaces it with a zero handle.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// When true, disposal deletes the native interval. Wrappers returned by assign and set start
    /// with it false.
    /// </summary>
    protected bool swigCMemOwn;

    public nint getGcIntPtr() {
        return swigCPtr.Handle;
    }

    public bool getIsCMemOwn() {
        return swigCMemOwn;
    }

    public void setIsCMemOwn(bool isCMemOwn) {
        swigCMemOwn = isCMemOwn;
    }

    /// <summary>
    /// Wraps an existing pointer. Passing false makes this wrapper a borrower whose disposal only
    /// zeroes its handle.
    /// </summary>
    public LordeLioInterval(nint cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Null becomes a zero HandleRef, so an interval argument may be null and is sent to native
    /// code as a null pointer.
    /// </summary>
    public static HandleRef getCPtr(LordeLioInterval obj) {
        if (obj != null) {
            return obj.swigCPtr;
        }
        return new HandleRef(null, IntPtr.Zero);
    }

    /// <summary>
    /// Throws ApplicationException unless the wrapper owns its memory. Otherwise it clears the flag
    /// before Dispose so no delete happens, zeroes the wrapper's handle, and returns the captured
    /// handle to the caller.
    /// </summary>
    public static HandleRef swigRelease(LordeLioInterval obj) {
        if (obj != null) {
            if (!obj.swigCMemOwn) {
                throw new ApplicationException("Cannot release ownership as memory is not owned");
            }
            HandleRef ptr = obj.swigCPtr;
            obj.swigCMemOwn = false;
            obj.Dispose();
            return ptr;
        }
        return new HandleRef(null, IntPtr.Zero);
    }

    ~LordeLioInterval() {
        Dispose(false);
    }

    public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Locking plus clearing the flag before the delete and zeroing the handle after it make
    /// repeated calls harmless: a second call sees a zero handle and returns.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
        lock (this) {
            if (swigCPtr.Handle != IntPtr.Zero) {
                if (swigCMemOwn) {
                    swigCMemOwn = false;
                    pribemexPINVOKE.delete_LordeLioInterval(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }
    }

    /// <summary>
    /// tol goes to its own native factory. The no-argument constructor calls a factory that takes
    /// no tolerance.
    /// </summary>
    public LordeLioInterval(double tol) : this(pribemexPINVOKE.new_LordeLioInterval__SWIG_0(tol), true) {
    }

    public LordeLioInterval() : this(pribemexPINVOKE.new_LordeLioInterval__SWIG_1(), true) {
    }

    /// <summary>
    /// A native exception recorded during the copy is rethrown after the owning wrapper exists.
    /// </summary>
    public LordeLioInterval(LordeLioInterval src) : this(pribemexPINVOKE.new_LordeLioInterval__SWIG_2(getCPtr(src)), true) {
        if (pribemexPINVOKE.SWIGPendingException.Pending) {
            throw pribemexPINVOKE.SWIGPendingException.Retrieve();
        }
    }

    public LordeLioInterval(double lower, double upper, double tol) : this(pribemexPINVOKE.new_LordeLioInterval__SWIG_3(lower, upper, tol), true) {
    }

    public LordeLioInterval(double lower, double upper) : this(pribemexPINVOKE.new_LordeLioInterval__SWIG_4(lower, upper), true) {
    }

    /// <summary>
    /// Single-bound form. C# has no implicit conversion from double to bool, so new
    /// LordeLioInterval(true, 3.0) picks this overload while new LordeLioInterval(0.0, 3.0) picks
    /// the two-bound one.
    /// </summary>
    public LordeLioInterval(bool boundedBelow, double bound, double tol) : this(pribemexPINVOKE.new_LordeLioInterval__SWIG_5(boundedBelow, bound, tol), true) {
    }

    public LordeLioInterval(bool boundedBelow, double bound) : this(pribemexPINVOKE.new_LordeLioInterval__SWIG_6(boundedBelow, bound), true) {
    }

    /// <summary>
    /// The returned wrapper is built with ownership false before the pending-exception check. On
    /// failure it is dropped without deleting anything.
    /// </summary>
    public LordeLioInterval assign(LordeLioInterval otherInterval) {
        LordeLioInterval ret = new LordeLioInterval(pribemexPINVOKE.LordeLioInterval_assign(swigCPtr, getCPtr(otherInterval)), false);
        if (pribemexPINVOKE.SWIGPendingException.Pending) {
            throw pribemexPINVOKE.SWIGPendingException.Retrieve();
        }
        return ret;
    }

    public double lowerBound() {
        return pribemexPINVOKE.LordeLioInterval_lowerBound(swigCPtr);
    }

    public double upperBound() {
        return pribemexPINVOKE.LordeLioInterval_upperBound(swigCPtr);
    }

    public double element() {
        return pribemexPINVOKE.LordeLioInterval_element(swigCPtr);
    }

    /// <summary>
    /// Both bounds come back through out parameters marshalled directly by the native call.
    /// </summary>
    public void getBounds(out double lower, out double upper) {
        pribemexPINVOKE.LordeLioInterval_getBounds(swigCPtr, out lower, out upper);
    }

    public double length() {
        return pribemexPINVOKE.LordeLioInterval_length(swigCPtr);
    }

    public double tolerance() {
        return pribemexPINVOKE.LordeLioInterval_tolerance(swigCPtr);
    }

    /// <summary>
    /// Each set overload returns a new non-owning wrapper rather than this. Disposing that wrapper
    /// only zeroes its own handle, and the receiver keeps ownership.
    /// </summary>
    public LordeLioInterval @set(double lower, double upper) {
        return new LordeLioInterval(pribemexPINVOKE.LordeLioInterval_set__SWIG_0(swigCPtr, lower, upper), false);
    }

    public LordeLioInterval @set(bool boundedBelow, double bound) {
        return new LordeLioInterval(pribemexPINVOKE.LordeLioInterval_set__SWIG_1(swigCPtr, boundedBelow, bound), false);
    }

    public LordeLioInterval @set() {
        return new LordeLioInterval(pribemexPINVOKE.LordeLioInterval_set__SWIG_2(swigCPtr), false);
    }

    public LordeLioInterval setUpper(double upper) {
        return new LordeLioInterval(pribemexPINVOKE.LordeLioInterval_setUpper(swigCPtr, upper), false);
    }

    public LordeLioInterval setLower(double lower) {
        return new LordeLioInterval(pribemexPINVOKE.LordeLioInterval_setLower(swigCPtr, lower), false);
    }

    /// <summary>
    /// Follows the same non-owning return rule as set, setUpper and setLower.
    /// </summary>
    public LordeLioInterval setTolerance(double tol) {
        return new LordeLioInterval(pribemexPINVOKE.LordeLioInterval_setTolerance(swigCPtr, tol), false);
    }

    /// <summary>
    /// result is a wrapper the caller supplies and is passed by handle as the destination.
    /// Afterwards a recorded native exception is rethrown.
    /// </summary>
    public void getMerge(LordeLioInterval otherInterval, LordeLioInterval result) {
        pribemexPINVOKE.LordeLioInterval_getMerge(swigCPtr, getCPtr(otherInterval), getCPtr(result));
        if (pribemexPINVOKE.SWIGPendingException.Pending) {
            throw pribemexPINVOKE.SWIGPendingException.Retrieve();
        }
    }

    /// <summary>
    /// Returns the native count and passes lInterval and rInterval by handle. Any recorded native
    /// exception is rethrown before the count is returned.
    /// </summary>
    public int subtract(LordeLioInterval otherInterval, LordeLioInterval lInterval, LordeLioInterval rInterval) {
        int count = pribemexPINVOKE.LordeLioInterval_subtract(swigCPtr, getCPtr(otherInterval), getCPtr(lInterval), getCPtr(rInterval));
        if (pribemexPINVOKE.SWIGPendingException.Pending) {
            throw pribemexPINVOKE.SWIGPendingException.Retrieve();
        }
        return count;
    }

    /// <summary>
    /// Unlike getMerge, no pending-exception check follows, so the native boolean is returned
    /// directly.
    /// </summary>
    public bool intersectWith(LordeLioInterval otherInterval, LordeLioInterval result) {
        return pribemexPINVOKE.LordeLioInterval_intersectWith(swigCPtr, getCPtr(otherInterval), getCPtr(result));
    }

    public bool isBounded() {
        return pribemexPINVOKE.LordeLioInterval_isBounded(swigCPtr);
    }

    public bool isBoundedAbove() {
        return pribemexPINVOKE.LordeLioInterval_isBoundedAbove(swigCPtr);
    }

    public bool isBoundedBelow() {
        return pribemexPINVOKE.LordeLioInterval_isBoundedBelow(swigCPtr);
    }

    public bool isUnBounded() {
        return pribemexPINVOKE.LordeLioInterval_isUnBounded(swigCPtr);
    }

    public bool isSingleton() {
        return pribemexPINVOKE.LordeLioInterval_isSingleton(swigCPtr);
    }

    public bool isDisjoint(LordeLioInterval otherInterval) {
        return pribemexPINVOKE.LordeLioInterval_isDisjoint(swigCPtr, getCPtr(otherInterval));
    }

    /// <summary>
    /// The interval and double overloads call separate native entry points. A null interval is sent
    /// as a zero handle through getCPtr.
    /// </summary>
    public bool contains(LordeLioInterval otherInterval) {
        return pribemexPINVOKE.LordeLioInterval_contains__SWIG_0(swigCPtr, getCPtr(otherInterval));
    }

    public bool contains(double val) {
        return pribemexPINVOKE.LordeLioInterval_contains__SWIG_1(swigCPtr, val);
    }

    public bool isContinuousAtUpper(LordeLioInterval otherInterval) {
        return pribemexPINVOKE.LordeLioInterval_isContinuousAtUpper(swigCPtr, getCPtr(otherInterval));
    }

    public bool isOverlapAtUpper(LordeLioInterval otherInterval, LordeLioInterval overlap) {
        return pribemexPINVOKE.LordeLioInterval_isOverlapAtUpper(swigCPtr, getCPtr(otherInterval), getCPtr(overlap));
    }

    public bool equal(LordeLioInterval otherInterval) {
        return pribemexPINVOKE.LordeLioInterval_equal(swigCPtr, getCPtr(otherInterval));
    }

    public bool notEqual(LordeLioInterval otherInterval) {
        return pribemexPINVOKE.LordeLioInterval_notEqual(swigCPtr, getCPtr(otherInterval));
    }

    public bool isEqualAtUpper(LordeLioInterval otherInterval) {
        return pribemexPINVOKE.LordeLioInterval_isEqualAtUpper__SWIG_0(swigCPtr, getCPtr(otherInterval));
    }

    public bool isEqualAtUpper(double value) {
        return pribemexPINVOKE.LordeLioInterval_isEqualAtUpper__SWIG_1(swigCPtr, value);
    }

    public bool isEqualAtLower(LordeLioInterval otherInterval) {
        return pribemexPINVOKE.LordeLioInterval_isEqualAtLower__SWIG_0(swigCPtr, getCPtr(otherInterval));
    }

    public bool isEqualAtLower(double value) {
        return pribemexPINVOKE.LordeLioInterval_isEqualAtLower__SWIG_1(swigCPtr, value);
    }

    /// <summary>
    /// val is an out parameter passed straight through, and it holds whatever the native call
    /// writes.
    /// </summary>
    public bool isPeriodicallyOn(double period, out double val) {
        return pribemexPINVOKE.LordeLioInterval_isPeriodicallyOn(swigCPtr, period, out val);
    }

    /// <summary>
    /// Each comparison has a double overload and an interval overload. The interval one passes the
    /// other's handle through getCPtr.
    /// </summary>
    public bool greater(double val) {
        return pribemexPINVOKE.LordeLioInterval_greater__SWIG_0(swigCPtr, val);
    }

    public bool greater(LordeLioInterval otherInterval) {
        return pribemexPINVOKE.LordeLioInterval_greater__SWIG_1(swigCPtr, getCPtr(otherInterval));
    }

    public bool greater_or_equal(double val) {
        return pribemexPINVOKE.LordeLioInterval_greater_or_equal__SWIG_0(swigCPtr, val);
    }

    public bool greater_or_equal(LordeLioInterval otherInterval) {
        return pribemexPINVOKE.LordeLioInterval_greater_or_equal__SWIG_1(swigCPtr, getCPtr(otherInterval));
    }

    public bool less(double val) {
        return pribemexPINVOKE.LordeLioInterval_less__SWIG_0(swigCPtr, val);
    }

    public bool less(LordeLioInterval otherInterval) {
        return pribemexPINVOKE.LordeLioInterval_less__SWIG_1(swigCPtr, getCPtr(otherInterval));
    }

    public bool less_or_equal(double val) {
        return pribemexPINVOKE.LordeLioInterval_less_or_equal__SWIG_0(swigCPtr, val);
    }

    public bool less_or_equal(LordeLioInterval otherInterval) {
        return pribemexPINVOKE.LordeLioInterval_less_or_equal__SWIG_1(swigCPtr, getCPtr(otherInterval));
    }
}
