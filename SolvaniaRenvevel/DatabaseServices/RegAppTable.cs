/*
 * Wraps an unmanaged GcDbRegAppTable as a SymbolTable; it is sealed and has only internal
 * constructors, so instances are created only by code inside the assembly.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    using System;

    [Solvania.Renvevel.Runtime.Wrapper("AcDbRegAppTable")]
    public sealed class RegAppTable : SymbolTable
    {
        internal RegAppTable(IntPtr unmanagedPointer, bool autoDelete) : this(new GcDbRegAppTable(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        internal RegAppTable(GcDbRegAppTable gcImp, bool autoDelete) : base(gcImp, autoDelete)
        {
        }

        internal GcDbRegAppTable GetImpObj()
        {
            return m_imp as GcDbRegAppTable;
        }
    }
}
