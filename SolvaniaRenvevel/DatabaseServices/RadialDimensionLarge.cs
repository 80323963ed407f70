/*
 * Wraps an unmanaged GcDbRadialDimensionLarge, adding the jog angle, jog point and override center
 * to the center and chord point a radial dimension has. Every property forwards through GetImpObj
 * to the unmanaged object, and the full constructor creates an owned object and fills all seven
 * values through the public setters.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    using Solvania.Renvevel.Geometry;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    [Solvania.Renvevel.Runtime.Wrapper("AcDbRadialDimensionLarge")]
    public class RadialDimensionLarge : Dimension
    {
        protected internal RadialDimensionLarge(IntPtr unmanagedObjPtr, bool autoDelete) : this(new GcDbRadialDimensionLarge(unmanagedObjPtr, autoDelete), autoDelete)
        {
        }

        internal RadialDimensionLarge(GcDbRadialDimensionLarge gcImp, bool autoDelete) : base(gcImp, autoDelete)
        {
        }

        public RadialDimensionLarge() : this(new GcDbRadialDimensionLarge(), true)
        {
        }

        public RadialDimensionLarge(Point3d center, Point3d chordPoint, Point3d overrideCenter, Point3d jogPoint, double jogAngle, string dimensionText, ObjectId dimensionStyle) : this(new GcDbRadialDimensionLarge(), true)
        {
            // Values are assigned in parameter order, each through its setter on a fresh owned
            // object, so the result matches setting the properties one by one on a default
            // instance.
            this.Center = center;
            this.ChordPoint = chordPoint;
            this.OverrideCenter = overrideCenter;
            this.JogPoint = jogPoint;
            this.JogAngle = jogAngle;
            this.DimensionText = dimensionText;
            this.DimensionStyle = dimensionStyle;
        }

        /// <summary>
        /// JogAngle is passed through unchanged in both directions; its UnitType marks it as
        /// AngleNotTransformed rather than a plain angle.
        /// </summary>
        [UnitType(UnitType.AngleNotTransformed)]
        public double JogAngle
        {
            [Category("Lines & Arrows")]
            get
            {
                return this.GetImpObj().jogAngle();
            }
            set
            {
                this.GetImpObj().setJogAngle(value);
            }
        }

        public Point3d Center
        {
            [Category("Geometry")]
            get
            {
                return new Point3d(this.GetImpObj().center());
            }
            set
            {
                this.GetImpObj().setCenter(value.GetImpObj());
            }
        }

        public Point3d ChordPoint
        {
            [Category("Geometry")]
            get
            {
                return new Point3d(this.GetImpObj().chordPoint());
            }
            set
            {
                this.GetImpObj().setChordPoint(value.GetImpObj());
            }
        }

        /// <summary>
        /// JogPoint and OverrideCenter are grouped under Lines &amp; Arrows rather than Geometry by
        /// the Category on their getters.
        /// </summary>
        public Point3d JogPoint
        {
            [Category("Lines & Arrows")]
            get
            {
                return new Point3d(this.GetImpObj().jogPoint());
            }
            set
            {
                this.GetImpObj().setJogPoint(value.GetImpObj());
            }
        }

        public Point3d OverrideCenter
        {
            [Category("Lines & Arrows")]
            get
            {
                return new Point3d(this.GetImpObj().overrideCenter());
            }
            set
            {
                this.GetImpObj().setOverrideCenter(value.GetImpObj());
            }
        }

        internal GcDbRadialDimensionLarge GetImpObj()
        {
            // Yields null if m_imp holds another type, so every member above depends on the
            // constructors having stored a GcDbRadialDimensionLarge.
            return m_imp as GcDbRadialDimensionLarge;
        }
    }
}
