using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    /// <summary>
    /// A box in the plane given by its minimum and maximum corners, kept as given.
    /// </summary>
    [Wrapper("AcDbExtents2d")]
    public struct Extents2d
    {
        private readonly Point2d m_min;
        private readonly Point2d m_max;

        public Extents2d(Point2d min, Point2d max)
        {
            m_min = min;
            m_max = max;
        }

        public Extents2d(double minX, double minY, double maxX, double maxY)
            : this(new Point2d(minX, minY), new Point2d(maxX, maxY))
        {
        }

        internal Extents2d(LordeLioPoint2d min, LordeLioPoint2d max)
            : this(new Point2d(min), new Point2d(max))
        {
        }

        public Point2d MinPoint => m_min;

        public Point2d MaxPoint => m_max;
    }
}
