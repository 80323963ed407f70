/*
 * Exposes a native dimension entity to managed callers as an abstract Entity subclass. Nearly
 * every property forwards to a getter or setter on the GcDbDimension returned by GetImpObj,
 * converting ObjectId, Point3d, Vector3d, Color and enum values on the way in and out. A second
 * layer of properties, such as the zero-suppression flags and the prefix and suffix strings, makes
 * no native call of its own: each reads an integer or string property of this class, decodes or
 * re-encodes part of it with a private static helper, and writes the whole value back. A few
 * members work on a copy of the whole dimension style record from GetDimstyleData, and TextStyleId
 * writes that copy back with SetDimstyleData. Nothing is cached here, so every read reflects the
 * native object at that moment.
 */
using System;

using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Geometry;

using Solvania.Renvevel.Colors;
using System.ComponentModel;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Abstract base for the concrete dimension kinds. It declares no fields of its own and reaches
    /// its native object only through GetImpObj.
    /// </summary>
    [Wrapper("AcDbDimension")]
    public abstract class Dimension : Entity
    {
        /// <summary>
        /// Wraps a raw native pointer in a new GcDbDimension and chains to the other constructor.
        /// The same autoDelete flag is given both to that wrapper and to the Entity base, so both
        /// layers get the same setting.
        /// </summary>
        protected internal Dimension(IntPtr unmanagedObjPtr, bool autoDelete)
            : this(new GcDbDimension(unmanagedObjPtr, autoDelete), autoDelete)
        {
        }

        /// <summary>
        /// Takes an existing GcDbDimension and passes it to the Entity base. GetImpObj later casts
        /// m_imp back to this type, so whatever the base keeps there must be a GcDbDimension for
        /// the members below to work.
        /// </summary>
        internal Dimension(GcDbDimension dimension, bool autoDelete)
            : base(dimension, autoDelete)
        {
        }

        /// <summary>
        /// Forwarded unchanged in both directions. Nothing here checks the range before the native
        /// setter is called.
        /// </summary>
        [UnitType(UnitType.Unitless)]
        public double TextLineSpacingFactor
        {
            [Category("Misc")]
            get
            {
                return GetImpObj().textLineSpacingFactor();
            }
            set
            {
                GetImpObj().setTextLineSpacingFactor(value);
            }
        }

        /// <summary>
        /// This property is read-only and gets its value through GetDimstyleData rather than
        /// through the dimcen getter that Dimcen uses. Each read therefore copies a whole style
        /// record and throws RecordNotInTable if the copy fails. Math.Abs maps both -0.09 and 0.09
        /// to 0.09.
        /// </summary>
        [UnitType(UnitType.Unitless)]
        [Category("Lines & Arrows")]
        public virtual double CenterMarkSize
        {
            get
            {
                return Math.Abs(GetDimstyleData().Dimcen);
            }
        }

        /// <summary>
        /// Like the other virtual double properties that follow, the getter and setter pass
        /// straight through to the matching native accessor, with no conversion or validation.
        /// Because these properties are virtual, a derived dimension can replace them. The
        /// Suppress, Prefix and Suffix properties also go through the virtual integer and string
        /// properties, so such overrides are honoured there too.
        /// </summary>
        [UnitType(UnitType.Unitless)]
        public virtual double Dimaltf
        {
            [Category("Alternate Units")]
            get
            {
                return GetImpObj().dimaltf();
            }
            set
            {
                GetImpObj().setDimaltf(value);
            }
        }

        [UnitType(UnitType.Unitless)]
        public virtual double Dimaltmzf
        {
            [Category("Alternate Units")]
            get
            {
                return GetImpObj().dimaltmzf();
            }
            set
            {
                GetImpObj().setDimaltmzf(value);
            }
        }

        /// <summary>
        /// A pass-through like its neighbours. No other property in this class multiplies by this
        /// factor or by Dimscale before forwarding.
        /// </summary>
        [UnitType(UnitType.Unitless)]
        public virtual double Dimlfac
        {
            [Category("Primary Units")]
            get
            {
                return GetImpObj().dimlfac();
            }
            set
            {
                GetImpObj().setDimlfac(value);
            }
        }

        [UnitType(UnitType.Unitless)]
        public virtual double Dimmzf
        {
            [Category("Primary Units")]
            get
            {
                return GetImpObj().dimmzf();
            }
            set
            {
                GetImpObj().setDimmzf(value);
            }
        }

        [UnitType(UnitType.Unitless)]
        public virtual double Dimscale
        {
            [Category("Fit")]
            get
            {
                return GetImpObj().dimscale();
            }
            set
            {
                GetImpObj().setDimscale(value);
            }
        }

        [UnitType(UnitType.Unitless)]
        public virtual double Dimtfac
        {
            [Category("Text")]
            get
            {
                return GetImpObj().dimtfac();
            }
            set
            {
                GetImpObj().setDimtfac(value);
            }
        }

        /// <summary>
        /// Dimtm and Dimtp are written by separate native setters. Nothing here keeps the pair
        /// consistent when only one of them is assigned.
        /// </summary>
        [UnitType(UnitType.Unitless)]
        public virtual double Dimtm
        {
            [Category("Tolerances")]
            get
            {
                return GetImpObj().dimtm();
            }
            set
            {
                GetImpObj().setDimtm(value);
            }
        }

        [UnitType(UnitType.Unitless)]
        public virtual double Dimtp
        {
            [Category("Tolerances")]
            get
            {
                return GetImpObj().dimtp();
            }
            set
            {
                GetImpObj().setDimtp(value);
            }
        }

        [UnitType(UnitType.Unitless)]
        public virtual double Dimtvp
        {
            [Category("Lines & Arrows")]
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
        /// Marked Distance, whereas the group above is marked Unitless. The attribute is metadata
        /// only: the double is forwarded unchanged either way.
        /// </summary>
        [UnitType(UnitType.Distance)]
        public double Elevation
        {
            [Category("Geometry")]
            get
            {
                return GetImpObj().elevation();
            }
            set
            {
                GetImpObj().setElevation(value);
            }
        }

        /// <summary>
        /// The native call fills result through an out parameter. There is no setter here, so
        /// callers can read this value but not assign it.
        /// </summary>
        [UnitType(UnitType.Distance)]
        public double Measurement
        {
            [Category("Text")]
            get
            {
                double result;
                GetImpObj().measurement(out result);
                return result;
            }
        }

        /// <summary>
        /// Start of the Distance-marked pass-throughs. Like the Unitless ones, each getter and
        /// setter forwards the double as it is.
        /// </summary>
        [UnitType(UnitType.Distance)]
        public virtual double Dimaltrnd
        {
            [Category("Alternate Units")]
            get
            {
                return GetImpObj().dimaltrnd();
            }
            set
            {
                GetImpObj().setDimaltrnd(value);
            }
        }

        [UnitType(UnitType.Distance)]
        public virtual double Dimasz
        {
            [Category("Lines & Arrows")]
            get
            {
                return GetImpObj().dimasz();
            }
            set
            {
                GetImpObj().setDimasz(value);
            }
        }

        /// <summary>
        /// Returns the signed value straight from the native getter. CenterMarkSize and
        /// CenterMarkType instead read Dimcen from a copied style record.
        /// </summary>
        [UnitType(UnitType.Distance)]
        public virtual double Dimcen
        {
            [Category("Lines & Arrows")]
            get
            {
                return GetImpObj().dimcen();
            }
            set
            {
                GetImpObj().setDimcen(value);
            }
        }

        [UnitType(UnitType.Distance)]
        public virtual double Dimdle
        {
            [Category("Geometry")]
            get
            {
                return GetImpObj().dimdle();
            }
            set
            {
                GetImpObj().setDimdle(value);
            }
        }

        [UnitType(UnitType.Distance)]
        public virtual double Dimdli
        {
            [Category("Geometry")]
            get
            {
                return GetImpObj().dimdli();
            }
            set
            {
                GetImpObj().setDimdli(value);
            }
        }

        [UnitType(UnitType.Distance)]
        public virtual double Dimexe
        {
            [Category("Lines & Arrows")]
            get
            {
                return GetImpObj().dimexe();
            }
            set
            {
                GetImpObj().setDimexe(value);
            }
        }

        [UnitType(UnitType.Distance)]
        public virtual double Dimexo
        {
            [Category("Lines & Arrows")]
            get
            {
                return GetImpObj().dimexo();
            }
            set
            {
                GetImpObj().setDimexo(value);
            }
        }

        [UnitType(UnitType.Distance)]
        public virtual double Dimfxlen
        {
            [Category("Lines & Arrows")]
            get
            {
                return GetImpObj().dimfxlen();
            }
            set
            {
                GetImpObj().setDimfxlen(value);
            }
        }

        [UnitType(UnitType.Distance)]
        public virtual double Dimgap
        {
            [Category("Text")]
            get
            {
                return GetImpObj().dimgap();
            }
            set
            {
                GetImpObj().setDimgap(value);
            }
        }

        [UnitType(UnitType.Distance)]
        public virtual double Dimrnd
        {
            [Category("Primary Units")]
            get
            {
                return GetImpObj().dimrnd();
            }
            set
            {
                GetImpObj().setDimrnd(value);
            }
        }

        [UnitType(UnitType.Distance)]
        public virtual double Dimtsz
        {
            [Category("Lines & Arrows")]
            get
            {
                return GetImpObj().dimtsz();
            }
            set
            {
                GetImpObj().setDimtsz(value);
            }
        }

        [UnitType(UnitType.Distance)]
        public virtual double Dimtxt
        {
            [Category("Text")]
            get
            {
                return GetImpObj().dimtxt();
            }
            set
            {
                GetImpObj().setDimtxt(value);
            }
        }

        /// <summary>
        /// Passed through as a double without any normalisation, so a value such as 7.0 reaches the
        /// native setter as 7.0 rather than being wrapped into one turn.
        /// </summary>
        [UnitType(UnitType.AngleNotTransformed)]
        public double HorizontalRotation
        {
            [Category("Geometry")]
            get
            {
                return GetImpObj().horizontalRotation();
            }
            set
            {
                GetImpObj().setHorizontalRotation(value);
            }
        }

        [UnitType(UnitType.AngleNotTransformed)]
        public double TextRotation
        {
            [Category("Text")]
            get
            {
                return GetImpObj().textRotation();
            }
            set
            {
                GetImpObj().setTextRotation(value);
            }
        }

        [UnitType(UnitType.AngleNotTransformed)]
        public virtual double Dimjogang
        {
            [Category("Lines & Arrows")]
            get
            {
                return GetImpObj().dimjogang();
            }
            set
            {
                GetImpObj().setDimjogang(value);
            }
        }

        /// <summary>
        /// A plain boolean pass-through. The native getter name begins with "is" but the value is
        /// not otherwise transformed.
        /// </summary>
        public bool DynamicDimension
        {
            [Category("Misc")]
            get
            {
                return GetImpObj().isDynamicDimension();
            }
            set
            {
                GetImpObj().setDynamicDimension(value);
            }
        }

        /// <summary>
        /// There is no single native setter for this flag. Assigning true calls
        /// useDefaultTextPosition, and assigning false calls useSetTextPosition. Assigning false
        /// therefore switches modes without supplying a position; TextPosition is a separate
        /// property.
        /// </summary>
        public bool UsingDefaultTextPosition
        {
            [Category("Geometry")]
            get
            {
                return GetImpObj().isUsingDefaultTextPosition();
            }
            set
            {
                if (value)
                    GetImpObj().useDefaultTextPosition();
                else
                    GetImpObj().useSetTextPosition();
            }
        }

        /// <summary>
        /// Each flag property is a read-modify-write of Dimaltz. The getter decodes one bit with a
        /// static helper. The setter reads Dimaltz again, changes only the targeted bits and writes
        /// the whole integer back, so each assignment makes two native calls and keeps all other
        /// bits. Example: Dimaltz 4 set to true gives 4 | 8 = 12.
        /// </summary>
        public virtual bool AltSuppressTrailingZeros
        {
            [Category("Alternate Units")]
            get
            {
                return ReadSuppressTrailingZeros(Dimaltz);
            }
            set
            {
                Dimaltz = WriteSuppressTrailingZeros(Dimaltz, value);
            }
        }

        /// <summary>
        /// Uses bit 2, which has the value 4. Example: Dimaltz 12 set to false gives 12 &amp; ~4 =
        /// 8, and the trailing-zeros bit stays set.
        /// </summary>
        public virtual bool AltSuppressLeadingZeros
        {
            [Category("Alternate Units")]
            get
            {
                return ReadSuppressLeadingZeros(Dimaltz);
            }
            set
            {
                Dimaltz = WriteSuppressLeadingZeros(Dimaltz, value);
            }
        }

        /// <summary>
        /// Feet and inches do not have one bit each. They share the two low bits of Dimaltz as a
        /// combined state, and WriteSuppressZeroFeet picks new low bits so that the inches reading
        /// stays as it was.
        /// </summary>
        public virtual bool AltSuppressZeroFeet
        {
            [Category("Alternate Units")]
            get
            {
                return ReadSuppressZeroFeet(Dimaltz);
            }
            set
            {
                Dimaltz = WriteSuppressZeroFeet(Dimaltz, value);
            }
        }

        /// <summary>
        /// The counterpart of AltSuppressZeroFeet over the same two low bits.
        /// WriteSuppressZeroInches keeps the feet reading unchanged while it sets this one.
        /// </summary>
        public virtual bool AltSuppressZeroInches
        {
            [Category("Alternate Units")]
            get
            {
                return ReadSuppressZeroInches(Dimaltz);
            }
            set
            {
                Dimaltz = WriteSuppressZeroInches(Dimaltz, value);
            }
        }

        /// <summary>
        /// The same four helpers as in the Dimaltz group, applied here to Dimalttz. The category
        /// attribute differs, but the bit layout that is read and written is the same.
        /// </summary>
        public virtual bool AltToleranceSuppressTrailingZeros
        {
            [Category("Tolerances")]
            get
            {
                return ReadSuppressTrailingZeros(Dimalttz);
            }
            set
            {
                Dimalttz = WriteSuppressTrailingZeros(Dimalttz, value);
            }
        }

        public virtual bool AltToleranceSuppressLeadingZeros
        {
            [Category("Tolerances")]
            get
            {
                return ReadSuppressLeadingZeros(Dimalttz);
            }
            set
            {
                Dimalttz = WriteSuppressLeadingZeros(Dimalttz, value);
            }
        }

        public virtual bool AltToleranceSuppressZeroFeet
        {
            [Category("Tolerances")]
            get
            {
                return ReadSuppressZeroFeet(Dimalttz);
            }
            set
            {
                Dimalttz = WriteSuppressZeroFeet(Dimalttz, value);
            }
        }

        public virtual bool AltToleranceSuppressZeroInches
        {
            [Category("Tolerances")]
            get
            {
                return ReadSuppressZeroInches(Dimalttz);
            }
            set
            {
                Dimalttz = WriteSuppressZeroInches(Dimalttz, value);
            }
        }

        /// <summary>
        /// The boolean pass-throughs from here on do no decoding. Only the Suppress properties
        /// interpret bits of an integer style value.
        /// </summary>
        public virtual bool Dimalt
        {
            [Category("Alternate Units")]
            get
            {
                return GetImpObj().dimalt();
            }
            set
            {
                GetImpObj().setDimalt(value);
            }
        }

        public virtual bool DimfxlenOn
        {
            [Category("Lines & Arrows")]
            get
            {
                return GetImpObj().dimfxlenOn();
            }
            set
            {
                GetImpObj().setDimfxlenOn(value);
            }
        }

        public virtual bool Dimlim
        {
            [Category("Tolerances")]
            get
            {
                return GetImpObj().dimlim();
            }
            set
            {
                GetImpObj().setDimlim(value);
            }
        }

        public virtual bool Dimsah
        {
            [Category("Lines & Arrows")]
            get
            {
                return GetImpObj().dimsah();
            }
            set
            {
                GetImpObj().setDimsah(value);
            }
        }

        public virtual bool Dimsd1
        {
            [Category("Lines & Arrows")]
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
            [Category("Lines & Arrows")]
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
            [Category("Lines & Arrows")]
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
            [Category("Lines & Arrows")]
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
            [Category("Fit")]
            get
            {
                return GetImpObj().dimsoxd();
            }
            set
            {
                GetImpObj().setDimsoxd(value);
            }
        }

        public virtual bool Dimtih
        {
            [Category("Text")]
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
            [Category("Fit")]
            get
            {
                return GetImpObj().dimtix();
            }
            set
            {
                GetImpObj().setDimtix(value);
            }
        }

        public virtual bool Dimtofl
        {
            [Category("Fit")]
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
            [Category("Text")]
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
            [Category("Tolerances")]
            get
            {
                return GetImpObj().dimtol();
            }
            set
            {
                GetImpObj().setDimtol(value);
            }
        }

        public virtual bool Dimtxtdirection
        {
            [Category("Text")]
            get
            {
                return GetImpObj().dimtxtdirection();
            }
            set
            {
                GetImpObj().setDimtxtdirection(value);
            }
        }

        public virtual bool Dimupt
        {
            [Category("Text")]
            get
            {
                return GetImpObj().dimupt();
            }
            set
            {
                GetImpObj().setDimupt(value);
            }
        }

        /// <summary>
        /// Dimazin is decoded differently from Dimzin. Here bit 0 (value 1) is the flag, while for
        /// Dimzin the two low bits encode feet and inches together. Example: Dimazin 2 set to true
        /// gives 3.
        /// </summary>
        public virtual bool SuppressAngularLeadingZeros
        {
            [Category("Primary Units")]
            get
            {
                return ReadSuppressAngularLeadingZeros(Dimazin);
            }
            set
            {
                Dimazin = WriteSuppressAngularLeadingZeros(Dimazin, value);
            }
        }

        /// <summary>
        /// Uses bit 1, which has the value 2. Example: Dimazin 3 set to false gives 1, and bit 0 is
        /// kept.
        /// </summary>
        public virtual bool SuppressAngularTrailingZeros
        {
            [Category("Primary Units")]
            get
            {
                return ReadSuppressAngularTrailingZeros(Dimazin);
            }
            set
            {
                Dimazin = WriteSuppressAngularTrailingZeros(Dimazin, value);
            }
        }

        /// <summary>
        /// This group works on Dimzin with the same helpers as the Dimaltz group. Example: Dimzin 8
        /// reads trailing true and leading false. Its low bits are 0, so SuppressZeroFeet and
        /// SuppressZeroInches both read true.
        /// </summary>
        public virtual bool SuppressTrailingZeros
        {
            [Category("Primary Units")]
            get
            {
                return ReadSuppressTrailingZeros(Dimzin);
            }
            set
            {
                Dimzin = WriteSuppressTrailingZeros(Dimzin, value);
            }
        }

        public virtual bool SuppressLeadingZeros
        {
            [Category("Primary Units")]
            get
            {
                return ReadSuppressLeadingZeros(Dimzin);
            }
            set
            {
                Dimzin = WriteSuppressLeadingZeros(Dimzin, value);
            }
        }

        /// <summary>
        /// Example: Dimzin 8 set to false goes through offsets[0] = 2 and becomes 10.
        /// SuppressZeroFeet then reads false, while SuppressZeroInches still reads true.
        /// </summary>
        public virtual bool SuppressZeroFeet
        {
            [Category("Primary Units")]
            get
            {
                return ReadSuppressZeroFeet(Dimzin);
            }
            set
            {
                Dimzin = WriteSuppressZeroFeet(Dimzin, value);
            }
        }

        public virtual bool SuppressZeroInches
        {
            [Category("Primary Units")]
            get
            {
                return ReadSuppressZeroInches(Dimzin);
            }
            set
            {
                Dimzin = WriteSuppressZeroInches(Dimzin, value);
            }
        }

        /// <summary>
        /// The same helpers again, applied to Dimtzin. Each setter rewrites the whole Dimtzin
        /// integer, so a derived override of Dimtzin sees one full write per assignment.
        /// </summary>
        public virtual bool ToleranceSuppressTrailingZeros
        {
            [Category("Tolerances")]
            get
            {
                return ReadSuppressTrailingZeros(Dimtzin);
            }
            set
            {
                Dimtzin = WriteSuppressTrailingZeros(Dimtzin, value);
            }
        }

        public virtual bool ToleranceSuppressLeadingZeros
        {
            [Category("Tolerances")]
            get
            {
                return ReadSuppressLeadingZeros(Dimtzin);
            }
            set
            {
                Dimtzin = WriteSuppressLeadingZeros(Dimtzin, value);
            }
        }

        public virtual bool ToleranceSuppressZeroFeet
        {
            [Category("Tolerances")]
            get
            {
                return ReadSuppressZeroFeet(Dimtzin);
            }
            set
            {
                Dimtzin = WriteSuppressZeroFeet(Dimtzin, value);
            }
        }

        public virtual bool ToleranceSuppressZeroInches
        {
            [Category("Tolerances")]
            get
            {
                return ReadSuppressZeroInches(Dimtzin);
            }
            set
            {
                Dimtzin = WriteSuppressZeroInches(Dimtzin, value);
            }
        }

        /// <summary>
        /// A single char, passed through in both directions with no check on which character is
        /// used.
        /// </summary>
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

        /// <summary>
        /// The enum casts convert by underlying number, not by name. The managed AttachmentPoint
        /// members and the GcDbMText.AttachmentPoint members must therefore keep matching numeric
        /// values, and an undefined number passes through a cast unchanged.
        /// </summary>
        public AttachmentPoint TextAttachment
        {
            [Category("Geometry")]
            get
            {
                return (AttachmentPoint)GetImpObj().textAttachment();
            }
            set
            {
                GetImpObj().setTextAttachment((GcDbMText.AttachmentPoint)value);
            }
        }

        /// <summary>
        /// Converted between the managed and native LineSpacingStyle enums by numeric value, in the
        /// same way as TextAttachment.
        /// </summary>
        public LineSpacingStyle TextLineSpacingStyle
        {
            [Category("Misc")]
            get
            {
                return (LineSpacingStyle)GetImpObj().textLineSpacingStyle();
            }
            set
            {
                GetImpObj().setTextLineSpacingStyle((GcDb.LineSpacingStyle)value);
            }
        }

        /// <summary>
        /// Each read builds a new ObjectId around the native id, and each write passes
        /// value.GetImpObj(). Nothing here opens or checks the referenced object.
        /// </summary>
        public ObjectId Dimblk
        {
            [Category("Lines & Arrows")]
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
            [Category("Lines & Arrows")]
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
            [Category("Lines & Arrows")]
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
        /// Reads and writes an id through the same wrapping used by the other ObjectId properties.
        /// The getter carries no Category attribute.
        /// </summary>
        public ObjectId DimBlockId
        {
            get
            {
                return new ObjectId(GetImpObj().dimBlockId());
            }
            set
            {
                GetImpObj().setDimBlockId(value.GetImpObj());
            }
        }

        /// <summary>
        /// Sets the style by id. DimensionStyleName below first looks a name up in the database's
        /// dimension style table and then makes the same native call.
        /// </summary>
        public ObjectId DimensionStyle
        {
            [Category("Misc")]
            get
            {
                return new ObjectId(GetImpObj().dimensionStyle());
            }
            set
            {
                GetImpObj().setDimensionStyle(value.GetImpObj());
            }
        }

        /// <summary>
        /// Read-only. A new Point3d is built from the native point on every read.
        /// </summary>
        [Category("Geometry")]
        public Point3d DimBlockPosition
        {
            get
            {
                return new Point3d(GetImpObj().dimBlockPosition());
            }
        }

        /// <summary>
        /// Converted through Point3d in both directions. See UsingDefaultTextPosition for switching
        /// between the default position and a set position.
        /// </summary>
        public Point3d TextPosition
        {
            [Category("Text")]
            get
            {
                return new Point3d(GetImpObj().textPosition());
            }
            set
            {
                GetImpObj().setTextPosition(value.GetImpObj());
            }
        }

        /// <summary>
        /// The native call returns width and height through out parameters, which become X and Y of
        /// the Vector2d. The zero initialisers are only starting values.
        /// </summary>
        public Vector2d TextDefinedSize
        {
            [Category("Text")]
            get
            {
                double width = 0;
                double height = 0;
                GetImpObj().textDefinedSize(out width, out height);
                return new Vector2d(width, height);
            }
            // X is sent as width and Y as height. ResetTextDefinedSize clears this size through
            // its own native call.
            set
            {
                GetImpObj().setTextDefinedSize(value.X, value.Y);
            }
        }

        /// <summary>
        /// Wrapped as a new Vector3d on read and unwrapped with GetImpObj on write. No
        /// normalisation happens here.
        /// </summary>
        public Vector3d Normal
        {
            [Category("Geometry")]
            get
            {
                return new Vector3d(GetImpObj().normal());
            }
            set
            {
                GetImpObj().setNormal(value.GetImpObj());
            }
        }

        /// <summary>
        /// Handed to and from the native object as it is. FormatMeasurement accepts a string of
        /// this kind as its second argument.
        /// </summary>
        public string DimensionText
        {
            [Category("Text")]
            get
            {
                return GetImpObj().dimensionText();
            }
            set
            {
                GetImpObj().setDimensionText(value);
            }
        }

        /// <summary>
        /// Each read constructs a new Color around the native color, with true as the second
        /// constructor argument. Each write passes value.GetImpObj().
        /// </summary>
        public virtual Color Dimclrd
        {
            [Category("Lines & Arrows")]
            get
            {
                return new Color(GetImpObj().dimclrd(), true);
            }
            set
            {
                GetImpObj().setDimclrd(value.GetImpObj());
            }
        }

        public virtual Color Dimclre
        {
            [Category("Lines & Arrows")]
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
            [Category("Text")]
            get
            {
                return new Color(GetImpObj().dimclrt(), true);
            }
            set
            {
                GetImpObj().setDimclrt(value.GetImpObj());
            }
        }

        public virtual Color Dimtfillclr
        {
            [Category("Text")]
            get
            {
                return new Color(GetImpObj().dimtfillclr(), true);
            }
            set
            {
                GetImpObj().setDimtfillclr(value.GetImpObj());
            }
        }

        /// <summary>
        /// The sign of Dimcen picks the type: 0 means none, positive means mark, negative means
        /// line. The signed Dimcen is read here, since CenterMarkSize returns Math.Abs and drops
        /// the sign. It also reads the style data on every call.
        /// </summary>
        [Category("Lines & Arrows")]
        public virtual DimensionCenterMarkType CenterMarkType
        {
            get
            {
                double size = GetDimstyleData().Dimcen;
                // An exact comparison with 0d. Any nonzero value, even 1e-12, is classed as Mark
                // or Line by its sign.
                if (size == 0d)
                    return DimensionCenterMarkType.None;
                else if (size > 0)
                    return DimensionCenterMarkType.Mark;
                else
                    return DimensionCenterMarkType.Line;
            }
        }

        /// <summary>
        /// Cast between LineWeight and GcDb.LineWeight by numeric value in both directions, with no
        /// range check.
        /// </summary>
        public virtual LineWeight Dimlwd
        {
            [Category("Lines & Arrows")]
            get
            {
                return (LineWeight)GetImpObj().dimlwd();
            }
            set
            {
                GetImpObj().setDimlwd((GcDb.LineWeight)value);
            }
        }

        public virtual LineWeight Dimlwe
        {
            [Category("Lines & Arrows")]
            get
            {
                return (LineWeight)GetImpObj().dimlwe();
            }
            set
            {
                GetImpObj().setDimlwe((GcDb.LineWeight)value);
            }
        }

        /// <summary>
        /// Like the other ObjectId properties, this wraps or unwraps the id and does not check what
        /// it refers to.
        /// </summary>
        public virtual ObjectId Dimldrblk
        {
            [Category("Lines & Arrows")]
            get
            {
                return new ObjectId(GetImpObj().dimldrblk());
            }
            set
            {
                GetImpObj().setDimldrblk(value.GetImpObj());
            }
        }

        public virtual ObjectId Dimltex1
        {
            [Category("Lines & Arrows")]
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
            [Category("Lines & Arrows")]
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
            [Category("Lines & Arrows")]
            get
            {
                return new ObjectId(GetImpObj().dimltype());
            }
            set
            {
                GetImpObj().setDimltype(value.GetImpObj());
            }
        }

        /// <summary>
        /// Unlike most properties here, this one works through a full copy of the style record. The
        /// getter reads Dimtxsty from GetDimstyleData. The setter takes a fresh copy, changes only
        /// Dimtxsty and writes the whole record back, so every other value in the record is written
        /// again as well.
        /// </summary>
        public virtual ObjectId TextStyleId
        {
            [Category("Text")]
            get
            {
                return GetDimstyleData().Dimtxsty;
            }
            set
            {
                DimStyleTableRecord style = GetDimstyleData();
                style.Dimtxsty = value;
                // Editing the copy alone does not reach the dimension. SetDimstyleData is the call
                // that sends the changed record back.
                SetDimstyleData(style);
            }
        }

        /// <summary>
        /// The integer style values are forwarded without any range or enum checks. Dimaltz,
        /// Dimalttz, Dimazin, Dimtzin and Dimzin also serve as the backing integers that the
        /// Suppress properties decode and rewrite.
        /// </summary>
        public virtual int Dimadec
        {
            [Category("Primary Units")]
            get
            {
                return GetImpObj().dimadec();
            }
            set
            {
                GetImpObj().setDimadec(value);
            }
        }

        public virtual int Dimaltd
        {
            [Category("Alternate Units")]
            get
            {
                return GetImpObj().dimaltd();
            }
            set
            {
                GetImpObj().setDimaltd(value);
            }
        }

        public virtual int Dimalttd
        {
            [Category("Tolerances")]
            get
            {
                return GetImpObj().dimalttd();
            }
            set
            {
                GetImpObj().setDimalttd(value);
            }
        }

        /// <summary>
        /// The backing integer for the AltTolerance suppression properties, which share the bit
        /// layout used by Dimzin.
        /// </summary>
        public virtual int Dimalttz
        {
            [Category("Alternate Units")]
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
            [Category("Alternate Units")]
            get
            {
                return GetImpObj().dimaltu();
            }
            set
            {
                GetImpObj().setDimaltu(value);
            }
        }

        /// <summary>
        /// The backing integer for the AltSuppress properties. Assigning it directly replaces all
        /// of their flags at once.
        /// </summary>
        public virtual int Dimaltz
        {
            [Category("Alternate Units")]
            get
            {
                return GetImpObj().dimaltz();
            }
            set
            {
                GetImpObj().setDimaltz(value);
            }
        }

        public virtual int Dimarcsym
        {
            [Category("Text")]
            get
            {
                return GetImpObj().dimarcsym();
            }
            set
            {
                GetImpObj().setDimarcsym(value);
            }
        }

        public virtual int Dimatfit
        {
            [Category("Lines & Arrows")]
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
            [Category("Primary Units")]
            get
            {
                return GetImpObj().dimaunit();
            }
            set
            {
                GetImpObj().setDimaunit(value);
            }
        }

        /// <summary>
        /// The backing integer for SuppressAngularLeadingZeros and SuppressAngularTrailingZeros,
        /// which use bits 0 and 1.
        /// </summary>
        public virtual int Dimazin
        {
            [Category("Alternate Units")]
            get
            {
                return GetImpObj().dimazin();
            }
            set
            {
                GetImpObj().setDimazin(value);
            }
        }

        public virtual int Dimdec
        {
            [Category("Primary Units")]
            get
            {
                return GetImpObj().dimdec();
            }
            set
            {
                GetImpObj().setDimdec(value);
            }
        }

        public virtual int Dimfrac
        {
            [Category("Text")]
            get
            {
                return GetImpObj().dimfrac();
            }
            set
            {
                GetImpObj().setDimfrac(value);
            }
        }

        public virtual int Dimjust
        {
            [Category("Text")]
            get
            {
                return GetImpObj().dimjust();
            }
            set
            {
                GetImpObj().setDimjust(value);
            }
        }

        public virtual int Dimlunit
        {
            [Category("Primary Units")]
            get
            {
                return GetImpObj().dimlunit();
            }
            set
            {
                GetImpObj().setDimlunit(value);
            }
        }

        public virtual int Dimtad
        {
            [Category("Text")]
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
            [Category("Tolerances")]
            get
            {
                return GetImpObj().dimtdec();
            }
            set
            {
                GetImpObj().setDimtdec(value);
            }
        }

        public virtual int Dimtfill
        {
            [Category("Text")]
            get
            {
                return GetImpObj().dimtfill();
            }
            set
            {
                GetImpObj().setDimtfill(value);
            }
        }

        public virtual int Dimtmove
        {
            [Category("Fit")]
            get
            {
                return GetImpObj().dimtmove();
            }
            set
            {
                GetImpObj().setDimtmove(value);
            }
        }

        public virtual int Dimtolj
        {
            [Category("Tolerances")]
            get
            {
                return GetImpObj().dimtolj();
            }
            set
            {
                GetImpObj().setDimtolj(value);
            }
        }

        /// <summary>
        /// The backing integer for the Tolerance suppression properties.
        /// </summary>
        public virtual int Dimtzin
        {
            [Category("Text")]
            get
            {
                return GetImpObj().dimtzin();
            }
            set
            {
                GetImpObj().setDimtzin(value);
            }
        }

        /// <summary>
        /// The backing integer for SuppressLeadingZeros, SuppressTrailingZeros, SuppressZeroFeet
        /// and SuppressZeroInches.
        /// </summary>
        public virtual int Dimzin
        {
            [Category("Text")]
            get
            {
                return GetImpObj().dimzin();
            }
            set
            {
                GetImpObj().setDimzin(value);
            }
        }


        /// <summary>
        /// Dimapost is split at the first "&lt;&gt;" marker, and the text before it is the prefix.
        /// Example: for Dimapost "[&lt;&gt;]", the prefix is "[" and the suffix is "]". Setting the
        /// prefix to "(" rebuilds the string as "(&lt;&gt;]".
        /// </summary>
        public virtual string AlternatePrefix
        {
            [Category("Alternate Units")]
            get
            {
                return ReadDimensionPrefix(Dimapost);
            }
            set
            {
                Dimapost = WriteDimensionPrefix(Dimapost, value);
            }
        }

        /// <summary>
        /// Example: setting the suffix to " mm" on "[&lt;&gt;]" keeps the prefix "[" and writes
        /// "[&lt;&gt; mm".
        /// </summary>
        public virtual string AlternateSuffix
        {
            [Category("Alternate Units")]
            get
            {
                return ReadDimensionSuffix(Dimapost);
            }
            set
            {
                Dimapost = WriteDimensionSuffix(Dimapost, value);
            }
        }

        /// <summary>
        /// The backing string for AlternatePrefix and AlternateSuffix, forwarded as it is.
        /// </summary>
        public virtual string Dimapost
        {
            [Category("Text")]
            get
            {
                return GetImpObj().dimapost();
            }
            set
            {
                GetImpObj().setDimapost(value);
            }
        }

        public virtual string DimensionStyleName
        {
            [Category("Misc")]
            get
            {
                // The cast uses as. An id that opens to something other than a DimStyleTableRecord
                // therefore yields null and leads to NullObjectPointer, not InvalidCastException.
                DimStyleTableRecord rec = DimensionStyle.GetObject(OpenMode.ForRead) as DimStyleTableRecord;
                if (null == rec)
                {
                    throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NullObjectPointer);
                }

                return rec.Name; 
            }
            set
            {
                // A dimension with no database has no style table to search. In that case the
                // setter throws NullObjectPointer in the else branch instead of storing anything.
                if (GetImpObj().database() != null)
                {
                    GcDbObjectId dimStyleTblId = GetImpObj().database().dimStyleTableId();
                    GcDbDimStyleTable pRawDimStyleTable;
                    // The table is opened by id through the adapter. A failure is reported as
                    // NullObjectPointer, the same status as the no-database case, so the status
                    // alone does not tell the two apart.
                    Gcad.ErrorStatus es = GcCxxAdapter.openDimStyleTable(out pRawDimStyleTable, dimStyleTblId);
                    if (es != Gcad.ErrorStatus.eOk)
                    {
                        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NullObjectPointer);
                    }

                    // The DimStyleTable wrapper is created with autoDelete set to true and is
                    // disposed by the using block, including when the KeyNotFound throw below
                    // leaves the block.
                    using (DimStyleTable dimStyleTable = new DimStyleTable(pRawDimStyleTable, true))
                    {
                    // The name is looked up with the table's indexer. The code treats a null id as
                    // a missing name and turns it into KeyNotFound.
                    ObjectId styleId = dimStyleTable[value];
                    if (styleId.IsNull)
                    {
                        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.KeyNotFound);
                    }
                    // Stores the resolved id through the same native call that the DimensionStyle
                    // setter makes.
                    GetImpObj().setDimensionStyle(styleId.GetImpObj());
                    }
                }
                else
                {
                    throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NullObjectPointer);
                }
            }
        }

        /// <summary>
        /// The backing string for Prefix and Suffix, forwarded as it is.
        /// </summary>
        public virtual string Dimpost
        {
            [Category("Primary Units")]
            get
            {
                return GetImpObj().dimpost();
            }
            set
            {
                GetImpObj().setDimpost(value);
            }
        }

        /// <summary>
        /// Example: for Dimpost "&lt;&gt; mm", the marker sits at index 0, so Prefix reads "" and
        /// Suffix reads " mm".
        /// </summary>
        public virtual string Prefix
        {
            [Category("Primary Units")]
            get
            {
                return ReadDimensionPrefix(Dimpost);
            }
            set
            {
                Dimpost = WriteDimensionPrefix(Dimpost, value);
            }
        }

        /// <summary>
        /// Example: for Dimpost "mm", which has no marker, both the prefix and the suffix read as
        /// "". Setting Suffix to "cm" therefore writes "&lt;&gt;cm".
        /// </summary>
        public virtual string Suffix
        {
            [Category("Primary Units")]
            get
            {
                return ReadDimensionSuffix(Dimpost);
            }
            set
            {
                Dimpost = WriteDimensionSuffix(Dimpost, value);
            }
        }

        /// <summary>
        /// Builds a new empty record and has the adapter fill its native object from this
        /// dimension. Any status other than eOk becomes RecordNotInTable. Each call creates a fresh
        /// record, so CenterMarkSize, CenterMarkType and TextStyleId each make a full copy every
        /// time they run.
        /// </summary>
        public DimStyleTableRecord GetDimstyleData()
        {
            DimStyleTableRecord result = new DimStyleTableRecord();
            Gcad.ErrorStatus es = GcCxxAdapter.getDimstyleData(GetImpObj(), result.GetImpObj());
            if (es != Gcad.ErrorStatus.eOk)
            {
                throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.RecordNotInTable);
            }

            return result;
        }

        /// <summary>
        /// The native call writes the formatted text into a GcString created here, and the result
        /// is taken from kwszPtr. The measurement argument is whatever the caller passes and need
        /// not equal Measurement.
        /// </summary>
        public string FormatMeasurement(double measurement, string dimensionText)
        {
            GcString pResult = new GcString();
            GetImpObj().formatMeasurement(pResult, measurement, dimensionText);
            return pResult.kwszPtr();
        }

        /// <summary>
        /// Passes the native object of the MText. A null dimMText throws NullReferenceException at
        /// dimMText.GetImpObj(), before any native call is made.
        /// </summary>
        public void FieldFromMText(MText dimMText)
        {
            GetImpObj().fieldFromMText(dimMText.GetImpObj());
        }

        /// <summary>
        /// The counterpart of FieldFromMText. It takes the same argument and behaves the same way
        /// on null.
        /// </summary>
        public void FieldToMText(MText dimMText)
        {
            GetImpObj().fieldToMText(dimMText.GetImpObj());
        }

        /// <summary>
        /// A single native call with no arguments. No managed state changes here.
        /// </summary>
        public void GenerateLayout()
        {
            GetImpObj().generateLayout();
        }

        /// <summary>
        /// forceUpdate is passed through unchanged to the native recompute call.
        /// </summary>
        public void RecomputeDimensionBlock(bool forceUpdate)
        {
            GetImpObj().recomputeDimBlock(forceUpdate);
        }

        public void RemoveTextField()
        {
            GetImpObj().removeTextField();
        }

        /// <summary>
        /// Undoes what the TextDefinedSize setter stores, through a separate native call.
        /// </summary>
        public void ResetTextDefinedSize()
        {
            GetImpObj().resetTextDefinedSize();
        }

        /// <summary>
        /// Writes a whole record at once, as TextStyleId does after changing one of its values in a
        /// copy from GetDimstyleData.
        /// </summary>
        public void SetDimstyleData(DimStyleTableRecord style)
        {
            GetImpObj().setDimstyleData(style.GetImpObj());
        }

        /// <summary>
        /// Returns the text before the first "&lt;&gt;". The test is greater than 0, not greater
        /// than or equal to 0, so a marker at index 0 and a missing marker both give an empty
        /// string. Example: "D&lt;&gt;" gives "D", while "&lt;&gt;mm" and "mm" give "". A null
        /// sysvar throws NullReferenceException at IndexOf.
        /// </summary>
        private static string ReadDimensionPrefix(string sysvar)
        {
            int delimiter = sysvar.IndexOf("<>");
            if (delimiter > 0)
            {
                return sysvar.Substring(0, delimiter);
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns the text after the first marker. Example: "D&lt;&gt; mm" has the delimiter at 1,
        /// so suffixIndex is 3 and the result is " mm". "D&lt;&gt;" gives suffixIndex 3, equal to
        /// Length, so the result is "". A string with no marker gives "" as well.
        /// </summary>
        private static string ReadDimensionSuffix(string sysvar)
        {
            int delimiter = sysvar.IndexOf("<>");

            if (delimiter >= 0)
            {
                int suffixIndex = delimiter + 2;
                if (suffixIndex < sysvar.Length)
                {
                    return sysvar.Substring(suffixIndex);
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Tests bit 0. Example: 1, 3 and 5 give true; 2 and 4 give false.
        /// </summary>
        private static bool ReadSuppressAngularLeadingZeros(int value)
        {
            return (value & 0x00000001) == 0x00000001;
        }

        /// <summary>
        /// Shifts right once and tests the lowest bit, which checks bit 1 (value 2). Example: 2 and
        /// 3 give true; 1 gives false.
        /// </summary>
        private static bool ReadSuppressAngularTrailingZeros(int value)
        {
            return ((value >> 1) & 0x00000001) == 0x00000001;
        }

        /// <summary>
        /// Tests bit 2 (value 4). Example: 4, 5 and 12 give true; 8 gives false.
        /// </summary>
        private static bool ReadSuppressLeadingZeros(int value)
        {
            return ((value >> 2) & 0x00000001) == 0x00000001;
        }

        /// <summary>
        /// Tests bit 3 (value 8). Example: 8 and 12 give true; 4 gives false.
        /// </summary>
        private static bool ReadSuppressTrailingZeros(int value)
        {
            return ((value >> 3) & 0x00000001) == 0x00000001;
        }

        /// <summary>
        /// Reads the two low bits as one combined state, not as separate flags. Low bits 0 or 3
        /// give true, and 1 or 2 give false. Example: 10 has low bits 2, so this returns false
        /// while ReadSuppressZeroInches returns true.
        /// </summary>
        private static bool ReadSuppressZeroFeet(int value)
        {
            if (ReadSuppressZeroFeetAndInches(value) || (value & 0x00000003) == 0x00000003)
            {
               return true;
            }

            return false;
        }

        /// <summary>
        /// True when both low bits are clear. This is the one case where both the feet reader and
        /// the inches reader return true.
        /// </summary>
        private static bool ReadSuppressZeroFeetAndInches(int value)
        {
            return (value & 0x00000003) == 0;
        }

        /// <summary>
        /// Low bits 0 or 2 give true. Across both readers, low bits 0 set both, 1 sets neither, 2
        /// sets inches only and 3 sets feet only.
        /// </summary>
        private static bool ReadSuppressZeroInches(int value)
        {
            if (ReadSuppressZeroFeetAndInches(value) || (value & 0x00000003) == 0x00000002)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The suffix is read before the empty check, so a null sysvar throws there, and only an
        /// empty sysvar takes the first branch. In that case the result is the prefix followed by
        /// "&lt;&gt;", so later reads of Prefix return it.
        /// </summary>
        private static string WriteDimensionPrefix(string sysvar, string prefix)
        {
            string suffix = ReadDimensionSuffix(sysvar);
            if (string.IsNullOrEmpty(sysvar))
            {
                return prefix + "<>";
            }
            else
            {
                return prefix + "<>" + suffix;
            }
        }

        /// <summary>
        /// Keeps the current prefix and always writes a marker, so an empty sysvar becomes
        /// "&lt;&gt;" followed by the suffix. A null suffix is concatenated as empty by the +
        /// operator.
        /// </summary>
        private static string WriteDimensionSuffix(string sysvar, string suffix)
        {
            string prefix = ReadDimensionPrefix(sysvar);
            return prefix + "<>" + suffix;
        }

        /// <summary>
        /// Sets or clears only bit 0, and every other bit of previousValue survives. Example: 6
        /// with true gives 7; 7 with false gives 6.
        /// </summary>
        private static int WriteSuppressAngularLeadingZeros(int previousValue, bool newValue)
        {
            if (newValue)
            {
                return previousValue | 0x00000001;
            }
            else
            {
                return previousValue & ~(int)0x00000001;
            }
        }

        /// <summary>
        /// Sets or clears only bit 1. Example: 1 with true gives 3; 3 with false gives 1.
        /// </summary>
        private static int WriteSuppressAngularTrailingZeros(int previousValue, bool newValue)
        {
            if (newValue)
            {
                return previousValue | 0x00000002;
            }
            else
            {
                return previousValue & ~(int)0x00000002;
            }
        }

        /// <summary>
        /// Sets or clears only bit 2. Example: 8 with true gives 12; 12 with false gives 8.
        /// </summary>
        private static int WriteSuppressLeadingZeros(int previousValue, bool newValue)
        {
            if (newValue)
            {
                return previousValue | 0x00000004;
            }
            else
            {
                return previousValue & ~(int)0x00000004;
            }
        }

        /// <summary>
        /// Sets or clears only bit 3. Example: 12 with false gives 4; 4 with true gives 12.
        /// </summary>
        private static int WriteSuppressTrailingZeros(int previousValue, bool newValue)
        {
            if (newValue)
            {
                return previousValue | 0x00000008;
            }
            else
            {
                return previousValue & ~(int)0x00000008;
            }
        }
        
        /// <summary>
        /// The table is indexed by the current low two bits and gives the new low two bits, chosen
        /// so that ReadSuppressZeroInches returns the same value as before. For true, 0 and 2
        /// become 0 (inches stays on), and 1 and 3 become 3 (inches stays off). For false, 0 and 2
        /// become 2, and 1 and 3 become 1.
        /// </summary>
        private static int WriteSuppressZeroFeet(int previousValue, bool newValue)
        {
            short[] offsets;
            if (newValue)
            {
                offsets = new short[4] { 0x00000000, 0x00000003, 0x00000000, 0x00000003 };
            }
            else
            {
                offsets = new short[4] { 0x00000002, 0x00000001, 0x00000002, 0x00000001 };
            }

            // Masking with 3 keeps the index in 0 to 3 even for negative input, and the upper bits
            // are copied back unchanged. Example: 8 with false uses offsets[0] = 2, giving 2 | 8 =
            // 10.
            return offsets[(int)previousValue & 0x0003] | (previousValue & ~(int)0x00000003);
        }

        /// <summary>
        /// Mirrors WriteSuppressZeroFeet but keeps the feet reading unchanged. For true, 0 and 3
        /// become 0 (feet stays on), and 1 and 2 become 2 (feet stays off). For false, 0 and 3
        /// become 3, and 1 and 2 become 1.
        /// </summary>
        private static int WriteSuppressZeroInches(int previousValue, bool newValue)
        {
            short[] offsets;
            if (newValue)
            {
                offsets = new short[4] { 0x00000000, 0x00000002, 0x00000002, 0x00000000 };
            }
            else
            {
                offsets = new short[4] { 0x00000003, 0x00000001, 0x00000001, 0x00000003 };
            }

            // Example: 11 has low bits 3, so true uses offsets[3] = 0 and gives 0 | 8 = 8.
            // ReadSuppressZeroFeet still returns true on the result.
            return offsets[(int)previousValue & 0x0003] | (previousValue & ~(int)0x00000003);
        }


        #region Cpp To .Net

        /// <summary>
        /// Casts m_imp with as, so it returns null rather than throwing when m_imp is not a
        /// GcDbDimension. Members that call it then fail with NullReferenceException at the native
        /// call. It is called again on every access, and its result is not stored.
        /// </summary>
        internal GcDbDimension GetImpObj()
        {
            return m_imp as GcDbDimension;
        }

        #endregion
    }
}
