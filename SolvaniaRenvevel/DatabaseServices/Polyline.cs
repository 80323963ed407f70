using System;
using Gcad;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Represents polyline objects
    /// </summary>
    [Wrapper("AcDbPolyline")]
    public class Polyline : Curve
    {
        /// <summary>
        /// Gets a value that indicates if the polyline contains at least one bulge
        /// </summary>
        public bool HasBulges => (m_imp as GcDbPolyline)?.hasBulges() ?? false;

        /// <summary>
        /// Gets a value that indicates if the polyline has an overall width
        /// </summary>
        public bool HasWidth => (m_imp as GcDbPolyline)?.hasWidth() ?? false;

        /// <summary>
        /// Gets a value that indicates if the polyline is composed of line segments only
        /// </summary>
        public bool IsOnlyLines => (m_imp as GcDbPolyline)?.isOnlyLines() ?? false;

        /// <summary>
        /// Gets the number of vertices
        /// </summary>
        public int NumberOfVertices
        {
            // Calling through m_imp, the property is meant to return 0 when there is no native
            // object. The cast throws if m_imp has some other type.
            get
            {
                var impObj = (GcDbPolyline)m_imp;
                if (impObj == null)
                    return 0;
                // The native count is unsigned, so it is cast to int for the managed API.
                return (int)impObj.numVerts();
            }
        }

        /// <summary>
        /// The normal vector of the polyline
        /// </summary>
        public Vector3d Normal
        {
            // Unlike most getters in this class, a missing native object throws NullPtr here
            // instead of returning a default.
            get
            {
                var impObj = (GcDbPolyline)m_imp;
                if (impObj != null)
                    return new Vector3d(impObj.normal());

                throw new Runtime.Exception(Runtime.ErrorStatus.NullPtr);
            }
            set
            {
                (m_imp as GcDbPolyline)?.setNormal(value.GetImpObj());
            }
        }

        /// <summary>
        /// Polyline Elevation
        /// </summary>
        public double Elevation
        {
            get => (m_imp as GcDbPolyline)?.elevation() ?? 0.0;
            set => (m_imp as GcDbPolyline)?.setElevation(value);
        }

        /// <summary>
        /// Constant Width of the polyline
        /// </summary>
        public double ConstantWidth
        {
            // A width is returned only when the native object exists; with no object the result is
            // 0.0.
            get
            {
                var impObj = (GcDbPolyline)m_imp;
                if (impObj != null)
                {
                    double constantWidth = 0.0;
                    // The native status is ignored, so when widths vary the result is whatever the
                    // native call left in the initial 0.0.
                    impObj.getConstantWidth(out constantWidth);
                    return constantWidth;
                }
                return 0.0;
            }

            set => (m_imp as GcDbPolyline)?.setConstantWidth(value);
        }

        /// <summary>
        /// Polyline thickness
        /// </summary>
        public double Thickness
        {
            get => (m_imp as GcDbPolyline)?.thickness() ?? 0.0;
            set => (m_imp as GcDbPolyline)?.setThickness(value);
        }

        /// <summary>
        /// Linetype generation flag for the polyline
        /// </summary>
        public bool Plinegen
        {
            get => (m_imp as GcDbPolyline)?.hasPlinegen() ?? false;
            set => (m_imp as GcDbPolyline)?.setPlinegen(value);
        }

        /// <summary>
        /// Indicates whether Polyline is Closed
        /// </summary>
        public bool Closed
        {
            // Reads closure through the curve interface, because the polyline type exposes only
            // setClosed for writing.
            get => ((GcDbCurve)(m_imp as GcDbPolyline))?.isClosed() ?? false;
            set => (m_imp as GcDbPolyline)?.setClosed(value);
        }

        /// <summary>
        /// Length of Polyline
        /// </summary>
        public double Length
        {
            // The length is the arc-length distance from the start to the end parameter. With both
            // calls checked, a failure throws instead of returning 0.
            get
            {
                var impObj = (GcDbPolyline)m_imp;
                if (impObj != null)
                {
                    double endparam = 0.0;
                    double distance = 0.0;
                    // The end parameter comes first because getDistAtParam needs it. For example,
                    // in a three-vertex open polyline the end parameter is 2.0.
                    Interop.Check((int)((GcDbCurve)impObj).getEndParam(out endparam));

                    Interop.Check((int)((GcDbCurve)impObj).getDistAtParam(endparam, out distance));

                    return distance;
                }
                return 0.0;
            }
        }

        #region Constructors and Destructor

        internal Polyline(IntPtr unmanagedObjPtr, bool autoDelete)
            : this(new GcDbPolyline(unmanagedObjPtr, autoDelete), autoDelete)
        {
        }

        internal Polyline(GcDbPolyline pline, bool autoDelete)
            : base(pline, autoDelete)
        {
        }

        /// <summary>
        /// Constructs an instance of the Polyline class
        /// </summary>
        public Polyline()
            : this(new GcDbPolyline(), true)
        {
        }

        /// <summary>
        /// Constructs an instance of the Polyline class for expected number of vertices
        /// </summary>
        public Polyline(int vertices)
            : this(new GcDbPolyline(), true)
        {
            (m_imp as GcDbPolyline)?.reset(false, (uint)vertices);
        }
        #endregion

        /// <summary>
        /// Adds a vertex to the polyline
        /// </summary>
        /// <param name="index">Index position for the new vertex</param>
        /// <param name="pt">2D point for the new vertex</param>
        /// <param name="bulge">
        /// Bulge of the arc defined by the new vertex and the 
        /// preceding vertex
        /// </param>
        /// <param name="startWidth">Start width of the segment begun by the new vertex</param>
        /// <param name="endWidth">End width of the segment begun by the new vertex</param>
        public void AddVertexAt(int index, Point2d pt, double bulge,
                                double startWidth, double endWidth)
        {
            (m_imp as GcDbPolyline)?.addVertexAt((uint)index, pt.GetImpObj(), bulge, startWidth, endWidth);
        }
        
        /// <summary>
        /// Creates a new object of the indicated type and copies
        /// the overlapping properties of the instance into it
        /// </summary>
        /// <param name="entity">
        /// An entity object into or onto which the converted state is stored
        /// </param>
        /// <param name="transferId">Flag to enable conversion onto identity</param>
        public void ConvertFrom(Entity entity, bool transferId)
        {
            // convertFrom receives the passed entity's native object, and what it hands back is
            // attached to the passed entity's m_imp.
            var impObj = (GcDbPolyline)m_imp;
            if (impObj != null)
            {
                GcDbEntity gcEntity = entity.m_imp as GcDbEntity;
                Interop.Check((int)impObj.convertFrom(ref gcEntity, transferId));
                entity.m_imp = gcEntity;
            }
        }
        
        /// <summary>
        /// Gets the bulge at the segment indexed
        /// </summary>
        /// <param name="index">Index of the vertex</param>
        /// <returns>
        /// A bulge for the vertex specified
        /// </returns>
        public double GetBulgeAt(int index)
        {
            var impObj = (GcDbPolyline)m_imp;
            if (impObj != null)
            {
                // Bulge is the tangent of one quarter of the segment's included angle. For
                // example, 1.0 gives a semicircle and 0 gives a straight line.
                Interop.Check((int)impObj.getBulgeAt((uint)index, out var bulge));
                return bulge;
            }

            return 0.0;
        }
        
        /// <summary>
        /// Gets the end width at the vertex indexed
        /// </summary>
        /// <param name="index">Index of the vertex</param>
        /// <returns>End width of the segment begun by the indexed vertex</returns>
        public double GetEndWidthAt(int index)
        {
            var impObj = (GcDbPolyline)m_imp;
            if (impObj != null)
            {
                double endWidth;
                double startWidth;
                // Both widths are read even though only the end width is returned.
                Interop.Check((int)impObj.getWidthsAt((uint)index, out startWidth, out endWidth));
                return endWidth;
            }

            return 0.0;
        }

        /// <summary>
        /// Gets the start width at the vertex indexed
        /// </summary>
        /// <param name="index">Index of the vertex</param>
        /// <returns>Start width of the segment begun by the indexed vertex</returns>
        public double GetStartWidthAt(int index)
        {
            var impObj = (GcDbPolyline)m_imp;
            if (impObj != null)
            {
                double endWidth;
                double startWidth;
                Interop.Check((int)impObj.getWidthsAt((uint)index, out startWidth, out endWidth));
                return startWidth;
            }
            return 0.0;
        }

        /// <summary>
        /// Gets the 2D point at the vertex indexed
        /// </summary>
        /// <param name="index">Index of the vertex</param>
        /// <returns>
        /// A 2D point at the vertex indexed.
        /// </returns>
        public Point2d GetPoint2dAt(int index)
        {
            var impObj = (GcDbPolyline)m_imp;
            if (impObj != null)
            {
                // A point that fails to read throws through Interop.Check instead of returning the
                // origin.
                var pt = new LordeLioPoint2d();
                Interop.Check((int)impObj.getPointAt((uint)index, pt));
                return new Point2d(pt);
            }
            throw new Runtime.Exception(Runtime.ErrorStatus.NullPtr);
        }

        /// <summary>
        /// Gets the 3D point at the vertex indexed
        /// </summary>
        /// <param name="index">Index of the vertex</param>
        /// <returns>3D point at the vertex indexed</returns>
        public Point3d GetPoint3dAt(int index)
        {
            var impObj = (GcDbPolyline)m_imp;
            if (impObj != null)
            {
                // The 3D point sits on the polyline's plane, so its Z reflects the elevation and
                // normal.
                var pt = new LordeLioPoint3d();
                Interop.Check((int)impObj.getPointAt((uint)index, pt));
                return new Point3d(pt);
            }
            throw new Runtime.Exception(Runtime.ErrorStatus.NullPtr);
        }

        /// <summary>
        /// Gets the segment type between the indexed vertex and the following vertex 
        /// </summary>
        /// <param name="index">Index of the vertex</param>
        /// <returns>The segment type of the segment</returns>
        public SegmentType GetSegmentType(int index)
        {
            var impObj = (GcDbPolyline)m_imp;
            if (impObj == null)
                return SegmentType.Empty;
            return (SegmentType)impObj.segType((uint)index);
        }
        
        /// <summary>
        /// Sets the bulge at the vertex indexed
        /// </summary>
        /// <param name="index">Index of the vertex</param>
        /// <param name="bulge">New bulge value</param>
        public void SetBulgeAt(int index, double bulge)
        {
            var impObj = (GcDbPolyline)m_imp;
            if (impObj != null)
                Interop.Check((int)impObj.setBulgeAt((uint)index, bulge));
        }

        /// <summary>
        /// Sets the end width at the vertex indexed
        /// </summary>
        /// <param name="index">Index of the vertex</param>
        /// <param name="endWidth">
        /// New end-width for the segment begun by this vertex
        /// </param>
        public void SetEndWidthAt(int index, double endWidth)
        {
            var impObj = (GcDbPolyline)m_imp;
            if (impObj != null)
            {
                double currentStartWidth;
                double currentEndWidth;
                // The current widths are read first so that only the end width changes and the
                // start width is kept.
                Interop.Check((int)impObj.getWidthsAt((uint)index, out currentStartWidth, out currentEndWidth));
                Interop.Check((int)impObj.setWidthsAt((uint)index, currentStartWidth, endWidth));
            }
        }

        /// <summary>
        /// Sets the 2D point at the vertex indexed
        /// </summary>
        /// <param name="index">Index of the vertex</param>
        /// <param name="pt">New 2D point at the indexed vertex</param>
        public void SetPointAt(int index, Point2d pt)
        {
            var impObj = (GcDbPolyline)m_imp;
            if (impObj != null)
                Interop.Check((int)impObj.setPointAt((uint)index, pt.GetImpObj()));
        }

        /// <summary>
        /// Sets the start width at the vertex indexed
        /// </summary>
        /// <param name="index">Index of the vertex</param>
        /// <param name="startWidth">
        /// New start-width for the segment begun by this vertex
        /// </param>
        public void SetStartWidthAt(int index, double startWidth)
        {
            var impObj = (GcDbPolyline)m_imp;
            if (impObj != null)
            {
                double currentStartWidth;
                double currentEndWidth;
                // The current end width is read first so it is preserved when the start width is
                // replaced.
                Interop.Check((int)impObj.getWidthsAt((uint)index, out currentStartWidth, out currentEndWidth));
                Interop.Check((int)impObj.setWidthsAt((uint)index, startWidth, currentEndWidth));
            }
        }

        /// <summary>
        /// Determines if the indexed segment of the polyline contains
        /// the 2D input point within a fit tolerance
        /// </summary>
        /// <param name="index">Index of the segment</param>
        /// <param name="pt2d">Test point</param>
        /// <param name="value">Distance from the test point to the segment</param>
        /// <returns>
        /// Flag (true if the point is on the segment within fit tolerance)
        /// </returns>
        public virtual bool OnSegmentAt(int index, Point2d pt2d, double value)
        {
            // value is passed by reference, but the native result is not returned to the caller
            // because the parameter is not declared ref.
            return (m_imp as GcDbPolyline)?.onSegAt((uint)index, pt2d.GetImpObj(), out value) ?? false;
        }

        /// <summary>
        /// Removes the indexed vertex from the polyline containing it
        /// </summary>
        /// <param name="index">Index of the vertex</param>
        /// <exception cref="Runtime.Exception"/>
        public void RemoveVertexAt(int index)
        {
            var impObj = (GcDbPolyline)m_imp;
            if (impObj != null)
                Interop.Check((int)impObj.removeVertexAt((uint)index));
        }

        /// <summary>
        /// When reuse is true the native side keeps the first vertices, up to the given count; a
        /// negative count wraps when cast to unsigned.
        /// </summary>
        public void Reset(bool reuse, int vertices)
        {
            (m_imp as GcDbPolyline)?.reset(reuse, (uint)vertices);
        }

        /// <summary>
        /// Maximizes the memory used by this polyline
        /// </summary>
        public void MaximizeMemory()
        {
            var impObj = (GcDbPolyline)m_imp;
            if (impObj != null)
                Interop.Check((int)impObj.maximizeMemory());
        }

        /// <summary>
        /// Minimizes the memory used by this polyline
        /// </summary>
        public void MinimizeMemory()
        {
            var impObj = (GcDbPolyline)m_imp;
            if (impObj != null)
                Interop.Check((int)impObj.minimizeMemory());
        }
    }
}
