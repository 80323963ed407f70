/*
 * Keeps a 3D box as two managed corners, read from engine points or an engine extents and turned
 * back into a new engine extents by GetImpObj.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    /// <summary>
    /// A box in space given by its minimum and maximum corners, kept as given.
    /// </summary>
    [Wrapper("AcDbExtents")]
    public struct Extents3d
    {
        private readonly Point3d m_min;
        private readonly Point3d m_max;

        public Extents3d(Point3d min, Point3d max)
        {
            m_min = min;
            m_max = max;
        }

        internal Extents3d(LordeLioPoint3d min, LordeLioPoint3d max)
            : this(new Point3d(min), new Point3d(max))
        {
        }

        internal Extents3d(GcDbExtents extents)
            : this(extents.minPoint(), extents.maxPoint())
        {
        }

        public Point3d MinPoint => m_min;

        public Point3d MaxPoint => m_max;

        /// <summary>
        /// Each call builds a new engine extents, so what the engine writes into it does not reach
        /// this value.
        /// </summary>
        internal GcDbExtents GetImpObj()
        {
            return new GcDbExtents(m_min.GetImpObj(), m_max.GetImpObj());
        }
    }
}
