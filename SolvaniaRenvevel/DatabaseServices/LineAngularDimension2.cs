using System;
using Solvania.Renvevel.Runtime;
using System.ComponentModel;
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Represents an angular dimension using the center of the arc as
    /// the arc location.
    /// </summary>
    /// 
    /// <remarks>The vertex of the Dimension is the extension of the first two
    /// points defined. The arc value is defined by the 3rd point (arcPoint) and
    /// the distance between the first two points.  The arc angle is constrained
    /// by the second two points.</remarks>
    [Wrapper("AcDb2LineAngularDimension")]
    public class LineAngularDimension2 : Dimension
    {
        #region Properties

        /// <unmanaged>arcPoint</unmanaged>
        /// <nounmanaged>setArcPoint</nounmanaged>
        public Point3d ArcPoint
        {
            // Each point property reads and writes the native object directly. Nothing is cached
            // in this wrapper.
            [System.ComponentModel.Category("Geometry")]
            get { return new Point3d(GetImpObj().arcPoint()); }
            set { GetImpObj().setArcPoint(value.GetImpObj()); }
        }

        /// <unmanaged>xLine1Start</unmanaged>
        /// <nounmanaged>setXLine1Start</nounmanaged>
        public Point3d XLine1Start
        {
            [System.ComponentModel.Category("Geometry")]
            get { return new Point3d(GetImpObj().xLine1Start()); }
            set { GetImpObj().setXLine1Start(value.GetImpObj()); }
        }

        /// <unmanaged>xLine1End</unmanaged>
        /// <nounmanaged>setXLine1End</nounmanaged>
        public Point3d XLine1End
        {
            [System.ComponentModel.Category("Geometry")]
            get { return new Point3d(GetImpObj().xLine1End()); }
            set { GetImpObj().setXLine1End(value.GetImpObj()); }
        }

        /// <unmanaged>xLine2Start</unmanaged>
        /// <nounmanaged>setXLine2Start</nounmanaged>
        public Point3d XLine2Start
        {
            [System.ComponentModel.Category("Geometry")]
            get { return new Point3d(GetImpObj().xLine2Start()); }
            set { GetImpObj().setXLine2Start(value.GetImpObj()); }
        }

        /// <unmanaged>xLine2End</unmanaged>
        /// <nounmanaged>setXLine2End</nounmanaged>
        public Point3d XLine2End
        {
            [System.ComponentModel.Category("Geometry")]
            get { return new Point3d(GetImpObj().xLine2End()); }
            set { GetImpObj().setXLine2End(value.GetImpObj()); }
        }

        #endregion

        #region Internal properties

        protected internal LineAngularDimension2(IntPtr unmanagedObjPtr, bool autoDelete)
            : this (new GcDb2LineAngularDimension(unmanagedObjPtr, autoDelete), autoDelete)
        {
        }

        internal LineAngularDimension2(GcDb2LineAngularDimension gcImp, bool autoDelete)
            : base(gcImp, autoDelete)
        {
        }

        #endregion

        #region Constructors
        
        /// <summary>
        /// Creates a new native dimension owned by this wrapper.
        /// </summary>
        public LineAngularDimension2()
            : this(new GcDb2LineAngularDimension(), true)
        {
        }

        public LineAngularDimension2(Point3d line1Start, Point3d line1End,
            Point3d line2Start, Point3d line2End, Point3d arcPoint,
            String dimensionText, ObjectId dimensionStyle)
            : this(new GcDb2LineAngularDimension(), true)
        {
            // The five points are set first, then text and style. Each assignment goes through the
            // property setters straight to the native object.
            XLine1Start = line1Start;
            XLine1End = line1End;
            XLine2Start = line2Start;
            XLine2End = line2End;
            ArcPoint = arcPoint;
            DimensionText = dimensionText;
            DimensionStyle = dimensionStyle;
        }

        #endregion

        #region Helpers

        internal GcDb2LineAngularDimension GetImpObj()
        {
            // Returns null when the wrapped object is of another type.
            return m_imp as GcDb2LineAngularDimension;
        }
        #endregion
    }
}
