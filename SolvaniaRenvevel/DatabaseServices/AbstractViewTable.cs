/*
 * Wraps a native view table in a managed symbol table. Each constructor either wraps a raw pointer
 * in a GcDbAbstractViewTable proxy or takes an existing proxy, then passes it to the SymbolTable
 * base. GetImpObj casts the stored implementation back to that proxy type. ImpAbstractViewTable
 * repeats the same constructor shapes as a concrete, instantiable subclass.
 */
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// A base class table for the Abstract View Table.
    /// </summary>
    [Wrapper("AcDbAbstractViewTable")]
    public abstract class AbstractViewTable : SymbolTable
    {
        protected internal AbstractViewTable(IntPtr unmanagedPointer, bool autoDelete)
            : this(new GcDbAbstractViewTable(unmanagedPointer, autoDelete), autoDelete)
        { }

        internal AbstractViewTable(GcDbAbstractViewTable gcImp, bool autoDelete)
            : base(gcImp, autoDelete)
        { }

        internal GcDbAbstractViewTable GetImpObj() => m_imp as GcDbAbstractViewTable;

    }
    /// <summary>
    /// Internal class
    /// </summary>
    internal class ImpAbstractViewTable : AbstractViewTable
    {
        /// <summary>
        /// The (IntPtr, bool) signature is the one RXObject.Create looks for by reflection when it
        /// builds a wrapper for a native pointer.
        /// </summary>
        internal ImpAbstractViewTable(IntPtr unmanagedPointer, bool autoDelete)
            : this(new GcDbAbstractViewTable(unmanagedPointer, autoDelete), autoDelete)
        { }

        internal ImpAbstractViewTable(GcDbAbstractViewTable gcImp, bool autoDelete)
            : base(gcImp, autoDelete)
        { }

        internal new GcDbAbstractViewTable GetImpObj() => m_imp as GcDbAbstractViewTable;
    }
}
