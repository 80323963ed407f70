/*
 * Exposes the settings of a native drawing database to managed code: undo recording, the
 * transaction manager, xref symbol restoration, the thumbnail and security parameters, a long run
 * of drawing-mode values, and the menu name. Every instance member forwards to a pribemexPINVOKE
 * entry point and passes swigCPtr, the native pointer this instance wraps. This part declares no
 * managed fields, so each read reaches the native database directly and nothing is cached. Getters
 * return the native value as it comes back, cast to an enum where the type calls for one. Setters
 * return the native status cast to Gcad.ErrorStatus and do not throw. Apart from null checks on
 * returned pointers, only the two getMenu overloads deal with exceptions or string conversion
 * after the native call.
 */
using System;

public partial class GcDbDatabase : GcRxObject {
  /// <summary>
  /// The flag goes to the native side unchanged, and the wrapper keeps no copy of the earlier
  /// state. A caller who needs to put recording back as it was must read undoRecording before
  /// calling this.
  /// </summary>
  public void disableUndoRecording(bool disable) {
    pribemexPINVOKE.GcDbDatabase_disableUndoRecording(swigCPtr, disable);
  }

  public bool undoRecording() {
    return pribemexPINVOKE.GcDbDatabase_undoRecording(swigCPtr);
  }

  /// <summary>
  /// A zero native pointer becomes null, so callers must check for null before use. The false flag
  /// follows the SWIG convention this binding uses: the wrapper does not own the native manager,
  /// and disposing it leaves the manager alive.
  /// </summary>
  public GcDbTransactionManager transactionManager() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDatabase_transactionManager(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new GcDbTransactionManager(cPtr, false);
  }

  /// <summary>
  /// The native int is cast to the enum without a range check, so a value with no named member
  /// still comes back as that raw number.
  /// </summary>
  public GcDb.MaintenanceReleaseVersion maintenanceReleaseVersion() {
    return (GcDb.MaintenanceReleaseVersion)pribemexPINVOKE.GcDbDatabase_maintenanceReleaseVersion(swigCPtr);
  }

  /// <summary>
  /// This and restoreForwardingXrefSymbols are separate argument-free native calls. The wrapper
  /// does not record which one ran last, so the order is up to the caller, and the returned status
  /// is the only report of failure.
  /// </summary>
  public Gcad.ErrorStatus restoreOriginalXrefSymbols() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_restoreOriginalXrefSymbols(swigCPtr);
  }

  public Gcad.ErrorStatus restoreForwardingXrefSymbols() {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_restoreForwardingXrefSymbols(swigCPtr);
  }

  /// <summary>
  /// Always returns a new wrapper and never null, even when the native id is empty. The true flag
  /// gives that wrapper ownership of the returned native id value, unlike the false flag used for
  /// the transaction manager and cloned security parameters.
  /// </summary>
  public GcDbObjectId xrefBlockId() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbDatabase_xrefBlockId(swigCPtr), true);
  }

  /// <summary>
  /// The raw native pointer is returned with no null check and no wrapper. If the database has no
  /// thumbnail pointer, the caller receives IntPtr.Zero and must test for it.
  /// </summary>
  public IntPtr thumbnailBitmap() {
    IntPtr ret = pribemexPINVOKE.GcDbDatabase_thumbnailBitmap(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The pointer is passed to the native side as given. Nothing here copies, validates or takes
  /// ownership of the bitmap it points to.
  /// </summary>
  public Gcad.ErrorStatus setThumbnailBitmap(IntPtr pBmp) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setThumbnailBitmap(swigCPtr, pBmp);
  }

  /// <summary>
  /// Reads the flag that setRetainOriginalThumbnailBitmap writes. Both go straight to native state,
  /// so a value set through another wrapper of the same database shows up here.
  /// </summary>
  public bool retainOriginalThumbnailBitmap() {
    return pribemexPINVOKE.GcDbDatabase_retainOriginalThumbnailBitmap(swigCPtr);
  }

  public void setRetainOriginalThumbnailBitmap(bool retain) {
    pribemexPINVOKE.GcDbDatabase_setRetainOriginalThumbnailBitmap(swigCPtr, retain);
  }

  /// <summary>
  /// The two overloads map to distinct native entry points (__SWIG_0 with bSetDbMod, __SWIG_1
  /// without). Unlike most setters in this file, the result is a bool rather than an ErrorStatus.
  /// SecurityParams.getCPtr turns the wrapper into the pointer the native side reads.
  /// </summary>
  public bool setSecurityParams(SecurityParams pSecParams, bool bSetDbMod) {
    return pribemexPINVOKE.GcDbDatabase_setSecurityParams__SWIG_0(swigCPtr, SecurityParams.getCPtr(pSecParams), bSetDbMod);
  }

  public bool setSecurityParams(SecurityParams pSecParams) {
    return pribemexPINVOKE.GcDbDatabase_setSecurityParams__SWIG_1(swigCPtr, SecurityParams.getCPtr(pSecParams));
  }

  /// <summary>
  /// Returns null when the native clone pointer is zero. Because the wrapper is built with the
  /// false flag, disposing it does not release the native copy, and disposeSecurityParams is the
  /// call in this file that passes such a pointer back.
  /// </summary>
  public SecurityParams cloneSecurityParams() {
    IntPtr cPtr = pribemexPINVOKE.GcDbDatabase_cloneSecurityParams(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SecurityParams(cPtr, false);
  }

  /// <summary>
  /// Static, with no swigCPtr, so it needs no database instance. It hands the wrapper's native
  /// pointer over for release, and the same wrapper must not be used afterward.
  /// </summary>
  public static void disposeSecurityParams(SecurityParams pSecParams) {
    pribemexPINVOKE.GcDbDatabase_disposeSecurityParams(SecurityParams.getCPtr(pSecParams));
  }

  /// <summary>
  /// From here on, most members come in getter and setter pairs of one shape. The getter reads the
  /// live native value. The setter's ErrorStatus is the only sign that the native side rejected a
  /// value, because nothing in these wrappers throws or validates.
  /// </summary>
  public bool dimaso() {
    return pribemexPINVOKE.GcDbDatabase_dimaso(swigCPtr);
  }

  public Gcad.ErrorStatus setDimaso(bool aso) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimaso(swigCPtr, aso);
  }

  public bool dimsho() {
    return pribemexPINVOKE.GcDbDatabase_dimsho(swigCPtr);
  }

  public Gcad.ErrorStatus setDimsho(bool sho) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimsho(swigCPtr, sho);
  }

  public bool plinegen() {
    return pribemexPINVOKE.GcDbDatabase_plinegen(swigCPtr);
  }

  public Gcad.ErrorStatus setPlinegen(bool gen) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setPlinegen(swigCPtr, gen);
  }

  public bool orthomode() {
    return pribemexPINVOKE.GcDbDatabase_orthomode(swigCPtr);
  }

  public Gcad.ErrorStatus setOrthomode(bool mode) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setOrthomode(swigCPtr, mode);
  }

  public bool regenmode() {
    return pribemexPINVOKE.GcDbDatabase_regenmode(swigCPtr);
  }

  public Gcad.ErrorStatus setRegenmode(bool mode) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setRegenmode(swigCPtr, mode);
  }

  public bool fillmode() {
    return pribemexPINVOKE.GcDbDatabase_fillmode(swigCPtr);
  }

  public Gcad.ErrorStatus setFillmode(bool mode) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setFillmode(swigCPtr, mode);
  }

  public bool qtextmode() {
    return pribemexPINVOKE.GcDbDatabase_qtextmode(swigCPtr);
  }

  public Gcad.ErrorStatus setQtextmode(bool mode) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setQtextmode(swigCPtr, mode);
  }

  public bool psltscale() {
    return pribemexPINVOKE.GcDbDatabase_psltscale(swigCPtr);
  }

  public Gcad.ErrorStatus setPsltscale(bool scale) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setPsltscale(swigCPtr, scale);
  }

  public bool limcheck() {
    return pribemexPINVOKE.GcDbDatabase_limcheck(swigCPtr);
  }

  public Gcad.ErrorStatus setLimcheck(bool check) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setLimcheck(swigCPtr, check);
  }

  public bool blipmode() {
    return pribemexPINVOKE.GcDbDatabase_blipmode(swigCPtr);
  }

  public Gcad.ErrorStatus setBlipmode(bool mode) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setBlipmode(swigCPtr, mode);
  }

  /// <summary>
  /// The short-valued settings accept -32768 to 32767. An int held by the caller needs an explicit
  /// cast, for example (short)3, before it can be passed.
  /// </summary>
  public short saveproxygraphics() {
    return pribemexPINVOKE.GcDbDatabase_saveproxygraphics(swigCPtr);
  }

  public Gcad.ErrorStatus setSaveproxygraphics(short saveimg) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setSaveproxygraphics(swigCPtr, saveimg);
  }

  /// <summary>
  /// Like saveproxygraphics, this carries a short code rather than a bool. Any short value reaches
  /// the native side unchecked, and the status tells whether it was accepted.
  /// </summary>
  public short delUsedObj() {
    return pribemexPINVOKE.GcDbDatabase_delUsedObj(swigCPtr);
  }

  public Gcad.ErrorStatus setDelUsedObj(short deleteObj) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDelUsedObj(swigCPtr, deleteObj);
  }

  public bool dispSilh() {
    return pribemexPINVOKE.GcDbDatabase_dispSilh(swigCPtr);
  }

  public Gcad.ErrorStatus setDispSilh(bool silh) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDispSilh(swigCPtr, silh);
  }

  public bool plineEllipse() {
    return pribemexPINVOKE.GcDbDatabase_plineEllipse(swigCPtr);
  }

  public Gcad.ErrorStatus setPlineEllipse(bool pline) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setPlineEllipse(swigCPtr, pline);
  }

  public bool usrtimer() {
    return pribemexPINVOKE.GcDbDatabase_usrtimer(swigCPtr);
  }

  public Gcad.ErrorStatus setUsrtimer(bool timer) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setUsrtimer(swigCPtr, timer);
  }

  public bool skpoly() {
    return pribemexPINVOKE.GcDbDatabase_skpoly(swigCPtr);
  }

  public Gcad.ErrorStatus setSkpoly(bool asPoly) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setSkpoly(swigCPtr, asPoly);
  }

  public bool angdir() {
    return pribemexPINVOKE.GcDbDatabase_angdir(swigCPtr);
  }

  public Gcad.ErrorStatus setAngdir(bool dir) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setAngdir(swigCPtr, dir);
  }

  public bool splframe() {
    return pribemexPINVOKE.GcDbDatabase_splframe(swigCPtr);
  }

  public Gcad.ErrorStatus setSplframe(bool disp) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setSplframe(swigCPtr, disp);
  }

  /// <summary>
  /// The byte type limits this value to 0 through 255, so a negative number cannot be passed
  /// without an explicit conversion that wraps it, for example (byte)-1 becomes 255.
  /// </summary>
  public byte xclipFrame() {
    return pribemexPINVOKE.GcDbDatabase_xclipFrame(swigCPtr);
  }

  public Gcad.ErrorStatus setXclipFrame(byte disp) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setXclipFrame(swigCPtr, disp);
  }

  public bool attreq() {
    return pribemexPINVOKE.GcDbDatabase_attreq(swigCPtr);
  }

  public Gcad.ErrorStatus setAttreq(bool req) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setAttreq(swigCPtr, req);
  }

  public bool attdia() {
    return pribemexPINVOKE.GcDbDatabase_attdia(swigCPtr);
  }

  public Gcad.ErrorStatus setAttdia(bool dia) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setAttdia(swigCPtr, dia);
  }

  public bool mirrtext() {
    return pribemexPINVOKE.GcDbDatabase_mirrtext(swigCPtr);
  }

  public Gcad.ErrorStatus setMirrtext(bool mirror) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setMirrtext(swigCPtr, mirror);
  }

  public bool worldview() {
    return pribemexPINVOKE.GcDbDatabase_worldview(swigCPtr);
  }

  public Gcad.ErrorStatus setWorldview(bool view) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setWorldview(swigCPtr, view);
  }

  public bool tilemode() {
    return pribemexPINVOKE.GcDbDatabase_tilemode(swigCPtr);
  }

  public Gcad.ErrorStatus setTilemode(bool mode) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setTilemode(swigCPtr, mode);
  }

  public bool plimcheck() {
    return pribemexPINVOKE.GcDbDatabase_plimcheck(swigCPtr);
  }

  public Gcad.ErrorStatus setPlimcheck(bool check) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setPlimcheck(swigCPtr, check);
  }

  public bool visretain() {
    return pribemexPINVOKE.GcDbDatabase_visretain(swigCPtr);
  }

  public Gcad.ErrorStatus setVisretain(bool retain) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setVisretain(swigCPtr, retain);
  }

  /// <summary>
  /// These are short-valued settings again, each with its own pair of native entry points. Values
  /// outside what the native side accepts are refused only through the returned status.
  /// </summary>
  public short dragmode() {
    return pribemexPINVOKE.GcDbDatabase_dragmode(swigCPtr);
  }

  public Gcad.ErrorStatus setDragmode(short mode) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDragmode(swigCPtr, mode);
  }

  public short treedepth() {
    return pribemexPINVOKE.GcDbDatabase_treedepth(swigCPtr);
  }

  public Gcad.ErrorStatus setTreedepth(short depth) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setTreedepth(swigCPtr, depth);
  }

  public short lunits() {
    return pribemexPINVOKE.GcDbDatabase_lunits(swigCPtr);
  }

  public Gcad.ErrorStatus setLunits(short lunits) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setLunits(swigCPtr, lunits);
  }

  public short luprec() {
    return pribemexPINVOKE.GcDbDatabase_luprec(swigCPtr);
  }

  public Gcad.ErrorStatus setLuprec(short prec) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setLuprec(swigCPtr, prec);
  }

  public short aunits() {
    return pribemexPINVOKE.GcDbDatabase_aunits(swigCPtr);
  }

  public Gcad.ErrorStatus setAunits(short aunits) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setAunits(swigCPtr, aunits);
  }

  public short auprec() {
    return pribemexPINVOKE.GcDbDatabase_auprec(swigCPtr);
  }

  public Gcad.ErrorStatus setAuprec(short auprec) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setAuprec(swigCPtr, auprec);
  }

  public short attmode() {
    return pribemexPINVOKE.GcDbDatabase_attmode(swigCPtr);
  }

  public Gcad.ErrorStatus setAttmode(short mode) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setAttmode(swigCPtr, mode);
  }

  public short coords() {
    return pribemexPINVOKE.GcDbDatabase_coords(swigCPtr);
  }

  public Gcad.ErrorStatus setCoords(short coords) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setCoords(swigCPtr, coords);
  }

  public short pdmode() {
    return pribemexPINVOKE.GcDbDatabase_pdmode(swigCPtr);
  }

  public Gcad.ErrorStatus setPdmode(short mode) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setPdmode(swigCPtr, mode);
  }

  public short pickstyle() {
    return pribemexPINVOKE.GcDbDatabase_pickstyle(swigCPtr);
  }

  public Gcad.ErrorStatus setPickstyle(short style) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setPickstyle(swigCPtr, style);
  }

  /// <summary>
  /// Each of useri1 to useri5 reads and writes its own native slot through separate entry points.
  /// Setting useri2, for example, leaves the other four unchanged.
  /// </summary>
  public short useri1() {
    return pribemexPINVOKE.GcDbDatabase_useri1(swigCPtr);
  }

  public Gcad.ErrorStatus setUseri1(short val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setUseri1(swigCPtr, val);
  }

  public short useri2() {
    return pribemexPINVOKE.GcDbDatabase_useri2(swigCPtr);
  }

  public Gcad.ErrorStatus setUseri2(short val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setUseri2(swigCPtr, val);
  }

  public short useri3() {
    return pribemexPINVOKE.GcDbDatabase_useri3(swigCPtr);
  }

  public Gcad.ErrorStatus setUseri3(short val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setUseri3(swigCPtr, val);
  }

  public short useri4() {
    return pribemexPINVOKE.GcDbDatabase_useri4(swigCPtr);
  }

  public Gcad.ErrorStatus setUseri4(short val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setUseri4(swigCPtr, val);
  }

  public short useri5() {
    return pribemexPINVOKE.GcDbDatabase_useri5(swigCPtr);
  }

  public Gcad.ErrorStatus setUseri5(short val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setUseri5(swigCPtr, val);
  }

  public short splinesegs() {
    return pribemexPINVOKE.GcDbDatabase_splinesegs(swigCPtr);
  }

  public Gcad.ErrorStatus setSplinesegs(short segs) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setSplinesegs(swigCPtr, segs);
  }

  public short surfu() {
    return pribemexPINVOKE.GcDbDatabase_surfu(swigCPtr);
  }

  public Gcad.ErrorStatus setSurfu(short u) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setSurfu(swigCPtr, u);
  }

  public short surfv() {
    return pribemexPINVOKE.GcDbDatabase_surfv(swigCPtr);
  }

  public Gcad.ErrorStatus setSurfv(short v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setSurfv(swigCPtr, v);
  }

  public short surftype() {
    return pribemexPINVOKE.GcDbDatabase_surftype(swigCPtr);
  }

  public Gcad.ErrorStatus setSurftype(short type) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setSurftype(swigCPtr, type);
  }

  public short surftab1() {
    return pribemexPINVOKE.GcDbDatabase_surftab1(swigCPtr);
  }

  public Gcad.ErrorStatus setSurftab1(short tab1) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setSurftab1(swigCPtr, tab1);
  }

  public short surftab2() {
    return pribemexPINVOKE.GcDbDatabase_surftab2(swigCPtr);
  }

  public Gcad.ErrorStatus setSurftab2(short tab2) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setSurftab2(swigCPtr, tab2);
  }

  public short splinetype() {
    return pribemexPINVOKE.GcDbDatabase_splinetype(swigCPtr);
  }

  public Gcad.ErrorStatus setSplinetype(short type) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setSplinetype(swigCPtr, type);
  }

  public short shadedge() {
    return pribemexPINVOKE.GcDbDatabase_shadedge(swigCPtr);
  }

  public Gcad.ErrorStatus setShadedge(short mode) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setShadedge(swigCPtr, mode);
  }

  public short shadedif() {
    return pribemexPINVOKE.GcDbDatabase_shadedif(swigCPtr);
  }

  public Gcad.ErrorStatus setShadedif(short dif) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setShadedif(swigCPtr, dif);
  }

  /// <summary>
  /// The enum is cast to int on the way in and back from int on the way out. C# performs no
  /// membership check on either cast, so (GcDb.MeasurementValue)5 compiles and passes 5 through
  /// whether or not such a member exists.
  /// </summary>
  public GcDb.MeasurementValue measurement() {
    return (GcDb.MeasurementValue)pribemexPINVOKE.GcDbDatabase_measurement(swigCPtr);
  }

  public Gcad.ErrorStatus setMeasurement(GcDb.MeasurementValue type) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setMeasurement(swigCPtr, (int)type);
  }

  public short unitmode() {
    return pribemexPINVOKE.GcDbDatabase_unitmode(swigCPtr);
  }

  public Gcad.ErrorStatus setUnitmode(short mode) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setUnitmode(swigCPtr, mode);
  }

  public short maxactvp() {
    return pribemexPINVOKE.GcDbDatabase_maxactvp(swigCPtr);
  }

  public Gcad.ErrorStatus setMaxactvp(short max) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setMaxactvp(swigCPtr, max);
  }

  public short isolines() {
    return pribemexPINVOKE.GcDbDatabase_isolines(swigCPtr);
  }

  public Gcad.ErrorStatus setIsolines(short isolines) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setIsolines(swigCPtr, isolines);
  }

  /// <summary>
  /// dwfframe and dgnframe use byte, covering 0 to 255.
  /// </summary>
  public byte dwfframe() {
    return pribemexPINVOKE.GcDbDatabase_dwfframe(swigCPtr);
  }

  public Gcad.ErrorStatus setDwfframe(byte arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDwfframe(swigCPtr, arg0);
  }

  public byte dgnframe() {
    return pribemexPINVOKE.GcDbDatabase_dgnframe(swigCPtr);
  }

  public Gcad.ErrorStatus setDgnframe(byte arg0) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDgnframe(swigCPtr, arg0);
  }

  /// <summary>
  /// Unlike the byte-typed frame pairs above, this pair uses sbyte, covering -128 to 127. A value
  /// such as 200 cannot be passed here without an explicit, wrapping conversion, and (sbyte)200
  /// becomes -56.
  /// </summary>
  public sbyte pdfframe() {
    return pribemexPINVOKE.GcDbDatabase_pdfframe(swigCPtr);
  }

  public Gcad.ErrorStatus setPdfframe(sbyte val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setPdfframe(swigCPtr, val);
  }

  /// <summary>
  /// The double-valued settings pass through unchanged. Negative values, zero, NaN and infinity are
  /// not filtered here, so the returned status is the only check.
  /// </summary>
  public double ltscale() {
    return pribemexPINVOKE.GcDbDatabase_ltscale(swigCPtr);
  }

  public Gcad.ErrorStatus setLtscale(double scale) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setLtscale(swigCPtr, scale);
  }

  public double textsize() {
    return pribemexPINVOKE.GcDbDatabase_textsize(swigCPtr);
  }

  public Gcad.ErrorStatus setTextsize(double size) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setTextsize(swigCPtr, size);
  }

  public double tracewid() {
    return pribemexPINVOKE.GcDbDatabase_tracewid(swigCPtr);
  }

  public Gcad.ErrorStatus setTracewid(double width) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setTracewid(swigCPtr, width);
  }

  public double sketchinc() {
    return pribemexPINVOKE.GcDbDatabase_sketchinc(swigCPtr);
  }

  public Gcad.ErrorStatus setSketchinc(double inc) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setSketchinc(swigCPtr, inc);
  }

  public double filletrad() {
    return pribemexPINVOKE.GcDbDatabase_filletrad(swigCPtr);
  }

  public Gcad.ErrorStatus setFilletrad(double radius) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setFilletrad(swigCPtr, radius);
  }

  public double thickness() {
    return pribemexPINVOKE.GcDbDatabase_thickness(swigCPtr);
  }

  public Gcad.ErrorStatus setThickness(double thickness) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setThickness(swigCPtr, thickness);
  }

  /// <summary>
  /// The enum is cast to int for the native call. Pairing it with isValidLineWeight and
  /// getNearestLineWeight lets a caller turn an arbitrary int into an enum value before setting it.
  /// </summary>
  public GcDb.LineWeight celweight() {
    return (GcDb.LineWeight)pribemexPINVOKE.GcDbDatabase_celweight(swigCPtr);
  }

  public Gcad.ErrorStatus setCelweight(GcDb.LineWeight weight) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setCelweight(swigCPtr, (int)weight);
  }

  /// <summary>
  /// Static and independent of any database instance. It takes a plain int, so values that are not
  /// enum members can be tested before any cast.
  /// </summary>
  public static bool isValidLineWeight(int weight) {
    return pribemexPINVOKE.GcDbDatabase_isValidLineWeight(weight);
  }

  /// <summary>
  /// Static. The native int result is cast to GcDb.LineWeight, giving a typed value that can go
  /// straight to setCelweight.
  /// </summary>
  public static GcDb.LineWeight getNearestLineWeight(int weight) {
    return (GcDb.LineWeight)pribemexPINVOKE.GcDbDatabase_getNearestLineWeight(weight);
  }

  /// <summary>
  /// endCaps and joinStyle follow the same pattern as measurement: the enum is cast to int going in
  /// and from int coming out, with no check that the value is a defined member.
  /// </summary>
  public GcDb.EndCaps endCaps() {
    return (GcDb.EndCaps)pribemexPINVOKE.GcDbDatabase_endCaps(swigCPtr);
  }

  public Gcad.ErrorStatus setEndCaps(GcDb.EndCaps type) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setEndCaps(swigCPtr, (int)type);
  }

  public GcDb.JoinStyle joinStyle() {
    return (GcDb.JoinStyle)pribemexPINVOKE.GcDbDatabase_joinStyle(swigCPtr);
  }

  public Gcad.ErrorStatus setJoinStyle(GcDb.JoinStyle style) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setJoinStyle(swigCPtr, (int)style);
  }

  public bool lineWeightDisplay() {
    return pribemexPINVOKE.GcDbDatabase_lineWeightDisplay(swigCPtr);
  }

  public Gcad.ErrorStatus setLineWeightDisplay(bool display) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setLineWeightDisplay(swigCPtr, display);
  }

  /// <summary>
  /// A plain bool pair. The setter's status reports whether the native side accepted the change.
  /// </summary>
  public bool xrefEditEnabled() {
    return pribemexPINVOKE.GcDbDatabase_xrefEditEnabled(swigCPtr);
  }

  public Gcad.ErrorStatus setXrefEditEnabled(bool enable) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setXrefEditEnabled(swigCPtr, enable);
  }

  public bool oleStartUp() {
    return pribemexPINVOKE.GcDbDatabase_oleStartUp(swigCPtr);
  }

  public Gcad.ErrorStatus setOleStartUp(bool val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setOleStartUp(swigCPtr, val);
  }

  /// <summary>
  /// The angle is passed as a raw double with no unit conversion or normalisation in this wrapper.
  /// The caller's value reaches the native side exactly as given.
  /// </summary>
  public double angbase() {
    return pribemexPINVOKE.GcDbDatabase_angbase(swigCPtr);
  }

  public Gcad.ErrorStatus setAngbase(double angle) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setAngbase(swigCPtr, angle);
  }

  public double pdsize() {
    return pribemexPINVOKE.GcDbDatabase_pdsize(swigCPtr);
  }

  public Gcad.ErrorStatus setPdsize(double size) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setPdsize(swigCPtr, size);
  }

  public double plinewid() {
    return pribemexPINVOKE.GcDbDatabase_plinewid(swigCPtr);
  }

  public Gcad.ErrorStatus setPlinewid(double width) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setPlinewid(swigCPtr, width);
  }

  /// <summary>
  /// As with useri1 to useri5, each userr slot has its own native getter and setter, and writing
  /// one leaves the others unchanged.
  /// </summary>
  public double userr1() {
    return pribemexPINVOKE.GcDbDatabase_userr1(swigCPtr);
  }

  public Gcad.ErrorStatus setUserr1(double val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setUserr1(swigCPtr, val);
  }

  public double userr2() {
    return pribemexPINVOKE.GcDbDatabase_userr2(swigCPtr);
  }

  public Gcad.ErrorStatus setUserr2(double val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setUserr2(swigCPtr, val);
  }

  public double userr3() {
    return pribemexPINVOKE.GcDbDatabase_userr3(swigCPtr);
  }

  public Gcad.ErrorStatus setUserr3(double val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setUserr3(swigCPtr, val);
  }

  public double userr4() {
    return pribemexPINVOKE.GcDbDatabase_userr4(swigCPtr);
  }

  public Gcad.ErrorStatus setUserr4(double val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setUserr4(swigCPtr, val);
  }

  public double userr5() {
    return pribemexPINVOKE.GcDbDatabase_userr5(swigCPtr);
  }

  public Gcad.ErrorStatus setUserr5(double val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setUserr5(swigCPtr, val);
  }

  /// <summary>
  /// chamfera through chamferd are four independent double values. Setting one does not adjust the
  /// others in this code.
  /// </summary>
  public double chamfera() {
    return pribemexPINVOKE.GcDbDatabase_chamfera(swigCPtr);
  }

  public Gcad.ErrorStatus setChamfera(double val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setChamfera(swigCPtr, val);
  }

  public double chamferb() {
    return pribemexPINVOKE.GcDbDatabase_chamferb(swigCPtr);
  }

  public Gcad.ErrorStatus setChamferb(double val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setChamferb(swigCPtr, val);
  }

  public double chamferc() {
    return pribemexPINVOKE.GcDbDatabase_chamferc(swigCPtr);
  }

  public Gcad.ErrorStatus setChamferc(double val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setChamferc(swigCPtr, val);
  }

  public double chamferd() {
    return pribemexPINVOKE.GcDbDatabase_chamferd(swigCPtr);
  }

  public Gcad.ErrorStatus setChamferd(double val) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setChamferd(swigCPtr, val);
  }

  public double facetres() {
    return pribemexPINVOKE.GcDbDatabase_facetres(swigCPtr);
  }

  public Gcad.ErrorStatus setFacetres(double facetres) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setFacetres(swigCPtr, facetres);
  }

  /// <summary>
  /// Named get3dDwfPrec and set3dDwfPrec rather than following the bare-name getter style of the
  /// other pairs. It otherwise behaves like the other double pairs: a direct read, and a write that
  /// returns a status.
  /// </summary>
  public double get3dDwfPrec() {
    return pribemexPINVOKE.GcDbDatabase_get3dDwfPrec(swigCPtr);
  }

  public Gcad.ErrorStatus set3dDwfPrec(double DwfPrec) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_set3dDwfPrec(swigCPtr, DwfPrec);
  }

  /// <summary>
  /// Fills the caller's GcString rather than returning text. The GcString must exist before the
  /// call, because only its native pointer is passed.
  /// </summary>
  public Gcad.ErrorStatus getMenu(GcString sMenuName) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getMenu__SWIG_0(swigCPtr, GcString.getCPtr(sMenuName));
    // The native side cannot throw across the interop boundary, so it records a pending exception
    // and this line rethrows it. The check must come after the native call and before returning
    // ret, or the error would stay pending instead of reaching this caller.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload receives a native buffer through p and hands the caller a managed string
  /// instead. The caller never sees or frees the native memory.
  /// </summary>
  public Gcad.ErrorStatus getMenu(out string pOutput) {
    // Initialised to zero so the finally block works on a defined value even if the native call
    // fails before writing p.
    IntPtr p = IntPtr.Zero;
    try {
      return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getMenu__SWIG_1(swigCPtr, out p);
    }
    finally {
      // Runs on both normal return and exception, so pOutput is assigned on every path and the
      // native buffer is always released. The string must be built before delString runs, because
      // it is read from that buffer.
      pOutput = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(p); GcCxxAdapter.delString(p);
      p = System.IntPtr.Zero;
    }
  }
}
