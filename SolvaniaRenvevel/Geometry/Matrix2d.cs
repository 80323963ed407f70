using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    /// <summary>
    /// A 3x3 transformation matrix of the plane held as 9 managed values, row by row, the layout of
    /// the engine matrix read and written from its entry (0,0). default(Matrix2d) is the all-zero
    /// matrix.
    /// </summary>
    [Wrapper("AcGeMatrix2d")]
    public struct Matrix2d
    {
        private readonly double[] m_data;

        internal Matrix2d(LordeLioMatrix2d matrix)
        {
            m_data = new double[9];
            Marshal.Copy(matrix.getPointerAt(0, 0), m_data, 0, 9);
        }

        internal LordeLioMatrix2d GetImpObj()
        {
            var matrix = new LordeLioMatrix2d();
            Marshal.Copy(m_data ?? new double[9], 0, matrix.getPointerAt(0, 0), 9);
            return matrix;
        }
    }
}
