using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    /// <summary>
    /// A 4x4 transformation matrix held as 16 managed values, row by row, the layout of the engine
    /// matrix read and written from its entry (0,0). default(Matrix3d) is the all-zero matrix.
    /// </summary>
    [Wrapper("AcGeMatrix3d")]
    public struct Matrix3d
    {
        private readonly double[] m_data;

        /// <summary>
        /// Takes the first 16 values of data, row by row; fewer throw ArgumentException.
        /// </summary>
        public Matrix3d(double[] data)
        {
            m_data = new double[16];
            Array.Copy(data, m_data, 16);
        }

        internal Matrix3d(LordeLioMatrix3d matrix)
        {
            m_data = new double[16];
            Marshal.Copy(matrix.getPointerAt(0, 0), m_data, 0, 16);
        }

        /// <summary>
        /// A copy of the 16 values, row by row.
        /// </summary>
        public double[] ToArray()
        {
            return m_data == null ? new double[16] : (double[])m_data.Clone();
        }

        internal LordeLioMatrix3d GetImpObj()
        {
            var matrix = new LordeLioMatrix3d();
            Marshal.Copy(ToArray(), 0, matrix.getPointerAt(0, 0), 16);
            return matrix;
        }
    }
}
