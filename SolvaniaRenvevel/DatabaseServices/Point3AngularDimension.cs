/*
 * Wraps a native three-point angular dimension and exposes its center point, two extension-line
 * points and arc point as Point3d properties. These properties convert to and from native points
 * on every get and set. All constructors funnel into the one taking the native object, which
 * passes it to the Dimension base. The public constructors create a new native object with
 * autoDelete true.
 */
using System;
using System.ComponentModel;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDb3PointAngularDimension")]
    public class Point3AngularDimension : Dimension
    {
        public Point3d ArcPoint
        {
            [Category("Geometry")]
            get
            {
                // The getter dereferences GetImpObj without a null check, so a wrapper whose m_imp
                // is not this native type throws a NullReferenceException here; each getter below
                // works the same way.
                GcDb3PointAngularDimension imp = GetImpObj();
                var pt = new Point3d(imp.arcPoint());
                return pt;
            }
            set
            {
                GetImpObj().setArcPoint(value.GetImpObj());
            }
        }

        public Point3d CenterPoint
        {
            [Category("Geometry")]
            get
            {
                GcDb3PointAngularDimension imp = GetImpObj();
                var pt = new Point3d(imp.centerPoint());
                return pt;
            }
            set
            {
                GetImpObj().setCenterPoint(value.GetImpObj());
            }
        }

        public Point3d XLine1Point
        {
            [Category("Geometry")]
            get
            {
                GcDb3PointAngularDimension imp = GetImpObj();
                var pt = new Point3d(imp.xLine1Point());
                return pt;
            }
            set
            {
                GetImpObj().setXLine1Point(value.GetImpObj());
            }
        }

        public Point3d XLine2Point
        {
            [Category("Geometry")]
            get
            {
                GcDb3PointAngularDimension imp = GetImpObj();
                var pt = new Point3d(imp.xLine2Point());
                return pt;
            }
            set
            {
                GetImpObj().setXLine2Point(value.GetImpObj());
            }
        }

        #region Constructors and Destructor

        /// <summary>
        /// Wraps the raw pointer, keeping the caller's autoDelete, and defers to the constructor
        /// below.
        /// </summary>
        protected internal Point3AngularDimension(System.IntPtr unmanagedObjPtr, bool autoDelete)
            : this(new GcDb3PointAngularDimension(unmanagedObjPtr, autoDelete), autoDelete)
        {
        }

        internal Point3AngularDimension(GcDb3PointAngularDimension gcImp, bool autoDelete)
            : base(gcImp, autoDelete)
        {
        }

        /// <summary>
        /// Creates an empty native dimension and passes autoDelete as true.
        /// </summary>
        public Point3AngularDimension()
            : this(new GcDb3PointAngularDimension(), true)
        {
        }

        public Point3AngularDimension(Point3d centerPoint,
                                    Point3d line1Point,
                                    Point3d line2Point,
                                    Point3d arcPoint,
                                    String dimensionText,
                                    ObjectId dimensionStyle)
            : this(new GcDb3PointAngularDimension(), true)
        {
            // Points are assigned through the properties in the order center, first extension
            // line, second extension line, arc, before the inherited text and style are applied.
            CenterPoint = centerPoint;
            XLine1Point = line1Point;
            XLine2Point = line2Point;
            ArcPoint = arcPoint;
            DimensionText = dimensionText;
            DimensionStyle = dimensionStyle;
        }

        #endregion
        #region Member Maps

        internal GcDb3PointAngularDimension GetImpObj()
        {
            // Returns null when m_imp is null or not this native type.
            return m_imp as GcDb3PointAngularDimension;
        }

        #endregion
    }
}
