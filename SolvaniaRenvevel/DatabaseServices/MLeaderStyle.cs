/*
 * Exposes a native multileader style object to managed code with no managed fields of its own.
 * Each property reads or writes the wrapped native style through GetImpObj, with the same numeric
 * enum casts and per-read Color, MText and ObjectId wrappers that the multileader entity uses. A
 * style can be made fresh, wrapped over an existing pointer, or cloned from another style.
 * PostMLeaderStyleToDb adds the style to a database under a given name and returns its id.
 */
using System;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Wraps one native style held in m_imp; as in MLeader, every value is read from or written to
    /// the native object at the moment it is used.
    /// </summary>
    [Wrapper("AcDbMLeaderStyle")]
    public class MLeaderStyle : DBObject
    {
        /// <summary>
        /// Casts m_imp with as, so a wrapped object of another native type gives null and the
        /// calling member throws NullReferenceException on its first native call.
        /// </summary>
        internal GcDbMLeaderStyle GetImpObj()
        {
            return m_imp as GcDbMLeaderStyle;
        }
        /// <summary>
        /// Wraps an existing pointer and chains to the internal constructor, passing the same
        /// autoDelete flag to the native wrapper and to the base.
        /// </summary>
        protected internal MLeaderStyle(IntPtr unmanagedObjPtr, bool autoDelete)
            : this(new GcDbMLeaderStyle(unmanagedObjPtr, autoDelete), autoDelete)
        {

        }
        internal MLeaderStyle(GcDbMLeaderStyle style, bool autoDelete)
            : base(style, autoDelete)
        {

        }
        /// <summary>
        /// Creates a fresh native style and always passes autoDelete true.
        /// </summary>
        public MLeaderStyle()
            : this(new GcDbMLeaderStyle(), true)
        { }
        /// <summary>
        /// Clones the source's native style and wraps the clone with the flag true. mleaderStyle
        /// must not be null, and if the clone is not a GcDbMLeaderStyle, as yields null and that
        /// null is what gets wrapped.
        /// </summary>
        public MLeaderStyle(MLeaderStyle mleaderStyle):
            this(mleaderStyle.GetImpObj().clone() as GcDbMLeaderStyle,true) { }
        /// <summary>
        /// The bool flags pass straight through to the native getter and setter with no conversion.
        /// </summary>
        public bool EnableBlockRotation
        {
            get
            {
                return GetImpObj().enableBlockRotation();
            }
            set
            {
                GetImpObj().setEnableBlockRotation(value);
            }
        }
        public bool EnableBlockScale
        {
            get
            {
                return GetImpObj().enableBlockScale();
            }
            set
            {
                GetImpObj().setEnableBlockScale(value);
            }
        }
        public bool EnableDogleg
        {
            get
            {
                return GetImpObj().enableDogleg();
            }
            set
            {
                GetImpObj().setEnableDogleg(value);
            }
        }
        public bool EnableFrameText
        {
            get
            {
                return GetImpObj().enableFrameText();
            }
            set
            {
                GetImpObj().setEnableFrameText(value);
            }
        }
        public bool EnableLanding
        {
            get
            {
                return GetImpObj().enableLanding();
            }
            set
            {
                GetImpObj().setEnableLanding(value);
            }
        }
        public bool ExtendLeaderToText
        {
            get
            {
                return GetImpObj().extendLeaderToText();
            }
            set
            {
                GetImpObj().setExtendLeaderToText(value);
            }
        }
        public bool TextAlignAlwaysLeft
        {
            get
            {
                return GetImpObj().textAlignAlwaysLeft();
            }
            set
            {
                GetImpObj().setTextAlignAlwaysLeft(value);
            }
        }
        /// <summary>
        /// Each read builds a new Color around the native color with the flag true; the setter
        /// calls value.GetImpObj(), so value must not be null.
        /// </summary>
        public Color BlockColor
        {
            get
            {
                return new Color(GetImpObj().blockColor(), true);
            }
            set
            {
                GetImpObj().setBlockColor(value.GetImpObj());
            }
        }
        public Color LeaderLineColor
        {
            get
            {
                return new Color(GetImpObj().leaderLineColor(), true);
            }
            set
            {
                GetImpObj().setLeaderLineColor(value.GetImpObj());
            }
        }
        public Color TextColor
        {
            get
            {
                return new Color(GetImpObj().textColor(), true);
            }
            set
            {
                GetImpObj().setTextColor(value.GetImpObj());
            }
        }
        /// <summary>
        /// The managed AngleConstraint is cast by number to the native SegmentAngleType, whose name
        /// differs, so the two enums must keep the same member values. The second segment property
        /// uses the same cast.
        /// </summary>
        public AngleConstraint FirstSegmentAngleConstraint
        {
            get
            {
                return (AngleConstraint)GetImpObj().firstSegmentAngleConstraint();
            }
            set
            {
                GetImpObj().setFirstSegmentAngleConstraint((GcDbMLeaderStyle.SegmentAngleType)value);
            }
        }
        public AngleConstraint SecondSegmentAngleConstraint
        {
            get
            {
                return (AngleConstraint)GetImpObj().secondSegmentAngleConstraint();
            }
            set
            {
                GetImpObj().setSecondSegmentAngleConstraint((GcDbMLeaderStyle.SegmentAngleType)value);
            }
        }
        /// <summary>
        /// These enum properties cast by number to the GcDbMLeaderStyle enum of the same name; an
        /// undefined value passes through unchanged.
        /// </summary>
        public BlockConnectionType BlockConnectionType
        {
            get
            {
                return (BlockConnectionType)GetImpObj().blockConnectionType();
            }
            set
            {
                GetImpObj().setBlockConnectionType((GcDbMLeaderStyle.BlockConnectionType)value);
            }
        }
        public ContentType ContentType
        {
            get
            {
                return (ContentType)GetImpObj().contentType();
            }
            set
            {
                GetImpObj().setContentType((GcDbMLeaderStyle.ContentType)value);
            }
        }
        /// <summary>
        /// DrawLeaderOrderType and DrawMLeaderOrderType are separate native settings, each with its
        /// own enum and cast.
        /// </summary>
        public DrawLeaderOrderType DrawLeaderOrderType
        {
            get
            {
                return (DrawLeaderOrderType)GetImpObj().drawLeaderOrderType();
            }
            set
            {
                GetImpObj().setDrawLeaderOrderType((GcDbMLeaderStyle.DrawLeaderOrderType)value);
            }
        }
        public DrawMLeaderOrderType DrawMLeaderOrderType
        {
            get
            {
                return (DrawMLeaderOrderType)GetImpObj().drawMLeaderOrderType();
            }
            set
            {
                GetImpObj().setDrawMLeaderOrderType((GcDbMLeaderStyle.DrawMLeaderOrderType)value);
            }
        }
        public LeaderType LeaderLineType
        {
            get
            {
                return (LeaderType)GetImpObj().leaderLineType();
            }
            set
            {
                GetImpObj().setLeaderLineType((GcDbMLeaderStyle.LeaderType)value);
            }
        }
        /// <summary>
        /// Casts between the managed LineWeight and GcDb.LineWeight by number.
        /// </summary>
        public LineWeight LeaderLineWeight
        {
            get
            {
                return (LineWeight)GetImpObj().leaderLineWeight();
            }
            set
            {
                GetImpObj().setLeaderLineWeight((GcDb.LineWeight)value);
            }
        }
        /// <summary>
        /// Each read wraps the native default MText pointer in a new MText with the flag true; the
        /// setter needs a non-null value.
        /// </summary>
        public MText DefaultMText
        {
            get
            {
                return new MText(GetImpObj().defaultMText().getGcIntPtr(), true);
            }
            set
            {
                GetImpObj().setDefaultMText(value.GetImpObj());
            }
        }
        /// <summary>
        /// Id getters rebuild an ObjectId from the native id's pointer on every read; setters pass
        /// the managed id's native object.
        /// </summary>
        public ObjectId ArrowSymbolId
        {
            get
            {
                return new ObjectId(GetImpObj().arrowSymbolId().getGcIntPtr());
            }
            set
            {
                GetImpObj().setArrowSymbolId(value.GetImpObj());
            }
        }
        public ObjectId BlockId
        {
            get
            {
                return new ObjectId(GetImpObj().blockId().getGcIntPtr());
            }
            set
            {
                GetImpObj().setBlockId(value.GetImpObj());
            }
        }
        public ObjectId LeaderLineTypeId
        {
            get
            {
                return new ObjectId(GetImpObj().leaderLineTypeId().getGcIntPtr());
            }
            set
            {
                GetImpObj().setLeaderLineTypeId(value.GetImpObj());
            }
        }
        public ObjectId TextStyleId
        {
            get
            {
                return new ObjectId(GetImpObj().textStyleId().getGcIntPtr());
            }
            set
            {
                GetImpObj().setTextStyleId(value.GetImpObj());
            }
        }
        public TextAlignmentType TextAlignmentType
        {
            get
            {
                return (TextAlignmentType)GetImpObj().textAlignmentType();
            }
            set
            {
                GetImpObj().setTextAlignmentType((GcDbMLeaderStyle.TextAlignmentType)value);
            }
        }
        public TextAngleType TextAngleType
        {
            get
            {
                return (TextAngleType)GetImpObj().textAngleType();
            }
            set
            {
                GetImpObj().setTextAngleType((GcDbMLeaderStyle.TextAngleType)value);
            }
        }
        public TextAttachmentDirection TextAttachmentDirection
        {
            get
            {
                return (TextAttachmentDirection)GetImpObj().textAttachmentDirection();
            }
            set
            {
                GetImpObj().setTextAttachmentDirection((GcDbMLeaderStyle.TextAttachmentDirection)value);
            }
        }
        public TextAttachmentType TextAttachmentType
        {
            get
            {
                return (TextAttachmentType)GetImpObj().textAttachmentType();
            }
            set
            {
                GetImpObj().setTextAttachmentType((GcDbMLeaderStyle.TextAttachmentType)value);
            }
        }
        /// <summary>
        /// These double values pass straight through; no range check is made here.
        /// </summary>
        public double ArrowSize
        {
            get
            {
                return GetImpObj().arrowSize();
            }
            set
            {
                GetImpObj().setArrowSize(value);
            }
        }
        public double BlockRotation
        {
            get
            {
                return GetImpObj().blockRotation();
            }
            set
            {
                GetImpObj().setBlockRotation(value);
            }
        }
        public double BreakSize
        {
            get
            {
                return GetImpObj().breakSize();
            }
            set
            {
                GetImpObj().setBreakSize(value);
            }
        }
        public double DoglegLength
        {
            get
            {
                return GetImpObj().doglegLength();
            }
            set
            {
                GetImpObj().setDoglegLength(value);
            }
        }
        public double LandingGap
        {
            get
            {
                return GetImpObj().landingGap();
            }
            set
            {
                GetImpObj().setLandingGap(value);
            }
        }
        public double Scale
        {
            get
            {
                return GetImpObj().scale();
            }
            set
            {
                GetImpObj().setScale(value);
            }
        }
        public double TextHeight
        {
            get
            {
                return GetImpObj().textHeight();
            }
            set
            {
                GetImpObj().setTextHeight(value);
            }
        }
        /// <summary>
        /// The int passes straight through with no range check here.
        /// </summary>
        public int MaxLeaderSegmentsPoints
        {
            get
            {
                return GetImpObj().maxLeaderSegmentsPoints();
            }
            set
            {
                GetImpObj().setMaxLeaderSegmentsPoints(value);
            }
        }
        /// <summary>
        /// The getter lets the native call fill a GcString and returns its kwszPtr as a managed
        /// string; the setter passes the managed string directly.
        /// </summary>
        public string Name
        {
            get
            {
                GcString gsName = new GcString();
                GetImpObj().getName(gsName);
                return gsName.kwszPtr();
            }
            set
            {
                GetImpObj().setName(value);
            }
        }
        /// <summary>
        /// Returns the native flag unchanged.
        /// </summary>
        public bool OverwritePropChanged()
        {
            return GetImpObj().overwritePropChanged();
        }
        /// <summary>
        /// The native call writes the new id into mlstyleId and the return value goes to
        /// Interop.Check before that id's pointer is wrapped. db must not be null, and styleName is
        /// passed as given.
        /// </summary>
        public ObjectId PostMLeaderStyleToDb(Database db, string styleName)
        {
            GcDbObjectId mlstyleId = new GcDbObjectId();
            Interop.Check(GetImpObj().postMLeaderStyleToDb(db.GetImpObj(), styleName, mlstyleId));
            return new ObjectId(mlstyleId.getGcIntPtr());
        }
        /// <summary>
        /// Reads the attachment type for one leader direction; the TextAttachmentType property
        /// takes no direction.
        /// </summary>
        public TextAttachmentType GetTextAttachmentType(LeaderDirectionType leaderDirection)
        {
            return (TextAttachmentType)GetImpObj().textAttachmentType((GcDbMLeaderStyle.LeaderDirectionType)leaderDirection);
        }
        /// <summary>
        /// The attachment type comes first and the direction second, each cast by number to its
        /// native enum.
        /// </summary>
        public void SetTextAttachmentType(TextAttachmentType textAttachmentType, LeaderDirectionType leaderDirection)
        {
            GetImpObj().setTextAttachmentType((GcDbMLeaderStyle.TextAttachmentType)textAttachmentType, (GcDbMLeaderStyle.LeaderDirectionType)leaderDirection);
        }

    }
}
