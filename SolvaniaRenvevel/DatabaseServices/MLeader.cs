/*
 * Exposes a native multileader object to managed code as an entity, with no managed fields of its
 * own. Each property and method fetches the wrapped native object through GetImpObj and forwards
 * the call, converting values on the way. Managed enums are cast by number to and from the native
 * style enums, and colors, ids, points and vectors are rebuilt as new managed wrappers on every
 * read. Leaders and leader lines are addressed by integer indexes that AddLeader and AddLeaderLine
 * hand out, and GetLeaderIndexes, GetLeaderLineIndexes and GetLeaderIndex map between the two
 * kinds. A few calls pass the native return value to Interop.Check.
 */
using System;
using System.Collections;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using static GcDb;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Wraps one native multileader held in the base class's m_imp. No value is cached in this
    /// class: every property reads or writes the native object at the moment it is used, so there
    /// is nothing to keep in sync.
    /// </summary>
    [Wrapper("AcDbMLeader")]
    public class MLeader : Entity
    {
        /// <summary>
        /// Casts m_imp with as, so a wrapped object of another native type gives null, and the
        /// member that called this then throws NullReferenceException on its first native call.
        /// </summary>
        internal GcDbMLeader GetImpObj()
        {
            return m_imp as GcDbMLeader;
        }
        /// <summary>
        /// Builds a native wrapper over an existing pointer and chains to the internal constructor;
        /// the same autoDelete flag goes to that native wrapper and to the base.
        /// </summary>
        protected internal MLeader(IntPtr unmanagedObjPtr, bool autoDelete)
            : this(new GcDbMLeader(unmanagedObjPtr, autoDelete), autoDelete)
        {

        }
        internal MLeader(GcDbMLeader leader, bool autoDelete)
            : base(leader, autoDelete)
        {

        }
        /// <summary>
        /// Creates a fresh native multileader and always passes autoDelete true, unlike the pointer
        /// constructor, which takes the flag from its caller.
        /// </summary>
        public MLeader()
            : this(new GcDbMLeader(), true)
        { }
        /// <summary>
        /// The bool flags pass straight through to the native getter and setter, so a read right
        /// after a write returns whatever the native object kept.
        /// </summary>
        public bool EnableAnnotationScale
        {
            get
            {
                return GetImpObj().enableAnnotationScale();
            }
            set
            {
                GetImpObj().setEnableAnnotationScale(value);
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
        /// <summary>
        /// Each read builds a new Color around the native color with the flag true. The setter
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
        /// Enum properties cast by number between the managed enum and the matching
        /// GcDbMLeaderStyle enum, so both must keep the same member values; C# does not check such
        /// casts, and an undefined number passes through unchanged.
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
        /// Same numeric cast, here between the managed LineWeight and GcDb.LineWeight.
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
        /// Each read wraps the native MText pointer in a new MText with the flag true; the setter
        /// hands over value's native object, so value must not be null.
        /// </summary>
        public MText MText
        {
            get
            {
                return new MText(GetImpObj().mtext().getGcIntPtr(), true);
            }
            set
            {
                GetImpObj().setMText(value.GetImpObj());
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
        public ObjectId BlockContentId
        {
            get
            {
                return new ObjectId(GetImpObj().blockContentId().getGcIntPtr());
            }
            set
            {
                GetImpObj().setBlockContentId(value.GetImpObj());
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
        /// <summary>
        /// Holds an ObjectId of the style, not an MLeaderStyle instance.
        /// </summary>
        public ObjectId MLeaderStyle
        {
            get
            {
                return new ObjectId(GetImpObj().MLeaderStyle().getGcIntPtr());
            }
            set
            {
                GetImpObj().setMLeaderStyle(value.GetImpObj());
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
        /// Point getters allocate an empty engine point, let the native getter write into it, then
        /// wrap the filled point. The setter passes value's native point.
        /// </summary>
        public Point3d BlockPosition
        {
            get
            {
                LordeLioPoint3d p = new LordeLioPoint3d();
                GetImpObj().getBlockPosition(p);
                return new Point3d(p);
            }
            set
            {
                GetImpObj().setBlockPosition(value.GetImpObj());
            }
        }
        public Point3d TextLocation
        {
            get
            {
                LordeLioPoint3d p = new LordeLioPoint3d();
                GetImpObj().getTextLocation(p);
                return new Point3d(p);
            }
            set
            {
                GetImpObj().setTextLocation(value.GetImpObj());
            }
        }
        public Point3d ToleranceLocation
        {
            get
            {
                LordeLioPoint3d p = new LordeLioPoint3d();
                GetImpObj().getToleranceLocation(p);
                return new Point3d(p);
            }
            set
            {
                GetImpObj().setToleranceLocation(value.GetImpObj());
            }
        }
        /// <summary>
        /// These double properties act on the multileader as a whole. GetArrowSize, GetDoglegLength
        /// and their setters take a leader line index or a leader index instead.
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
        /// Counts leaders by fetching the full index array and taking its length, so each read
        /// makes a new native call. The native return value is not checked here, unlike in
        /// LeaderLineCount.
        /// </summary>
        public int LeaderCount
        {
            get
            {
                LordeLioIntArray leaderIndexes = new LordeLioIntArray();
                GetImpObj().getLeaderIndexes(leaderIndexes);
                return leaderIndexes.length();
            }
        }
        /// <summary>
        /// Counts every leader line across all leaders, not the lines of one leader. The native
        /// return value goes to Interop.Check before the length is read.
        /// </summary>
        public int LeaderLineCount
        {
            get
            {
                LordeLioIntArray leaderLineIndexes = new LordeLioIntArray();
                Interop.Check(GetImpObj().getLeaderLineIndexes(leaderLineIndexes));
                return leaderLineIndexes.length();
            }
        }
        /// <summary>
        /// Virtual and read-only here; each read returns a new Vector3d over the native normal.
        /// </summary>
        public virtual Vector3d Normal
        {
            get
            {
                return new Vector3d(GetImpObj().normal());
            }
        }
        public bool HasContent()
        {
            return GetImpObj().hasContent();
        }
        /// <summary>
        /// The native getter fills a blank color for the given leader line. A second GcCmColor is
        /// then built from it and wrapped with the flag true.
        /// </summary>
        public Color GetLeaderLineColor(int leaderLineIndex)
        {
            GcCmColor color = new GcCmColor();
            GetImpObj().getLeaderLineColor(leaderLineIndex, color);
            return new Color(new GcCmColor(color), true);
        }
        /// <summary>
        /// The native call returns the attribute through its out argument, and that object's
        /// pointer is wrapped in a new AttributeReference with the flag true.
        /// </summary>
        public AttributeReference GetBlockAttribute(ObjectId attDefId)
        {
            GcDbAttribute pAttr = null;
            GetImpObj().getBlockAttributeValue(attDefId.GetImpObj(), out pAttr);
            return new AttributeReference(pAttr.getGcIntPtr(), true);
        }
        /// <summary>
        /// Fills a native extents object and passes the native return value to Interop.Check, then
        /// builds a new Extents3d from the min and max points.
        /// </summary>
        public Extents3d GetContentGeomExtents()
        {
            GcDbExtents extents = new GcDbExtents();
            Interop.Check(GetImpObj().getGeomExtents(extents));
            return new Extents3d(new Point3d(extents.minPoint()), new Point3d(extents.maxPoint()));
        }
        /// <summary>
        /// Reads the type of one leader line through an out argument and casts it to the managed
        /// enum; the LeaderLineType property gives the value for the whole multileader.
        /// </summary>
        public LeaderType GetLeaderLineType(int leaderLineIndex)
        {
            GcDbMLeaderStyle.LeaderType leaderType = new GcDbMLeaderStyle.LeaderType();
            GetImpObj().getLeaderLineType(leaderLineIndex, out leaderType);
            return (LeaderType)leaderType;
        }
        /// <summary>
        /// Reads the weight of one leader line through an out argument and casts it from
        /// GcDb.LineWeight.
        /// </summary>
        public LineWeight GetLeaderLineWeight(int leaderLineIndex)
        {
            GcDb.LineWeight lw = GcDb.LineWeight.kLnWtByLayer;
            GetImpObj().getLeaderLineWeight(leaderLineIndex, out lw);
            return (LineWeight)lw;
        }
        /// <summary>
        /// Unlike the ArrowSymbolId property, the native id is passed straight to ObjectId without
        /// getGcIntPtr.
        /// </summary>
        public ObjectId GetArrowSymbolId(int leaderLineIndex)
        {
            return new ObjectId(GetImpObj().arrowSymbolId(leaderLineIndex));
        }
        public ObjectId GetLeaderLineTypeId(int leaderLineIndex)
        {
            GcDbObjectId id = new GcDbObjectId();
            GetImpObj().getLeaderLineTypeId(leaderLineIndex, id);
            return new ObjectId(id);
        }
        /// <summary>
        /// Attachment type for one leader direction, cast both ways by number; the
        /// TextAttachmentType property takes no direction.
        /// </summary>
        public TextAttachmentType GetTextAttachmentType(LeaderDirectionType leaderDirection)
        {
            return (TextAttachmentType)GetImpObj().textAttachmentType((GcDbMLeaderStyle.LeaderDirectionType)leaderDirection);

        }
        /// <summary>
        /// The native call writes the connection point for direction into an engine point. This
        /// overload also passes the attachment direction, cast to the native enum.
        /// </summary>
        public Point3d ConnectionPoint(Vector3d direction, TextAttachmentDirection textAttachmentDirection)
        {
            LordeLioPoint3d p = new LordeLioPoint3d();
            GetImpObj().connectionPoint(direction.GetImpObj(), p, (GcDbMLeaderStyle.TextAttachmentDirection)textAttachmentDirection);
            return new Point3d(p);
        }
        /// <summary>
        /// Same as the overload above without the attachment direction argument.
        /// </summary>
        public Point3d ConnectionPoint(Vector3d direction)
        {
            LordeLioPoint3d p = new LordeLioPoint3d();
            GetImpObj().connectionPoint(direction.GetImpObj(), p);
            return new Point3d(p);
        }
        /// <summary>
        /// GetFirstVertex and GetLastVertex pass the native return value to Interop.Check before
        /// wrapping the point; GetVertex does not.
        /// </summary>
        public Point3d GetFirstVertex(int leaderLineIndex)
        {
            LordeLioPoint3d point = new LordeLioPoint3d();
            Interop.Check(GetImpObj().getFirstVertex(leaderLineIndex, point));
            return new Point3d(point);
        }
        public Point3d GetLastVertex(int leaderLineIndex)
        {
            LordeLioPoint3d point = new LordeLioPoint3d();
            Interop.Check(GetImpObj().getLastVertex(leaderLineIndex, point));
            return new Point3d(point);
        }
        /// <summary>
        /// index picks a vertex within the line given by leaderLineIndex; VerticesCount gives the
        /// count for that line.
        /// </summary>
        public Point3d GetVertex(int leaderLineIndex, int index)
        {
            LordeLioPoint3d point = new LordeLioPoint3d();
            GetImpObj().getVertex(leaderLineIndex, index, point);
            return new Point3d(point);
        }
        /// <summary>
        /// Takes a leader index, as from AddLeader or GetLeaderIndexes, not a leader line index.
        /// </summary>
        public Vector3d GetDogleg(int leaderIndex)
        {
            // The native call writes into the engine vector, and the value it sets is returned.
            LordeLioVector3d direction = new LordeLioVector3d();
            GetImpObj().getDoglegDirection(leaderIndex, direction);
            return new Vector3d(direction);
        }
        /// <summary>
        /// The LordeLioPlane is built over the managed plane's native pointer without owning it, so
        /// getPlane fills the plane that is returned.
        /// </summary>
        public Plane GetPlane()
        {
            Plane plane = new Plane();
            GcDb.Planarity planarity = new GcDb.Planarity();
            LordeLioPlane p = new LordeLioPlane(plane.GetImpObj().getGcIntPtr(), false);
            // The planarity written to the out argument is discarded; only the filled plane is
            // returned.
            Interop.Check(GetImpObj().getPlane(p, out planarity));
            return plane;
        }
        /// <summary>
        /// Copies the native index array into an ArrayList of boxed ints in the native order; with
        /// no leaders the list is empty.
        /// </summary>
        public ArrayList GetLeaderIndexes()
        {
            LordeLioIntArray leaderIndexes = new LordeLioIntArray();
            GetImpObj().getLeaderIndexes(leaderIndexes);
            int count = leaderIndexes.length(), i;
            ArrayList al = new ArrayList();
            for (i = 0; i < count; i++)
            {
                al.Add(leaderIndexes.at(i));
            }
            return al;
        }
        /// <summary>
        /// Returns only the line indexes that belong to the leader given by leaderIndex.
        /// </summary>
        public ArrayList GetLeaderLineIndexes(int leaderIndex)
        {
            LordeLioIntArray leaderLineIndexes = new LordeLioIntArray();
            // Fetches every leader line index, not only those of leaderIndex; the native return
            // value is not checked.
            GetImpObj().getLeaderLineIndexes(leaderLineIndexes);
            int count = leaderLineIndexes.length(), i;
            ArrayList al = new ArrayList();
            for (i = 0; i < count; i++)
            {
                if (GetLeaderIndex(leaderLineIndexes.at(i)) == leaderIndex)
                    al.Add(leaderLineIndexes.at(i));
            }
            return al;
        }
        /// <summary>
        /// Reads the arrow size of one leader line through an out argument; the ArrowSize property
        /// covers the whole multileader.
        /// </summary>
        public double GetArrowSize(int leaderLineIndex)
        {
            double arrowSize = 0;
            GetImpObj().getArrowSize(leaderLineIndex, out arrowSize);
            return arrowSize;
        }
        /// <summary>
        /// Takes a leader index and reads that leader's dogleg length through an out argument.
        /// </summary>
        public double GetDoglegLength(int leaderIndex)
        {
            double length = 0;
            GetImpObj().doglegLength(leaderIndex, out length);
            return length;
        }

        /// <summary>
        /// The native call writes the new leader's index into the out argument, and that index is
        /// what the per-leader calls later take.
        /// </summary>
        public int AddLeader()
        {
            int idx = 0;
            GetImpObj().addLeader(out idx);
            return idx;
        }
        /// <summary>
        /// This overload gives a point instead of a leader index; the new leader line index written
        /// by the native call is returned.
        /// </summary>
        public int AddLeaderLine(Point3d point)
        {
            int idx = 0;
            GetImpObj().addLeaderLine(point.GetImpObj(), out idx);
            return idx;
        }
        /// <summary>
        /// Adds a line to the leader given by leaderIndex and returns the new leader line index.
        /// </summary>
        public int AddLeaderLine(int leaderIndex)
        {
            int idx = 0;
            GetImpObj().addLeaderLine(leaderIndex, out idx);
            return idx;
        }
        /// <summary>
        /// Maps a leader line index to the index of the leader that owns it; GetLeaderLineIndexes
        /// relies on this for its filter.
        /// </summary>
        public int GetLeaderIndex(int leaderLineIndex)
        {
            int idx = 0;
            GetImpObj().getLeaderIndex(leaderLineIndex, out idx);
            return idx;
        }
        /// <summary>
        /// Reads the vertex count of one leader line through an out argument.
        /// </summary>
        public int VerticesCount(int leaderLineIndex)
        {
            int count = 0;
            GetImpObj().numVertices(leaderLineIndex, out count);
            return count;
        }
        /// <summary>
        /// Passes the native pointer out as a raw IntPtr; SetContextDataManager takes such a
        /// pointer back. Nothing here tracks that pointer's lifetime.
        /// </summary>
        public IntPtr getContextDataManager()
        {
            return GetImpObj().getContextDataManager();
        }
        /// <summary>
        /// Vertex edits act on the line given by leaderLineIndex: the Add calls add at an end, the
        /// Set calls replace an end or an indexed vertex, and the Remove calls drop an end.
        /// </summary>
        public void AddFirstVertex(int leaderLineIndex, Point3d point)
        {
            GetImpObj().addFirstVertex(leaderLineIndex, point.GetImpObj());
        }
        public void AddLastVertex(int leaderLineIndex, Point3d point)
        {
            GetImpObj().addLastVertex(leaderLineIndex, point.GetImpObj());
        }
        /// <summary>
        /// Passes the supplied style's native object to the native call and checks the return value
        /// with Interop.Check; mleaderStyle must not be null.
        /// </summary>
        public void getOverridedMLeaderStyle(MLeaderStyle mleaderStyle)
        {
            Interop.Check(GetImpObj().getOverridedMLeaderStyle(mleaderStyle.GetImpObj()));
        }
        /// <summary>
        /// MoveType is cast by number to GcDbMLeader.MoveType, so the two enums must keep the same
        /// values.
        /// </summary>
        public void MoveMLeader(Vector3d vec, MoveType type)
        {
            GetImpObj().moveMLeader(vec.GetImpObj(), (GcDbMLeader.MoveType)type);
        }
        /// <summary>
        /// Passes db's native object to the native post call; no id comes back, unlike
        /// MLeaderStyle.PostMLeaderStyleToDb.
        /// </summary>
        public void PostMLeaderToDb(Database db)
        {
            GetImpObj().postMLeaderToDb(db.GetImpObj());
        }
        public void recomputeBreakPoints()
        {
            GetImpObj().recomputeBreakPoints();
        }
        public void RemoveFirstVertex(int leaderLineIndex)
        {
            GetImpObj().removeFirstVertex(leaderLineIndex);
        }
        public void RemoveLastVertex(int leaderLineIndex)
        {
            GetImpObj().removeLastVertex(leaderLineIndex);
        }
        /// <summary>
        /// Takes a leader index, while RemoveLeaderLine takes a leader line index.
        /// </summary>
        public void RemoveLeader(int index)
        {
            GetImpObj().removeLeader(index);
        }
        public void RemoveLeaderLine(int leaderLineIndex)
        {
            GetImpObj().removeLeaderLine(leaderLineIndex);
        }
        /// <summary>
        /// Sets the arrow size of one leader line only.
        /// </summary>
        public void SetArrowSize(int leaderLineIndex, double arrowSize)
        {
            GetImpObj().setArrowSize(leaderLineIndex, arrowSize);
        }
        public void SetArrowSymbolId(int leaderLineIndex, ObjectId id)
        {
            GetImpObj().setArrowSymbolId(leaderLineIndex, id.GetImpObj());
        }
        /// <summary>
        /// Pairs the attribute definition id with the attribute's native object; both arguments
        /// must not be null.
        /// </summary>
        public void SetBlockAttribute(ObjectId attDefId, AttributeReference attributeValue)
        {
            GetImpObj().setBlockAttributeValue(attDefId.GetImpObj(), attributeValue.GetImpObj());
        }
        public void SetContextDataManager(IntPtr contextDataManager)
        {
            GetImpObj().setContextDataManager(contextDataManager);
        }
        /// <summary>
        /// Takes a leader index and the direction vector's native object.
        /// </summary>
        public void SetDogleg(int leaderIndex, Vector3d vector)
        {
            GetImpObj().setDoglegDirection(leaderIndex, vector.GetImpObj());
        }
        public void SetDoglegLength(int leaderIndex, double doglegLength)
        {
            GetImpObj().setDoglegLength(leaderIndex, doglegLength);
        }
        public void SetFirstVertex(int leaderLineIndex, Point3d point)
        {
            GetImpObj().setFirstVertex(leaderLineIndex, point.GetImpObj());
        }
        public void SetLastVertex(int leaderLineIndex, Point3d point)
        {
            GetImpObj().setLastVertex(leaderLineIndex, point.GetImpObj());
        }
        /// <summary>
        /// Takes a native GcCmColor directly rather than a managed Color, unlike
        /// GetLeaderLineColor.
        /// </summary>
        public void SetLeaderLineColor(int leaderLineIndex, GcCmColor leaderLineTypeId)
        {
            GetImpObj().setLeaderLineColor(leaderLineIndex, leaderLineTypeId);
        }
        public void SetLeaderLineType(int leaderLineIndex, LeaderType leaderLineType)
        {
            GetImpObj().setLeaderLineType(leaderLineIndex, (GcDbMLeaderStyle.LeaderType)leaderLineType);
        }
        public void SetLeaderLineTypeId(int leaderLineIndex, ObjectId leaderLineTypeId)
        {
            GetImpObj().setLeaderLineTypeId(leaderLineIndex, leaderLineTypeId.GetImpObj());
        }
        public void SetLeaderLineWeight(int leaderLineIndex, LineWeight leaderLineWeight)
        {
            GetImpObj().setLeaderLineWeight(leaderLineIndex, (GcDb.LineWeight)leaderLineWeight);
        }
        /// <summary>
        /// The attachment type comes first and the direction second, each cast by number to its
        /// native enum.
        /// </summary>
        public void SetTextAttachmentType(TextAttachmentType textAttachmentType, LeaderDirectionType leaderDirection)
        {
            GetImpObj().setTextAttachmentType((GcDbMLeaderStyle.TextAttachmentType)textAttachmentType, (GcDbMLeaderStyle.LeaderDirectionType)leaderDirection);
        }
        public void SetVertex(int leaderLineIndex, int index, Point3d point)
        {
            GetImpObj().setVertex(leaderLineIndex, index, point.GetImpObj());
        }
        /// <summary>
        /// Wraps value's native plane pointer with the flag false, so the temporary LordeLioPlane
        /// does not own value's native plane.
        /// </summary>
        public virtual void SetPlane(Plane value)
        {
            GetImpObj().setPlane(new LordeLioPlane(value.GetImpObj().getGcIntPtr(), false));
        }
    }
}
