using System;
using System.ComponentModel;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Provides an ordinate dimension wrapper class for 
    /// the AcDbOrdinateDimension class of Solvania.Renvevel.DatabaseServices
    /// </summary>
    [Wrapper("AcDbOrdinateDimension")]
    public class OrdinateDimension : Dimension
    {
        protected internal OrdinateDimension(System.IntPtr unmanagedObjPtr, bool autoDelete)
            : this(new GcDbOrdinateDimension(unmanagedObjPtr, autoDelete), autoDelete)
        {
        }
        internal OrdinateDimension(GcDbOrdinateDimension gcImp, bool autoDelete)
            :base((GcDbDimension)gcImp, autoDelete)
        {
        }

        public OrdinateDimension()
            : this(new GcDbOrdinateDimension(), true)
        {
        }

        /// <summary>
        /// Each property is set in turn on a freshly created native dimension that this wrapper
        /// owns.
        /// </summary>
        public OrdinateDimension(
            bool useXAxis,
            Point3d definingPoint,
            Point3d leaderEndPoint,
            string dimensionText,
            ObjectId dimensionStyle)
            : this(new GcDbOrdinateDimension(), true)
        {
            UsingXAxis = useXAxis;
            DefiningPoint = definingPoint;
            LeaderEndPoint = leaderEndPoint;
            DimensionText = dimensionText;
            DimensionStyle = dimensionStyle;
        }

        /// <summary>
        /// Determines if the dimension is measurig between the X-axis
        /// </summary>
        public bool UsingXAxis
        {
            [Category("Geometry")]
            get
            {
                return GetImpObj().isUsingXAxis();
            }
            set
            {
                // There is no setter for the Y axis; setting UsingXAxis to false switches to the Y
                // axis.
                if (value)
                    GetImpObj().useXAxis();
                else
                    GetImpObj().useYAxis();
            }
        }

        /// <summary>
        /// Determines if the dimension is measurig between the Y-axis
        /// </summary>
        public bool UsingYAxis
        {
            [Category("Geometry")]
            get
            {
                // Read-only; change it through UsingXAxis.
                return GetImpObj().isUsingYAxis();
            }
        }

        /// <summary>
        /// The defining point of this dimension in 3d space
        /// </summary>
        public Point3d DefiningPoint
        {
            [Category("Geometry")]
            get
            {
                return new Point3d(GetImpObj().definingPoint());
            }
            set
            {
                GetImpObj().setDefiningPoint(value.GetImpObj());
            }
        }

        /// <summary>
        /// The leader end point of the dimension in 3d space
        /// </summary>
        public Point3d LeaderEndPoint
        {
            [Category("Geometry")]
            get
            {
                return new Point3d(GetImpObj().leaderEndPoint());
            }
            set
            {
                GetImpObj().setLeaderEndPoint(value.GetImpObj());
            }
        }

        /// <summary>
        /// The origin point of the dimension in 3d space
        /// </summary>
        public Point3d Origin
        {
            [Category("Geometry")]
            get
            {
                return new Point3d(GetImpObj().origin());
            }
            set
            {
                GetImpObj().setOrigin(value.GetImpObj());
            }
        }

        internal GcDbOrdinateDimension GetImpObj()
        {
            return m_imp as GcDbOrdinateDimension;
        }
    }
}
