/*
 * Implements WorldGeometry by forwarding drawing calls to a native GcGiWorldGeometry. Managed
 * points and vectors reach native code either as new native objects built from their coordinates
 * or as their own native objects. SetExtents and WorldLine instead copy coordinates into a
 * temporary unmanaged buffer that lives only for the native call. Circle, CircularArc, Draw and
 * Polygon report true once the native call returns; WorldLine, Xline and the model transform calls
 * pass the native result through.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.GraphicsInterface
{
    internal class ImpWorldGeometry : WorldGeometry
    {
        /// <summary>
        /// Custom constructor from GcGiWorldGeometry object
        /// </summary>
        /// <param name="geometry"></param>
        /// <param name="autoDelete"></param>
        internal ImpWorldGeometry(GcGiWorldGeometry geometry, bool autoDelete)
            : base(geometry, autoDelete)
        {
        }

        #region overrides

        public sealed override void SetExtents(Extents3d extents)
        {
            // The native call takes both points laid out one after the other in a single buffer.
            double[] coordinates = new double[] { extents.MinPoint.X, extents.MinPoint.Y, extents.MinPoint.Z, extents.MaxPoint.X, extents.MaxPoint.Y, extents.MaxPoint.Z };
            // Six doubles take 48 bytes; for min (0, 0, 0) and max (10, 5, 2) the buffer holds 0,
            // 0, 0, 10, 5, 2. The native point built over this memory must not be used after the
            // call, because finally frees the buffer whether or not setExtents throws.
            IntPtr coordinatesPtr = Marshal.AllocCoTaskMem(sizeof(double) * coordinates.Length);
            try
            {
                Marshal.Copy(coordinates, 0, coordinatesPtr, coordinates.Length);
                GetImpObj().setExtents(new LordeLioPoint3d(coordinatesPtr, false));
            }
            finally
            {
                Marshal.FreeCoTaskMem(coordinatesPtr);
            }
        }

        public sealed override void StartAttributesSegment()
        {
            GetImpObj().startAttributesSegment();
        }

        #region MemberMethod
        //--------------Geometory
        public sealed override bool Circle(Point3d firstPoint, Point3d secondPoint, Point3d thirdPoint)
        {
            // The three points define the circle; the method reports true as soon as the native
            // call returns without throwing.
            GetImpObj().circle(
                     new LordeLioPoint3d(firstPoint.X, firstPoint.Y, firstPoint.Z),
          new LordeLioPoint3d(secondPoint.X, secondPoint.Y, secondPoint.Z),
          new LordeLioPoint3d(thirdPoint.X, thirdPoint.Y, thirdPoint.Z));
            return true;
        }

        public sealed override bool Circle(Point3d center, double radius, Vector3d normal)
        {
            GetImpObj().circle(new LordeLioPoint3d(center.X, center.Y, center.Z), radius,
             new LordeLioVector3d(normal.X, normal.Y, normal.Z));
            return true;
        }

        public sealed override bool CircularArc(Point3d start, Point3d point, Point3d endingPoint, ArcType arcType)
        {
            GetImpObj().circularArc(
                  new LordeLioPoint3d(start.X, start.Y, start.Z), new LordeLioPoint3d(point.X, point.Y, point.Z),
               new LordeLioPoint3d(endingPoint.X, endingPoint.Y, endingPoint.Z), (GcGiArcType)arcType);
            return true;
        }

        public sealed override bool CircularArc(Point3d center, double radius, Vector3d normal, Vector3d startVector, double sweepAngle, ArcType arcType)
        {
            GetImpObj().circularArc(new LordeLioPoint3d(center.X, center.Y, center.Z), radius,
                                    new LordeLioVector3d(normal.X, normal.Y, normal.Z),
                                    new LordeLioVector3d(startVector.X, startVector.Y, startVector.Z),
                                    sweepAngle, (GcGiArcType)arcType);
            return true;
        }

        public sealed override bool Draw(Solvania.Renvevel.GraphicsInterface.Drawable value)
        {
            GetImpObj().draw(value.GetImpObj());
            return true;
        }

        public sealed override bool EllipticalArc(Point3d center, Vector3d normal, double majorAxisLength, double minorAxisLength,
                    double startDegreeInRads, double endDegreeInRads, double tiltDegreeInRads, ArcType arType)
        {
            return false;
        }

        public sealed override bool Polygon(Point3dCollection points)
        {
            // The count is cast to uint and the collection's native object supplies the array
            // pointer, so Count and that array must describe the same points.
            GetImpObj().polygon((uint)points.Count, points.GetImpObj().asArrayPtr());
            return true;
        }

        public override bool WorldLine(Point3d startPoint, Point3d endPoint)
        {
            // Same layout as SetExtents: the start point, then the end point, for six doubles and
            // 48 bytes in all.
            int size = 2 * 3;
            double[] coordinates = new double[] { startPoint.X, startPoint.Y, startPoint.Z,endPoint.X, endPoint.Y, endPoint.Z,};
            IntPtr coordinatesPtr = Marshal.AllocCoTaskMem(sizeof(double) * size);
            Marshal.Copy(coordinates,0, coordinatesPtr, size);
            LordeLioPoint3d pts3d = new LordeLioPoint3d(coordinatesPtr,false);

            bool ret = GetImpObj().worldLine(pts3d);

            // The native point only borrows this memory, so it is freed after worldLine returns,
            // and the native result is returned afterwards.
            Marshal.FreeCoTaskMem(coordinatesPtr);
            coordinatesPtr = IntPtr.Zero;
            return ret;
        }

        public override bool Xline(Point3d point1, Point3d point2)
        {
            // Unlike WorldLine, this passes the points' own native objects directly, with no
            // unmanaged buffer.
            return GetImpObj().xline(point1.GetImpObj(), point2.GetImpObj());
        }

        public sealed override bool PopModelTransform()
        {
            // Pop, and the matrix and normal forms of push, map to separate native calls and
            // return their native results unchanged.
            return GetImpObj().popModelTransform();
        }

        public sealed override bool PushModelTransform(Matrix3d matrix)
        {
            return GetImpObj().pushModelTransform(matrix.GetImpObj());
        }

        public sealed override bool PushModelTransform(Vector3d normal)
        {
            return GetImpObj().pushModelTransform(normal.GetImpObj());
        }
        #endregion
        #endregion
    }
}
