/*
 * Wraps a native spatial filter, along with two value types that carry its settings across the
 * boundary. Reading Definition, the volume or a matrix creates fresh native holders, lets the
 * native call fill them, then wraps the results. Writing Definition unpacks a
 * SpatialFilterDefinition into the native setter.
 */
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.DatabaseServices.Filters;

/// <summary>
/// Holds a clip boundary as 2D points plus a normal, an elevation, clip distances and an enabled
/// flag. Only the points field is mutable and internal, so the Definition setter can reach its
/// native collection.
/// </summary>
public struct SpatialFilterDefinition
{
    private readonly Vector3d m_normal;
    private readonly double m_elev;
    private readonly double m_frontClip;
    private readonly double m_backClip;
    internal Point2dCollection m_pts;
    private readonly bool m_enabled;

    public SpatialFilterDefinition(Point2dCollection pts, Vector3d normal, double elevation, double frontClip, double backClip, bool enabled)
    {
        m_pts = pts;
        m_normal = normal;
        m_elev = elevation;
        m_frontClip = frontClip;
        m_backClip = backClip;
        m_enabled = enabled;
    }

    public readonly Vector3d Normal => m_normal;

    public readonly double Elevation => m_elev;

    public readonly double FrontClip => m_frontClip;

    public readonly double BackClip => m_backClip;

    /// <summary>
    /// Returns the stored collection itself rather than a copy, so changes to it show in this
    /// definition.
    /// </summary>
    public Point2dCollection GetPoints()
    {
        return m_pts;
    }

    public readonly bool Enabled => m_enabled;
}

/// <summary>
/// Carries a view volume as from and to points, an up direction and a 2D view field, all fixed at
/// construction.
/// </summary>
public struct SpatialFilterVolume
{
    public SpatialFilterVolume(Point3d fromPoint, Point3d toPoint, Vector3d upDir, Vector2d viewField)
    {
        FromPoint = fromPoint;
        ToPoint = toPoint;
        UpDirection = upDir;
        ViewField = viewField;
    }

    public Point3d FromPoint { get; }

    public Point3d ToPoint { get; }

    public Vector2d ViewField { get; }

    public Vector3d UpDirection { get; }
}

[Wrapper("AcDbSpatialFilter")]
public class SpatialFilter : Filter
{
    public SpatialFilter() : this(new GcDbSpatialFilter(), true)
    { 
    }

    public bool HasPerspectiveCamera
    {
        get
        {
            return GetImpObj().hasPerspectiveCamera();
        }
    }

    public bool Inverted
    {
        get
        {
            return GetImpObj().isInverted();
        }
        set
        {
            GetImpObj().setInverted(value);
        }
    }

    public SpatialFilterDefinition Definition
    {
        get
        {
            Point2dCollection pts = new();
            LordeLioVector3d normal = new();
            // Both holders start empty and the native call fills them, with the scalar settings
            // arriving as out values.
            GetImpObj().getDefinition(pts.GetImpObj(), normal, out double elevation, out double frontClip, out double backClip, out bool enabled);
            return new SpatialFilterDefinition(pts, new Vector3d(normal), elevation, frontClip, backClip, enabled);
        }
        set
        {
            // Reads m_pts directly, so the value must hold a points collection; a
            // default-constructed definition has none.
            GetImpObj().setDefinition(value.m_pts.GetImpObj(), value.Normal.GetImpObj(), value.Elevation, value.FrontClip, value.BackClip, value.Enabled);
        }
    }

    public Matrix3d ClipSpaceToWorldCoordinateSystemTransform
    {
        get
        {
            LordeLioMatrix3d ret = new();
            // The native getter writes into the supplied matrix, which is then wrapped.
            GetImpObj().getClipSpaceToWCSMatrix(ret);
            return new Matrix3d(ret);
        }
    }

    public Matrix3d OriginalInverseBlockTransform
    {
        get
        {
            LordeLioMatrix3d ret = new();
            GetImpObj().getOriginalInverseBlockXform(ret);
            return new Matrix3d(ret);
        }
    }

    public bool ClipVolumeIntersectsExtents(Extents3d ext)
    {
        return GetImpObj().clipVolumeIntersectsExtents(ext.GetImpObj());
    }

    public SpatialFilterVolume GetVolume()
    {
        LordeLioPoint3d pFromPoint = new();
        LordeLioPoint3d pToPoint = new();
        LordeLioVector3d pUpDir = new();
        LordeLioVector2d pViewField = new();

        // The status is checked before the four filled holders are wrapped into a
        // SpatialFilterVolume.
        Interop.Check((int)GetImpObj().getVolume(pFromPoint, pToPoint, pUpDir, pViewField));

        return new SpatialFilterVolume(new Point3d(pFromPoint), new Point3d(pToPoint), new Vector3d(pUpDir), new Vector2d(pViewField));
    }

    public void SetPerspectiveCamera(Point3d fromPoint)
    {
        GetImpObj().setPerspectiveCamera(fromPoint.GetImpObj());
    }

    protected internal SpatialFilter(nint unmanagedPointer, bool autoDelete) : this(new GcDbSpatialFilter(unmanagedPointer, autoDelete), autoDelete)
    {
    }

    internal SpatialFilter(GcDbSpatialFilter gcImp, bool autoDelete)
        : base(gcImp, autoDelete)
    {
    }

    internal new GcDbSpatialFilter GetImpObj()
    {
        return (GcDbSpatialFilter)m_imp!;
    }
}
