using System;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Colors;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// A vertex of a 2D Polyline.
    /// </summary>
    [Wrapper("AcDb2dVertex")]
    public class Vertex2d : Vertex
    {
        protected internal Vertex2d(IntPtr unmanagedObjPtr, bool autoDelete)
            : this(new GcDb2dVertex(unmanagedObjPtr, autoDelete), autoDelete) { }

        internal Vertex2d(GcDb2dVertex vertex, bool autoDelete)
            : base(vertex, autoDelete)
        {
        }

        /// <summary>
        /// Initializes a new instance of the Vertex2d class.
        /// </summary>
        public Vertex2d()
            : this(new GcDb2dVertex(), true)
        {
        }

        /// <summary>
        /// Initializes a new instance of the Vertex2d class.
        /// </summary>
        /// <param name="position">The vertex location as a Point3d.</param>
        /// <param name="bulge">Bulge of the segment that starts at this vertex.</param>
        /// <param name="startWidth">Starting linear width.</param>
        /// <param name="endWidth">Ending linear width.</param>
        /// <param name="tangent">The vertex's fitting tangent.</param>
        public Vertex2d(Point3d position, double bulge, double startWidth, double endWidth, double tangent)
            : this()
        {
            // Sets values through the properties on a newly created vertex that the wrapper owns
            // until a database takes it.
            Position = position;
            Bulge = bulge;
            StartWidth = startWidth;
            EndWidth = endWidth;
            Tangent = tangent;
        }

        /// <summary>
        /// Gets or sets the Bulge of the segment that starts at this vertex.
        /// </summary>
        [UnitTypeAttribute(UnitType.Unitless)]
        public double Bulge
        {
            // Bulge is unitless and applies to the segment that starts at this vertex.
            get { return GetImpObj().bulge(); }
            set { GetImpObj().setBulge(value); }
        }

        /// <summary>
        /// Gets or sets the ending linear width.
        /// </summary>
        [UnitTypeAttribute(UnitType.Distance)]
        public double EndWidth
        {
            get { return GetImpObj().endWidth(); }
            set { GetImpObj().setEndWidth(value); }
        }

        /// <summary>
        /// Gets or sets the starting linear width.
        /// </summary>
        [UnitTypeAttribute(UnitType.Distance)]
        public double StartWidth
        {
            get { return GetImpObj().startWidth(); }
            set { GetImpObj().setStartWidth(value); }
        }

        /// <summary>
        /// Gets or sets the tangent for the vertex.
        /// </summary>
        [UnitTypeAttribute(UnitType.Angle)]
        public double Tangent
        {
            get { return GetImpObj().tangent(); }
            set { GetImpObj().setTangent(value); }
        }

        /// <summary>
        /// Gets or sets if the vertex tangent is used.
        /// </summary>
        public bool TangentUsed
        {
            get { return GetImpObj().isTangentUsed(); }
            set
            {
                // The native side has separate use and ignore calls, so the setter picks one of
                // them.
                if (value == true)
                    GetImpObj().useTangent();
                else
                    GetImpObj().ignoreTangent();
            }
        }

        /// <summary>
        /// Returns the vertex type.
        /// </summary>
        public Vertex2dType VertexType
        {
            // Read only.
            get { return (Vertex2dType)GetImpObj().vertexType(); }
        }

        /// <summary>
        /// Gets or sets the vertex position.
        /// </summary>
        public Point3d Position
        {
            // Returns a copy; modifying it does not move the vertex.
            get { return new Point3d(GetImpObj().position()); }
            set { GetImpObj().setPosition(value.GetImpObj()); }
        }


        internal GcDb2dVertex GetImpObj()
        {
            return m_imp as GcDb2dVertex;
        }
    }
}
