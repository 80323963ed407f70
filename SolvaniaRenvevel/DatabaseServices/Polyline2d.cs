using System;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using static GcDb;
using Gcad;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Represents 2D polyline entities in 3D space
    /// </summary>
    [Wrapper("AcDb2dPolyline")]
    public class Polyline2d : Curve, System.Collections.IEnumerable
    {
        [UnitType(UnitType.Distance)]
        public double ConstantWidth
        {
            // Note: It is not valid and supported to persist a constant width
            // vpoly, due to the undefined nature of fatVectors. Therefore, this
            // function iterates over the vertices calling getWidth() in an attempt
            // to see if that value is constant.
            get
            {
                // Given that bulges are meaningless to a 3D polyline that is un-fit,
                // we first see if it's fit type and only process bulges if it's
                // a type with lines/arcs.

                var hasBulges = false;
                // If there are no vertices, 0.0 is returned.
                var retWidth = 0.0;
                bool firstTime = true;

                // First see if its a type with arc/lines

                Poly2dType pType = (Poly2dType)GetImpObj().polyType();
                // Spline-fit types have no line and arc segments, so widths are compared only for
                // the other types.
                if (pType != Poly2dType.QuadSplinePoly &&
                    pType != Poly2dType.CubicSplinePoly)
                {
                    hasBulges = true;
                }

                // go ahead and iterate the vertices

                GcDbObjectIterator pIt = GetImpObj().vertexIterator();
                // The iterator is owned by the managed side, so it is freed along with its
                // wrapper.
                pIt.setIsCMemOwn(true);
                if (pIt == null)
                {
                    throw new Runtime.Exception( Runtime.ErrorStatus.OutOfMemory, "OutOfMemoryException!");
                }

                GcDb2dVertex pVert = null;
                for (pIt.start(true); !pIt.done(); pIt.step(true,true))
                {
                    // Opened for read only. Every vertex that is opened must be closed before the
                    // next step or the break.
                    GetImpObj().openVertex(out pVert, pIt.objectId(), GcDb.OpenMode.kForRead, false);
                    pVert.setIsCMemOwn(false);
                    if (firstTime && pVert != null)
                    {
                        retWidth = pVert.startWidth();
                        firstTime = false;
                    }

                    // If the width of a segment (where a segment is specified
                    // as a line or an arc) differs from the current width, stop
                    // iterating.

                    if (hasBulges || pVert != null)
                    {
                        // Any vertex whose start or end width differs from the first start width
                        // stops the scan, and retWidth keeps that first value.
                        if ((pVert.startWidth() != retWidth) ||
                            (pVert.endWidth() != retWidth))
                        {
                            pVert.close();
                            break;
                        }
                    }
                    pVert.close();

                    // Go to the next vertex if we didn't break out of the loop early.

                }
                return retWidth;
            }
            set
            {
                // Here we set the width in every vertex.

                GcDbObjectIterator vIter = GetImpObj().vertexIterator();
                vIter.setIsCMemOwn(true);
                if (vIter == null)
                {
                    throw new Runtime.Exception( Runtime.ErrorStatus.OutOfMemory, "OutOfMemoryException!");
                }

                GcDb2dVertex pVertex = null;
                for (vIter.start(true); !vIter.done(); vIter.step(true, true))
                {
                    // Each vertex is opened for write and closed right away, so only one vertex is
                    // open at a time.
                    GetImpObj().openVertex(out pVertex, vIter.objectId(), GcDb.OpenMode.kForWrite, false);
                    pVertex.setIsCMemOwn(false);
                    pVertex.setStartWidth(value);
                    pVertex.setEndWidth(value);
                    pVertex.close();
                }

                // Also set the default width for vertices that come to be inserted 
                // in the future.
                GetImpObj().setDefaultStartWidth(value);
            }
        }

        [UnitType(UnitType.Distance)]
        public double DefaultEndWidth
        {
            get => GetImpObj().defaultEndWidth();
            set => GetImpObj().setDefaultEndWidth(value);
        }

        [UnitType(UnitType.Distance)]
        public double DefaultStartWidth
        {
            get => GetImpObj().defaultStartWidth();
            set => GetImpObj().setDefaultStartWidth(value);
        }

        [UnitType(UnitType.Distance)]
        public double Elevation
        {
            get => GetImpObj().elevation();
            set => GetImpObj().setElevation(value);
        }

        [UnitType(UnitType.Distance)]
        public double Length
        {
            // As with Polyline, the length is the distance at the end parameter, and any native
            // failure throws.
            get
            {
                double endparam = 0.0;
                Interop.Check((int)((GcDbCurve)GetImpObj()).getEndParam(out endparam));

                double distance = 0.0;
                Interop.Check((int)((GcDbCurve)GetImpObj()).getDistAtParam(endparam,out distance));

                return distance;
            }
        }

        [UnitType(UnitType.Distance)]
        public double Thickness
        {
            get => GetImpObj().thickness();
            set => GetImpObj().setThickness(value);
        }

        public bool Closed
        {
            get => ((GcDbCurve)GetImpObj()).isClosed();

            set
            {
                // Closing or opening goes through dedicated native calls, not a flag setter.
                if (value)
                    GetImpObj().makeClosed();
                else
                    GetImpObj().makeOpen();
            }
        }

        public bool LinetypeGenerationOn
        {
            get => GetImpObj().isLinetypeGenerationOn();

            set
            {
                if (value)
                    GetImpObj().setLinetypeGenerationOn();
                else
                    GetImpObj().setLinetypeGenerationOff();
            }
        }

        public Poly2dType PolyType
        {
            get => (Poly2dType)GetImpObj().polyType();
            set => GetImpObj().setPolyType((GcDb.Poly2dType)value);
        }

        public Vector3d Normal
        {
            get => new Vector3d(GetImpObj().normal());
            set => GetImpObj().setNormal(value.GetImpObj());
        }

        /// <summary>
        /// Append a vertex to a polyline
        /// </summary>
        /// <param name="vertexToAppend">
        /// Vertex to be added at the end of polyline
        /// </param>
        /// <returns>ObjectId of the new appended vertex</returns>
        public ObjectId AppendVertex(Vertex2d vertexToAppend)
        {
            var newVertexId = new GcDbObjectId();
            Interop.Check((int)GetImpObj().appendVertex(newVertexId, vertexToAppend.GetImpObj()));
            // Once the vertex is appended, the polyline owns it, so the managed wrapper must not
            // free it.
            vertexToAppend.GetImpObj().setIsCMemOwn(false);
            return new ObjectId(newVertexId);
        }

        /// <summary>
        /// Inserts a new vertex before the specified vertex
        /// </summary>
        /// <param name="vertexId">
        /// ObjectId of the vertex before which the new vertex to be inserted
        /// </param>
        /// <param name="newVertex">New vertex to be inserted</param>
        /// <returns>ObjectId of the new inserted vertex</returns>
        public ObjectId InsertVertexAt(ObjectId vertexId, Vertex2d newVertex)
        {
            var newVertexId = new GcDbObjectId();
            // The native status is ignored here; failure is detected by the new id staying null.
            GetImpObj().insertVertexAt(newVertexId, vertexId.GetImpObj(),
                                         newVertex.GetImpObj());
            if (newVertexId.isNull())
            {
                throw new Runtime.Exception(Runtime.ErrorStatus.NullObjectId);
            }            
            newVertex.GetImpObj().setIsCMemOwn(false);
            return new ObjectId(newVertexId);
        }

        /// <summary>
        /// Gets the 3D point for the specified vertex.
        /// </summary>
        /// <param name="vertex">vertex</param>
        public Point3d VertexPosition(Vertex2d vertex)
        {
            return new Point3d(GetImpObj().vertexPosition(vertex.GetImpObj()));
        }

        /// <summary>
        /// Converts the type of a polyline
        /// </summary>
        /// <param name="newVal">New polytype</param>
        public void ConvertToPolyType(Poly2dType newVal)
         {
			Interop.Check((int)GetImpObj().convertToPolyType((GcDb.Poly2dType)newVal));
         }

        /// <summary>
        /// Makes a polyline so that it passes through its defining points
        /// </summary>
        public void CurveFit()
        {
            GetImpObj().curveFit();
        }

        /// <summary>
        /// Inserts a new vertex before the specified vertex
        /// </summary>
        /// <param name="indexVertex">Vertex to inserted before</param>
        /// <param name="newVertex">New vertex to be inserted</param>
        public void InsertVertexAt(Vertex2d indexVertex, Vertex2d newVertex)
        {
            if (newVertex == null)
            {
                throw new Runtime.Exception(Runtime.ErrorStatus.NullObjectPointer);
            }
            // A null indexVertex is passed through as null to the native insert.
            GetImpObj().insertVertexAt(indexVertex == null ? null : indexVertex.GetImpObj(),
                                         newVertex.GetImpObj());
            newVertex.GetImpObj().setIsCMemOwn(false);
        }

        /// <summary>
        /// Appends a new vertex to the end of the vertex list without
        /// adding it to the database
        /// </summary>
        /// <param name="vertexToAppend">Vertex to append to the end of the list</param>
        public void NonDBAppendVertex(Vertex2d vertexToAppend)
        {
            // The vertex is appended in memory only; any native failure throws.
            Interop.Check((int)GetImpObj().appendVertex(vertexToAppend.GetImpObj()));
            vertexToAppend.GetImpObj().setIsCMemOwn(false);
        }

        /// <summary>
        /// Makes a polyline pass through its defining points
        /// </summary>
        public void SplineFit()
        {
            Interop.Check((int)GetImpObj().splineFit());
        }

        /// <summary>
        /// Makes a polyline pass through its defining points
        /// </summary>
        /// <param name="value">Type</param>
        /// <param name="segments">Segments per vertex</param>
        public void SplineFit(Poly2dType value, int segments)
        {
            // The segment count is narrowed to short, so values above 32767 wrap.
            Interop.Check((int)GetImpObj().splineFit((GcDb.Poly2dType)value,(short)segments));
        }

        /// <summary>
        /// Straightens the polyline by removing all bulges
        /// </summary>
        public void Straighten()
        {
            GetImpObj().straighten();
        }

        /// <summary>
        /// Gets an enumerator object that can iterate through
        /// the vertices of the polyline
        /// </summary>
        /// <returns>
        /// Enumerator object to iterate through the vertices
        /// </returns>
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            // The enumerator owns the native iterator through its pointer and the true flag.
            return new ObjectIterator(GetImpObj().vertexIterator().getGcIntPtr(), true);
        }

        #region Constructors and Destructor

        protected internal Polyline2d(System.IntPtr unmanagedObjPtr, bool autoDelete)
            : this(new GcDb2dPolyline(unmanagedObjPtr, autoDelete), autoDelete)
        {
        }

        internal Polyline2d(GcDb2dPolyline polyline, bool autoDelete)
            : base(polyline, autoDelete)
        {
        }

        /// <summary>
        /// Constructs an instance of the Polyline2d class
        /// </summary>
        public Polyline2d()
            : this(new GcDb2dPolyline(), true)
        {
        }

        /// <summary>
        /// Constructs an instance of the 2d Polyline class
        /// </summary>
        /// <param name="type">Type of the polyline (Simple, Fit, Spline)</param>
        /// <param name="vertices">Point3D collection representing the vertices</param>
        /// <param name="elevation">Elevation of the polyline</param>
        /// <param name="closed">True if polyline is closed</param>
        /// <param name="startWidth">Starting width of the polyline</param>
        /// <param name="endWidth">Ending width of the polyline</param>
        /// <param name="bulges">
        /// Optional collection of bulges for each segment.
        /// The collection of bulges should have one entry for every segment if the 
        /// polytype is Simple.
        /// </param>
        public Polyline2d(Poly2dType type, Point3dCollection vertices,
            double elevation, bool closed, double startWidth, double endWidth, DoubleCollection bulges)
            : this(new GcDb2dPolyline(), true)
        {
            GetImpObj().setElevation(elevation);

            LordeLioPoint3dArray gcVertices = vertices.GetImpObj();
            for (int i = 0; i < gcVertices.length(); i++)
            {
                GcDb2dVertex vertex = new GcDb2dVertex();

                vertex.setPosition(gcVertices.at(i));
                // When bulges are given, a vertex without a matching entry keeps its default bulge.
                if (bulges != null && i < bulges.Count)
                    vertex.setBulge((double)bulges[i]);
                // The managed reference is released only after a successful append. On failure the
                // vertex stays owned by the managed side.
                if (GetImpObj().appendVertex(vertex) == Gcad.ErrorStatus.eOk)
                    GcDb2dVertex.swigRelease(vertex);
            }
            // Closure is set before fitting so the fit covers the closing segment.
            Closed = closed;

            //Be sure to placed this after the vertices are added such that
            //the polyline is fitted with the full set of new vertices!
            if (Poly2dType.FitCurvePoly == type)
            {
                GetImpObj().curveFit();
            }
            else
            {
                // Every type other than FitCurvePoly goes through splineFit with 8 segments,
                // including the simple type.
                GetImpObj().splineFit((GcDb.Poly2dType)type, (short) 8);
            }
        }
        #endregion

        #region Member Maps

        internal GcDb2dPolyline GetImpObj()
        {
            return m_imp as GcDb2dPolyline;
        }

        #endregion
    }
}
