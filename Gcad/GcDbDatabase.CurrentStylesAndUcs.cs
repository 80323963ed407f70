/*
 * Exposes settings of a native database object to managed callers. Each method passes swigCPtr,
 * the pointer to that native object, to a matching entry point in pribemexPINVOKE and converts the
 * result back. Numbers, booleans, strings and enums cross directly. Points, vectors, colors,
 * dates, handles and object ids come back as a new managed wrapper on each call. Most calls that
 * pass another object's pointer check SWIGPendingException afterwards and rethrow what the native
 * side left pending. The other calls report failure only through the returned Gcad.ErrorStatus.
 */
using System;

public partial class GcDbDatabase : GcRxObject {
  /// <summary>
  /// Reads the flag straight from the native call. A bool needs no wrapper, so this call has no
  /// ownership or pending-exception handling.
  /// </summary>
  public bool hpInherit() {
    bool ret = pribemexPINVOKE.GcDbDatabase_hpInherit(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Sends the flag and casts the native int result to Gcad.ErrorStatus. No pending-exception check
  /// follows, so a failure shows up only in the returned status. The same holds for every setter
  /// below whose arguments are plain numbers, bools or enums.
  /// </summary>
  public Gcad.ErrorStatus setHpInherit(bool inherit) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setHpInherit(swigCPtr, inherit);
    return ret;
  }

  /// <summary>
  /// Builds a new LordeLioPoint2d around the pointer returned by the native call on every call, so
  /// two calls never share one instance. Passing true as the second constructor argument is the
  /// SWIG convention for a wrapper that owns its native object.
  /// </summary>
  public LordeLioPoint2d hpOrigin() {
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.GcDbDatabase_hpOrigin(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setHpOrigin(LordeLioPoint2d origin) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setHpOrigin(swigCPtr, LordeLioPoint2d.getCPtr(origin));
    // The check runs right after the call and before ret is returned. It turns an exception
    // recorded by the native layer into a managed throw, and when that happens the caller never
    // sees the status. The same check follows every call below that passes a wrapper's getCPtr
    // value, except setDimstyleData(GcDbDimStyleTableRecord).
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned date the same way hpOrigin wraps its point. The five date readers that
  /// follow work the same way, each through its own native entry point.
  /// </summary>
  public GcDbDate tdcreate() {
    GcDbDate ret = new GcDbDate(pribemexPINVOKE.GcDbDatabase_tdcreate(swigCPtr), true);
    return ret;
  }

  public GcDbDate tdupdate() {
    GcDbDate ret = new GcDbDate(pribemexPINVOKE.GcDbDatabase_tdupdate(swigCPtr), true);
    return ret;
  }

  public GcDbDate tducreate() {
    GcDbDate ret = new GcDbDate(pribemexPINVOKE.GcDbDatabase_tducreate(swigCPtr), true);
    return ret;
  }

  public GcDbDate tduupdate() {
    GcDbDate ret = new GcDbDate(pribemexPINVOKE.GcDbDatabase_tduupdate(swigCPtr), true);
    return ret;
  }

  public GcDbDate tdindwg() {
    GcDbDate ret = new GcDbDate(pribemexPINVOKE.GcDbDatabase_tdindwg(swigCPtr), true);
    return ret;
  }

  public GcDbDate tdusrtimer() {
    GcDbDate ret = new GcDbDate(pribemexPINVOKE.GcDbDatabase_tdusrtimer(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Takes no arguments and returns only a status. Which of the date values above it changes is
  /// decided by the native call.
  /// </summary>
  public Gcad.ErrorStatus resetTimes() {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_resetTimes(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call returns a new GcCmColor wrapper. To change the setting, pass a color to setCecolor;
  /// this getter keeps no reference to what it returns.
  /// </summary>
  public GcCmColor cecolor() {
    GcCmColor ret = new GcCmColor(pribemexPINVOKE.GcDbDatabase_cecolor(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setCecolor(GcCmColor color) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setCecolor(swigCPtr, GcCmColor.getCPtr(color));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcCmTransparency cetransparency() {
    GcCmTransparency ret = new GcCmTransparency(pribemexPINVOKE.GcDbDatabase_cetransparency(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setCetransparency(GcCmTransparency transparency) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setCetransparency(swigCPtr, GcCmTransparency.getCPtr(transparency));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned handle like the other object getters. setHandseed takes a handle back by
  /// its native pointer and then checks for a pending exception.
  /// </summary>
  public GcDbHandle handseed() {
    GcDbHandle ret = new GcDbHandle(pribemexPINVOKE.GcDbDatabase_handseed(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setHandseed(GcDbHandle handle) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setHandseed(swigCPtr, GcDbHandle.getCPtr(handle));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new GcDbObjectId wrapper on each call, with the ownership flag set as in hpOrigin.
  /// textstyle, celtype, cmaterial, dimstyle and cmlstyleID below follow the same pattern.
  /// </summary>
  public GcDbObjectId clayer() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbDatabase_clayer(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Passes the id by its native pointer and returns the status. setTextstyle, setCeltype,
  /// setCmaterial, setDimstyle and setCmlstyleID repeat this exact pattern, including the
  /// pending-exception check.
  /// </summary>
  public Gcad.ErrorStatus setClayer(GcDbObjectId objId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setClayer(swigCPtr, GcDbObjectId.getCPtr(objId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int result is cast to GcDb.PlotStyleNameType without checking that it is a defined
  /// member of the enum. The id is passed by its native pointer, and a pending exception thrown
  /// afterwards takes priority over the returned type.
  /// </summary>
  public GcDb.PlotStyleNameType getCePlotStyleNameId(GcDbObjectId id) {
    GcDb.PlotStyleNameType ret = (GcDb.PlotStyleNameType)pribemexPINVOKE.GcDbDatabase_getCePlotStyleNameId(swigCPtr, GcDbObjectId.getCPtr(id));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload passes the enum as an int together with newId's pointer, then checks for a
  /// pending exception. The one-argument overload below uses a separate native entry point and has
  /// no such check, so its failures appear only in the status.
  /// </summary>
  public Gcad.ErrorStatus setCePlotStyleName(GcDb.PlotStyleNameType arg0, GcDbObjectId newId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setCePlotStyleName__SWIG_0(swigCPtr, (int)arg0, GcDbObjectId.getCPtr(newId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus setCePlotStyleName(GcDb.PlotStyleNameType arg0) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setCePlotStyleName__SWIG_1(swigCPtr, (int)arg0);
    return ret;
  }

  public GcDbObjectId textstyle() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbDatabase_textstyle(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setTextstyle(GcDbObjectId objId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setTextstyle(swigCPtr, GcDbObjectId.getCPtr(objId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcDbObjectId celtype() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbDatabase_celtype(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setCeltype(GcDbObjectId objId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setCeltype(swigCPtr, GcDbObjectId.getCPtr(objId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcDbObjectId cmaterial() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbDatabase_cmaterial(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setCmaterial(GcDbObjectId objId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setCmaterial(swigCPtr, GcDbObjectId.getCPtr(objId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcDbObjectId dimstyle() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbDatabase_dimstyle(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setDimstyle(GcDbObjectId styleId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimstyle(swigCPtr, GcDbObjectId.getCPtr(styleId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// cPtr starts as IntPtr.Zero and the native call fills it. If it is still zero, pRec becomes
  /// null; otherwise pRec is a new record wrapper created with the ownership flag. Check the
  /// returned status before using pRec. No pending-exception check is made here.
  /// </summary>
  public Gcad.ErrorStatus getDimstyleData(out GcDbDimStyleTableRecord pRec) {
    IntPtr cPtr = new IntPtr();
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getDimstyleData(swigCPtr, out cPtr);
    pRec = (cPtr == IntPtr.Zero) ? null : new GcDbDimStyleTableRecord(cPtr, true);
    return ret;
  }

  /// <summary>
  /// The out record sits between the class and the style id, which matches the argument order of
  /// the native entry point.
  /// </summary>
  public Gcad.ErrorStatus getDimstyleChildData(GcRxClass pDimClass, out GcDbDimStyleTableRecord pRec, GcDbObjectId style) {
    IntPtr cPtr = new IntPtr();
    try {
      Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getDimstyleChildData(swigCPtr, GcRxClass.getCPtr(pDimClass), out cPtr, GcDbObjectId.getCPtr(style));
      if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // The finally block runs whether or not the pending exception is thrown, so the returned
      // pointer is always wrapped. On the normal path this assigns pRec before ret reaches the
      // caller, as C# requires for an out parameter. On the throwing path the wrapper is left
      // unreferenced.
      pRec = (cPtr == IntPtr.Zero) ? null : new GcDbDimStyleTableRecord(cPtr, true);
    }
  }

  /// <summary>
  /// Both arguments cross as native pointers, and the result comes back as a new id wrapper. The
  /// wrapper is built before the pending check, so a rethrown exception discards it.
  /// </summary>
  public GcDbObjectId getDimstyleChildId(GcRxClass pDimClass, GcDbObjectId parentStyle) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbDatabase_getDimstyleChildId(swigCPtr, GcRxClass.getCPtr(pDimClass), GcDbObjectId.getCPtr(parentStyle)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a single id and returns a new id wrapper built the same way as in getDimstyleChildId,
  /// including the pending check after construction.
  /// </summary>
  public GcDbObjectId getDimstyleParentId(GcDbObjectId childStyle) {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbDatabase_getDimstyleParentId(swigCPtr, GcDbObjectId.getCPtr(childStyle)), true);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the record's native pointer with no pending-exception check afterwards, unlike the id
  /// overload below. On this path the returned status is the only failure signal.
  /// </summary>
  public Gcad.ErrorStatus setDimstyleData(GcDbDimStyleTableRecord pRec) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimstyleData__SWIG_0(swigCPtr, GcDbDimStyleTableRecord.getCPtr(pRec));
    return ret;
  }

  public Gcad.ErrorStatus setDimstyleData(GcDbObjectId id) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimstyleData__SWIG_1(swigCPtr, GcDbObjectId.getCPtr(id));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcDbObjectId cmlstyleID() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbDatabase_cmlstyleID(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setCmlstyleID(GcDbObjectId objId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setCmlstyleID(swigCPtr, GcDbObjectId.getCPtr(objId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native short unchanged. setCmljust sends a short back without any range check on
  /// the managed side.
  /// </summary>
  public short cmljust() {
    short ret = pribemexPINVOKE.GcDbDatabase_cmljust(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setCmljust(short just) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setCmljust(swigCPtr, just);
    return ret;
  }

  public double cmlscale() {
    double ret = pribemexPINVOKE.GcDbDatabase_cmlscale(swigCPtr);
    return ret;
  }

  /// <summary>
  /// This and every other numeric setter in the file forward the value unchanged. A zero, negative
  /// or non-finite double reaches the native call exactly as given.
  /// </summary>
  public Gcad.ErrorStatus setCmlscale(double scale) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setCmlscale(swigCPtr, scale);
    return ret;
  }

  public double celtscale() {
    double ret = pribemexPINVOKE.GcDbDatabase_celtscale(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setCeltscale(double scale) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setCeltscale(swigCPtr, scale);
    return ret;
  }

  /// <summary>
  /// Uses a different native entry point from insbase, so each pair reads and writes its own value.
  /// </summary>
  public LordeLioPoint3d pinsbase() {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.GcDbDatabase_pinsbase(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setPinsbase(LordeLioPoint3d base_) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setPinsbase(swigCPtr, LordeLioPoint3d.getCPtr(base_));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The minimum and maximum corners come from separate native calls and separate wrappers. A
  /// caller that reads both makes two calls.
  /// </summary>
  public LordeLioPoint3d pextmin() {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.GcDbDatabase_pextmin(swigCPtr), true);
    return ret;
  }

  public LordeLioPoint3d pextmax() {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.GcDbDatabase_pextmax(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Each corner is set by its own call. Nothing here compares min against max, so both values
  /// reach the native side exactly as passed, in whatever order the caller uses.
  /// </summary>
  public Gcad.ErrorStatus setPextmin(LordeLioPoint3d min) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setPextmin(swigCPtr, LordeLioPoint3d.getCPtr(min));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus setPextmax(LordeLioPoint3d max) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setPextmax(swigCPtr, LordeLioPoint3d.getCPtr(max));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPoint2d plimmin() {
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.GcDbDatabase_plimmin(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Follows the same pattern as setPextmin, but with a 2D point. The two limit corners are also
  /// set independently.
  /// </summary>
  public Gcad.ErrorStatus setPlimmin(LordeLioPoint2d min) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setPlimmin(swigCPtr, LordeLioPoint2d.getCPtr(min));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPoint2d plimmax() {
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.GcDbDatabase_plimmax(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setPlimmax(LordeLioPoint2d max) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setPlimmax(swigCPtr, LordeLioPoint2d.getCPtr(max));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double pelevation() {
    double ret = pribemexPINVOKE.GcDbDatabase_pelevation(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setPelevation(double elev) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setPelevation(swigCPtr, elev);
    return ret;
  }

  /// <summary>
  /// The origin and the two axis directions are read through three separate calls but written
  /// together through setPucs. To change one of them, read the other two first and pass all three
  /// back.
  /// </summary>
  public LordeLioPoint3d pucsorg() {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.GcDbDatabase_pucsorg(swigCPtr), true);
    return ret;
  }

  public LordeLioVector3d pucsxdir() {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.GcDbDatabase_pucsxdir(swigCPtr), true);
    return ret;
  }

  public LordeLioVector3d pucsydir() {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.GcDbDatabase_pucsydir(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// All three arguments cross in one native call, followed by the pending check. The managed side
  /// neither normalises the vectors nor checks that they are perpendicular.
  /// </summary>
  public Gcad.ErrorStatus setPucs(LordeLioPoint3d ucsOrigin, LordeLioVector3d ucsXDir, LordeLioVector3d ucsYDir) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setPucs(swigCPtr, LordeLioPoint3d.getCPtr(ucsOrigin), LordeLioVector3d.getCPtr(ucsXDir), LordeLioVector3d.getCPtr(ucsYDir));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcDbObjectId pucsname() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbDatabase_pucsname(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Takes a record id, not a point or vector, and follows the same id-setter pattern as setClayer.
  /// </summary>
  public Gcad.ErrorStatus setPucsname(GcDbObjectId ucsRecId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setPucsname(swigCPtr, GcDbObjectId.getCPtr(ucsRecId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcDbObjectId pucsBase() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbDatabase_pucsBase(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setPucsBase(GcDbObjectId ucsid) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setPucsBase(swigCPtr, GcDbObjectId.getCPtr(ucsid));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is cast to int for the native call. The cast accepts values that are not defined
  /// members of GcDb.OrthographicView.
  /// </summary>
  public LordeLioPoint3d worldPucsBaseOrigin(GcDb.OrthographicView orthoView) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.GcDbDatabase_worldPucsBaseOrigin(swigCPtr, (int)orthoView), true);
    return ret;
  }

  /// <summary>
  /// Unlike the getter, this passes a point pointer and therefore also checks for a pending
  /// exception.
  /// </summary>
  public Gcad.ErrorStatus setWorldPucsBaseOrigin(LordeLioPoint3d origin, GcDb.OrthographicView orthoView) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setWorldPucsBaseOrigin(swigCPtr, LordeLioPoint3d.getCPtr(origin), (int)orthoView);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// cPtr is an int, not a pointer. The native call writes the view code into it, and the code is
  /// cast to GcDb.OrthographicView without checking that it is a defined member. orthoView is
  /// assigned whether the result is true or false.
  /// </summary>
  public bool isPucsOrthographic(out GcDb.OrthographicView orthoView) {
    int cPtr = (int)0;
    bool ret = pribemexPINVOKE.GcDbDatabase_isPucsOrthographic(swigCPtr, out cPtr);
    orthoView = (GcDb.OrthographicView)cPtr;
    return ret;
  }

  public double cameraHeight() {
    double ret = pribemexPINVOKE.GcDbDatabase_cameraHeight(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Plain doubles and bools from here to setRealWorldScale cross without wrappers or pending
  /// checks, so each setter reports only through its status.
  /// </summary>
  public Gcad.ErrorStatus setCameraHeight(double cameraHeight) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setCameraHeight(swigCPtr, cameraHeight);
    return ret;
  }

  public double lensLength() {
    double ret = pribemexPINVOKE.GcDbDatabase_lensLength(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setLensLength(double lensLength) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setLensLength(swigCPtr, lensLength);
    return ret;
  }

  public bool cameraDisplay() {
    bool ret = pribemexPINVOKE.GcDbDatabase_cameraDisplay(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setCameraDisplay(bool cameraDisplay) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setCameraDisplay(swigCPtr, cameraDisplay);
    return ret;
  }

  public double stepsPerSec() {
    double ret = pribemexPINVOKE.GcDbDatabase_stepsPerSec(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setStepsPerSec(double stepsPerSec) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setStepsPerSec(swigCPtr, stepsPerSec);
    return ret;
  }

  public double stepSize() {
    double ret = pribemexPINVOKE.GcDbDatabase_stepSize(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setStepSize(double stepSize) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setStepSize(swigCPtr, stepSize);
    return ret;
  }

  public bool realWorldScale() {
    bool ret = pribemexPINVOKE.GcDbDatabase_realWorldScale(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setRealWorldScale(bool realWorldScale) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setRealWorldScale(swigCPtr, realWorldScale);
    return ret;
  }

  /// <summary>
  /// Has the same shape as pinsbase and setPinsbase but uses different native entry points, so the
  /// two values do not affect each other through this code.
  /// </summary>
  public LordeLioPoint3d insbase() {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.GcDbDatabase_insbase(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setInsbase(LordeLioPoint3d base_) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setInsbase(swigCPtr, LordeLioPoint3d.getCPtr(base_));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPoint3d extmin() {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.GcDbDatabase_extmin(swigCPtr), true);
    return ret;
  }

  public LordeLioPoint3d extmax() {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.GcDbDatabase_extmax(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Passes doBestFit straight to the native call. The parameterless overload below calls its own
  /// native entry point, so the behaviour without the flag is decided there, not by a default value
  /// here.
  /// </summary>
  public Gcad.ErrorStatus updateExt(bool doBestFit) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_updateExt__SWIG_0(swigCPtr, doBestFit);
    return ret;
  }

  public Gcad.ErrorStatus updateExt() {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_updateExt__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Follows the same rules as setPextmin: each corner is sent on its own and is not compared with
  /// the other.
  /// </summary>
  public Gcad.ErrorStatus setExtmin(LordeLioPoint3d min) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setExtmin(swigCPtr, LordeLioPoint3d.getCPtr(min));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Gcad.ErrorStatus setExtmax(LordeLioPoint3d max) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setExtmax(swigCPtr, LordeLioPoint3d.getCPtr(max));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These limit getters and setters mirror plimmin and plimmax through their own native entry
  /// points.
  /// </summary>
  public LordeLioPoint2d limmin() {
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.GcDbDatabase_limmin(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setLimmin(LordeLioPoint2d min) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setLimmin(swigCPtr, LordeLioPoint2d.getCPtr(min));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LordeLioPoint2d limmax() {
    LordeLioPoint2d ret = new LordeLioPoint2d(pribemexPINVOKE.GcDbDatabase_limmax(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setLimmax(LordeLioPoint2d max) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setLimmax(swigCPtr, LordeLioPoint2d.getCPtr(max));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double elevation() {
    double ret = pribemexPINVOKE.GcDbDatabase_elevation(swigCPtr);
    return ret;
  }

  public Gcad.ErrorStatus setElevation(double elev) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setElevation(swigCPtr, elev);
    return ret;
  }

  /// <summary>
  /// Reads the origin separately from the axes, as pucsorg does. Writes go through setUcs, which
  /// takes all three values at once.
  /// </summary>
  public LordeLioPoint3d ucsorg() {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.GcDbDatabase_ucsorg(swigCPtr), true);
    return ret;
  }

  public LordeLioVector3d ucsxdir() {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.GcDbDatabase_ucsxdir(swigCPtr), true);
    return ret;
  }

  public LordeLioVector3d ucsydir() {
    LordeLioVector3d ret = new LordeLioVector3d(pribemexPINVOKE.GcDbDatabase_ucsydir(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Takes origin, x direction and y direction in one call and then checks for a pending exception.
  /// As with setPucs, the vectors are sent as given.
  /// </summary>
  public Gcad.ErrorStatus setUcs(LordeLioPoint3d ucsOrigin, LordeLioVector3d ucsXDir, LordeLioVector3d ucsYDir) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setUcs(swigCPtr, LordeLioPoint3d.getCPtr(ucsOrigin), LordeLioVector3d.getCPtr(ucsXDir), LordeLioVector3d.getCPtr(ucsYDir));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcDbObjectId ucsname() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbDatabase_ucsname(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setUcsname(GcDbObjectId ucsRecId) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setUcsname(swigCPtr, GcDbObjectId.getCPtr(ucsRecId));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GcDbObjectId ucsBase() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbDatabase_ucsBase(swigCPtr), true);
    return ret;
  }

  public Gcad.ErrorStatus setUcsBase(GcDbObjectId ucsid) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setUcsBase(swigCPtr, GcDbObjectId.getCPtr(ucsid));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the enum to int exactly as worldPucsBaseOrigin does, with the same lack of a range
  /// check.
  /// </summary>
  public LordeLioPoint3d worldUcsBaseOrigin(GcDb.OrthographicView orthoView) {
    LordeLioPoint3d ret = new LordeLioPoint3d(pribemexPINVOKE.GcDbDatabase_worldUcsBaseOrigin(swigCPtr, (int)orthoView), true);
    return ret;
  }

  public Gcad.ErrorStatus setWorldUcsBaseOrigin(LordeLioPoint3d origin, GcDb.OrthographicView orthoView) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setWorldUcsBaseOrigin(swigCPtr, LordeLioPoint3d.getCPtr(origin), (int)orthoView);
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same int-to-enum pattern as isPucsOrthographic. orthoView is set from cPtr whatever
  /// the bool result is.
  /// </summary>
  public bool isUcsOrthographic(out GcDb.OrthographicView orthoView) {
    int cPtr = (int)0;
    bool ret = pribemexPINVOKE.GcDbDatabase_isUcsOrthographic(swigCPtr, out cPtr);
    orthoView = (GcDb.OrthographicView)cPtr;
    return ret;
  }

  public bool isEMR() {
    bool ret = pribemexPINVOKE.GcDbDatabase_isEMR(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The dim readers from here on are virtual, so a subclass can replace any of them. Each is
  /// read-only here and returns the native value directly, or a new wrapper for ids and colors.
  /// </summary>
  public virtual int dimadec() {
    int ret = pribemexPINVOKE.GcDbDatabase_dimadec(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The bool is returned unchanged from the native call.
  /// </summary>
  public virtual bool dimalt() {
    bool ret = pribemexPINVOKE.GcDbDatabase_dimalt(swigCPtr);
    return ret;
  }

  public virtual int dimaltd() {
    int ret = pribemexPINVOKE.GcDbDatabase_dimaltd(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The double comes back exactly as the native call gives it, with no rounding or scaling applied
  /// here.
  /// </summary>
  public virtual double dimaltf() {
    double ret = pribemexPINVOKE.GcDbDatabase_dimaltf(swigCPtr);
    return ret;
  }

  public virtual double dimaltrnd() {
    double ret = pribemexPINVOKE.GcDbDatabase_dimaltrnd(swigCPtr);
    return ret;
  }

  public virtual int dimalttd() {
    int ret = pribemexPINVOKE.GcDbDatabase_dimalttd(swigCPtr);
    return ret;
  }

  public virtual int dimalttz() {
    int ret = pribemexPINVOKE.GcDbDatabase_dimalttz(swigCPtr);
    return ret;
  }

  public virtual int dimaltu() {
    int ret = pribemexPINVOKE.GcDbDatabase_dimaltu(swigCPtr);
    return ret;
  }

  public virtual int dimaltz() {
    int ret = pribemexPINVOKE.GcDbDatabase_dimaltz(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the marshalled native string as is; no trimming or null substitution is done on the
  /// managed side.
  /// </summary>
  public virtual string dimapost() {
    string ret = pribemexPINVOKE.GcDbDatabase_dimapost(swigCPtr);
    return ret;
  }

  public virtual int dimarcsym() {
    int ret = pribemexPINVOKE.GcDbDatabase_dimarcsym(swigCPtr);
    return ret;
  }

  public virtual double dimasz() {
    double ret = pribemexPINVOKE.GcDbDatabase_dimasz(swigCPtr);
    return ret;
  }

  public virtual int dimatfit() {
    int ret = pribemexPINVOKE.GcDbDatabase_dimatfit(swigCPtr);
    return ret;
  }

  public virtual int dimaunit() {
    int ret = pribemexPINVOKE.GcDbDatabase_dimaunit(swigCPtr);
    return ret;
  }

  public virtual int dimazin() {
    int ret = pribemexPINVOKE.GcDbDatabase_dimazin(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each of the three block ids comes from its own native entry point and its own new GcDbObjectId
  /// wrapper, so the values are read independently.
  /// </summary>
  public virtual GcDbObjectId dimblk() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbDatabase_dimblk(swigCPtr), true);
    return ret;
  }

  public virtual GcDbObjectId dimblk1() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbDatabase_dimblk1(swigCPtr), true);
    return ret;
  }

  public virtual GcDbObjectId dimblk2() {
    GcDbObjectId ret = new GcDbObjectId(pribemexPINVOKE.GcDbDatabase_dimblk2(swigCPtr), true);
    return ret;
  }

  public virtual double dimcen() {
    double ret = pribemexPINVOKE.GcDbDatabase_dimcen(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Colors come back as new GcCmColor wrappers, built the same way as in cecolor, with one native
  /// call per reader.
  /// </summary>
  public virtual GcCmColor dimclrd() {
    GcCmColor ret = new GcCmColor(pribemexPINVOKE.GcDbDatabase_dimclrd(swigCPtr), true);
    return ret;
  }

  public virtual GcCmColor dimclre() {
    GcCmColor ret = new GcCmColor(pribemexPINVOKE.GcDbDatabase_dimclre(swigCPtr), true);
    return ret;
  }
}
