/*
 * Carries the row and column found by a table hit test or pick. Table.HitTest and Table.Select
 * fill the two internal fields, and Type reports Cell only when both indices are zero or more, so
 * a miss left at -1 reads as None.
 */
using System;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// 当测试点在包含该点的表格单元格的矩形内时测试成功
    /// </summary>
    public struct TableHitTestInfo
    {
        /// <summary>
        /// 获取测试到的点的类型
        /// </summary>
        public TableHitTestType Type
        {
            get
            {
                // Either index at -1 or below means no cell was hit; for example, row 2 with
                // column -1 gives None.
                if (m_row <= -1 || m_col <= -1)
                    return TableHitTestType.None;
                else
                    return TableHitTestType.Cell;
            }
        }

        /// <summary>
        /// 获取测试到的点(Column&Row)所在的列
        /// </summary>
        public int Column
        {
            get
            {
                return m_col;
            }
        }

        /// <summary>
        /// 获取测试到的点(Column&Row)所在的行
        /// </summary>
        public int Row
        {
            get
            {
                return m_row;
            }
        }

        public override string ToString()
        {
            return ToString(null);
        }

        public string ToString(IFormatProvider provider)
        {
            // Column comes before row, so column 3, row 1 prints as (3,1).
            return string.Format(provider, "({0},{1})", this.m_col, this.m_row);
        }

        #region private Members
        internal int m_col;
        internal int m_row;
        #endregion
    }
}
