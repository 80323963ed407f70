using System;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Colors;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Defines the general behavior of a User Coordinate System Table Record.
    /// </summary>
    [Wrapper("AcDbUCSTableRecord")]
    public class UcsTableRecord: SymbolTableRecord
    {
        /// <summary>
        /// Initializes a new instance of the UcsTableRecord class.
        /// </summary>
        public UcsTableRecord()
            : this(new GcDbUCSTableRecord(), true)
        {
        }

        /// <summary>
        /// Gets or sets the origin of the User Coordinate system.
        /// </summary>
        public Point3d Origin
        {
            // Not null-guarded, unlike the text style record's accessors: a missing native object
            // throws when accessed.
            get { return new Point3d(GetImpObj().origin()); }
            set { GetImpObj().setOrigin(value.GetImpObj()); }
        }

        /// <summary>
        /// Gets or sets the X axis of the User Coordinate system.
        /// </summary>
        public Vector3d XAxis
        {
            // Returns a new managed value each call; changing it does not update the record
            // without going through the setter.
            get { return new Vector3d(GetImpObj().xAxis()); }
            set { GetImpObj().setXAxis(value.GetImpObj()); }
        }

        /// <summary>
        /// Gets or sets the Y axis of the User Coordinate system.
        /// </summary>
        public Vector3d YAxis
        {
            get { return new Vector3d(GetImpObj().yAxis()); }
            set { GetImpObj().setYAxis(value.GetImpObj()); }
        }

        /// <summary>
        /// Gets the base origin of the UCS based on the view passed in.
        /// </summary>
        /// <param name="view">
        /// The relative view for which to acquire the base origin
        /// for the user coordinate system.
        /// </param>
        /// <returns>
        /// The base origin of the UCS with respect to the View passed in.
        /// </returns>
        public Point3d GetUcsBaseOrigin(OrthographicView view)
        {
            // The result depends on which orthographic view is passed.
            return new Point3d(GetImpObj().ucsBaseOrigin((GcDb.OrthographicView)view));
        }

        /// <summary>
        /// Sets the base (origin) of the UCS for the particular view
        /// </summary>
        /// <param name="origin">
        /// The origin with respect to the current UCS where to place
        /// the new UCS for the given view.
        /// </param>
        /// <param name="view">
        /// The relative view for which to set up the base origin for the user coordinate system.
        /// </param>
        public void SetUcsBaseOrigin(Point3d origin, OrthographicView view)
        {
            // The origin applies only to the given view; other views keep theirs.
            GetImpObj().setUcsBaseOrigin(origin.GetImpObj(), (GcDb.OrthographicView)view);
        }

        protected internal UcsTableRecord(IntPtr unmanagedPointer, bool autoDelete) : this(new GcDbUCSTableRecord(unmanagedPointer, autoDelete), autoDelete) { }

        internal UcsTableRecord(GcDbUCSTableRecord gcImp, bool autoDelete)
            : base(gcImp, autoDelete)
        {
        }
        /// <summary>
        /// Returns null when the wrapped object is not a UCS record, and the accessors above then
        /// throw.
        /// </summary>
        internal GcDbUCSTableRecord GetImpObj()
        {
            return m_imp as GcDbUCSTableRecord;
        }
    }
}
