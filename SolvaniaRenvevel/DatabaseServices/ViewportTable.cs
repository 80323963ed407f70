/*
 * Wraps a native viewport symbol table. Both constructors end in SymbolTable with a
 * GcDbViewportTable wrapper, and GetImpObj casts m_imp back, giving null if it holds another type.
 */
using System;

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
    [Wrapper("AcDbViewportTable")]
    public sealed class ViewportTable : SymbolTable {

        internal ViewportTable(IntPtr unmanagedPointer, bool autoDelete) :
            this(new GcDbViewportTable(unmanagedPointer, autoDelete), autoDelete) {
        }

        internal ViewportTable(GcDbViewportTable gcImp, bool autoDelete) :
            base(gcImp, autoDelete) {

        }

        internal GcDbViewportTable GetImpObj() {
            return (m_imp as GcDbViewportTable);
        }

    }
}
