/*
 * Declares the abstract drawing surface that managed callers use to emit circles, arcs, elliptical
 * arcs, polygons, world lines, construction lines and nested drawables, and to push or pop model
 * transforms. It keeps a native GcGiGeometry through the RXObject base, and subclasses such as
 * ImpWorldGeometry supply the drawing members. Every drawing member reports its outcome as a bool.
 */
using System;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    [Wrapper("AcGiGeometry")]
    public abstract class Geometry : RXObject
    {
        /// <summary>
        /// Wraps the raw pointer in a GcGiGeometry, then chains to the typed constructor, so the
        /// native wrapper and the base receive the same autoDelete flag.
        /// </summary>
        protected Geometry(IntPtr unmanagedPointer, bool autoDelete)
            : this(new GcGiGeometry(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        protected Geometry(GcGiGeometry geometry, bool autoDelete)
            : base(geometry, autoDelete)
        {
        }

        /// <summary>
        /// Typed view of the object stored by the base; the as cast yields null if that object is
        /// not a GcGiGeometry.
        /// </summary>
        internal new GcGiGeometry GetImpObj()
        {
            return m_imp as GcGiGeometry;
        }

        public abstract bool Circle(Point3d firstPoint, Point3d secondPoint, Point3d thirdPoint);

        public abstract bool Circle(Point3d center, double radius, Vector3d normal);

        public abstract bool CircularArc(Point3d start, Point3d point, Point3d endingPoint, ArcType arcType);

        public abstract bool CircularArc(Point3d center, double radius, Vector3d normal, Vector3d startVector,
                                         double sweepAngle, ArcType arcType);

        public abstract bool Draw(Drawable value);

        public abstract bool EllipticalArc(Point3d center, Vector3d normal, double majorAxisLength,
                                           double minorAxisLength, double startDegreeInRads,
                                           double endDegreeInRads,
                                           double tiltDegreeInRads, ArcType arType);

        public abstract bool Polygon(Point3dCollection points);

        public abstract bool WorldLine(Point3d startPoint, Point3d endPoint);

        public abstract bool Xline(Point3d point1, Point3d point2);

        public abstract bool PopModelTransform();

        public abstract bool PushModelTransform(Matrix3d matrix);

        public abstract bool PushModelTransform(Vector3d normal);
    }
}
