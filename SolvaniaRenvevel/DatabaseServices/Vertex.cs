/*
 * Wraps a native GcDbVertex as an Entity and adds no members of its own; subclasses such as
 * Vertex2d pass their own native wrapper through these constructors.
 */
using System;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Colors;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// The base class for the 2d and 3d specializations.
    /// </summary>
    [Wrapper("AcDbVertex")]
    public class Vertex : Entity
    {
        /// <summary>
        /// Wraps the raw pointer in a GcDbVertex and chains to the next constructor, handing the
        /// same autoDelete flag to both the native wrapper and the base.
        /// </summary>
        protected internal Vertex(IntPtr unmanagedObjPtr, bool autoDelete)
            : this(new GcDbVertex(unmanagedObjPtr, autoDelete), autoDelete) { }

        protected internal Vertex(GcDbVertex vertex, bool autoDelete)
            : base(vertex, autoDelete)
        {
        }
    }
}
