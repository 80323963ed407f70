/*
 * Wraps a native text style table as a managed symbol table. The pointer constructor first wraps
 * the raw pointer in a GcDbTextStyleTable, then passes it with the same autoDelete flag to the
 * constructor that hands it to the SymbolTable base.
 */
using System;
using System.Runtime.CompilerServices;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// 定义一个被数据库使用的字符样式表
    /// </summary>
    [Wrapper("AcDbTextStyleTable")]
    public sealed class TextStyleTable : SymbolTable
    {
        #region Constructions    
        /// <summary>
        /// 内部使用的构造函数
        /// </summary>
        /// <param name="unmanagedObjPtr">非托管对象的指针</param>
        /// <param name="autoDelete">是否在垃圾回收时Dispose()被调用</param>
        internal TextStyleTable(IntPtr unmanagedObjPtr, bool autoDelete)
            : this(new GcDbTextStyleTable(unmanagedObjPtr, autoDelete), autoDelete)
        {
        }

        /// <summary>
        /// Both constructors are internal, so only code in this assembly can create instances.
        /// </summary>
        internal TextStyleTable(GcDbTextStyleTable textStyleTb, bool autoDelete)
            : base(textStyleTb, autoDelete)
        {
        }
        #endregion
    }
}
