using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    /// <summary>
    /// A point in the plane, held as two managed coordinates. GetImpObj builds a new engine point
    /// from them each time, so what the engine writes into that point does not reach this value.
    /// </summary>
    [Wrapper("AcGePoint2d")]
    public struct Point2d
    {
        private readonly double m_x;
        private readonly double m_y;

        public Point2d(double x, double y)
        {
            m_x = x;
            m_y = y;
        }

        internal Point2d(LordeLioPoint2d point) : this(point.x, point.y)
        {
        }

        public double X => m_x;

        public double Y => m_y;

        internal LordeLioPoint2d GetImpObj()
        {
            return new LordeLioPoint2d(m_x, m_y);
        }
    }
}
