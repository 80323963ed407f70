/*
 * Sealed wrapper around a native linetype table. It has only internal constructors, so instances
 * are created only by wrapping an existing native table.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Represents a LinetypeTable Table (also known as LinetypeTable).
    /// </summary>
    [Wrapper("AcDbLinetypeTable")]
    public sealed class LinetypeTable : SymbolTable
    {
        /// <summary>
        /// Wraps a raw pointer in a GcDbLinetypeTable. autoDelete decides ownership.
        /// </summary>
        internal LinetypeTable(IntPtr unmanagedObjPtr, bool autoDelete)
            : this( new GcDbLinetypeTable(unmanagedObjPtr, autoDelete), autoDelete)
        {
        }

        internal LinetypeTable(GcDbLinetypeTable linetypeTb, bool autoDelete)
            : base(linetypeTb, autoDelete)
        {
        }
    }
}
