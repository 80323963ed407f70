using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    /// <summary>
    /// An origin with an X and a Y axis, kept as given (the axes are not normalised).
    /// </summary>
    [Wrapper("AcGeCoordinateSystem3d")]
    public struct CoordinateSystem3d
    {
        private readonly Point3d m_origin;
        private readonly Vector3d m_xAxis;
        private readonly Vector3d m_yAxis;

        public CoordinateSystem3d(Point3d origin, Vector3d xAxis, Vector3d yAxis)
        {
            m_origin = origin;
            m_xAxis = xAxis;
            m_yAxis = yAxis;
        }

        public Point3d Origin => m_origin;

        public Vector3d Xaxis => m_xAxis;

        public Vector3d Yaxis => m_yAxis;
    }
}
