using System;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    #region unmanaged wrapper classes

    /// <summary>
    /// The DimStyleTable class implements the dimension style table
    /// of the drawing database. Use this class to perform dimension
    /// style table operations and access each individual member of
    /// the dimension style table. 
    /// </summary>
    [Wrapper("AcDbDimStyleTable")]
    public sealed class DimStyleTable : SymbolTable
    {
        /// <summary>
        /// Wraps a native pointer; autoDelete decides whether disposing this wrapper also deletes
        /// the native table.
        /// </summary>
        internal DimStyleTable(IntPtr unmanagedObjPtr, bool autoDelete)
            : this(new GcDbDimStyleTable(unmanagedObjPtr, autoDelete), autoDelete)
        {
        }

        /// <summary>
        /// Passes ownership through unchanged to SymbolTable, which stores the native wrapper in
        /// m_imp.
        /// </summary>
        internal DimStyleTable(GcDbDimStyleTable styTb, bool autoDelete)
            : base(styTb, autoDelete)
        {
        }
    }
    #endregion


}
