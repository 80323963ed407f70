/*
 * Wraps an unmanaged GcDbRadialDimension, exposing its center, chord point and leader length on
 * top of the base Dimension members. Every getter and setter forwards directly to the unmanaged
 * object through GetImpObj, and the full constructor creates an owned object and fills it through
 * these same setters.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    using Solvania.Renvevel.Geometry;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    [Solvania.Renvevel.Runtime.Wrapper("AcDbRadialDimension")]
    public class RadialDimension : Dimension
    {
        protected internal RadialDimension(IntPtr unmanagedObjPtr, bool autoDelete) : this(new GcDbRadialDimension(unmanagedObjPtr, autoDelete), autoDelete)
        {
        }

        internal RadialDimension(GcDbRadialDimension gcImp, bool autoDelete) : base(gcImp, autoDelete)
        {
        }

        public RadialDimension() : this(new GcDbRadialDimension(), true)
        {
        }

        public RadialDimension(Point3d center, Point3d chordPoint, double leaderLength, string dimensionText, ObjectId dimensionStyle) : this(new GcDbRadialDimension(), true)
        {
            // Geometry is set before DimensionText and DimensionStyle, each through its public
            // setter, so this constructor behaves like assigning the properties one by one on a
            // default instance.
            this.Center = center;
            this.ChordPoint = chordPoint;
            this.LeaderLength = leaderLength;
            this.DimensionText = dimensionText;
            this.DimensionStyle = dimensionStyle;
        }

        [UnitType(UnitType.Distance)]
        public double LeaderLength
        {
            [Category("Geometry")]
            get
            {
                // LeaderLength is passed through unchanged; no range check is done here, so any
                // value reaches setLeaderLength.
                return this.GetImpObj().leaderLength();
            }
            set
            {
                this.GetImpObj().setLeaderLength(value);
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

        internal GcDbRadialDimension GetImpObj()
        {
            // Yields null if m_imp is not a GcDbRadialDimension, so the members above depend on
            // the constructors having stored one.
            return m_imp as GcDbRadialDimension;
        }
    }
}
