/*
 * Wraps a native view symbol table. Both constructors end in the SymbolTable base with a
 * GcDbViewTable wrapper, and GetImpObj recovers that wrapper from m_imp, or null if m_imp holds
 * another type.
 */
using System;

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
    [Wrapper("AcDbViewTable")]
    public sealed class ViewTable : SymbolTable {

        internal ViewTable(IntPtr unmanagedPointer, bool autoDelete) :
            this(new GcDbViewTable(unmanagedPointer, autoDelete), autoDelete) {
        }

        internal ViewTable(GcDbViewTable gcImp, bool autoDelete) :
            base(gcImp, autoDelete) {

        }

        internal GcDbViewTable GetImpObj() {
            return (m_imp as GcDbViewTable);
        }

    }
}
