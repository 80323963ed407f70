/*
 * Wraps a native symbol table and lets callers look up, test for and add records by name or id,
 * and enumerate their ids. A per-instance flag, set to true in the constructor, decides whether
 * erased records are skipped. GetEnumerator passes that flag to the native iterator, and
 * IncludingErased returns a copy with the flag cleared. Copies share the same native table without
 * owning it. The internal ImpSymbolTable is a concrete subclass used to wrap a native table as
 * this abstract type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Solvania.Renvevel.Runtime;
using Exception = Solvania.Renvevel.Runtime.Exception;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbSymbolTable")]
    public abstract class SymbolTable : DBObject, IEnumerable
    {
        /// <summary>
        /// True by default, set in the constructor; it is handed to each iterator created by
        /// GetEnumerator.
        /// </summary>
        protected bool m_skipDeleted;

        /// <summary>
        /// Returns a copy whose skip flag is cleared, so it includes erased
        /// records.
        /// </summary>
        public SymbolTable IncludingErased
        {
            get
            {
                // The flag is changed on the copy only, so this table keeps skipping erased
                // records. If Copy yields null, null is returned.
                SymbolTable copy = Copy();
                if (copy != null)
                {
                    copy.m_skipDeleted = false;
                }
                return copy;
            }
        }

        public ObjectId this[string key]
        {
            get
            {
                GcDbObjectId objId = new GcDbObjectId();
                // A failed lookup or a null id throws InvalidSymbolTableName. With no native
                // table, no lookup happens and an ObjectId wrapping an empty native id is
                // returned.
                if (m_imp != null)
                {
                    Gcad.ErrorStatus es = ((GcDbSymbolTable)m_imp).getIdAt(key, objId);
                    if ((es != Gcad.ErrorStatus.eOk) || objId.isNull())
                    {
                        throw new Exception(ErrorStatus.InvalidSymbolTableName);
                    }
                }
                return new ObjectId(objId);
            }
        }

        internal bool SkipDeleted => m_skipDeleted;

        internal SymbolTable(GcDbSymbolTable symTb, bool autoDelete) : base(symTb, autoDelete)
        {
            m_skipDeleted = true;
        }

        public SymbolTableEnumerator GetEnumerator()
        {
            // With no native table the iterator stays null; the resulting enumerator then reports
            // nothing, because MoveNext returns false at once.
            GcDbSymbolTableIterator iter = null;
            ((GcDbSymbolTable)m_imp)?.newIterator(out iter, true, m_skipDeleted);
            return new SymbolTableEnumerator(iter, m_skipDeleted);
        }
        
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        
        public ObjectId Add([CallerMustClose] SymbolTableRecord value)
        {
            GcDbObjectId objId = new GcDbObjectId();
            GcDbSymbolTable impObj = (GcDbSymbolTable)m_imp;
            // If the table or the record has no native object, nothing is added and an ObjectId
            // over an empty id is returned; otherwise a failed add status goes to Interop.Check.
            if(impObj!=null && value!=null)
            {
                Interop.Check((int)impObj.add(objId, (GcDbSymbolTableRecord)value.m_imp));
            }

            return new ObjectId(objId);
        }

        public bool Has(ObjectId id)
        {
            // Without a native table, both Has overloads report false instead of throwing.
            return ((GcDbSymbolTable)m_imp)?.has(id.GetImpObj()) ?? false;
        }

        public bool Has(string key)
        {
            return ((GcDbSymbolTable)m_imp)?.has(key) ?? false;
        }

        protected internal virtual SymbolTable Copy()
        {
            // Creates a second managed wrapper over the same native table with autoDelete false,
            // so disposing the copy leaves the shared native object alone. The skip flag is
            // carried over.
            SymbolTable returnVal = RXObject.Create(((GcDbSymbolTable)m_imp).getGcIntPtr(), false) as SymbolTable;
            if (returnVal != null)
            {
                returnVal.m_skipDeleted = this.m_skipDeleted;
            }
            return returnVal;
        }
    }


    /// <summary>
    /// Concrete internal subclass that lets a native table be wrapped as the abstract SymbolTable.
    /// </summary>
    internal class ImpSymbolTable : SymbolTable
    {
        internal ImpSymbolTable(IntPtr unmanagedPointer, bool autoDelete)
            : this(new GcDbSymbolTable(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        internal ImpSymbolTable(GcDbSymbolTable gcImp, bool autoDelete)
            : base(gcImp, autoDelete)
        {
        }

        internal GcDbSymbolTable GetImpObj()
        {
            return m_imp as GcDbSymbolTable;
        }
    }
}
