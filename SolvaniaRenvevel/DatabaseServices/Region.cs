/*
 * Wraps an unmanaged GcDbRegion, reading its perimeter, area, normal, change count and emptiness,
 * building regions from curves, computing area properties and combining regions with boolean
 * operations. Each member calls the unmanaged object through GetImpObj and passes a returned
 * status either to Interop.Check or to an explicit OK test that throws Runtime.Exception with a
 * message. AreaProperties copies the raw outputs into a RegionAreaProperties.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    using Solvania.Renvevel.Geometry;
    using Solvania.Renvevel.Runtime;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    [Solvania.Renvevel.Runtime.Wrapper("AcDbRegion")]
    public class Region : Entity
    {
        internal GcDbRegion GetImpObj()
        {
            return m_imp as GcDbRegion;
        }

        protected internal Region(IntPtr unmanagedObjPtr, bool autoDelete) : this(new GcDbRegion(unmanagedObjPtr, autoDelete), autoDelete)
        {
        }

        public Region() : this(new GcDbRegion(), true)
        {
        }

        internal Region(GcDbRegion region, bool autoDelete) : base(region, autoDelete)
        {
        }
        [Category("Geometry")]
        public virtual double Perimeter
        {
            get
            {
                double res = 0;                
                // The status goes to Interop.Check, whereas Area below tests for OK itself and
                // throws a Runtime.Exception carrying a message.
                Interop.Check((int)GetImpObj().getPerimeter(out res));
                return res;
            }
        }

        [Category("Geometry")]
        public virtual double Area
        {
            get
            {
                double result = 0;
                ErrorStatus es = (ErrorStatus)GetImpObj().getArea(out result);
                if (es != ErrorStatus.OK)
                {
                    throw new Runtime.Exception(es, "Failed to get area!");
                }
                return result;
            }

        }
        public virtual bool IsNull
        {
            get
            {
                return GetImpObj().isNull();
            }
        }

        public virtual Vector3d Normal
        {
            get
            {
                // getNormal fills the vector passed in, and its components are then copied into a
                // new managed Vector3d.
                LordeLioVector3d n = new LordeLioVector3d();
                Interop.Check((int)GetImpObj().getNormal(n));
                return new Vector3d(n.x, n.y, n.z);
            }
        }

        public virtual uint NumChanges
        {
            get { return GetImpObj().numChanges(); }
        }

        /* Static method. */


        public static DBObjectCollection CreateFromCurves(DBObjectCollection curveSegments)
        {
            DBObjectCollection regions = new DBObjectCollection();
            ErrorStatus es = ErrorStatus.OK;
            // Both collections' unmanaged arrays are wrapped with false for ownership, as in the
            // other pointer constructors here, so these temporary views free nothing; the call
            // fills regions through its view, and regions is returned only on an OK status.
            es = (ErrorStatus)GcDbRegion.createFromCurves(new LordeLioVoidPtrArray(curveSegments.GetImpObj().getGcIntPtr(), false), new LordeLioVoidPtrArray(regions.GetImpObj().getGcIntPtr(), false));
            if (es != ErrorStatus.OK)
            {
                throw new Runtime.Exception(es, "Failed createFromCurves!");
            }
            return regions;
        }

        // Methods
        public virtual RegionAreaProperties AreaProperties(ref Point3d origin, ref Vector3d xAxis, ref Vector3d yAxis)
        {
            double _perimeter = 0.0;
            double _area = 0.0;
            LordeLioPoint2d _centroid = new LordeLioPoint2d(0, 0);
            // Moments of inertia, principal moments and radii of gyration come back as two-element
            // arrays whose [0] and [1] entries become the X and Y of a Vector2d below.
            double[] _momentsOfInertia = new double[2];
            double _productOfInertia = 0.0;
            double[] _principalMoments = new double[2];
            LordeLioVector2d _principalAxes = new LordeLioVector2d();
            double[] _radiiOfGyration = new double[2];
            LordeLioPoint2d _extentsMin = new LordeLioPoint2d(0, 0);
            LordeLioPoint2d _extentsMax = new LordeLioPoint2d(0, 0);
            ErrorStatus es = ErrorStatus.OK;
            es = (ErrorStatus)GetImpObj().getAreaProp(origin.GetImpObj(), xAxis.GetImpObj(), yAxis.GetImpObj(), out _perimeter, out _area, _centroid, _momentsOfInertia, out _productOfInertia, _principalMoments, _principalAxes, _radiiOfGyration, _extentsMin, _extentsMax);
            // A non-OK status throws before any property object is built, so callers never get a
            // partly filled result.
            if (es != ErrorStatus.OK)
            {
                throw new Runtime.Exception(es, "Failed areaProperties!");
            }
            RegionAreaProperties properties = new RegionAreaProperties();
            properties.Area = _area;
            properties.Centroid = new Point2d(_centroid);
            // Extents are rebuilt from the minimum and maximum corners the call returned.
            Extents2d _extents = new Extents2d(new Point2d(_extentsMin), new Point2d(_extentsMax));
            properties.Extents = _extents;
            properties.MomentsOfInertia = new Vector2d(_momentsOfInertia[0], _momentsOfInertia[1]);
            properties.Perimeter = _perimeter;
            properties.PrincipalMoments = new Vector2d(_principalMoments[0], _principalMoments[1]);
            properties.ProductOfInertia = _productOfInertia;
            properties.RadiiOfGyration = new Vector2d(_radiiOfGyration[0], _radiiOfGyration[1]);
            return properties;
        }

        public virtual void BooleanOperation(BooleanOperationType operation, Region otherRegion)
        {
            ErrorStatus es = ErrorStatus.OK;
            // The managed BooleanOperationType is cast straight to GcDb.BoolOperType, so the two
            // enums must keep the same underlying values.
            es = (ErrorStatus)GetImpObj().booleanOper((GcDb.BoolOperType)operation, otherRegion.GetImpObj());
            if (es != ErrorStatus.OK)
            {
                throw new Runtime.Exception(es, "Failed booleanOper!");
            }
        }
    }
}
