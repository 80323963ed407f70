using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    /// <summary>
    /// A vector in the plane, held as two managed components. GetImpObj builds a new engine vector
    /// from them each time, so what the engine writes into that vector does not reach this value.
    /// </summary>
    [Wrapper("AcGeVector2d")]
    public struct Vector2d
    {
        private readonly double m_x;
        private readonly double m_y;

        public Vector2d(double x, double y)
        {
            m_x = x;
            m_y = y;
        }

        internal Vector2d(LordeLioVector2d vector) : this(vector.x, vector.y)
        {
        }

        /// <summary>
        /// Copies the engine vector at unmanagedPointer; the native vector is not taken over.
        /// </summary>
        internal Vector2d(IntPtr unmanagedPointer) : this(new LordeLioVector2d(unmanagedPointer, false))
        {
        }

        public double X => m_x;

        public double Y => m_y;

        /// <summary>
        /// The angle from the X axis to this vector, counter-clockwise, in [0, 2π); 0 for the zero
        /// vector.
        /// </summary>
        public double Angle
        {
            get
            {
                double angle = m_x == 0.0 && m_y == 0.0 ? 0.0 : Math.Atan2(m_y, m_x);
                if (angle < 0.0)
                    angle += 2.0 * Math.PI;
                // A tiny negative angle plus a full turn rounds to 2π itself.
                return angle < 2.0 * Math.PI ? angle : 0.0;
            }
        }

        /// <summary>
        /// Exact comparison of the components.
        /// </summary>
        public static bool operator ==(Vector2d a, Vector2d b)
        {
            return a.m_x == b.m_x && a.m_y == b.m_y;
        }

        public static bool operator !=(Vector2d a, Vector2d b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return obj is Vector2d vector && this == vector;
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(m_x, m_y);
        }

        internal LordeLioVector2d GetImpObj()
        {
            return new LordeLioVector2d(m_x, m_y);
        }
    }
}
