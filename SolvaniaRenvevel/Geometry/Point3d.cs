using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    /// <summary>
    /// A point in space, held as three managed coordinates. GetImpObj builds a new engine point
    /// from them each time, so what the engine writes into that point does not reach this value.
    /// </summary>
    [Wrapper("AcGePoint3d")]
    public struct Point3d
    {
        private readonly double m_x;
        private readonly double m_y;
        private readonly double m_z;

        public Point3d(double x, double y, double z)
        {
            m_x = x;
            m_y = y;
            m_z = z;
        }

        /// <summary>
        /// From the first three values of coordinates: x, y and z.
        /// </summary>
        public Point3d(double[] coordinates) : this(coordinates[0], coordinates[1], coordinates[2])
        {
        }

        internal Point3d(LordeLioPoint3d point) : this(point.x, point.y, point.z)
        {
        }

        public double X => m_x;

        public double Y => m_y;

        public double Z => m_z;

        public double DistanceTo(Point3d point)
        {
            double dx = m_x - point.m_x, dy = m_y - point.m_y, dz = m_z - point.m_z;
            return Math.Sqrt(dx * dx + dy * dy + dz * dz);
        }

        /// <summary>
        /// Equal when the distance between the points is at most tolerance.EqualPoint.
        /// </summary>
        public bool IsEqualTo(Point3d point, Tolerance tolerance)
        {
            return DistanceTo(point) <= tolerance.EqualPoint;
        }

        /// <summary>
        /// The vector from b to a.
        /// </summary>
        public static Vector3d operator -(Point3d a, Point3d b)
        {
            return new Vector3d(a.m_x - b.m_x, a.m_y - b.m_y, a.m_z - b.m_z);
        }

        /// <summary>
        /// Exact comparison of the coordinates; IsEqualTo compares within a tolerance.
        /// </summary>
        public static bool operator ==(Point3d a, Point3d b)
        {
            return a.m_x == b.m_x && a.m_y == b.m_y && a.m_z == b.m_z;
        }

        public static bool operator !=(Point3d a, Point3d b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return obj is Point3d point && this == point;
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(m_x, m_y, m_z);
        }

        internal LordeLioPoint3d GetImpObj()
        {
            return new LordeLioPoint3d(m_x, m_y, m_z);
        }
    }
}
