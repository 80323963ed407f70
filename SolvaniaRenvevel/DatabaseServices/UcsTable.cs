using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Defines the general behavior of a User Coordinate System Table.
    /// </summary>
    /// <remarks>
    /// A UCS table is a symbol table that holds UcsTableRecord objects.
    /// </remarks>
    [Wrapper("AcDbUCSTable")]
    public sealed class UcsTable : SymbolTable
    {
        /// <summary>
        /// Wraps an existing native UCS table pointer; autoDelete decides whether the wrapper frees
        /// it.
        /// </summary>
        internal UcsTable(IntPtr unmanagedPointer, bool autoDelete)
            : this(new GcDbUCSTable(unmanagedPointer, autoDelete), autoDelete) { }

        internal UcsTable(GcDbUCSTable gcImp, bool autoDelete)
            : base(gcImp, autoDelete)
        {
        }

        /// <summary>
        /// Returns null when the wrapped object is not a UCS table.
        /// </summary>
        internal GcDbUCSTable GetImpObj()
        {
            return m_imp as GcDbUCSTable;
        }
    }
}
