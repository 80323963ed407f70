/*
 * Extends CommonDraw over a native GcGiWorldDraw and adds the world geometry that callers draw
 * into; ImpWorldDraw and JigImpWorldDraw implement it.
 */
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    [Wrapper("AcGiWorldDraw")]
    public abstract class WorldDraw : CommonDraw
    {
        protected WorldDraw(GcGiWorldDraw worldDraw, bool autoDelete)
            : base(worldDraw, autoDelete)
        {
        }

        protected WorldDraw(System.IntPtr unmanagedPointer, bool autoDelete)
            : this(new GcGiWorldDraw(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        /// <summary>
        /// Typed view of the base's stored object; it is null if that object is of another type.
        /// </summary>
        internal new GcGiWorldDraw GetImpObj()
        {
            return m_imp as GcGiWorldDraw;
        }

        public abstract WorldGeometry Geometry
        {
            get;
        }
    }
}
