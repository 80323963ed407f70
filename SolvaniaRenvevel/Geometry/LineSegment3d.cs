/*
 * Wraps an engine 3D line segment proxy: the public constructor makes and owns a new native
 * segment, Create wraps an existing pointer with the caller's ownership choice, and GetImpObj
 * casts the held proxy back.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    /// <summary>
    /// A bounded 3D line segment.
    /// </summary>
    [Wrapper("AcGeLineSeg3d")]
    public sealed class LineSegment3d : LinearEntity3d
    {
        public LineSegment3d() : this(new LordeLioLineSeg3d(), true)
        {
        }

        internal LineSegment3d(LordeLioLineSeg3d lineSeg3d, bool autoDelete) : base(lineSeg3d, autoDelete)
        {
        }

        public static new LineSegment3d Create(nint unmanagedPointer, bool autoDelete)
        {
            return new LineSegment3d(new LordeLioLineSeg3d(unmanagedPointer, autoDelete), autoDelete);
        }

        internal new LordeLioLineSeg3d GetImpObj()
        {
            return m_imp as LordeLioLineSeg3d;
        }
    }
}
