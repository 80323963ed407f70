/*
 * Wraps an unmanaged GcDbRegAppTableRecord as a SymbolTableRecord, adding nothing beyond typed
 * access to it through GetImpObj.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    using System;

    [Solvania.Renvevel.Runtime.Wrapper("AcDbRegAppTableRecord")]
    public class RegAppTableRecord : SymbolTableRecord
    {
        /// <summary>
        /// Creates a new unmanaged record with autoDelete true, so the wrapper is told to own and
        /// free it.
        /// </summary>
        public RegAppTableRecord() : this(new GcDbRegAppTableRecord(), true)
        {
        }

        protected internal RegAppTableRecord(IntPtr unmanagedPointer, bool autoDelete) : this(new GcDbRegAppTableRecord(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        internal RegAppTableRecord(GcDbRegAppTableRecord gcImp, bool autoDelete) : base(gcImp, autoDelete)
        {
        }

        internal GcDbRegAppTableRecord GetImpObj()
        {
            return m_imp as GcDbRegAppTableRecord;
        }
    }
}
