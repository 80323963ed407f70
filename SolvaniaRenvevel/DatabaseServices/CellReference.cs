using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// 表格表格内容引用
    /// </summary>
    public struct CellReference
    {
        /// <summary>
        /// 列
        /// </summary>
        public int Column { get; set; }

        /// <summary>
        /// 行
        /// </summary>
        public int Row { get; set; }
    }
}
