using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    /// <summary>
    /// A vector in space, held as three managed components. GetImpObj builds a new engine vector
    /// from them each time, so what the engine writes into that vector does not reach this value.
    /// </summary>
    [Wrapper("AcGeVector3d")]
    public struct Vector3d
    {
        private readonly double m_x;
        private readonly double m_y;
        private readonly double m_z;

        public Vector3d(double x, double y, double z)
        {
            m_x = x;
            m_y = y;
            m_z = z;
        }

        internal Vector3d(LordeLioVector3d vector) : this(vector.x, vector.y, vector.z)
        {
        }

        public double X => m_x;

        public double Y => m_y;

        public double Z => m_z;

        /// <summary>
        /// Equal when the length of the difference of the vectors is at most
        /// tolerance.EqualVector.
        /// </summary>
        public bool IsEqualTo(Vector3d vector, Tolerance tolerance)
        {
            double dx = m_x - vector.m_x, dy = m_y - vector.m_y, dz = m_z - vector.m_z;
            return Math.Sqrt(dx * dx + dy * dy + dz * dz) <= tolerance.EqualVector;
        }

        /// <summary>
        /// Exact comparison of the components; IsEqualTo compares within a tolerance.
        /// </summary>
        public static bool operator ==(Vector3d a, Vector3d b)
        {
            return a.m_x == b.m_x && a.m_y == b.m_y && a.m_z == b.m_z;
        }

        public static bool operator !=(Vector3d a, Vector3d b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return obj is Vector3d vector && this == vector;
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(m_x, m_y, m_z);
        }

        internal LordeLioVector3d GetImpObj()
        {
            return new LordeLioVector3d(m_x, m_y, m_z);
        }
    }
}
