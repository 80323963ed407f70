/*
 * Wraps a drawable for managed callers and computes its bounding box from the wrapped object's
 * geometric extents. ImpDrawable is the concrete subclass, built either from a raw pointer or from
 * an existing GcGiDrawable. Both paths end in the base constructor, which stores the object as
 * m_imp.
 */
using System;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    [Wrapper("AcGiDrawable")]
    public abstract class Drawable : RXObject
    {
        internal Drawable(GcGiDrawable drawable, bool autoDelete) :
            base(drawable, autoDelete) { }

        public Extents3d Bounds
        {
            get
            {
                GcDbExtents extents = new GcDbExtents();
                // The min and max points are read only when getGeomExtents returns zero. Any other
                // result returns a default Extents3d instead of throwing.
                if (GcCxxAdapter.getGeomExtents(GetImpObj(), extents) == 0)
                {
                    Solvania.Renvevel.Geometry.Point3d pMin = new Solvania.Renvevel.Geometry.Point3d(extents.minPoint());
                    Solvania.Renvevel.Geometry.Point3d pMax = new Solvania.Renvevel.Geometry.Point3d(extents.maxPoint());
                    return new Extents3d(pMin, pMax);
                }
                return new Extents3d();
            }
        }
        internal GcGiDrawable GetImpObj()
        {
            return m_imp as GcGiDrawable;
        }
    }

    class ImpDrawable : Drawable
    {
        internal ImpDrawable(IntPtr unmanagedPointer, bool autoDelete) :
            this(new GcGiDrawable(unmanagedPointer, autoDelete), autoDelete)
        { }


        internal ImpDrawable(GcGiDrawable gcImp, bool autoDelete) :
            base(gcImp, autoDelete)
        { }

        /// <summary>
        /// Hides the base GetImpObj with the same cast of m_imp, so both reach the same object.
        /// </summary>
        internal new GcGiDrawable GetImpObj()
        {
            return m_imp as GcGiDrawable;
        }
    }
}
