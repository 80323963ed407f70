/*
 * Wraps an unmanaged GcDb3dPolyline so managed code can build a 3D polyline, set its closure and
 * fit type, add or insert vertices, fit or straighten it and enumerate its vertices. Each member
 * reaches the unmanaged object through GetImpObj, which casts the m_imp stored by the base Curve.
 * Vertex wrappers passed to AppendVertex or either InsertVertexAt are marked as no longer owning
 * their unmanaged memory once the call gets past its checks. The points-based constructor appends
 * every point first, then sets closure, then fits.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    using Solvania.Renvevel.Geometry;
    using Solvania.Renvevel.Runtime;
    using System;
    using System.Collections;

    [Solvania.Renvevel.Runtime.Wrapper("AcDb3dPolyline")]
    public class Polyline3d : Curve, IEnumerable
    {
        protected internal Polyline3d(IntPtr unmanagedObjPtr, bool autoDelete) : this(new GcDb3dPolyline(unmanagedObjPtr, autoDelete), autoDelete)
        {
        }

        internal Polyline3d(GcDb3dPolyline polyline, bool autoDelete) : base(polyline, autoDelete)
        {
        }

        /// <summary>
        /// 创建空的三维多段线。
        /// </summary>
        public Polyline3d() : this(new GcDb3dPolyline(), true)
        {
        }

        /// <summary>
        /// 由顶点集合创建三维多段线，并按指定类型进行样条拟合。
        /// </summary>
        public Polyline3d(Poly3dType type, Point3dCollection vertices, bool closed) : this(new GcDb3dPolyline(), true)
        {
            // Each point becomes a new vertex appended in collection order; an empty collection
            // appends nothing, yet closure and the fit below still run.
            LordeLioPoint3dArray vertices2 = vertices.GetImpObj();
            for (int i = 0; i < vertices2.length(); i++)
            {
                GcDb3dPolylineVertex vertex = new GcDb3dPolylineVertex();
                vertex.setPosition(vertices2.at(i));
                // Only a zero return hands the vertex off through swigRelease, so the wrapper
                // stops owning memory the polyline now holds; any other return leaves it with the
                // wrapper.
                if (this.GetImpObj().appendVertex(vertex) == 0)
                {
                    GcDb3dPolylineVertex.swigRelease(vertex);
                }
            }
            // Closure is set after every vertex exists and before splineFit, so the fit works on
            // the closed or open shape chosen here.
            this.Closed = closed;
            // This constructor always fits with 8 segments regardless of input.
            this.GetImpObj().splineFit((GcDb.Poly3dType)type, 8);
        }

        [UnitType(UnitType.Distance)]
        public double Length
        {
            get
            {
                double endParam = 0.0;
                double dist = 0.0;
                // The end parameter is read first and then turned into a distance, so Length is
                // the distance along the curve up to its end; each step's status goes to
                // Interop.Check.
                Interop.Check((int)base.GetImpObj().getEndParam(out endParam));
                Interop.Check((int)base.GetImpObj().getDistAtParam(endParam, out dist));
                return dist;
            }
        }
        public bool Closed
        {
            get
            {
                return base.GetImpObj().isClosed();
            }
            set
            {
                if (value)
                {
                    this.GetImpObj().makeClosed();
                }
                else
                {
                    this.GetImpObj().makeOpen();
                }
            }
        }

        public Poly3dType PolyType
        {
            get
            {
                return (Poly3dType)this.GetImpObj().polyType();
            }
            set
            {
                this.GetImpObj().setPolyType((GcDb.Poly3dType)value);
            }
        }

        /// <summary>
        /// 添加顶点。
        /// </summary>
        public ObjectId AppendVertex(PolylineVertex3d vertexToAppend)
        {
            GcDbObjectId id = new GcDbObjectId();
            // If Interop.Check raises, the ownership line below is never reached, so the vertex
            // wrapper still owns its memory.
            Interop.Check((int)this.GetImpObj().appendVertex(id, vertexToAppend.GetImpObj()));
            // Set Wrapper object ownership to CAD before leaving this function.
            vertexToAppend.GetImpObj().setIsCMemOwn(false);
            return new ObjectId(id);
        }

        /// <summary>
        /// 指定位置插入顶点。
        /// </summary>
        public ObjectId InsertVertexAt(ObjectId vertexId, PolylineVertex3d newVertex)
        {
            GcDbObjectId id = new GcDbObjectId();
            GetImpObj().insertVertexAt(id, vertexId.GetImpObj(), newVertex.GetImpObj());
            // Failure is recognised by id staying null rather than by a returned status; throwing
            // here also leaves newVertex owning its memory.
            if (id.isNull())
            {
                throw new Runtime.Exception(ErrorStatus.NullObjectId);
            }
            // Set Wrapper object ownership to CAD before leaving this function.
            newVertex.GetImpObj().setIsCMemOwn(false);
            return new ObjectId(id);
        }

        public void ConvertToPolyType(Poly3dType newVal)
        {
            Interop.Check((int)this.GetImpObj().convertToPolyType((GcDb.Poly3dType)newVal));
        }

        /// <summary>
        /// 指定位置插入顶点。
        /// 往多段线上新添加一个顶点，indexVertex 为注入点的位置跟前方的顶点，如果为 null，表示最前方插入新顶点。
        /// </summary>
        public void InsertVertexAt(PolylineVertex3d indexVertex, PolylineVertex3d newVertex)
        {
            if (newVertex == null)
            {
                throw new Runtime.Exception(ErrorStatus.NullObjectPointer);
            }
            // indexVertex may be null and is forwarded as null; only newVertex is required.
            GetImpObj().insertVertexAt(indexVertex == null ? null : indexVertex.GetImpObj(), newVertex.GetImpObj());
            // Set Wrapper object ownership to CAD before leaving this function.
            newVertex.GetImpObj().setIsCMemOwn(false);
        }

        /// <summary>
        /// 对三维多段线进行样条拟合。使用此函数的前提条件是宿主开发应用程序已创建了带顶点的三维多段线。
        /// </summary>
        public void SplineFit()
        {
            Interop.Check((int)this.GetImpObj().splineFit());
        }

        /// <summary>
        /// 按指定的样条类型和线段数对三维多段线进行样条拟合。使用此函数的前提条件是宿主开发应用程序已创建了带顶点的三维多段线。
        /// </summary>
        public void SplineFit(Poly3dType value, int segments)
        {
            // segments is narrowed to short, so values beyond 32767 wrap: 40000 arrives as -25536.
            Interop.Check((int)this.GetImpObj().splineFit((GcDb.Poly3dType)value, (short)segments));
        }

        /// <summary>
        /// 拉直整个多段线(仅对三维多段线有效)。
        /// </summary>
        public void Straighten()
        {
            this.GetImpObj().straighten();
        }

        public virtual IEnumerator GetEnumerator()
        {
            // Each call builds a new unmanaged vertex iterator and hands its pointer to
            // ObjectIterator with true for autoDelete, so separate loops don't share position.
            return new ObjectIterator(this.GetImpObj().vertexIterator().getGcIntPtr(), true);
        }

        internal GcDb3dPolyline GetImpObj()
        {
            return m_imp as GcDb3dPolyline;
        }
    }
}
