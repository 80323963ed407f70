public partial class GcDbDatabase : GcRxObject {

  /// <summary>
  /// Asks the native database behind swigCPtr for the color and wraps the returned native pointer
  /// in a new GcCmColor. The true argument is SWIG's ownership flag, so the wrapper is responsible
  /// for releasing that native object. Each call builds a fresh wrapper, so two calls never return
  /// the same GcCmColor instance.
  /// </summary>
  public virtual GcCmColor dimclrt() {
    return new GcCmColor(pribemexPINVOKE.GcDbDatabase_dimclrt(swigCPtr), true);
  }

  /// <summary>
  /// Scalar getters like this one return exactly what the native call gives back. Nothing on the
  /// managed side clamps, validates or caches the integer, so each call reads the native database
  /// again.
  /// </summary>
  public virtual int dimdec() {
    return pribemexPINVOKE.GcDbDatabase_dimdec(swigCPtr);
  }

  /// <summary>
  /// Doubles pass through unchanged, including any NaN or infinity the native side might hold,
  /// because there is no check between the native call and the return.
  /// </summary>
  public virtual double dimdle() {
    return pribemexPINVOKE.GcDbDatabase_dimdle(swigCPtr);
  }

  public virtual double dimdli() {
    return pribemexPINVOKE.GcDbDatabase_dimdli(swigCPtr);
  }

  /// <summary>
  /// The value crosses the interop boundary as a single C# char, which is one UTF-16 code unit. The
  /// matching setter, setDimdsep, takes the same type.
  /// </summary>
  public virtual char dimdsep() {
    return pribemexPINVOKE.GcDbDatabase_dimdsep(swigCPtr);
  }

  public virtual double dimexe() {
    return pribemexPINVOKE.GcDbDatabase_dimexe(swigCPtr);
  }

  public virtual double dimexo() {
    return pribemexPINVOKE.GcDbDatabase_dimexo(swigCPtr);
  }

  public virtual int dimfrac() {
    return pribemexPINVOKE.GcDbDatabase_dimfrac(swigCPtr);
  }

  public virtual double dimgap() {
    return pribemexPINVOKE.GcDbDatabase_dimgap(swigCPtr);
  }

  public virtual double dimjogang() {
    return pribemexPINVOKE.GcDbDatabase_dimjogang(swigCPtr);
  }

  public virtual int dimjust() {
    return pribemexPINVOKE.GcDbDatabase_dimjust(swigCPtr);
  }

  /// <summary>
  /// Object ids are wrapped the same way as colors. A new GcDbObjectId is built around the returned
  /// native pointer with the ownership flag set.
  /// </summary>
  public virtual GcDbObjectId dimldrblk() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbDatabase_dimldrblk(swigCPtr), true);
  }

  public virtual double dimlfac() {
    return pribemexPINVOKE.GcDbDatabase_dimlfac(swigCPtr);
  }

  public virtual bool dimlim() {
    return pribemexPINVOKE.GcDbDatabase_dimlim(swigCPtr);
  }

  /// <summary>
  /// This uses the same wrapping as dimldrblk. Reference equality between the results of two calls
  /// is always false, because each call creates a new wrapper object.
  /// </summary>
  public virtual GcDbObjectId dimltex1() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbDatabase_dimltex1(swigCPtr), true);
  }

  public virtual GcDbObjectId dimltex2() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbDatabase_dimltex2(swigCPtr), true);
  }

  public virtual GcDbObjectId dimltype() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbDatabase_dimltype(swigCPtr), true);
  }

  public virtual int dimlunit() {
    return pribemexPINVOKE.GcDbDatabase_dimlunit(swigCPtr);
  }

  /// <summary>
  /// The native integer is cast straight to GcDb.LineWeight. C# lets an enum hold any value of its
  /// underlying type, so a number with no named member still passes through without an exception.
  /// </summary>
  public virtual GcDb.LineWeight dimlwd() {
    return (GcDb.LineWeight)pribemexPINVOKE.GcDbDatabase_dimlwd(swigCPtr);
  }

  public virtual GcDb.LineWeight dimlwe() {
    return (GcDb.LineWeight)pribemexPINVOKE.GcDbDatabase_dimlwe(swigCPtr);
  }

  /// <summary>
  /// The string comes from the interop layer's marshalling of the native return value. Compare
  /// getDimpost, which reads through an out pointer and frees the native buffer itself.
  /// </summary>
  public virtual string dimpost() {
    return pribemexPINVOKE.GcDbDatabase_dimpost(swigCPtr);
  }

  public virtual double dimrnd() {
    return pribemexPINVOKE.GcDbDatabase_dimrnd(swigCPtr);
  }

  /// <summary>
  /// Boolean getters return the marshalled native flag directly and keep no managed copy. A value
  /// set through setDimsah is visible on the next call only if the native database stored it.
  /// </summary>
  public virtual bool dimsah() {
    return pribemexPINVOKE.GcDbDatabase_dimsah(swigCPtr);
  }

  public virtual double dimscale() {
    return pribemexPINVOKE.GcDbDatabase_dimscale(swigCPtr);
  }

  public virtual bool dimsd1() {
    return pribemexPINVOKE.GcDbDatabase_dimsd1(swigCPtr);
  }

  public virtual bool dimsd2() {
    return pribemexPINVOKE.GcDbDatabase_dimsd2(swigCPtr);
  }

  public virtual bool dimse1() {
    return pribemexPINVOKE.GcDbDatabase_dimse1(swigCPtr);
  }

  public virtual bool dimse2() {
    return pribemexPINVOKE.GcDbDatabase_dimse2(swigCPtr);
  }

  public virtual bool dimsoxd() {
    return pribemexPINVOKE.GcDbDatabase_dimsoxd(swigCPtr);
  }

  public virtual int dimtad() {
    return pribemexPINVOKE.GcDbDatabase_dimtad(swigCPtr);
  }

  public virtual int dimtdec() {
    return pribemexPINVOKE.GcDbDatabase_dimtdec(swigCPtr);
  }

  public virtual double dimtfac() {
    return pribemexPINVOKE.GcDbDatabase_dimtfac(swigCPtr);
  }

  public virtual int dimtfill() {
    return pribemexPINVOKE.GcDbDatabase_dimtfill(swigCPtr);
  }

  /// <summary>
  /// Like dimclrt, this returns a newly owned GcCmColor wrapper on each call. To change the stored
  /// value, pass a color to setDimtfillclr and check the status it returns.
  /// </summary>
  public virtual GcCmColor dimtfillclr() {
    return new GcCmColor(pribemexPINVOKE.GcDbDatabase_dimtfillclr(swigCPtr), true);
  }

  public virtual bool dimtih() {
    return pribemexPINVOKE.GcDbDatabase_dimtih(swigCPtr);
  }

  public virtual bool dimtix() {
    return pribemexPINVOKE.GcDbDatabase_dimtix(swigCPtr);
  }

  public virtual double dimtm() {
    return pribemexPINVOKE.GcDbDatabase_dimtm(swigCPtr);
  }

  public virtual int dimtmove() {
    return pribemexPINVOKE.GcDbDatabase_dimtmove(swigCPtr);
  }

  public virtual bool dimtofl() {
    return pribemexPINVOKE.GcDbDatabase_dimtofl(swigCPtr);
  }

  public virtual bool dimtoh() {
    return pribemexPINVOKE.GcDbDatabase_dimtoh(swigCPtr);
  }

  /// <summary>
  /// The flag is read on its own, with no link to dimtp or dimtm. A caller that needs all three
  /// makes three separate native reads.
  /// </summary>
  public virtual bool dimtol() {
    return pribemexPINVOKE.GcDbDatabase_dimtol(swigCPtr);
  }

  public virtual int dimtolj() {
    return pribemexPINVOKE.GcDbDatabase_dimtolj(swigCPtr);
  }

  public virtual double dimtp() {
    return pribemexPINVOKE.GcDbDatabase_dimtp(swigCPtr);
  }

  public virtual double dimtsz() {
    return pribemexPINVOKE.GcDbDatabase_dimtsz(swigCPtr);
  }

  public virtual double dimtvp() {
    return pribemexPINVOKE.GcDbDatabase_dimtvp(swigCPtr);
  }

  /// <summary>
  /// The text-style id is wrapped as in dimldrblk. The wrapper is a new object per call, and its
  /// native pointer is owned by the wrapper.
  /// </summary>
  public virtual GcDbObjectId dimtxsty() {
    return new GcDbObjectId(pribemexPINVOKE.GcDbDatabase_dimtxsty(swigCPtr), true);
  }

  public virtual double dimtxt() {
    return pribemexPINVOKE.GcDbDatabase_dimtxt(swigCPtr);
  }

  public virtual int dimtzin() {
    return pribemexPINVOKE.GcDbDatabase_dimtzin(swigCPtr);
  }

  public virtual bool dimupt() {
    return pribemexPINVOKE.GcDbDatabase_dimupt(swigCPtr);
  }

  public virtual int dimzin() {
    return pribemexPINVOKE.GcDbDatabase_dimzin(swigCPtr);
  }

  /// <summary>
  /// dimfxlenOn and dimfxlen are read by separate native calls. A caller that needs both gets two
  /// independent reads, with nothing here holding them together.
  /// </summary>
  public virtual bool dimfxlenOn() {
    return pribemexPINVOKE.GcDbDatabase_dimfxlenOn(swigCPtr);
  }

  public virtual double dimfxlen() {
    return pribemexPINVOKE.GcDbDatabase_dimfxlen(swigCPtr);
  }

  public virtual bool dimtxtdirection() {
    return pribemexPINVOKE.GcDbDatabase_dimtxtdirection(swigCPtr);
  }

  public virtual double dimmzf() {
    return pribemexPINVOKE.GcDbDatabase_dimmzf(swigCPtr);
  }

  /// <summary>
  /// The string results of dimmzs and dimaltmzs are marshalled on return, the same way as dimpost.
  /// They take no out pointer and need no explicit free here.
  /// </summary>
  public virtual string dimmzs() {
    return pribemexPINVOKE.GcDbDatabase_dimmzs(swigCPtr);
  }

  public virtual double dimaltmzf() {
    return pribemexPINVOKE.GcDbDatabase_dimaltmzf(swigCPtr);
  }

  public virtual string dimaltmzs() {
    return pribemexPINVOKE.GcDbDatabase_dimaltmzs(swigCPtr);
  }

  /// <summary>
  /// Setters forward v unchanged and cast the native integer result to Gcad.ErrorStatus. This
  /// overload does not consult SWIGPendingException, so the returned status is its only error
  /// signal and callers must check it.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimadec(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimadec(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimalt(bool v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimalt(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimaltd(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimaltd(swigCPtr, v);
  }

  /// <summary>
  /// A double setter passes v by value. Any rounding or rejection of the number happens on the
  /// native side and can only show up in the returned status.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimaltf(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimaltf(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimaltmzf(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimaltmzf(swigCPtr, v);
  }

  /// <summary>
  /// The managed string is marshalled only for the length of the call. Nothing here keeps a
  /// reference to v, so the caller can reuse or drop it afterwards.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimaltmzs(string v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimaltmzs(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimaltrnd(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimaltrnd(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimalttd(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimalttd(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimalttz(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimalttz(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimaltu(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimaltu(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimaltz(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimaltz(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimapost(string v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimapost(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimarcsym(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimarcsym(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimasz(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimasz(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimatfit(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimatfit(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimaunit(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimaunit(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimazin(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimazin(swigCPtr, v);
  }

  /// <summary>
  /// Object-typed setters hand the native pointer held by v to the native call through
  /// GcDbObjectId.getCPtr. The method does not store v, and the caller keeps the wrapper.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimblk(GcDbObjectId v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimblk__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(v));
    // Unlike the scalar setters, this one checks SWIG's pending-exception slot after the native
    // call. An exception the native side queued is rethrown here, so ret is discarded and the
    // caller receives the exception instead of a status.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimblk1(GcDbObjectId v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimblk1__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(v));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimblk2(GcDbObjectId v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimblk2__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(v));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimcen(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimcen(swigCPtr, v);
  }

  /// <summary>
  /// The color is passed by its native pointer from GcCmColor.getCPtr. The status is kept in ret
  /// first because the pending-exception check has to run after the native call and before the
  /// method returns.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimclrd(GcCmColor v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimclrd(swigCPtr, GcCmColor.getCPtr(v));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimclre(GcCmColor v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimclre(swigCPtr, GcCmColor.getCPtr(v));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimclrt(GcCmColor v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimclrt(swigCPtr, GcCmColor.getCPtr(v));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// An integer setter has no range check on the managed side. Any value, negative ones included,
  /// reaches the native database, which decides through the status.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimdec(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimdec(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimdle(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimdle(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimdli(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimdli(swigCPtr, v);
  }

  /// <summary>
  /// The char is passed as is. Pairing it with dimdsep lets a caller confirm what the native side
  /// actually stored.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimdsep(char v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimdsep(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimexe(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimexe(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimexo(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimexo(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimfrac(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimfrac(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimgap(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimgap(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimjogang(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimjogang(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimjust(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimjust(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimldrblk(GcDbObjectId v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimldrblk__SWIG_0(swigCPtr, GcDbObjectId.getCPtr(v));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimlfac(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimlfac(swigCPtr, v);
  }

  /// <summary>
  /// Boolean setters pass the flag straight through and return the native status. Like the other
  /// scalar setters, they skip the pending-exception check.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimlim(bool v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimlim(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimltex1(GcDbObjectId v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimltex1(swigCPtr, GcDbObjectId.getCPtr(v));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimltex2(GcDbObjectId v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimltex2(swigCPtr, GcDbObjectId.getCPtr(v));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimltype(GcDbObjectId v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimltype(swigCPtr, GcDbObjectId.getCPtr(v));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimlunit(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimlunit(swigCPtr, v);
  }

  /// <summary>
  /// The enum is cast to int for the native call, so any int stored in v is forwarded whether or
  /// not it names a member. Any rejection can only appear in the returned status.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimlwd(GcDb.LineWeight v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimlwd(swigCPtr, (int)v);
  }

  /// <summary>
  /// This mirrors setDimlwd, converting the enum the same way and reporting through the status
  /// alone.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimlwe(GcDb.LineWeight v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimlwe(swigCPtr, (int)v);
  }

  public virtual Gcad.ErrorStatus setDimmzf(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimmzf(swigCPtr, v);
  }

  /// <summary>
  /// The string is marshalled for this call only, as in setDimaltmzs. Passing it does not change
  /// any string previously returned by dimmzs.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimmzs(string v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimmzs(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimpost(string v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimpost(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimrnd(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimrnd(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimsah(bool v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimsah(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimscale(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimscale(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimsd1(bool v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimsd1(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimsd2(bool v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimsd2(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimse1(bool v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimse1(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimse2(bool v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimse2(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimsoxd(bool v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimsoxd(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimtad(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimtad(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimtdec(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimtdec(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimtfac(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimtfac(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimtfill(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimtfill(swigCPtr, v);
  }

  /// <summary>
  /// This follows the same pattern as setDimclrd. A queued native exception wins over the status,
  /// which is thrown away when the pending check fires.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimtfillclr(GcCmColor v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimtfillclr(swigCPtr, GcCmColor.getCPtr(v));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimtih(bool v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimtih(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimtix(bool v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimtix(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimtm(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimtm(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimtmove(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimtmove(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimtofl(bool v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimtofl(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimtoh(bool v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimtoh(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimtol(bool v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimtol(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimtolj(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimtolj(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimtp(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimtp(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimtsz(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimtsz(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimtvp(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimtvp(swigCPtr, v);
  }

  /// <summary>
  /// The id goes in by its native pointer, and the pending check follows, as in setDimblk. The
  /// caller's GcDbObjectId is not kept.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimtxsty(GcDbObjectId v) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimtxsty(swigCPtr, GcDbObjectId.getCPtr(v));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Gcad.ErrorStatus setDimtxt(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimtxt(swigCPtr, v);
  }

  /// <summary>
  /// This is paired with dimtxtdirection. The flag is written with a single native call, and only
  /// the status reports failure.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimtxtdirection(bool v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimtxtdirection(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimtzin(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimtzin(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimupt(bool v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimupt(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimzin(int v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimzin(swigCPtr, v);
  }

  /// <summary>
  /// This string overload of setDimblk uses the __SWIG_1 native entry point instead of the
  /// GcDbObjectId one. It has no pending-exception check, so a failure reaches the caller only as
  /// the returned status.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimblk(string v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimblk__SWIG_1(swigCPtr, v);
  }

  /// <summary>
  /// Like the string setDimblk, this hands the managed string to the __SWIG_1 entry point and
  /// reports only through the status.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimblk1(string v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimblk1__SWIG_1(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimblk2(string v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimblk2__SWIG_1(swigCPtr, v);
  }

  /// <summary>
  /// The string form of setDimldrblk pairs with the id form above. Both return a status, but only
  /// the id form also rethrows a pending native exception.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimldrblk(string v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimldrblk__SWIG_1(swigCPtr, v);
  }

  /// <summary>
  /// setDimfxlenOn and setDimfxlen are independent native calls, each with its own status. Nothing
  /// here rolls back the first if the second fails.
  /// </summary>
  public virtual Gcad.ErrorStatus setDimfxlenOn(bool v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimfxlenOn(swigCPtr, v);
  }

  public virtual Gcad.ErrorStatus setDimfxlen(double v) {
    return (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_setDimfxlen(swigCPtr, v);
  }

  /// <summary>
  /// This reads through a native out pointer instead of a marshalled return. The native call fills
  /// tmpPtr with a buffer, and the finally block turns that buffer into a managed string and frees
  /// it. Because this happens in finally, pOutput is assigned and delString is called on every
  /// exit, including when the native call throws.
  /// </summary>
  public Gcad.ErrorStatus getDimpost(out string pOutput) {
    // Starting at Zero gives the finally block a defined pointer to work with even if the native
    // call never writes one.
    global::System.IntPtr tmpPtr = global::System.IntPtr.Zero;
    try {
      // The status is computed first, and then finally runs before control reaches the caller. So
      // pOutput is already set when the caller sees the status. No pending-exception check is made
      // in this method.
      return ((Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getDimpost(swigCPtr, out tmpPtr));
      
    } finally {
      // The conversion must come before delString. Swapping the two lines would read a buffer that
      // has already been freed.
      pOutput = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(tmpPtr);
      // This frees the native buffer allocated for this call. The managed string made on the
      // previous line is separate memory, so releasing the buffer leaves pOutput intact.
      GcCxxAdapter.delString(tmpPtr);
      // Clearing the local keeps the freed pointer from being used again later in the method. It
      // has no effect outside it.
      tmpPtr = global::System.IntPtr.Zero;
      
    }
  }

  /// <summary>
  /// This uses the same out-pointer pattern as getDimpost, calling GcDbDatabase_getDimapost. The
  /// string is converted before the buffer is freed, and both happen in finally.
  /// </summary>
  public Gcad.ErrorStatus getDimapost(out string pOutput) {
    global::System.IntPtr tmpPtr = global::System.IntPtr.Zero;
    try {
      return ((Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getDimapost(swigCPtr, out tmpPtr));
      
    } finally {
      pOutput = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(tmpPtr);
      GcCxxAdapter.delString(tmpPtr);
      tmpPtr = global::System.IntPtr.Zero;
      
    }
  }




  /// <summary>
  /// This overload writes into a GcString the caller creates and owns, so no native buffer is
  /// allocated or freed here. The caller reads the result from sOutput after checking the status.
  /// </summary>
  public Gcad.ErrorStatus getDimblk(GcString sOutput) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getDimblk__SWIG_0(swigCPtr, GcString.getCPtr(sOutput));
    // A native exception queued during the call is rethrown before ret is returned. In that case
    // sOutput should not be relied on.
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is the out-string counterpart of the GcString overload. It uses the __SWIG_1 native entry
  /// point and the same convert-then-free finally block as getDimpost.
  /// </summary>
  public Gcad.ErrorStatus getDimblk(out string pOutput) {
    global::System.IntPtr tmpPtr = global::System.IntPtr.Zero;
    try {
      return ((Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getDimblk__SWIG_1(swigCPtr, out tmpPtr));
      
    } finally {
      pOutput = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(tmpPtr);
      GcCxxAdapter.delString(tmpPtr);
      tmpPtr = global::System.IntPtr.Zero;
      
    }
  }




  /// <summary>
  /// This works like the GcString getDimblk. The result lands in the caller's GcString through the
  /// __SWIG_0 native entry point.
  /// </summary>
  public Gcad.ErrorStatus getDimblk1(GcString sOutput) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getDimblk1__SWIG_0(swigCPtr, GcString.getCPtr(sOutput));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This uses the out-pointer form through __SWIG_1. pOutput is set in finally even if the native
  /// call throws, and the native buffer is always passed to delString.
  /// </summary>
  public Gcad.ErrorStatus getDimblk1(out string pOutput) {
    global::System.IntPtr tmpPtr = global::System.IntPtr.Zero;
    try {
      return ((Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getDimblk1__SWIG_1(swigCPtr, out tmpPtr));
      
    } finally {
      pOutput = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(tmpPtr);
      GcCxxAdapter.delString(tmpPtr);
      tmpPtr = global::System.IntPtr.Zero;
      
    }
  }




  /// <summary>
  /// The GcString form writes into the caller-owned object, and a pending native exception is
  /// rethrown after the call.
  /// </summary>
  public Gcad.ErrorStatus getDimblk2(GcString sOutput) {
    Gcad.ErrorStatus ret = (Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getDimblk2__SWIG_0(swigCPtr, GcString.getCPtr(sOutput));
    if (pribemexPINVOKE.SWIGPendingException.Pending) throw pribemexPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This uses the out-string form with the same conversion and release order as getDimpost. Keep
  /// the conversion above delString.
  /// </summary>
  public Gcad.ErrorStatus getDimblk2(out string pOutput) {
    global::System.IntPtr tmpPtr = global::System.IntPtr.Zero;
    try {
      return ((Gcad.ErrorStatus)pribemexPINVOKE.GcDbDatabase_getDimblk2__SWIG_1(swigCPtr, out tmpPtr));
      
    } finally {
      pOutput = pribemexPINVOKE.GcWStringHelper_ConvertGCHARToString(tmpPtr);
      GcCxxAdapter.delString(tmpPtr);
      tmpPtr = global::System.IntPtr.Zero;
      
    }
  }

  /// <summary>
  /// Unlike the getters and setters declared with virtual above, dimfit and dimunit are not
  /// virtual, so a derived class cannot override them. This file gives neither of them a setter.
  /// </summary>
  public int dimfit() {
    return pribemexPINVOKE.GcDbDatabase_dimfit(swigCPtr);
  }

  /// <summary>
  /// This is a plain native read like dimfit. The integer is returned exactly as the native side
  /// stored it.
  /// </summary>
  public int dimunit() {
    return pribemexPINVOKE.GcDbDatabase_dimunit(swigCPtr);
  }

}
