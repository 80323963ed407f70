/*
 * Exposes a native symbol table record's name and its dependent and resolved flags. Each member
 * tolerates a missing native object: reads return an empty string or false, and a name write is
 * dropped. ImpSymbolTableRecord is the concrete internal subclass used to wrap a native record.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbSymbolTableRecord")]
    public abstract class SymbolTableRecord : DBObject
    {
        public string Name
        {
            get
            {
                GcDbSymbolTableRecord impObj = (GcDbSymbolTableRecord)m_imp;
                if (impObj != null)
                {
                    // The native getter writes the name through the out parameter; without a
                    // native object the name reads as an empty string.
                    impObj.getName(out string name);
                    return name;
                }
                return System.String.Empty;
            }
            // With no native object the assignment is silently ignored.
            set => ((GcDbSymbolTableRecord)m_imp)?.setName(value);
        }

        public bool IsDependent => ((GcDbSymbolTableRecord)m_imp)?.isDependent() ?? false;

        public bool IsResolved => ((GcDbSymbolTableRecord)m_imp)?.isResolved() ?? false;

        internal SymbolTableRecord(GcDbSymbolTableRecord symTbRec, bool autoDelete) : base(symTbRec, autoDelete)
        {
        }
    }
    /// <summary>
    /// Concrete internal subclass that lets a native record be wrapped as the abstract
    /// SymbolTableRecord.
    /// </summary>
    internal class ImpSymbolTableRecord : SymbolTableRecord
    {
        internal ImpSymbolTableRecord(IntPtr unmanagedPointer, bool autoDelete)
            : this(new GcDbSymbolTableRecord(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        internal ImpSymbolTableRecord(GcDbSymbolTableRecord gcImp, bool autoDelete)
            : base(gcImp, autoDelete)
        {
        }

        internal GcDbSymbolTableRecord GetImpObj()
        {
            return m_imp as GcDbSymbolTableRecord;
        }
    }
}
