/*
 * Wraps an engine 2D line segment proxy; Create builds the proxy over an existing native pointer,
 * and GetImpObj casts the held proxy back, giving null if it is of another type.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    /// <summary>
    /// A bounded 2D line segment.
    /// </summary>
    [Wrapper("AcGeLineSeg2d")]
    public sealed class LineSegment2d : LinearEntity2d
    {
        internal LineSegment2d(LordeLioLineSeg2d lineSeg2d, bool autoDelete) : base(lineSeg2d, autoDelete)
        {
        }

        public static new LineSegment2d Create(nint unmanagedPointer, bool autoDelete)
        {
            return new LineSegment2d(new LordeLioLineSeg2d(unmanagedPointer, autoDelete), autoDelete);
        }

        internal new LordeLioLineSeg2d GetImpObj()
        {
            return m_imp as LordeLioLineSeg2d;
        }
    }
}
