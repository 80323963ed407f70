/*
 * Gives managed code a handle-based view of a native array of 64-bit values. Every operation
 * passes swigCPtr and its arguments to a matching pribemexPINVOKE entry point and returns the
 * native result. The shared state is one HandleRef plus the swigCMemOwn flag. Constructors that
 * call a native factory set the flag to true, while the (cPtr, cMemoryOwn) constructor can wrap an
 * existing pointer without owning it. Dispose, the finalizer and swigRelease all end in
 * Dispose(bool), which deletes the native array only while the flag is set and then zeroes the
 * handle. Most mutators return this, so calls chain, e.g. arr.setAll(0).reverse().
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native growable array with the same ownership rules as LordeLioInterval. Elements cross the
/// boundary as 64-bit longs.
/// </summary>
public class LordeLioIntPtrArray : IDisposable {
    /// <summary>
    /// Native address paired with this wrapper. HandleRef keeps the wrapper reachable until a
    /// platform-invoke call that uses it returns, so finalization cannot delete the array during
    /// that call. Disposal replaces it with a zero handle.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Decides whether disposal deletes the native array. Changing it through setIsCMemOwn changes
    /// what the next Dispose or finalization does.
    /// </summary>
    protected bool swigCMemOwn;

    public nint getGcIntPtr() {
        return swigCPtr.Handle;
    }

    public bool getIsCMemOwn() {
        return swigCMemOwn;
    }

    /// <summary>
    /// Changes only the flag and leaves the handle alone, so ownership can be handed to or taken
    /// from this wrapper without touching native memory.
    /// </summary>
    public void setIsCMemOwn(bool isCMemOwn) {
        swigCMemOwn = isCMemOwn;
    }

    /// <summary>
    /// Wraps an existing native pointer. Passing cMemoryOwn false makes disposal only zero this
    /// wrapper's handle and leave the native array in place.
    /// </summary>
    public LordeLioIntPtrArray(nint cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper yields a zero HandleRef, so a null argument reaches native code as a null
    /// pointer instead of throwing here.
    /// </summary>
    public static HandleRef getCPtr(LordeLioIntPtrArray obj) {
        if (obj != null) {
            return obj.swigCPtr;
        }
        return new HandleRef(null, IntPtr.Zero);
    }

    /// <summary>
    /// Hands ownership out. It throws ApplicationException when the wrapper does not own the
    /// memory. Otherwise it captures the HandleRef, clears the flag so Dispose skips the delete,
    /// and lets Dispose zero this wrapper's handle. The captured handle is returned to the caller.
    /// Null input returns a zero handle.
    /// </summary>
    public static HandleRef swigRelease(LordeLioIntPtrArray obj) {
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

    /// <summary>
    /// Runs only when Dispose was never called, because Dispose suppresses finalization.
    /// </summary>
    ~LordeLioIntPtrArray() {
        Dispose(false);
    }

    public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The lock keeps concurrent calls from both deleting. The flag is cleared before the delete
    /// and the handle is zeroed afterwards, so a second call finds a zero handle and does nothing.
    /// A non-owning wrapper has its handle zeroed without any delete. Both values of disposing take
    /// the same path.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
        lock (this) {
            if (swigCPtr.Handle != IntPtr.Zero) {
                if (swigCMemOwn) {
                    swigCMemOwn = false;
                    pribemexPINVOKE.delete_LordeLioIntPtrArray(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }
    }

    /// <summary>
    /// Each factory constructor asks native code for a new array and passes true, so this wrapper
    /// owns the result.
    /// </summary>
    public LordeLioIntPtrArray(int initPhysicalLength, int initGrowLength) : this(pribemexPINVOKE.new_LordeLioIntPtrArray__SWIG_0(initPhysicalLength, initGrowLength), true) {
    }

    public LordeLioIntPtrArray(int initPhysicalLength) : this(pribemexPINVOKE.new_LordeLioIntPtrArray__SWIG_1(initPhysicalLength), true) {
    }

    public LordeLioIntPtrArray() : this(pribemexPINVOKE.new_LordeLioIntPtrArray__SWIG_2(), true) {
    }

    /// <summary>
    /// If the native copy recorded an exception, it is rethrown here, after the owning wrapper has
    /// already been built.
    /// </summary>
    public LordeLioIntPtrArray(LordeLioIntPtrArray arg0) : this(pribemexPINVOKE.new_LordeLioIntPtrArray__SWIG_3(getCPtr(arg0)), true) {
        if (pribemexPINVOKE.SWIGPendingException.Pending) {
            throw pribemexPINVOKE.SWIGPendingException.Retrieve();
        }
    }

    /// <summary>
    /// Unlike LordeLioInterval.assign, this returns the same wrapper rather than a new non-owning one,
    /// so ownership is unchanged.
    /// </summary>
    public LordeLioIntPtrArray assign(LordeLioIntPtrArray arg0) {
        pribemexPINVOKE.LordeLioIntPtrArray_assign(swigCPtr, getCPtr(arg0));
        return this;
    }

    /// <summary>
    /// Checks for a recorded native exception after the comparison and rethrows it in place of
    /// returning isEqual.
    /// </summary>
    public bool equal(LordeLioIntPtrArray arg0) {
        bool isEqual = pribemexPINVOKE.LordeLioIntPtrArray_equal(swigCPtr, getCPtr(arg0));
        if (pribemexPINVOKE.SWIGPendingException.Pending) {
            throw pribemexPINVOKE.SWIGPendingException.Retrieve();
        }
        return isEqual;
    }

    public long at(int index) {
        return pribemexPINVOKE.LordeLioIntPtrArray_at(swigCPtr, index);
    }

    /// <summary>
    /// Returns this so edits chain, e.g. arr.setAt(0, 5).setAt(1, 6).
    /// </summary>
    public LordeLioIntPtrArray setAt(int index, long value) {
        pribemexPINVOKE.LordeLioIntPtrArray_setAt(swigCPtr, index, value);
        return this;
    }

    public LordeLioIntPtrArray setAll(long value) {
        pribemexPINVOKE.LordeLioIntPtrArray_setAll(swigCPtr, value);
        return this;
    }

    public long first() {
        return pribemexPINVOKE.LordeLioIntPtrArray_first(swigCPtr);
    }

    public long last() {
        return pribemexPINVOKE.LordeLioIntPtrArray_last(swigCPtr);
    }

    /// <summary>
    /// Returns the int from the native call rather than this, so append ends a chain.
    /// </summary>
    public int append(long value) {
        return pribemexPINVOKE.LordeLioIntPtrArray_append(swigCPtr, value);
    }

    public LordeLioIntPtrArray insertAt(int index, long value) {
        pribemexPINVOKE.LordeLioIntPtrArray_insertAt(swigCPtr, index, value);
        return this;
    }

    public LordeLioIntPtrArray removeAt(int index) {
        pribemexPINVOKE.LordeLioIntPtrArray_removeAt(swigCPtr, index);
        return this;
    }

    /// <summary>
    /// The overloads differ only in the start argument, and each calls its own native entry point.
    /// </summary>
    public bool @remove(long value, int start) {
        return pribemexPINVOKE.LordeLioIntPtrArray_remove__SWIG_0(swigCPtr, value, start);
    }

    public bool @remove(long value) {
        return pribemexPINVOKE.LordeLioIntPtrArray_remove__SWIG_1(swigCPtr, value);
    }

    public LordeLioIntPtrArray removeFirst() {
        pribemexPINVOKE.LordeLioIntPtrArray_removeFirst(swigCPtr);
        return this;
    }

    public LordeLioIntPtrArray removeLast() {
        pribemexPINVOKE.LordeLioIntPtrArray_removeLast(swigCPtr);
        return this;
    }

    public LordeLioIntPtrArray removeAll() {
        pribemexPINVOKE.LordeLioIntPtrArray_removeAll(swigCPtr);
        return this;
    }

    public LordeLioIntPtrArray removeSubArray(int startIndex, int endIndex) {
        pribemexPINVOKE.LordeLioIntPtrArray_removeSubArray(swigCPtr, startIndex, endIndex);
        return this;
    }

    public bool contains(long value, int start) {
        return pribemexPINVOKE.LordeLioIntPtrArray_contains__SWIG_0(swigCPtr, value, start);
    }

    public bool contains(long value) {
        return pribemexPINVOKE.LordeLioIntPtrArray_contains__SWIG_1(swigCPtr, value);
    }

    public int find(long value) {
        return pribemexPINVOKE.LordeLioIntPtrArray_find(swigCPtr, value);
    }

    public int findFrom(long value, int start) {
        return pribemexPINVOKE.LordeLioIntPtrArray_findFrom(swigCPtr, value, start);
    }

    /// <summary>
    /// length, logicalLength and physicalLength each call a separate native getter. The wrapper
    /// caches no size.
    /// </summary>
    public int length() {
        return pribemexPINVOKE.LordeLioIntPtrArray_length(swigCPtr);
    }

    public bool isEmpty() {
        return pribemexPINVOKE.LordeLioIntPtrArray_isEmpty(swigCPtr);
    }

    public int logicalLength() {
        return pribemexPINVOKE.LordeLioIntPtrArray_logicalLength(swigCPtr);
    }

    public LordeLioIntPtrArray setLogicalLength(int arg0) {
        pribemexPINVOKE.LordeLioIntPtrArray_setLogicalLength(swigCPtr, arg0);
        return this;
    }

    public int physicalLength() {
        return pribemexPINVOKE.LordeLioIntPtrArray_physicalLength(swigCPtr);
    }

    public LordeLioIntPtrArray setPhysicalLength(int arg0) {
        pribemexPINVOKE.LordeLioIntPtrArray_setPhysicalLength(swigCPtr, arg0);
        return this;
    }

    public int growLength() {
        return pribemexPINVOKE.LordeLioIntPtrArray_growLength(swigCPtr);
    }

    public LordeLioIntPtrArray setGrowLength(int arg0) {
        pribemexPINVOKE.LordeLioIntPtrArray_setGrowLength(swigCPtr, arg0);
        return this;
    }

    public LordeLioIntPtrArray reverse() {
        pribemexPINVOKE.LordeLioIntPtrArray_reverse(swigCPtr);
        return this;
    }

    public LordeLioIntPtrArray swap(int i1, int i2) {
        pribemexPINVOKE.LordeLioIntPtrArray_swap(swigCPtr, i1, i2);
        return this;
    }

    /// <summary>
    /// asArrayPtr, begin and end return raw native addresses as nint. No wrapper or ownership
    /// tracking is attached to them.
    /// </summary>
    public nint asArrayPtr() {
        return pribemexPINVOKE.LordeLioIntPtrArray_asArrayPtr(swigCPtr);
    }

    public nint begin() {
        return pribemexPINVOKE.LordeLioIntPtrArray_begin(swigCPtr);
    }

    public nint end() {
        return pribemexPINVOKE.LordeLioIntPtrArray_end(swigCPtr);
    }

    /// <summary>
    /// Read once from native code during type initialization and never refreshed.
    /// </summary>
    public static readonly int eUsesMemCopy = pribemexPINVOKE.LordeLioIntPtrArray_eUsesMemCopy_get();
}
