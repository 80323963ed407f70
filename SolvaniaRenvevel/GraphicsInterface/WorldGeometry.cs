/*
 * Adds setting extents and starting an attributes segment to Geometry, over a native
 * GcGiWorldGeometry; ImpWorldGeometry implements both by forwarding to that object.
 */
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    [Wrapper("AcGiWorldGeometry")]
    public abstract class WorldGeometry : Geometry
    {
        /// <summary>
        /// The pointer form wraps the pointer in a GcGiWorldGeometry first and reuses the typed
        /// constructor.
        /// </summary>
        protected WorldGeometry(System.IntPtr unmanagedPointer, bool autoDelete)
            : this(new GcGiWorldGeometry(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        protected WorldGeometry(GcGiWorldGeometry geometry, bool autoDelete)
            : base(geometry, autoDelete)
        {
        }

        internal new GcGiWorldGeometry GetImpObj()
        {
            return m_imp as GcGiWorldGeometry;
        }

        #region Public

        public abstract void SetExtents(Extents3d extents);

        public abstract void StartAttributesSegment();

        #endregion
    }
}
