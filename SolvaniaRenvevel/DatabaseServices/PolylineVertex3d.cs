/*
 * Wraps an unmanaged GcDb3dPolylineVertex, exposing its read-only vertex type and a readable,
 * writable position; Polyline3d's AppendVertex and InsertVertexAt take these wrappers.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    using Solvania.Renvevel.Geometry;
    using System;

    [Solvania.Renvevel.Runtime.Wrapper("AcDb3dPolylineVertex")]
    public class PolylineVertex3d : Vertex
    {
        protected internal PolylineVertex3d(IntPtr unmanagedObjPtr, bool autoDelete) : this(new GcDb3dPolylineVertex(unmanagedObjPtr, autoDelete), autoDelete)
        {
        }

        internal PolylineVertex3d(GcDb3dPolylineVertex vertex, bool autoDelete) : base(vertex, autoDelete)
        {
        }

        public PolylineVertex3d() : this(new GcDb3dPolylineVertex(), true)
        {
        }

        /// <summary>
        /// Chains to the parameterless constructor first so a fresh owned vertex exists before
        /// Position writes into it.
        /// </summary>
        public PolylineVertex3d(Point3d param0) : this()
        {
            this.Position = param0;
        }

        /// <summary>
        /// 顶点类型。
        /// </summary>
        public Vertex3dType VertexType
        {
            get
            {
                // The unmanaged vertex type is cast straight to Vertex3dType, so both enums must
                // keep the same underlying values.
                return (Vertex3dType)this.GetImpObj().vertexType();
            }
        }

        /// <summary>
        /// 顶点位置。
        /// </summary>
        public Point3d Position
        {
            get
            {
                return new Point3d(this.GetImpObj().position());
            }
            set
            {
                this.GetImpObj().setPosition(value.GetImpObj());
            }
        }

        /// <summary>
        /// 获取当前类的托管对象指针。
        /// </summary>
        internal GcDb3dPolylineVertex GetImpObj()
        {
            return m_imp as GcDb3dPolylineVertex;
        }
    }
}
