/*
 * Exposes the settings of one dimension style record to managed code as properties. Each getter
 * and setter forwards straight to the wrapped native record returned by GetImpObj. Numbers, flags,
 * strings and chars pass through unchanged. Object references, colors and line weights are
 * converted between managed and native types on every access. The three arrow blocks and the
 * leader arrow can be read and written either as ObjectId values or as names, and both forms act
 * on the same stored setting. The class declares no fields of its own, so every read reflects the
 * native record at that moment.
 */
using System;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    #region unmanaged class wrappers

    /// <summary>
    /// There are three constructors: two internal ones wrap an existing native record, and a public
    /// one creates a fresh record. All state lives in the base class's m_imp, and every member
    /// reaches it through GetImpObj.
    /// </summary>
    [Wrapper("AcDbDimStyleTableRecord")]
    public class DimStyleTableRecord : SymbolTableRecord
    {
        /// <summary>
        /// Wraps the raw native pointer in a new GcDbDimStyleTableRecord and hands it to the next
        /// constructor. The same autoDelete value goes to both, so the caller decides ownership of
        /// the native object once.
        /// </summary>
        internal DimStyleTableRecord(IntPtr unmanagedObjPtr, bool autoDelete)
            : this(new GcDbDimStyleTableRecord(unmanagedObjPtr, autoDelete), autoDelete)
        {
        }

        /// <summary>
        /// The base class keeps this object as m_imp. It must be a GcDbDimStyleTableRecord, or
        /// GetImpObj will later return null.
        /// </summary>
        internal DimStyleTableRecord(GcDbDimStyleTableRecord blkTbRec, bool autoDelete)
            : base(blkTbRec, autoDelete)
        {
        }

        /// <summary>
        /// Creates a new native record with autoDelete set to true, so the wrapper owns the native
        /// object it allocates.
        /// </summary>
        public DimStyleTableRecord()
            : this(new GcDbDimStyleTableRecord(), true)
        {
        }

        /// <summary>
        /// The managed DimArrowFlag is cast numerically to GcDb.DimArrowFlags, so both enums must
        /// give each arrow the same value. The native id that comes back is wrapped in a new
        /// ObjectId.
        /// </summary>
        public ObjectId GetArrowId(DimArrowFlag whichArrow)
        {
            return new ObjectId(GetImpObj().arrowId((GcDb.DimArrowFlags)whichArrow));
        }

        /// <summary>
        /// This property keeps no local copy, like the other plain value properties below. The
        /// getter calls the native accessor and the setter calls the matching native setter, and
        /// this wrapper does no range check on the value.
        /// </summary>
        public virtual int Dimadec
        {
            get
            {
                // If m_imp is not a GcDbDimStyleTableRecord, GetImpObj returns null, and this call
                // throws NullReferenceException, as every accessor in this class does.
                return GetImpObj().dimadec();
            }
            set
            {
                GetImpObj().setDimadec(value);
            }
        }

        public virtual bool Dimalt
        {
            get
            {
                return GetImpObj().dimalt();
            }
            set
            {
                GetImpObj().setDimalt(value);
            }
        }

        public virtual int Dimaltd
        {
            get
            {
                return GetImpObj().dimaltd();
            }
            set
            {
                GetImpObj().setDimaltd(value);
            }
        }

        public virtual double Dimaltf
        {
            get
            {
                return GetImpObj().dimaltf();
            }
            set
            {
                GetImpObj().setDimaltf(value);
            }
        }

        public virtual double Dimaltrnd
        {
            get
            {
                return GetImpObj().dimaltrnd();
            }
            set
            {
                GetImpObj().setDimaltrnd(value);
            }
        }

        public virtual int Dimalttd
        {
            get
            {
                return GetImpObj().dimalttd();
            }
            set
            {
                GetImpObj().setDimalttd(value);
            }
        }

        public virtual int Dimalttz
        {
            get
            {
                return GetImpObj().dimalttz();
            }
            set
            {
                GetImpObj().setDimalttz(value);
            }
        }

        public virtual int Dimaltu
        {
            get
            {
                return GetImpObj().dimaltu();
            }
            set
            {
                GetImpObj().setDimaltu(value);
            }
        }

        public virtual int Dimaltz
        {
            get
            {
                return GetImpObj().dimaltz();
            }
            set
            {
                GetImpObj().setDimaltz(value);
            }
        }

        public virtual string Dimapost
        {
            get
            {
                return GetImpObj().dimapost();
            }
            set
            {
                GetImpObj().setDimapost(value);
            }
        }

        public virtual int Dimarcsym
        {
            get
            {
                return GetImpObj().dimarcsym();
            }
            set
            {
                GetImpObj().setDimarcsym(value);
            }
        }

        public virtual double Dimasz
        {
            get
            {
                return GetImpObj().dimasz();
            }
            set
            {
                GetImpObj().setDimasz(value);
            }
        }

        public virtual int Dimatfit
        {
            get
            {
                return GetImpObj().dimatfit();
            }
            set
            {
                GetImpObj().setDimatfit(value);
            }
        }

        public virtual int Dimaunit
        {
            get
            {
                return GetImpObj().dimaunit();
            }
            set
            {
                GetImpObj().setDimaunit(value);
            }
        }

        public virtual int Dimazin
        {
            get
            {
                return GetImpObj().dimazin();
            }
            set
            {
                GetImpObj().setDimazin(value);
            }
        }

        /// <summary>
        /// The getter wraps the native id in a new ObjectId on each read, and the setter unwraps
        /// the given ObjectId through its GetImpObj. This property is not virtual, and neither are
        /// Dimblk1, Dimblk2 or the three blk name properties after them, so a derived class cannot
        /// override them.
        /// </summary>
        public ObjectId Dimblk
        {
            get
            {
                return new ObjectId(GetImpObj().dimblk());
            }
            set
            {
                GetImpObj().setDimblk(value.GetImpObj());
            }
        }

        public ObjectId Dimblk1
        {
            get
            {
                return new ObjectId(GetImpObj().dimblk1());
            }
            set
            {
                GetImpObj().setDimblk1(value.GetImpObj());
            }
        }

        public ObjectId Dimblk2
        {
            get
            {
                return new ObjectId(GetImpObj().dimblk2());
            }
            set
            {
                GetImpObj().setDimblk2(value.GetImpObj());
            }
        }

        /// <summary>
        /// Reads the same native arrow id as Dimblk and turns it into a name through
        /// pribemex.arrowName. The setter uses the string overload of setDimblk. Setting a name
        /// here therefore changes what Dimblk returns, and setting Dimblk changes what this
        /// returns.
        /// </summary>
        public string Dimblks
        {
            get
            {
                return pribemex.arrowName(GetImpObj().dimblk());
            }
            set
            {
                GetImpObj().setDimblk(value);
            }
        }

        /// <summary>
        /// Name form of the first arrow; it shares its stored value with the ObjectId property
        /// Dimblk1.
        /// </summary>
        public string Dimblk1s
        {
            get
            {
                return pribemex.arrowName(GetImpObj().dimblk1());
            }
            set
            {
                GetImpObj().setDimblk1(value);
            }
        }

        /// <summary>
        /// Name form of the second arrow; it shares its stored value with the ObjectId property
        /// Dimblk2.
        /// </summary>
        public string Dimblk2s
        {
            get
            {
                return pribemex.arrowName(GetImpObj().dimblk2());
            }
            set
            {
                GetImpObj().setDimblk2(value);
            }
        }

        /// <summary>
        /// Name form of the leader arrow. It reads and writes the same native value as the virtual
        /// Dimldrblk property declared further down, which takes an ObjectId instead.
        /// </summary>
        public string Dimldrblks
        {
            get
            {
                return pribemex.arrowName(GetImpObj().dimldrblk());
            }
            set
            {
                GetImpObj().setDimldrblk(value);
            }
        }

        public virtual double Dimcen
        {
            get
            {
                return GetImpObj().dimcen();
            }
            set
            {
                GetImpObj().setDimcen(value);
            }
        }

        /// <summary>
        /// Each read builds a new Color wrapper around the native color, passing true as the second
        /// constructor argument. The setter passes the native color held by the given Color.
        /// Reading twice therefore yields two distinct Color objects.
        /// </summary>
        public virtual Color Dimclrd
        {
            get
            {
                return new Color(GetImpObj().dimclrd(), true);
            }
            set
            {
                GetImpObj().setDimclrd(value.GetImpObj());
            }
        }

        /// <summary>
        /// Converted the same way as Dimclrd: a new Color on each read, and the native color of the
        /// given Color on write.
        /// </summary>
        public virtual Color Dimclre
        {
            get
            {
                return new Color(GetImpObj().dimclre(), true);
            }
            set
            {
                GetImpObj().setDimclre(value.GetImpObj());
            }
        }

        public virtual Color Dimclrt
        {
            get
            {
                return new Color(GetImpObj().dimclrt(), true);
            }
            set
            {
                GetImpObj().setDimclrt(value.GetImpObj());
            }
        }

        public virtual int Dimdec
        {
            get
            {
                return GetImpObj().dimdec();
            }
            set
            {
                GetImpObj().setDimdec(value);
            }
        }

        public virtual double Dimdle
        {
            get
            {
                return GetImpObj().dimdle();
            }
            set
            {
                GetImpObj().setDimdle(value);
            }
        }

        public virtual double Dimdli
        {
            get
            {
                return GetImpObj().dimdli();
            }
            set
            {
                GetImpObj().setDimdli(value);
            }
        }

        public virtual char Dimdsep
        {
            get
            {
                return GetImpObj().dimdsep();
            }
            set
            {
                GetImpObj().setDimdsep(value);
            }
        }

        public virtual double Dimexe
        {
            get
            {
                return GetImpObj().dimexe();
            }
            set
            {
                GetImpObj().setDimexe(value);
            }
        }

        public virtual double Dimexo
        {
            get
            {
                return GetImpObj().dimexo();
            }
            set
            {
                GetImpObj().setDimexo(value);
            }
        }

        public virtual int Dimfrac
        {
            get
            {
                return GetImpObj().dimfrac();
            }
            set
            {
                GetImpObj().setDimfrac(value);
            }
        }

        /// <summary>
        /// The length and the DimfxlenOn flag below are separate native values. This setter changes
        /// only the length and leaves the flag as it was.
        /// </summary>
        public virtual double Dimfxlen
        {
            get
            {
                return GetImpObj().dimfxlen();
            }
            set
            {
                GetImpObj().setDimfxlen(value);
            }
        }
        /// <summary>
        /// Setting this flag leaves Dimfxlen untouched, and setting Dimfxlen leaves this flag
        /// untouched.
        /// </summary>
        public virtual bool DimfxlenOn
        {
            get
            {
                return GetImpObj().dimfxlenOn();
            }
            set
            {
                GetImpObj().setDimfxlenOn(value);
            }
        }

        public virtual double Dimgap
        {
            get
            {
                return GetImpObj().dimgap();
            }
            set
            {
                GetImpObj().setDimgap(value);
            }
        }

        public virtual double Dimjogang
        {
            get
            {
                return GetImpObj().dimjogang();
            }
            set
            {
                GetImpObj().setDimjogang(value);
            }
        }

        public virtual int Dimjust
        {
            get
            {
                return GetImpObj().dimjust();
            }
            set
            {
                GetImpObj().setDimjust(value);
            }
        }

        /// <summary>
        /// ObjectId form of the leader arrow. It reads dimldrblk, the same native value that
        /// Dimldrblks turns into a name.
        /// </summary>
        public virtual ObjectId Dimldrblk
        {
            get
            {
                return new ObjectId(GetImpObj().dimldrblk());
            }
            set
            {
                GetImpObj().setDimldrblk(value.GetImpObj());
            }
        }

        public virtual double Dimlfac
        {
            get
            {
                return GetImpObj().dimlfac();
            }
            set
            {
                GetImpObj().setDimlfac(value);
            }
        }

        public virtual bool Dimlim
        {
            get
            {
                return GetImpObj().dimlim();
            }
            set
            {
                GetImpObj().setDimlim(value);
            }
        }

        /// <summary>
        /// Uses the same ObjectId conversion as the arrow properties: the getter wraps the native
        /// id, and the setter unwraps value.GetImpObj().
        /// </summary>
        public virtual ObjectId Dimltex1
        {
            get
            {
                return new ObjectId(GetImpObj().dimltex1());
            }
            set
            {
                GetImpObj().setDimltex1(value.GetImpObj());
            }
        }

        public virtual ObjectId Dimltex2
        {
            get
            {
                return new ObjectId(GetImpObj().dimltex2());
            }
            set
            {
                GetImpObj().setDimltex2(value.GetImpObj());
            }
        }

        public virtual ObjectId Dimltype
        {
            get
            {
                return new ObjectId(GetImpObj().dimltype());
            }
            set
            {
                GetImpObj().setDimltype(value.GetImpObj());
            }
        }

        public virtual int Dimlunit
        {
            get
            {
                return GetImpObj().dimlunit();
            }
            set
            {
                GetImpObj().setDimlunit(value);
            }
        }

        /// <summary>
        /// LineWeight crosses between the managed and native enums by plain casts in both
        /// directions. A C# enum cast does not check that the value is a defined member, so any
        /// integer in the underlying range passes through unchanged.
        /// </summary>
        public virtual LineWeight Dimlwd
        {
            get
            {
                return (LineWeight)GetImpObj().dimlwd();
            }
            set
            {
                GetImpObj().setDimlwd((GcDb.LineWeight)value);
            }
        }

        /// <summary>
        /// Converted by the same unchecked enum casts as Dimlwd.
        /// </summary>
        public virtual LineWeight Dimlwe
        {
            get
            {
                return (LineWeight)GetImpObj().dimlwe();
            }
            set
            {
                GetImpObj().setDimlwe((GcDb.LineWeight)value);
            }
        }

        public virtual string Dimpost
        {
            get
            {
                return GetImpObj().dimpost();
            }
            set
            {
                GetImpObj().setDimpost(value);
            }
        }

        public virtual double Dimrnd
        {
            get
            {
                return GetImpObj().dimrnd();
            }
            set
            {
                GetImpObj().setDimrnd(value);
            }
        }

        public virtual bool Dimsah
        {
            get
            {
                return GetImpObj().dimsah();
            }
            set
            {
                GetImpObj().setDimsah(value);
            }
        }

        public virtual double Dimscale
        {
            get
            {
                return GetImpObj().dimscale();
            }
            set
            {
                GetImpObj().setDimscale(value);
            }
        }

        public virtual bool Dimsd1
        {
            get
            {
                return GetImpObj().dimsd1();
            }
            set
            {
                GetImpObj().setDimsd1(value);
            }
        }

        public virtual bool Dimsd2
        {
            get
            {
                return GetImpObj().dimsd2();
            }
            set
            {
                GetImpObj().setDimsd2(value);
            }
        }

        public virtual bool Dimse1
        {
            get
            {
                return GetImpObj().dimse1();
            }
            set
            {
                GetImpObj().setDimse1(value);
            }
        }

        public virtual bool Dimse2
        {
            get
            {
                return GetImpObj().dimse2();
            }
            set
            {
                GetImpObj().setDimse2(value);
            }
        }

        public virtual bool Dimsoxd
        {
            get
            {
                return GetImpObj().dimsoxd();
            }
            set
            {
                GetImpObj().setDimsoxd(value);
            }
        }

        public virtual int Dimtad
        {
            get
            {
                return GetImpObj().dimtad();
            }
            set
            {
                GetImpObj().setDimtad(value);
            }
        }

        public virtual int Dimtdec
        {
            get
            {
                return GetImpObj().dimtdec();
            }
            set
            {
                GetImpObj().setDimtdec(value);
            }
        }

        public virtual double Dimtfac
        {
            get
            {
                return GetImpObj().dimtfac();
            }
            set
            {
                GetImpObj().setDimtfac(value);
            }
        }

        public virtual int Dimtfill
        {
            get
            {
                return GetImpObj().dimtfill();
            }
            set
            {
                GetImpObj().setDimtfill(value);
            }
        }

        /// <summary>
        /// Converted like Dimclrd: a new Color is built around the native fill color on each read.
        /// </summary>
        public virtual Color Dimtfillclr
        {
            get
            {
                return new Color(GetImpObj().dimtfillclr(), true);
            }
            set
            {
                GetImpObj().setDimtfillclr(value.GetImpObj());
            }
        }
        public virtual bool Dimtih
        {
            get
            {
                return GetImpObj().dimtih();
            }
            set
            {
                GetImpObj().setDimtih(value);
            }
        }

        public virtual bool Dimtix
        {
            get
            {
                return GetImpObj().dimtix();
            }
            set
            {
                GetImpObj().setDimtix(value);
            }
        }

        public virtual double Dimtm
        {
            get
            {
                return GetImpObj().dimtm();
            }
            set
            {
                GetImpObj().setDimtm(value);
            }
        }

        public virtual int Dimtmove
        {
            get
            {
                return GetImpObj().dimtmove();
            }
            set
            {
                GetImpObj().setDimtmove(value);
            }
        }

        public virtual bool Dimtofl
        {
            get
            {
                return GetImpObj().dimtofl();
            }
            set
            {
                GetImpObj().setDimtofl(value);
            }
        }

        public virtual bool Dimtoh
        {
            get
            {
                return GetImpObj().dimtoh();
            }
            set
            {
                GetImpObj().setDimtoh(value);
            }
        }

        public virtual bool Dimtol
        {
            get
            {
                return GetImpObj().dimtol();
            }
            set
            {
                GetImpObj().setDimtol(value);
            }
        }

        public virtual int Dimtolj
        {
            get
            {
                return GetImpObj().dimtolj();
            }
            set
            {
                GetImpObj().setDimtolj(value);
            }
        }

        public virtual double Dimtp
        {
            get
            {
                return GetImpObj().dimtp();
            }
            set
            {
                GetImpObj().setDimtp(value);
            }
        }

        public virtual double Dimtsz
        {
            get
            {
                return GetImpObj().dimtsz();
            }
            set
            {
                GetImpObj().setDimtsz(value);
            }
        }

        public virtual double Dimtvp
        {
            get
            {
                return GetImpObj().dimtvp();
            }
            set
            {
                GetImpObj().setDimtvp(value);
            }
        }

        /// <summary>
        /// The getter wraps the native id in a new ObjectId on each read, and the setter passes the
        /// wrapped native id of the given value.
        /// </summary>
        public virtual ObjectId Dimtxsty
        {
            get
            {
                return new ObjectId(GetImpObj().dimtxsty());
            }
            set
            {
                GetImpObj().setDimtxsty(value.GetImpObj());
            }
        }

        public virtual double Dimtxt
        {
            get
            {
                return GetImpObj().dimtxt();
            }
            set
            {
                GetImpObj().setDimtxt(value);
            }
        }

        public virtual int Dimtzin
        {
            get
            {
                return GetImpObj().dimtzin();
            }
            set
            {
                GetImpObj().setDimtzin(value);
            }
        }

        public virtual bool Dimupt
        {
            get
            {
                return GetImpObj().dimupt();
            }
            set
            {
                GetImpObj().setDimupt(value);
            }
        }

        public virtual int Dimzin
        {
            get
            {
                return GetImpObj().dimzin();
            }
            set
            {
                GetImpObj().setDimzin(value);
            }
        }

        public virtual int Dimfit
        {
            get
            {
                return GetImpObj().dimfit();
            }
            set
            {
                GetImpObj().setDimfit(value);
            }
        }

        public virtual int Dimunit
        {
            get
            {
                return GetImpObj().dimunit();
            }
            set
            {
                GetImpObj().setDimunit(value);
            }
        }

        public virtual bool Dimtxtdirection
        {
            get
            {
                return GetImpObj().dimtxtdirection();
            }
            set
            {
                GetImpObj().setDimtxtdirection(value);
            }
        }


        /// <summary>
        /// Read-only. The value comes from the native record and cannot be set through this
        /// wrapper.
        /// </summary>
        public bool IsModifiedForRecompute
        {
            get
            {
                return GetImpObj().isModifiedForRecompute();
            }
        }

        #region helper method

        /// <summary>
        /// Uses `as` rather than a cast, so a mismatched m_imp yields null instead of
        /// InvalidCastException. No member of this class checks for that null before calling
        /// through it.
        /// </summary>
        internal GcDbDimStyleTableRecord GetImpObj()
        {
            return m_imp as GcDbDimStyleTableRecord;
        }

        #endregion
    }
    #endregion
}
