namespace Solvania.Renvevel.Geometry
{
    /// <summary>
    /// The fit data of a spline: its fit points, degree, fit tolerance and end tangents.
    /// </summary>
    public struct FitData
    {
        public int degree;
        public Vector3d endTangent;
        public Point3dCollection fitPoints;
        public double fitTolerance;
        public Vector3d startTangent;
        public bool tangentsExist;
        public KnotParameterizationEnum knotParam;
    }
}
