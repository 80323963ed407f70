/*
 * Wraps a native dimension-style table record so managed code can read and change its dimension
 * settings. Each instance holds a handle to the native object and an ownership flag; every getter
 * and setter forwards to a matching native entry point on that handle and converts the result to a
 * managed type or an ErrorStatus. Dispose, swigRelease and the constructors decide who frees the
 * native object. Object-valued setters check for a pending exception after the native call, and
 * string out-parameters are turned into managed strings and the native buffer freed before
 * returning.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Extends GcDbSymbolTableRecord, so the base keeps its own view of the native object while this
/// class keeps the handle used for every dimension-specific call below.
/// </summary>
public class GcDbDimStyleTableRecord : GcDbSymbolTableRecord {
  /// <summary>
  /// Native pointer for this record, wrapped in a HandleRef so the wrapper stays reachable for the
  /// length of each native call. It is zeroed in Dispose, after which every member that passes it
  /// sends a null pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the upcast call, while this class stores the raw
  /// cPtr; cMemoryOwn decides whether Dispose deletes the native record. Passing false, as isA,
  /// desc and cast do for their results, makes a view that never frees the native object.
  /// </summary>
  public GcDbDimStyleTableRecord(IntPtr cPtr, bool cMemoryOwn) : base(pribemexPINVOKE.GcDbDimStyleTableRecord_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null-tolerant accessor used when a record must be passed to a native call: a null wrapper
  /// yields a HandleRef holding IntPtr.Zero, not a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(GcDbDimStyleTableRecord obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native record to the caller: the wrapper is emptied and its former
  /// handle is returned, so the native object survives. A null argument returns a zero handle
  /// instead of throwing.
  /// </summary>
  public static HandleRef swigRelease(GcDbDimStyleTableRecord obj) {
    if (obj != null) {
      // Only an owning wrapper can release. A view made with cMemoryOwn false, such as one
      // returned by cast, throws here so two parties never both believe they own the native
      // object.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose so that Dispose only zeroes the handle and does not
      // delete the native record whose pointer is about to be returned.
      obj.swigCMemOwn = false;
      // After this call the wrapper holds IntPtr.Zero; the saved ptr is the only remaining
      // reference to the native object.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Frees the native record at most once. Locking on the instance keeps two concurrent Dispose
  /// calls from both seeing a live handle and both deleting it.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the record was already disposed or released, so a second call skips
      // the native delete and only runs the base cleanup.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete means a later or re-entrant Dispose cannot delete
          // the same native record twice.
          swigCMemOwn = false;
          pribemexPINVOKE.delete_GcDbDimStyleTableRecord(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so a non-owning view
        // is also detached after disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base cleanup runs inside the same lock and on every path, including repeat calls where the
      // handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the runtime class of the native object through a non-owning GcRxClass, or null when
  /// the native call yields a zero pointer.
  /// </summary>
  public override GcRxClass isA() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDimStyleTableRecord_isA(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Static counterpart of isA: returns the class descriptor for this record type without needing
  /// an instance. It is null on a zero pointer, and the wrapper is non-owning.
  /// </summary>
  public static GcRxClass desc() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDimStyleTableRecord_desc();
    return (cPtr == IntPtr.Zero) ? null : new GcRxClass(cPtr, false);
  }

  /// <summary>
  /// Native type check and downcast: a zero result, meaning the object is not of this type, gives
  /// null. A match gives a non-owning wrapper over the same native object, so disposing the result
  /// never deletes the object. A null inPtr is sent as a zero pointer through GcRxObject.getCPtr.
  /// </summary>
  public static new GcDbDimStyleTableRecord cast(GcRxObject inPtr) {
    IntPtr cPtr = pribemexPINVOKE.GcDbDimStyleTableRecord_cast(GcRxObject.getCPtr(inPtr));
    return (cPtr == IntPtr.Zero) ? null : new GcDbDimStyleTableRecord(cPtr, false);
  }

  /// <summary>
  /// Hides the base rxInit with this type's own native registration call; it takes and returns
  /// nothing.
  /// </summary>
  public new static void rxInit() {
    pribemexPINVOKE.GcDbDimStyleTableRecord_rxInit();
  }

  /// <summary>
  /// Creates a fresh native record and marks it owned, so this wrapper's Dispose or finalization
  /// deletes it unless swigRelease hands it off first.
  /// </summary>
  public GcDbDimStyleTableRecord() : this(pribemexPINVOKE.new_GcDbDimStyleTableRecord__SWIG_1(), true) {
  }

  /// <summary>
  /// Integer settings such as this one come back as the raw int from the native side. No range or
  /// enum check happens here, so any validation lives in the native record.
  /// </summary>
  public virtual int dimadec() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimadec(swigCPtr);
  }

  /// <summary>
  /// Boolean settings are marshalled directly as bool; the matching setDim... call takes a bool as
  /// well.
  /// </summary>
  public virtual bool dimalt() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimalt(swigCPtr);
  }

  public virtual int dimaltd() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimaltd(swigCPtr);
  }

  /// <summary>
  /// Floating-point settings return the native double unchanged; no unit conversion or rounding
  /// happens in the wrapper.
  /// </summary>
  public virtual double dimaltf() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimaltf(swigCPtr);
  }

  public virtual double dimaltrnd() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimaltrnd(swigCPtr);
  }

  public virtual int dimalttd() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimalttd(swigCPtr);
  }

  public virtual int dimalttz() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimalttz(swigCPtr);
  }

  public virtual int dimaltu() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimaltu(swigCPtr);
  }

  public virtual int dimaltz() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimaltz(swigCPtr);
  }

  /// <summary>
  /// String settings are returned as managed strings by the interop layer. getDimapost further down
  /// offers an overload that reports an ErrorStatus alongside the string.
  /// </summary>
  public virtual string dimapost() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimapost(swigCPtr);
  }

  public virtual int dimarcsym() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimarcsym(swigCPtr);
  }

  public virtual double dimasz() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimasz(swigCPtr);
  }

  public virtual int dimatfit() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimatfit(swigCPtr);
  }

  public virtual int dimaunit() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimaunit(swigCPtr);
  }

  public virtual int dimazin() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimazin(swigCPtr);
  }

  /// <summary>
  /// Object-id getters wrap the returned native pointer in a new GcDbObjectId marked as owning.
  /// Each call yields a separate wrapper that releases its own native memory when disposed or
  /// finalized.
  /// </summary>
  public virtual GcDbObjectId dimblk() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbDimStyleTableRecord_dimblk(swigCPtr), true);
  }

  public virtual GcDbObjectId dimblk1() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbDimStyleTableRecord_dimblk1(swigCPtr), true);
  }

  public virtual GcDbObjectId dimblk2() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbDimStyleTableRecord_dimblk2(swigCPtr), true);
  }

  public virtual double dimcen() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimcen(swigCPtr);
  }

  /// <summary>
  /// Colour getters follow the same pattern as the object-id getters: a new owning GcCmColor per
  /// call, independent of the record's lifetime as far as this wrapper is concerned.
  /// </summary>
  public virtual GcCmColor dimclrd() {
    return new GcCmColor(pribemexPINVOKE.GcDbDimStyleTableRecord_dimclrd(swigCPtr), true);
  }

  public virtual GcCmColor dimclre() {
    return new GcCmColor(pribemexPINVOKE.GcDbDimStyleTableRecord_dimclre(swigCPtr), true);
  }

  public virtual GcCmColor dimclrt() {
    return new GcCmColor(pribemexPINVOKE.GcDbDimStyleTableRecord_dimclrt(swigCPtr), true);
  }

  public virtual int dimdec() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimdec(swigCPtr);
  }

  public virtual double dimdle() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimdle(swigCPtr);
  }

  public virtual double dimdli() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimdli(swigCPtr);
  }

  /// <summary>
  /// The separator comes back as a single managed char, so a value that needs more than one UTF-16
  /// unit cannot be represented through this getter.
  /// </summary>
  public virtual char dimdsep() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimdsep(swigCPtr);
  }

  public virtual double dimexe() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimexe(swigCPtr);
  }

  public virtual double dimexo() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimexo(swigCPtr);
  }

  public virtual int dimfrac() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimfrac(swigCPtr);
  }

  public virtual double dimgap() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimgap(swigCPtr);
  }

  public virtual double dimjogang() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimjogang(swigCPtr);
  }

  public virtual int dimjust() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimjust(swigCPtr);
  }

  public virtual GcDbObjectId dimldrblk() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbDimStyleTableRecord_dimldrblk(swigCPtr), true);
  }

  public virtual double dimlfac() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimlfac(swigCPtr);
  }

  public virtual bool dimlim() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimlim(swigCPtr);
  }

  public virtual GcDbObjectId dimltex1() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbDimStyleTableRecord_dimltex1(swigCPtr), true);
  }

  public virtual GcDbObjectId dimltex2() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbDimStyleTableRecord_dimltex2(swigCPtr), true);
  }

  public virtual GcDbObjectId dimltype() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbDimStyleTableRecord_dimltype(swigCPtr), true);
  }

  public virtual int dimlunit() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimlunit(swigCPtr);
  }

  /// <summary>
  /// The native int is cast straight to GcDb.LineWeight. C# enum casts do not validate, so a value
  /// outside the declared members is passed through unchanged, for example as a bare number.
  /// </summary>
  public virtual GcDb.LineWeight dimlwd() {
    return (GcDb.LineWeight)pribemexPINVOKE.GcDbDimStyleTableRecord_dimlwd(swigCPtr);
  }

  public virtual GcDb.LineWeight dimlwe() {
    return (GcDb.LineWeight)pribemexPINVOKE.GcDbDimStyleTableRecord_dimlwe(swigCPtr);
  }

  public virtual string dimpost() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimpost(swigCPtr);
  }

  public virtual double dimrnd() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimrnd(swigCPtr);
  }

  public virtual bool dimsah() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimsah(swigCPtr);
  }

  public virtual double dimscale() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimscale(swigCPtr);
  }

  public virtual bool dimsd1() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimsd1(swigCPtr);
  }

  public virtual bool dimsd2() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimsd2(swigCPtr);
  }

  public virtual bool dimse1() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimse1(swigCPtr);
  }

  public virtual bool dimse2() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimse2(swigCPtr);
  }

  public virtual bool dimsoxd() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimsoxd(swigCPtr);
  }

  public virtual int dimtad() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimtad(swigCPtr);
  }

  public virtual int dimtdec() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimtdec(swigCPtr);
  }

  public virtual double dimtfac() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimtfac(swigCPtr);
  }

  public virtual int dimtfill() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimtfill(swigCPtr);
  }

  public virtual GcCmColor dimtfillclr() {
    return new GcCmColor(pribemexPINVOKE.GcDbDimStyleTableRecord_dimtfillclr(swigCPtr), true);
  }

  public virtual bool dimtih() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimtih(swigCPtr);
  }

  public virtual bool dimtix() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimtix(swigCPtr);
  }

  public virtual double dimtm() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimtm(swigCPtr);
  }

  public virtual int dimtmove() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimtmove(swigCPtr);
  }

  public virtual bool dimtofl() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimtofl(swigCPtr);
  }

  public virtual bool dimtoh() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimtoh(swigCPtr);
  }

  public virtual bool dimtol() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimtol(swigCPtr);
  }

  public virtual int dimtolj() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimtolj(swigCPtr);
  }

  public virtual double dimtp() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimtp(swigCPtr);
  }

  public virtual double dimtsz() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimtsz(swigCPtr);
  }

  public virtual double dimtvp() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimtvp(swigCPtr);
  }

  public virtual GcDbObjectId dimtxsty() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbDimStyleTableRecord_dimtxsty(swigCPtr), true);
  }

  public virtual double dimtxt() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimtxt(swigCPtr);
  }

  public virtual int dimtzin() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimtzin(swigCPtr);
  }

  public virtual bool dimupt() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimupt(swigCPtr);
  }

  public virtual int dimzin() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimzin(swigCPtr);
  }

  /// <summary>
  /// Pairs with dimfxlen below: this flag and the length are read separately, so the length can be
  /// read even when this reports false.
  /// </summary>
  public virtual bool dimfxlenOn() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimfxlenOn(swigCPtr);
  }

  public virtual double dimfxlen() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimfxlen(swigCPtr);
  }

  public virtual bool dimtxtdirection() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimtxtdirection(swigCPtr);
  }

  public virtual double dimmzf() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimmzf(swigCPtr);
  }

  public virtual string dimmzs() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimmzs(swigCPtr);
  }

  public virtual double dimaltmzf() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimaltmzf(swigCPtr);
  }

  public virtual string dimaltmzs() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimaltmzs(swigCPtr);
  }

  /// <summary>
  /// Setters return the native status cast to Gcad.ErrorStatus instead of throwing, so callers must
  /// check the returned value to learn whether the change was accepted.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimadec(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimadec(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimalt(bool v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimalt(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimaltd(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimaltd(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimaltf(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimaltf(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimaltmzf(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimaltmzf(swigCPtr, v);
  }

  /// <summary>
  /// String setters pass the managed string to the native side; unlike the object-valued setters,
  /// they do not check for a pending exception afterwards.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimaltmzs(string v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimaltmzs(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimaltrnd(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimaltrnd(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimalttd(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimalttd(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimalttz(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimalttz(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimaltu(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimaltu(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimaltz(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimaltz(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimapost(string v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimapost(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimarcsym(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimarcsym(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimasz(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimasz(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimatfit(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimatfit(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimaunit(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimaunit(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimazin(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimazin(swigCPtr, v);
  }

  /// <summary>
  /// The id is passed through GcDbObjectId.getCPtr, so a null id becomes a zero pointer rather than
  /// a managed exception at this point.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimblk(GcDbObjectId v) {
    int ret = pribemexPINVOKE.GcDbDimStyleTableRecord_setDimblk__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(v));
    // A native-side failure recorded as a pending managed exception is rethrown here, before the
    // status is returned. In that case the caller sees an exception rather than an ErrorStatus.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setDimblk1(GcDbObjectId v) {
    int ret = pribemexPINVOKE.GcDbDimStyleTableRecord_setDimblk1__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(v));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setDimblk2(GcDbObjectId v) {
    int ret = pribemexPINVOKE.GcDbDimStyleTableRecord_setDimblk2__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(v));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setDimcen(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimcen(swigCPtr, v);
  }

  /// <summary>
  /// Colour setters use the same pattern as the id setters: getCPtr maps null to a zero pointer,
  /// and any pending exception is thrown before the status is cast and returned.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimclrd(GcCmColor v) {
    int ret = pribemexPINVOKE.GcDbDimStyleTableRecord_setDimclrd(swigCPtr, GcCmColor.getCPtr(v));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setDimclre(GcCmColor v) {
    int ret = pribemexPINVOKE.GcDbDimStyleTableRecord_setDimclre(swigCPtr, GcCmColor.getCPtr(v));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setDimclrt(GcCmColor v) {
    int ret = pribemexPINVOKE.GcDbDimStyleTableRecord_setDimclrt(swigCPtr, GcCmColor.getCPtr(v));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setDimdec(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimdec(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimdle(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimdle(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimdli(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimdli(swigCPtr, v);
  }

  /// <summary>
  /// Takes a single char, the counterpart of dimdsep, and reports the result as an ErrorStatus.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimdsep(char v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimdsep(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimexe(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimexe(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimexo(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimexo(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimfrac(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimfrac(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimgap(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimgap(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimjogang(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimjogang(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimjust(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimjust(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimldrblk(GcDbObjectId v) {
    int ret = pribemexPINVOKE.GcDbDimStyleTableRecord_setDimldrblk__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(v));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setDimlfac(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimlfac(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimlim(bool v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimlim(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimltex1(GcDbObjectId v) {
    int ret = pribemexPINVOKE.GcDbDimStyleTableRecord_setDimltex1(swigCPtr, GcDbObjectId.getCPtr(v));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setDimltex2(GcDbObjectId v) {
    int ret = pribemexPINVOKE.GcDbDimStyleTableRecord_setDimltex2(swigCPtr, GcDbObjectId.getCPtr(v));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setDimltype(GcDbObjectId v) {
    int ret = pribemexPINVOKE.GcDbDimStyleTableRecord_setDimltype(swigCPtr, GcDbObjectId.getCPtr(v));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setDimlunit(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimlunit(swigCPtr, v);
  }

  /// <summary>
  /// The enum is cast to int for the native call. Any int stored in the enum, including values
  /// outside its named members, is forwarded unchecked.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimlwd(GcDb.LineWeight v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimlwd(swigCPtr, (int)v);
  }

  public virtual Gcad.ErrorStatus setDimlwe(GcDb.LineWeight v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimlwe(swigCPtr, (int)v);
  }

  public virtual Gcad.ErrorStatus setDimmzf(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimmzf(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimmzs(string v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimmzs(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimpost(string v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimpost(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimrnd(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimrnd(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimsah(bool v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimsah(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimscale(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimscale(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimsd1(bool v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimsd1(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimsd2(bool v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimsd2(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimse1(bool v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimse1(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimse2(bool v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimse2(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimsoxd(bool v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimsoxd(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimtad(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimtad(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimtdec(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimtdec(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimtfac(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimtfac(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimtfill(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimtfill(swigCPtr, v);
  }

  /// <summary>
  /// Takes the fill colour by wrapper handle with a pending-exception check. The int-valued
  /// setDimtfill above is a separate setting and is not changed by this call.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimtfillclr(GcCmColor v) {
    int ret = pribemexPINVOKE.GcDbDimStyleTableRecord_setDimtfillclr(swigCPtr, GcCmColor.getCPtr(v));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setDimtih(bool v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimtih(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimtix(bool v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimtix(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimtm(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimtm(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimtmove(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimtmove(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimtofl(bool v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimtofl(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimtoh(bool v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimtoh(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimtol(bool v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimtol(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimtolj(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimtolj(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimtp(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimtp(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimtsz(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimtsz(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimtvp(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimtvp(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimtxsty(GcDbObjectId v) {
    int ret = pribemexPINVOKE.GcDbDimStyleTableRecord_setDimtxsty(swigCPtr, GcDbObjectId.getCPtr(v));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  public virtual Gcad.ErrorStatus setDimtxt(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimtxt(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimtxtdirection(bool v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimtxtdirection(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimtzin(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimtzin(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimupt(bool v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimupt(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimzin(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimzin(swigCPtr, v);
  }

  /// <summary>
  /// String overload of setDimblk: names the arrow block directly instead of by GcDbObjectId. It
  /// calls a different native entry point and has no pending-exception check.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimblk(string v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimblk__SWIG_1(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimblk1(string v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimblk1__SWIG_1(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimblk2(string v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimblk2__SWIG_1(swigCPtr, v);
  }

  /// <summary>
  /// String form of setDimldrblk, paired with the GcDbObjectId overload above. As with the other
  /// name-based arrow setters, only the returned status reports failure.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimldrblk(string v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimldrblk__SWIG_1(swigCPtr, v);
  }

  /// <summary>
  /// Sets only the on/off flag; the length itself is written separately through setDimfxlen.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimfxlenOn(bool v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimfxlenOn(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimfxlen(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimfxlen(swigCPtr, v);
  }

  /// <summary>
  /// Selects which arrow id to return through the DimArrowFlags value, which is cast to int for the
  /// native call. The result is a new owning GcDbObjectId.
  /// </summary>
  public GcDbObjectId arrowId(GcDb.DimArrowFlags whichArrow) {
    return new GcDbObjectId(pribemexPINVOKE.GcDbDimStyleTableRecord_arrowId(swigCPtr, (int)whichArrow), true);
  }

  /// <summary>
  /// Returns the status and hands back the string through pOutput. The native side writes a pointer
  /// to a character buffer that this method converts and then frees.
  /// </summary>
  public Gcad.ErrorStatus getDimpost(out string pOutput) {
    // Starts at zero so the finally block has a defined pointer to convert and free even if the
    // native call throws before writing it.
    IntPtr ptr = IntPtr.Zero;

    try {
      // The status is computed here, but the finally block runs before the method actually
      // returns, so pOutput is always assigned when the call completes.
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_getDimpost(swigCPtr, out ptr);
    } finally {
      // Converts the native character buffer to a managed string. This runs on both success and
      // exception, which satisfies the out-parameter rule on every exit path.
      pOutput = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(ptr);
      // Frees the native buffer after the conversion; the order matters, because converting after
      // the free would read released memory.
      GcCxxAdapter.delString(ptr);
      // Zeroing the local after the free keeps the freed pointer from being reused within this
      // method.
      ptr = IntPtr.Zero;
    }
  }

  /// <summary>
  /// Same convert-then-free sequence as getDimpost, applied to the alternate-units text.
  /// </summary>
  public Gcad.ErrorStatus getDimapost(out string pOutput) {
    IntPtr ptr = IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_getDimapost(swigCPtr, out ptr);
    } finally {
      pOutput = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(ptr);
      GcCxxAdapter.delString(ptr);
      ptr = IntPtr.Zero;
    }
  }

  /// <summary>
  /// Writes the arrow block name into a GcString supplied and owned by the caller; a null sOutput
  /// is sent as a zero pointer. Any pending native exception is thrown before the status is
  /// returned.
  /// </summary>
  public Gcad.ErrorStatus getDimblk(GcString sOutput) {
    int ret = pribemexPINVOKE.GcDbDimStyleTableRecord_getDimblk__SWIG_0(swigCPtr, GcString.getCPtr(sOutput));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Overload that returns the name as a managed string instead of filling a GcString. The native
  /// buffer is converted and freed in finally, as in getDimpost.
  /// </summary>
  public Gcad.ErrorStatus getDimblk(out string pOutput) {
    IntPtr ptr = IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_getDimblk__SWIG_1(swigCPtr, out ptr);
    } finally {
      pOutput = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(ptr);
      GcCxxAdapter.delString(ptr);
      ptr = IntPtr.Zero;
    }
  }

  /// <summary>
  /// GcString-filling form for the first arrow block, with the same null mapping and
  /// pending-exception rethrow as getDimblk(GcString).
  /// </summary>
  public Gcad.ErrorStatus getDimblk1(GcString sOutput) {
    int ret = pribemexPINVOKE.GcDbDimStyleTableRecord_getDimblk1__SWIG_0(swigCPtr, GcString.getCPtr(sOutput));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Managed-string form for the first arrow block; pOutput is assigned and the native buffer freed
  /// on every exit path.
  /// </summary>
  public Gcad.ErrorStatus getDimblk1(out string pOutput) {
    IntPtr ptr = IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_getDimblk1__SWIG_1(swigCPtr, out ptr);
    } finally {
      pOutput = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(ptr);
      GcCxxAdapter.delString(ptr);
      ptr = IntPtr.Zero;
    }
  }

  /// <summary>
  /// GcString-filling form for the second arrow block, following the same pattern as the other two
  /// block-name readers.
  /// </summary>
  public Gcad.ErrorStatus getDimblk2(GcString sOutput) {
    int ret = pribemexPINVOKE.GcDbDimStyleTableRecord_getDimblk2__SWIG_0(swigCPtr, GcString.getCPtr(sOutput));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return (Gcad.ErrorStatus)ret;
  }

  /// <summary>
  /// Managed-string form for the second arrow block. Conversion happens before the free, and the
  /// pointer is zeroed afterwards.
  /// </summary>
  public Gcad.ErrorStatus getDimblk2(out string pOutput) {
    IntPtr ptr = IntPtr.Zero;

    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_getDimblk2__SWIG_1(swigCPtr, out ptr);
    } finally {
      pOutput = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(ptr);
      GcCxxAdapter.delString(ptr);
      ptr = IntPtr.Zero;
    }
  }

  /// <summary>
  /// Unlike the settings above, this reader is not virtual, so a subclass cannot override it. It
  /// returns the raw native int.
  /// </summary>
  public int dimfit() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimfit(swigCPtr);
  }

  /// <summary>
  /// Non-virtual reader returning the native int unchanged, paired with setDimunit below.
  /// </summary>
  public int dimunit() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_dimunit(swigCPtr);
  }

  /// <summary>
  /// Non-virtual writer paired with dimfit. The int is forwarded without checking, and only the
  /// returned status reports failure.
  /// </summary>
  public Gcad.ErrorStatus setDimfit(int fit) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimfit(swigCPtr, fit);
  }

  /// <summary>
  /// Non-virtual writer paired with dimunit; the int is forwarded unchecked, with failure reported
  /// only by the returned ErrorStatus.
  /// </summary>
  public Gcad.ErrorStatus setDimunit(int unit) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDimStyleTableRecord_setDimunit(swigCPtr, unit);
  }

  /// <summary>
  /// Returns the native flag as a bool without any caching, so each call queries the native record
  /// afresh.
  /// </summary>
  public bool isModifiedForRecompute() {
    return pribemexPINVOKE.GcDbDimStyleTableRecord_isModifiedForRecompute(swigCPtr);
  }

}
