using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Colors;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// 使用此类继承自 BlockReference 类； 通常需要设置数据样式，行和列和边界类型（Border）
    /// </summary>
    [Wrapper("AcDbTable")]
    public class Table : BlockReference
    {

        /// <summary>
        /// 无参构造函数
        /// </summary>
        public Table() : this(new GcDbTable(), true)
        {

        }

        ///<summary>获取/设置表格中单元格的水平边距</summary>
        [UnitType(UnitType.Distance), Category("Table")]
        [Obsolete("Use Table.Cells[row, column].HorizontalLine.Margin instead.")]
        public virtual double HorizontalCellMargin
        {
            get { return GetImpObj().horzCellMargin(); }
            set { GetImpObj().setHorzCellMargin(value); }
        }

        ///<summary>获取/设置表格中单元格中的垂直边距</summary>
        [UnitType(UnitType.Distance), Category("Table")]
        [Obsolete("Use Table.Cells[row, column].VerticalLine.Margin instead.")]
        public virtual double VerticalCellMargin
        {
            get { return GetImpObj().vertCellMargin(); }
            set { GetImpObj().setVertCellMargin(value); }
        }

        ///<summary>获取/设置表格的高度</summary>
        [UnitType(UnitType.Distance), Category("Table")]
        public virtual double Height
        {
            get { return GetImpObj().height(); }
            set { GetImpObj().setHeight(value); }
        }

        ///<summary>获取表格的最小高度</summary>
        [UnitType(UnitType.Distance), Category("Table")]
        public virtual double MinimumTableHeight
        {
            get { return GetImpObj().minimumTableHeight(); }
        }

        ///<summary>获取表格的最小宽度</summary>
        [UnitType(UnitType.Distance), Category("Table")]
        public virtual double MinimumTableWidth
        {
            get { return GetImpObj().minimumTableWidth(); }
        }

        ///<summary>获取/设置表格的宽度</summary>
        [UnitType(UnitType.Distance), Category("Table")]
        public virtual double Width
        {
            get { return GetImpObj().width(); }
            set { GetImpObj().setWidth(value); }
        }

        /// <summary>是否允许的 Break 中断线</summary>
        public virtual bool BreakEnabled
        {
            get { return GetImpObj().isBreakEnabled(); }
            set { GetImpObj().enableBreak(value); }
        }

        ///<summary>获取/设置表格中列的数目
        /// 设置时建议使用 void SetSize(int numRows, int numCols) 的设置方法。
        ///</summary>
        [Obsolete("Use Table.Columns.Count for getter instead; Use Table.SetSize(int numRows,int numCols) for setter instead.")]
        public virtual int NumColumns
        {
            get { return (int)GetImpObj().numColumns(); }
            set { GetImpObj().setNumColumns(value); }
        }
        ///<summary>获取/设置表格中行的数目
        ///建议设置时使用 void SetSize(int numRows,int numCols) 来设置行数
        ///</summary>
        [Obsolete("Use Table.Rows.Count for getter instead; Use Table.SetSize(int numRows,int numCols) for setter instead.")]
        public virtual int NumRows
        {
            get { return (int)GetImpObj().numRows(); }
            set { GetImpObj().setNumRows(value); }
        }

        ///<summary>获取选择所在指定的单元格范围</summary>
        public CellRange Cells
        {
            get
            {
                // The cached range is made again once the row or column count has changed, so it
                // always covers the whole table.
                if (m_cells == null || m_cells.BottomRow != this.Rows.Count - 1 || m_cells.RightColumn != this.Columns.Count - 1)
                {
                    m_cells = CellRange.Create(this, 0, 0, this.Rows.Count - 1, this.Columns.Count - 1);
                }
                return m_cells;
            }
        }


        /// <summary>
        /// 检索 ColumnsCollection 对象，该对象表示此 Table 对象中的所有列。
        /// </summary>
        public ColumnsCollection Columns
        {
            get
            {
                if (m_columns == null)
                {
                    m_columns = new ColumnsCollection(this);
                }
                return m_columns;
            }
        }


        /// <summary>
        /// 允许检索 RowsCollection 对象，该对象包含 Table对象的所有行
        /// </summary>
        public RowsCollection Rows
        {
            get
            {
                if (m_rows == null)
                {
                    m_rows = new RowsCollection(this);
                }
                return m_rows;
            }
        }

        public string TableStyleName
        {
            get
            {
                Gcad.ErrorStatus es;
                GcDbTableStyle pTableStyle = null;

                // A failed open or a null style yields an empty name rather than an exception, so
                // callers cannot tell a missing style from one whose name is empty.
                es = GcCxxAdapter.openTableStyle(out pTableStyle, GetImpObj().tableStyle());
                if(es == Gcad.ErrorStatus.eOk && pTableStyle != null)
                {
                    // The wrapper is created with autoDelete true and disposed by the using block,
                    // so the opened style's native object is released before the name string is
                    // returned.
                    using(TableStyle tableStyle = new TableStyle(pTableStyle, true))
                    {
                        // The native string is copied into a managed string inside the using
                        // block, while the style it was read from is still alive.
                        return GcRxDbCoreSvr.svr().dbObjectSvr().getTableStyleName(tableStyle.GetImpObj()).kwszPtr();
                    }
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// 获取/设置表格中被选中的单元格范围
        /// </summary>
        public virtual CellRange SubSelection
        {
            get
            {
                // A non-ok status from the native call is turned into an exception, so a table
                // with no sub-selection throws here instead of returning an empty range.
                Interop.Check((int)GetImpObj().getSubSelection(out int topRow, out int bottomRow,
                    out int leftColumn, out int rightColumn));
                // Native order is top, bottom, left, right, but CellRange.Create takes top, left,
                // bottom, right; the arguments are reordered to match.
                return CellRange.Create(this, topRow, leftColumn, bottomRow, rightColumn);
            }
            set
            {
                // The native setter also takes top, bottom, left, right, which differs from the
                // CellRange constructor order.
                Interop.Check((int)GetImpObj().setSubSelection(value.TopRow, value.BottomRow, value.LeftColumn, value.RightColumn));
            }
        }

        /// <summary>
        /// 获取/设置该表格的流向
        /// </summary>
        public virtual FlowDirection FlowDirection
        {
            get
            {
                return (GetImpObj().flowDirection() == GcDb.FlowDirection.kBtoT ? FlowDirection.BottomToTop : FlowDirection.TopToBottom);
            }
            set
            {
                GetImpObj().setFlowDirection(value == FlowDirection.BottomToTop ? GcDb.FlowDirection.kBtoT : GcDb.FlowDirection.kTtoB);
            }
        }
        /// <summary>
        /// 获取/获取该表格所绑定的表格样式的ID（在单元格、行列没有绑定样式时使用该样式）
        /// </summary>
        public virtual ObjectId TableStyle
        {
            get
            {
                return new ObjectId(GetImpObj().tableStyle());
            }
            set
            {
                GetImpObj().setTableStyle(value.GetImpObj());
            }
        }
        /// <summary>
        /// 获取/设置指定表格的数据是如何沿着中断流动的 - 从左到右与垂直
        /// </summary>
        public virtual TableBreakFlowDirection BreakFlowDirection
        {
            get
            {
                return (TableBreakFlowDirection)GetImpObj().breakFlowDirection();
            }
            set
            {
                GetImpObj().setBreakFlowDirection((GcDb.TableBreakFlowDirection)value);
            }
        }

        /// <summary>
        /// 获取/设置在表格中断时使用的中断选项 - 重复标题或脚注选项
        /// </summary>
        public virtual TableBreakOptions BreakOptions
        {
            get
            {
                return (TableBreakOptions)GetImpObj().breakOption();
            }
            set
            {
                GetImpObj().setBreakOption((GcDb.TableBreakOption)value);
            }
        }

        ///<summary>获取/设置表格的方向</summary>
        public virtual Vector3d Direction
        {
            get
            {
                return new Vector3d(GetImpObj().direction());
            }
            set
            {
                GetImpObj().setDirection(value.GetImpObj());
            }
        }

        ///<summary>设置指定范围单元格的数据连接到 DataLink 对象</summary>
        ///<param name="range">在该范围内设置数据链路</param>
        ///<param name="dataLinkId">要使用的数据链接对象的 ID</param>
        ///<param name="bUpdate">是true如果数据链接要更新</param>
        [Obsolete("CellRange.SetDataLink instead.")]
        public virtual void SetDataLink(CellRange range, ObjectId dataLinkId, bool bUpdate)
        {
            // Field-by-field copy into the native range struct; each bound is copied as it stands,
            // with no reordering or range check.
            GcCellRange gcCellRange = new GcCellRange();
            gcCellRange.mnTopRow = range.TopRow;
            gcCellRange.mnBottomRow = range.BottomRow;
            gcCellRange.mnLeftColumn = range.LeftColumn;
            gcCellRange.mnRightColumn = range.RightColumn;
            GetImpObj().setDataLink(gcCellRange, dataLinkId.GetImpObj(), bUpdate);
        }

        // getterMethod
        /// <summary>
        /// 获取数据对齐方式(已过时；使用新的 Cell 功能完成该功能)
        /// </summary>
        /// <param name="type">单元格的类型</param>
        /// <returns>单元格的数据对齐方式</returns>
        [Obsolete("Use Cell functionality instead.")]
        public virtual CellAlignment Alignment(RowType type) { return (CellAlignment)GetImpObj().alignment((GcDb.RowType)type); }

        /// <summary>
        /// 获取数据文本样式(已过时；使用新的 Cell 功能完成该功能)
        /// </summary>
        /// <param name="type">单元格的类型</param>
        /// <returns>单元格的文本样式的ID；</returns>
        [Obsolete("Use Cell functionality instead.")]
        public virtual ObjectId TextStyle(RowType type) { return new ObjectId(GetImpObj().textStyle((GcDb.RowType)type)); }

        /// <summary>
        /// 获取单元格的文本高度(已过时；使用新的 Cell 功能完成该功能)
        /// </summary>
        /// <param name="type">单元格的类型</param>
        /// <returns>单元格的文本高度</returns>
        [Obsolete("Use Cell functionality instead.")]
        public virtual double TextHeight(RowType type) { return GetImpObj().textHeight((GcDb.RowType)type); }

        // setterMethod
        ///<summary>设置单元格内数据的对齐方式(已过时；使用新的 Cell 功能完成该功能)</summary>
        ///<param name="align">单元格的对齐方式</param>
        ///<param name="rowTypes">行的样式类型（标题、表头、数据）</param>
        [Obsolete("Use Cell functionality instead.")]
        public virtual void SetAlignment(CellAlignment align, int rowTypes) { GetImpObj().setAlignment((GcDb.CellAlignment)align, rowTypes); }

        ///<summary>设置元格内数据的文本高度(已过时；使用新的 Cell 功能完成该功能)</summary>
        ///<param name="height">文本高度</param>
        ///<param name="rowTypes">行的样式类型（标题、表头、数据）</param>
        [Obsolete("Use Cell functionality instead.")]
        public virtual void SetTextHeight(double height, int rowTypes) { GetImpObj().setTextHeight(height, rowTypes); }

        ///<summary>设置单元格内数据的文本样式(已过时；使用新的 Cell 功能完成该功能)</summary>
        ///<param name="id">文本样式的id</param>
        ///<param name="rowTypes">行的样式类型（标题、表头、数据）</param>
        [Obsolete("Use Cell functionality instead.")]
        public virtual void SetTextStyle(ObjectId id, int rowTypes) { GetImpObj().setTextStyle(id.GetImpObj(), rowTypes); }

        // row and column
        ///<summary>获取指定行的行类型(已过时；使用新的 Cell 功能完成该功能)</summary>
        ///<param name="row">行</param>
        ///<returns>行的类型</returns>
        [Obsolete("Use Row functionality instead.")]
        public virtual RowType RowType(int row) { return (DatabaseServices.RowType)GetImpObj().rowType(row); }

        /// <summary>
        /// 获取指定单元格指定位置的边距(已过时；使用新的 Table.Cells[row,column] + 功能完成该功能)
        /// 指定单元格左边、右边、上边、下变的边距
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="column">列</param>
        /// <param name="margin">边距类型</param> 
        /// <returns>单元格指定位置的的边距</returns>
        [Obsolete("Use Table.Cells[row,column].{Top,Bottom,Left,Right}Edge.Margin instead.")]
        public virtual double GetMargin(int row, int column, CellMargins margin) { return GetImpObj().margin(row, column, (GcDb.CellMargin)margin); }

        /// <summary>
        /// 设置指定单元格指定位置的边距(已过时；使用新的 Table.Cells[row,column] + 功能完成该功能)
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="column">列</param>
        /// <param name="margin">边距类型</param>
        /// <param name="value">值</param>
        [Obsolete("Use Table.Cells[row,column].{Top,Bottom,Left,Right}Edge.Margin instead.")]
        public virtual void SetMargin(int row, int column, CellMargins margin, double value) { GetImpObj().setMargin(row, column, (GcDb.CellMargin)margin, value); }

        /// <summary>
        /// 行和列的 get- setter 方法
        /// <para/>
        /// 行从上往下的编号 列从左往右的编号
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="col">列</param>
        /// <returns>行和列的交点的数据对齐类型</returns>
        [Obsolete("Use Table.Cells[row,column].Alignment instead.")]
        public virtual CellAlignment Alignment(int row, int col) { return (CellAlignment)GetImpObj().alignment(row, col); }

        /// <summary>
        /// 设置指定单元格的对齐方式(已过时；使用新的 Table.Cells[row,column] + 功能完成该功能)
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="col">列</param>
        /// <param name="align">数据对齐方式</param> 
        [Obsolete("Use Table.Cells[row,column].Alignment instead.")]
        public virtual void SetAlignment(int row, int col, CellAlignment align) { GetImpObj().setAlignment(row, col, (GcDb.CellAlignment)align); }

        /// <summary>
        /// 设置单元格内容值(已过时；使用新的 Table.Cells[row,column].Content[i] 功能完成该功能)
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="column">列</param>
        /// <param name="contentIndex">Cell 的内容数据索引</param>
        /// <param name="value">单元格内容值</param>
        /// <param name="parseOption">解析选项</param> 
        [Obsolete("Use Table.Cells[row,column].Content[i].SetValue instead.")]
        public virtual void SetValue(int row, int column, int contentIndex, object value, ParseOption parseOption)
        {
            // The managed object is converted to a native value first, so a type the converter
            // cannot map fails before the table is touched.
            GcValue val = NorvaRioConvertor.oddbObjectToOdValue(value);
            GetImpObj().setValue(row, column, contentIndex, val, (GcValue.ParseOption)parseOption);
        }

        /// <summary>
        /// 设置单元格内容值(已过时；使用新的 Table.Cells[row,column].Content[i] 功能完成该功能)
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="column">列</param>
        /// <param name="contentIndex">Cell 的内容数据索引</param>
        /// <param name="value">单元格内容值</param>
        /// <param name="parseOption">解析选项</param> 
        [Obsolete("Use Table.Cells[row,column].Content[i].SetValue instead.")]
        public virtual void SetValue(int row, int column, int contentIndex, string value, ParseOption parseOption)
        {
            GetImpObj().setValue(row, column, contentIndex, value, (GcValue.ParseOption)parseOption);
        }


        /// <summary>
        /// 设置单元格内容值(已过时；使用新的 Table.Cells[row,column].Content[i] 功能完成该功能)
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="column">列</param>
        /// <param name="contentIndex">Cell 的内容数据索引</param>
        /// <param name="value">单元格内容值</param>
        [Obsolete("Use Table.Cells[row,column].Content[i].Value instead.")]
        public virtual void SetValue(int row, int column, int contentIndex, object value)
        {
            GcValue val = NorvaRioConvertor.oddbObjectToOdValue(value);
            GetImpObj().setValue(row, column, contentIndex, val);
        }

        /// <summary>
        /// 获取指定 单元格+ 数据对象值(已过时；使用新的 Cell.Contents[i].Value 功能完成该功能)
        /// <para />
        /// 行和列的 get- setter 方法
        /// <para />
        /// index 规则：行从上往下依次是标题行 之后是 表头行之后是 若干个数据行 每行的编号从 0 开始
        /// <para />
        /// 列的编号也是从左往右依次从 0 开始的
        /// </summary>
        /// <param name="row">索引</param>
        /// <param name="col">列</param>
        /// <returns>任意数据</returns>
        [Obsolete("Use Table.Cells[row,column].Contents(i).Value instead.")]
        public virtual Object Value(int row, int col) { return NorvaRioConvertor.oddbOdValueToObject(GetImpObj().value(row, col)); }

        /// <summary>
        /// 设置指定 单元格+ 数据对象(已过时；使用新的 Cell.Contents[i].Value 功能完成该功能)
        /// <para />
        /// 行和列的 get- setter 方法
        /// <para />
        /// index 规则：行从上往下依次是标题行 之后是 表头行之后是 若干个数据行 每行的编号从 0 开始
        /// <para />
        /// 列的编号也是从左往右依次从 0 开始的
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="col">列</param>
        /// <param name="pValue">数据对象</param>
        [Obsolete("Use Table.Cells[row,column].Contents(i).Value instead.")]
        public virtual void SetValue(int row, int col, object pValue)
        {
            GcValue gcVal = NorvaRioConvertor.oddbObjectToOdValue(pValue);
            GetImpObj().setValue(row, col, gcVal);
        }

        /// <summary>
        /// 设置指定单元格的文本值(已过时; 要使用新的 Cell.Contents[i].Value 功能)
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="col">列</param>
        /// <param name="pText">数据对象</param>
        /// <param name="nOption">文本解析方式类型</param>
        [Obsolete("Use Table.Cells[row,column].Contents(i).Value instead.")]
        public virtual void SetValue(int row, int col, string pText, ParseOption nOption) { GetImpObj().setValue(row, col, pText, (GcValue.ParseOption)nOption); }

        /// <summary>
        /// 获取指定 单元格+ 数据块表记录ID(已过时；使用新的 Cell.Contents[i].BlockTableRecordId 功能完成该功能)
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="col">列</param>
        /// <returns>块表记录ID</returns>
        [Obsolete("Use Table.Cells[row,column].Contents[i].BlockTableRecordId instead.")]
        public virtual ObjectId BlockTableRecordId(int row, int col) { return new ObjectId(GetImpObj().blockTableRecordId(row, col)); }

        /// <summary>
        /// 获取指定 单元格+ 数据块表记录ID(已过时；使用新的 Cell.Contents[i].BlockTableRecordId 功能完成该功能)
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="column">列</param>
        /// <param name="contentIndex">单元格的内容数据索引</param>
        /// <returns>块表记录ID</returns>
        [Obsolete("Use Table.Cells[row,column].Contents[i].BlockTableRecordId instead.")]
        public virtual ObjectId GetBlockTableRecordId(int row, int column, int contentIndex)
        {
            return new ObjectId(GetImpObj().blockTableRecordId(row, column, contentIndex));
        }

        /// <summary>
        /// 设置指定 单元格+ 数据块表记录ID(已过时；使用新的 Cell.Contents[i].BlockTableRecordId 功能完成该功能)
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="col">列</param>
        /// <param name="blockId">块表记录ID</param>
        /// <param name="autoFit">是否开启自动匹配</param>
        [Obsolete("Use Table.Cells[row,column].Contents[i].BlockTableRecordId instead.")]
        public virtual void SetBlockTableRecordId(int row, int col, ObjectId blockId, bool autoFit) { GetImpObj().setBlockTableRecordId(row, col, blockId.GetImpObj(), autoFit); }


        /// <summary>
        /// 设置指定 单元格+ 数据块表记录ID(已过时；使用新的 Cell.Contents[i].BlockTableRecordId 功能完成该功能)
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="column">列</param>
        /// <param name="contentIndex">cell 的内容数据索引</param>
        /// <param name="blockId">块表记录ID</param>
        /// <param name="autoFit">是否开启自动匹配</param>
        [Obsolete("Use Table.Cells[row,column].Contents[i].BlockTableRecordId instead.")]
        public virtual void SetBlockTableRecordId(int row, int column, int contentIndex, ObjectId blockId, bool autoFit)
        {
            GetImpObj().setBlockTableRecordId(row, column, contentIndex, blockId.GetImpObj(), autoFit);
        }


        /// <summary>
        /// 设置指定 单元格+ 的数据块属性值(已过时；使用新的 Cell.Contents[i].GetBlockValue 功能完成该功能)
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="col">列</param>
        /// <param name="attributeDefinitionId">任意定义的属性ID</param>
        /// <param name="value">区数据值</param>
        [Obsolete("Use Table.Cells[row,column].Contents[i].GetBlockValue instead.")]
        public virtual void SetBlockAttributeValue(int row, int col, ObjectId attributeDefinitionId, string value) { GetImpObj().setBlockAttributeValue(row, col, attributeDefinitionId.GetImpObj(), value); }

        /// <summary>
        /// 设置指定 单元格 + 内容索引 的属性定义块值(已过时；使用新的 Cell.Contents[i].GetBlockValue 功能完成该功能)
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="column">列</param>
        /// <param name="contentIndex">内容索引</param>
        /// <param name="attDefId">属性定义块ID</param>
        /// <param name="value">属性值</param>
        [Obsolete("Use Table.Cells[row,column].Contents[i].GetBlockValue instead.")]
        public virtual void SetBlockAttributeValue(int row, int column, int contentIndex,
                                              ObjectId attDefId, string value)
        {
            GetImpObj().setBlockAttributeValue(row, column, contentIndex, attDefId.GetImpObj(), value);
        }

        /// <summary>
        /// 设置指定 单元格 + 内容索引 的文本高度(已过时；使用新的 Cell.Contents[i].TextHeight 功能完成该功能)
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="column">列</param>
        /// <param name="contentIndex">内容索引</param>
        /// <param name="height">文本高度</param>
        [Obsolete("Use Table.Cells[row,column].Contents[i].TextHeight instead.")]
        public virtual void SetTextHeight(int row, int column, int contentIndex, double height)
        {
            GetImpObj().setTextHeight(row, column, contentIndex, height);
        }

        /// <summary>
        /// 设置指定 单元格 + 内容索引 的文本字符串(已过时；使用新的 Cell.Contents[i].TextString 功能完成该功能)
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="column">列</param>
        /// <param name="contentIndex">内容索引</param>
        /// <param name="text">文本字符串</param>
        [Obsolete("Use Table.Cells[row,column].Contents[i].TextString instead.")]
        public virtual void SetTextString(int row, int column, int contentIndex, string text)
        {
            GetImpObj().setTextString(row, column, contentIndex, text);
        }

        /// <summary>
        /// 获取指定 数据类型 数据格式代码(已过时；使用新的 Cell.DataFormat 功能完成该功能)
        /// </summary>
        /// <param name="type">样式类型</param>
        /// <returns>数据格式代码</returns>
        [Obsolete("Use Table.Cells[row,column].DataFormat instead.")]
        public virtual string Format(RowType type)
        {
            return GetImpObj().format((GcDb.RowType)type);
        }

        /// <summary>
        /// 获取指定 单元格 的数据格式代码(已过时；使用新的 Cell.DataFormat 功能完成该功能)
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="col">列</param>
        /// <returns>数据格式代码</returns>
        [Obsolete("Use Table.Cells[row,column].DataFormat instead.")]
        public virtual string Format(int row, int col)
        {
            return GetImpObj().format(row, col);
        }

        /// <summary>
        /// 获取指定 单元格 的数据链接(已过时；使用新的 Cell.DataLink 功能完成该功能)
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="column">列</param>
        /// <returns>数据链接ID</returns>
        [Obsolete("Use Table.Cells[row,column].DataLink instead.")]
        public virtual ObjectId GetDataLink(int row, int column)
        {
            return new ObjectId(GetImpObj().getDataLink(row, column));
        }

        /// <summary>
        /// 设置指定 单元格 的数据链接(已过时；使用新的 Cell.DataLink 功能完成该功能)
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="column">列</param>
        /// <param name="dataLinkId">数据链接的ID</param>
        /// <param name="bUpdate">是否更新数据链接</param>
        [Obsolete("Use Table.Cells[row,column].DataLink instead.")]
        public virtual void SetDataLink(int row, int column, ObjectId dataLinkId, bool bUpdate)
        {
            GetImpObj().setDataLink(row, column, dataLinkId.GetImpObj(), bUpdate);
        }

        /// <summary>
        /// 获取指定 表格类型 数据类型(已过时；使用新的 Cell.DataType 功能完成该功能)
        /// </summary>
        /// <param name="type">表格类型</param>
        /// <returns>数据类型</returns>
        [Obsolete("Use Table.Cells[row,column].DataType instead.")]
        public virtual DataType DataType(RowType type)
        {
            // Both outputs start at their defaults and are passed by reference; only the data type
            // is returned and the unit type is discarded.
            GcValue.DataType dataType = default;
            GcValue.UnitType unitType = default;
            GetImpObj().getDataType(out dataType, out unitType, (GcDb.RowType)type);
            return (DatabaseServices.DataType)dataType;
        }

        /// <summary>
        /// 获取指定 单元格 数据类型(已过时；使用新的 Cell.DataType 功能完成该功能)
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="col">列</param>
        /// <returns>数据类型</returns>
        [Obsolete("Use Table.Cells[row,column].DataType instead.")]
        public virtual DataType DataType(int row, int col)
        {
            GcValue.DataType dataType = default;
            GcValue.UnitType unitType = default;
            GetImpObj().getDataType(row, col, out dataType, out unitType);
            return (DatabaseServices.DataType)dataType;
        }

        /// <summary>
        /// 获取指定 单元格 的范围值(已过时；使用新的 Cell.getMergeRange 功能完成该功能)
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="column">列</param>
        /// <returns>范围</returns>
        [Obsolete("Use Table.Cells[row,column].GetMergeRange instead.")]
        public virtual CellRange GetMergeRange(int row, int column)
        {
            // The native merge range is wrapped as a new CellRange bound to this table, so it is
            // not the cached Cells instance.
            GcCellRange range = GetImpObj().getMergeRange(row, column);
            return CellRange.Create(this, range);
        }

        /// <summary>
        /// 获取指定 单元格 是否为空(已过时； 使用新的 Cell.IsEmpty 功能完成该功能)
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="column">列</param>
        /// <returns>布尔类型</returns>
        [Obsolete("Use Table.Cells[row,column].IsEmpty instead.")]
        public virtual bool IsEmpty(int row, int column) { return GetImpObj().isEmpty(row, column); }

        /// <summary>
        /// 移除指定 单元格+ 数据链接(已过时；使用新的 Cell.RemoveDataLink 功能完成该功能)
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="column">列</param>
        [Obsolete("Use Table.Cells[row,column].RemoveDataLink instead.")]
        public virtual void RemoveDataLink(int row, int column) { GetImpObj().removeDataLink(row, column); }

        /// <summary>
        /// 获取指定 单元格 文本高度(已过时；使用新的 Cell.TextHeight 功能完成该功能)
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="col">列</param>
        /// <returns>文本高度</returns>
        [Obsolete("Use Table.Cells[row,column].TextHeight instead.")]
        public virtual double TextHeight(int row, int col) { return GetImpObj().textHeight(row, col); }

        /// <summary>
        /// 设置指定 单元格 文本高度(已过时；使用新的 Cell.TextHeight 功能完成该功能)
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="col">列</param>
        /// <param name="height">文本高度</param>
        [Obsolete("Use Table.Cells[row,column].TextHeight instead.")]
        public virtual void SetTextHeight(int row, int col, double height) { GetImpObj().setTextHeight(row, col, height); }

        /// <summary>
        /// 获取指定 单元格 文本字符串(已过时；使用新的 Cell.TextString 功能完成该功能)
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="col">列</param>
        /// <param name="nOption">格式类型</param>
        /// <returns>文本内容</returns>
        [Obsolete("Use Table.Cells[row,column].TextString instead.")]
        public virtual string TextString(int row, int col, FormatOption nOption)
        {
            // The native call fills a caller-supplied string buffer, unlike the two-argument
            // overload, which returns the text directly.
            GcString pStr = new GcString();
            GetImpObj().textString(row, col, (GcValue.FormatOption)nOption, pStr);
            return pStr.kwszPtr();
        }

        /// <summary>
        /// 获取指定 单元格 * 文本字符串 * (已过时；使用新的 Cell.TextString 功能完成该功能)
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="col">列</param>
        /// <returns>文本内容</returns>
        [Obsolete("Use Table.Cells[row,column].TextString instead.")]
        public virtual string TextString(int row, int col) { return GetImpObj().textString(row, col); }

        /// <summary>
        /// 设置指定 单元格 文本字符串(已过时；使用新的 Cell.TextString 功能完成该功能)
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="col">列</param>
        /// <param name="value">文本字符串</param>
        [Obsolete("Use Table.Cells[row,column].TextString instead.")]
        public virtual void SetTextString(int row, int col, string value) { GetImpObj().setTextString(row, col, value); }

        /// <summary>
        /// 获取指定 文本框单元格 的样式ID(已过时；使用新的 Cell.TextStyleId 功能完成该功能)
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="col">列</param>
        /// <returns>文本框样式</returns>
        [Obsolete("Use Table.Cells[row,column].TextStyleId instead.")]
        public virtual ObjectId TextStyle(int row, int col) { return new ObjectId(GetImpObj().textStyle(row, col)); }

        /// <summary>
        /// 设置指定 文本框单元格 的样式(已过时；使用新的 Cell.TextStyleId 功能完成该功能)
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="col">列</param>
        /// <param name="id">文本框样式的ID</param>
        [Obsolete("Use Table.Cells[row,column].TextStyleId instead.")]
        public virtual void SetTextStyle(int row, int col, ObjectId id) { GetImpObj().setTextStyle(row, col, id.GetImpObj()); }

        /// <summary>
        /// 更新指定单元格的数据链接选项(已过时；使用新的 Cell.UpdateDataLink 功能完成该功能)
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="column">列</param>
        /// <param name="dir">更新方向</param>
        /// <param name="option">更新选项</param>
        [Obsolete("Use Table.Cells[row,column].UpdateDataLink instead.")]
        public virtual void UpdateDataLink(int row, int column, UpdateDirection dir, UpdateOption option)
        {
            GetImpObj().updateDataLink(row, column, (GcDb.UpdateDirection)dir, (GcDb.UpdateOption)option);
        }

        /// <summary>
        /// 获取指定列的最小宽度(已过时；使用新的 Table.Columns[i].MinimumWidth 功能完成该功能)
        /// </summary>
        /// <param name="col">列</param>
        /// <returns></returns>
        [Obsolete("Use Table.Columns[col].MinimumWidth instead.")]
        public virtual double MinimumColumnWidth(int col) { return GetImpObj().minimumColumnWidth(col); }

        /// <summary>
        /// 获取指定列的列宽(已过时；使用新的 Table.Columns[i].Width 功能完成该功能)
        /// </summary>
        /// <param name="col">列</param>
        /// <returns></returns>
        [Obsolete("Use Table.Columns[col].Width instead.")]
        public virtual double ColumnWidth(int col) { return GetImpObj().columnWidth(col); }

        /// <summary>
        /// 设置指定列的列宽(已过时；使用新的 Table.Columns[i].Width 功能完成该功能)
        /// </summary>
        /// <param name="col">列</param>
        /// <param name="width">宽度</param>
        [Obsolete("Use Table.Columns[col].Width instead.")]
        public virtual void SetColumnWidth(int col, double width) { GetImpObj().setColumnWidth(col, width); }

        /// <summary>
        /// 获取指定行的行高(已过时；使用新的 Table.Rows[i].Height 功能完成该功能)
        /// </summary>
        /// <param name="row">行</param>
        /// <returns></returns>
        [Obsolete("Use Table.Rows[col].Height instead.")]
        public virtual double RowHeight(int row) { return GetImpObj().rowHeight(row); }

        /// <summary>
        /// 设置指定行的行高(已过时；使用新的 Table.Rows[i].Height 功能完成该功能)
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="height">行高</param>
        [Obsolete("Use Table.Rows[col].Height instead.")]
        public virtual void SetRowHeight(int row, double height) { GetImpObj().setRowHeight(row, height); }

        /// <summary>
        /// 获取指定行的最小行高(已过时；使用新的 Table.Rows[i].MinimumHeight 功能完成该功能)
        /// </summary>
        /// <param name="row">行</param>
        /// <returns></returns>
        [Obsolete("Use Table.Rows[col].MinimumHeight instead.")]
        public virtual double MinimumRowHeight(int row) { return GetImpObj().minimumRowHeight(row); }

        // Performs geometry based hit test on the table object.
        /// <summary> 行列求交点判定
        /// </summary>
        /// <param name="point">检测点</param>
        /// <param name="viewVector">查询矢量</param>
        /// <returns>检测点所在的行和列</returns>
        public virtual TableHitTestInfo HitTest(Point3d point, Vector3d viewVector)
        {
            // Both indices start at -1 so that, if the native call leaves them untouched,
            // TableHitTestInfo.Type reports None.
            int topRow = -1;
            int leftColumn = -1;
            // The two zero arguments are passed as fixed values. A miss leaves both indices at -1.
            GetImpObj().hitTest(point.GetImpObj(), viewVector.GetImpObj(), 0, 0, out topRow, out leftColumn);
            return new TableHitTestInfo
            {
                m_row = topRow,
                m_col = leftColumn,
            };
        }

        /// <summary> 选中行列
        /// </summary>
        /// <param name="pickingPoint">选中点</param>
        /// <param name="hitTestViewDirection">查询矢量</param>
        /// <param name="hitTestViewOrientation">查询矢量（朝向）</param>
        /// <param name="allowOutside">在点以外的圆或标记周围的钉子，允许拾取</param>
        /// <param name="inPickFirst">如果设置为 true，则选取路径仅包含 PICKFIRST 集中子实体的路径</param>
        /// <param name="paths">拾取子实体的完整路径</param>
        /// <returns>拾取的行和列</returns>
        public virtual TableHitTestInfo Select(Point3d pickingPoint,
                                          Vector3d hitTestViewDirection,
                                          Vector3d hitTestViewOrientation,
                                          bool allowOutside, bool inPickFirst, out FullSubentityPath[] paths)
        {
            // Starting at -1 means TableHitTestInfo.Type reports None if the native select does
            // not set a row or column.
            int topRow = -1;
            int leftColumn = -1;
            GcDbFullSubentPathArray pGcPaths = new GcDbFullSubentPathArray();
            Interop.Check((int)GetImpObj().select(pickingPoint.GetImpObj(),
                hitTestViewDirection.GetImpObj(),
                hitTestViewOrientation.GetImpObj(),
                0,
                0,
                allowOutside,
                inPickFirst,
                out topRow,
                out leftColumn, pGcPaths));
            paths = FullSubentityPath.CopyToManagedArray(pGcPaths);
            return new TableHitTestInfo
            {
                m_row = topRow,
                m_col = leftColumn,
            };
        }

        /// <summary>
        /// 删除指定列
        /// </summary>
        /// <param name="col">列</param>
        /// <param name="columns">删除列数</param>
        public virtual void DeleteColumns(int col, int columns)
        {
            GetImpObj().deleteColumns(col, columns);
        }

        /// <summary>
        /// 删除指定行
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="rows">删除行数</param>
        public virtual void DeleteRows(int row, int rows)
        {
            GetImpObj().deleteRows(row, rows);
        }

        /// <summary>
        /// 基于数据链接填充终端
        /// </summary>
        /// <param name="fillRange">填充单元格范围</param>
        /// <param name="sourceRange">数据源单元格范围</param>
        /// <param name="options">用于填充列的选项</param>
        public virtual void Fill(CellRange fillRange, CellRange sourceRange, TableFillOptions options)
        {
            // Both ranges are copied field by field into native structs; fill and source bounds
            // are passed exactly as given.
            GcCellRange gcFillRange = new GcCellRange();
            gcFillRange.mnTopRow = fillRange.TopRow;
            gcFillRange.mnLeftColumn = fillRange.LeftColumn;
            gcFillRange.mnBottomRow = fillRange.BottomRow;
            gcFillRange.mnRightColumn = fillRange.RightColumn;

            GcCellRange gcSourceRange = new GcCellRange();
            gcSourceRange.mnTopRow = sourceRange.TopRow;
            gcSourceRange.mnLeftColumn = sourceRange.LeftColumn;
            gcSourceRange.mnBottomRow = sourceRange.BottomRow;
            gcSourceRange.mnRightColumn = sourceRange.RightColumn;
            GetImpObj().fill(gcFillRange, gcSourceRange, (GcDb.TableFillOption)options);
        }

        /// <summary>
        /// 根据表格样式生成表格布局
        /// </summary>
        public virtual void GenerateLayout()
        {
            GetImpObj().generateLayout();
        }

        /// <summary>
        /// 在指定的列前面插入新列
        /// </summary>
        /// <param name="col">列</param>
        /// <param name="width">新列宽度</param>
        /// <param name="columns">插入新列数量</param>
        public virtual void InsertColumns(int col, double width, int columns) { GetImpObj().insertColumns(col, width, columns); }

        /// <summary>
        /// 在指定的列前面插入新列并继承已有列的属性
        /// </summary>
        /// <param name="col">列</param>
        /// <param name="inheritFrom">继承属性的列</param>
        /// <param name="numCols">插入列数量</param>
        public virtual void InsertColumnsAndInherit(int col, int inheritFrom, int numCols) { GetImpObj().insertColumnsAndInherit(col, inheritFrom, numCols); }

        /// <summary>
        /// 在指定的行前面插入新行
        /// </summary>
        /// <param name="row">行</param>
        /// <param name="height">新行高度</param>
        /// <param name="rows">插入新行数量</param>
        public virtual void InsertRows(int row, double height, int rows) { GetImpObj().insertRows(row, height, rows); }

        /// <summary>
        /// 在指定的行前面插入新行并继承已有行的属性
        /// </summary>
        /// <param name="index">行</param>
        /// <param name="inheritFrom">继承属性的行</param>
        /// <param name="numRows">插入行数量</param>
        public virtual void InsertRowsAndInherit(int index, int inheritFrom, int numRows) { GetImpObj().insertRowsAndInherit(index, inheritFrom, numRows); }

        /// <summary>
        /// 合并选中 单元格 范围
        /// </summary>
        /// <param name="range">单元格范围</param>
        public virtual void MergeCells(CellRange range) { GetImpObj().mergeCells(range.TopRow, range.BottomRow, range.LeftColumn, range.RightColumn); }

        /// <summary>
        /// 更新当前所在数据块的单元格上
        /// <para />
        /// 该方法用于更新指定表实体所在单元格的块数据。一般在第一次生成表格时，根据数据创建块属性；当修改某些参数需要更新时调用该方法。
        /// </summary>
        /// <param name="forceUpdate">尽管记录的更新状态，仍然强制</param>
        public virtual void RecomputeTableBlock(bool forceUpdate) { GetImpObj().recomputeTableBlock(forceUpdate); }

        /// <summary>
        /// 移除所有 单元格 数据链接
        /// </summary>
        public virtual void RemoveDataLink() { GetImpObj().removeDataLink(); }

        /// <summary>
        /// 设置指定位置的行断续高度
        /// </summary>
        /// <param name="index">行 Index</param>
        /// <param name="height">新的高度</param>
        public virtual void SetBreakHeight(int index, double height) { GetImpObj().setBreakHeight(index, height); }

        /// <summary>
        /// 设置指定位置 的高度断续点
        /// </summary>
        /// <param name="spacing">高度</param>
        public virtual void SetBreakSpacing(double spacing) { GetImpObj().setBreakSpacing(spacing); }

        /// <summary>
        /// 设置表格列宽
        /// </summary>
        /// <param name="width">列宽</param>
        public virtual void SetColumnWidth(double width) { GetImpObj().setColumnWidth(width); }

        /// <summary>
        /// 设置表格行高
        /// </summary>
        /// <param name="height">行高</param>
        public virtual void SetRowHeight(double height) { GetImpObj().setRowHeight(height); }

        /// <summary>
        /// 新增参数化和非参数化表数据块
        /// <para />
        /// 该方法主要是用来设置表格行数和列数的，接收 行数（不含表格顶部的标题行，表格的数据行+表头行）和 列数（当前表格的列数量）作为参数。
        /// <para />
        /// 当进行非参数化操作步骤时，如开始指定了行数和列数后；发现插入位置和预期的不一致或发生了改变，则先删除数据行之后再调用该方法重新创建数据行。
        /// </summary>
        /// <param name="numRows">表行数（不包含顶部标题行）</param>
        /// <param name="numCols">表列数</param>
        public virtual void SetSize(int numRows, int numCols) { GetImpObj().setSize(numRows, numCols); }

        /// <summary>
        /// 是否压制表重生成
        /// </summary>
        /// <param name="suppress">是否压制表</param>
        public virtual void SuppressRegenerateTable(bool suppress)
        {
            // While suppression is on, changes may not be redrawn; callers are expected to pair a
            // true call with a later false call.
            GetImpObj().suppressRegenerateTable(suppress);
        }

        /// <summary>
        /// 取消合并选中 cell 范围
        /// </summary>
        /// <param name="range">cell 范围</param>
        public virtual void UnmergeCells(CellRange range) { GetImpObj().unmergeCells(range.TopRow, range.BottomRow, range.LeftColumn, range.RightColumn); }

        /// <summary>
        /// 更新链接指定表格数据块的数据
        /// </summary>
        /// <param name="dir">枚举类型</param>
        /// <param name="option">枚举类型</param>
        public virtual void UpdateDataLink(UpdateDirection dir, UpdateOption option) { GetImpObj().updateDataLink((GcDb.UpdateDirection)dir, (GcDb.UpdateOption)option); }

        #region Constructions
        /// <summary>
        /// 内部使用的构造函数
        /// </summary>
        protected internal Table(IntPtr unmanagedPointer, bool autoDelete)
            : this(new GcDbTable(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        /// <summary>
        /// The base class stores the native object in m_imp, which GetImpObj casts back to
        /// GcDbTable.
        /// </summary>
        internal Table(GcDbTable gcImp, bool autoDelete) : base(gcImp, autoDelete)
        {

        }

        internal GcDbTable GetImpObj()
        {
            // The "as" cast returns null if m_imp is not a GcDbTable, and every member above would
            // then fail on its first native call.
            return m_imp as GcDbTable;
        }
        #endregion

        #region private Members
        /// <summary>
        /// These caches are created lazily by their properties and never reset inside this class.
        /// </summary>
        internal CellRange m_cells;
        internal ColumnsCollection m_columns;
        internal RowsCollection m_rows;
        #endregion
    }
}
