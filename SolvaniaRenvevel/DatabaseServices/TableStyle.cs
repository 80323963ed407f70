using System;
using System.Collections;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Colors;
using Type = System.Type;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// 表格样式对象
    /// 可以通过TableStyle ts = new TableStyle()获得，然后通过ts.SetTemplate()设置样式；
    /// 也可通过clone生成副本，然后也可以通过添加到当前数据库指定的数据库中指定名称来为其他的表格使用的默认样式
    /// </summary>
    [Wrapper("AcDbTableStyle")]
    public class TableStyle : DBObject
    {
        /// <summary>
        /// 构造函数； 可 new 一个新的表格样式对象
        /// </summary>
        public TableStyle()
            : this(new GcDbTableStyle(), true)
        {
        }

        /// <summary>
        /// 表格中的单元格水平距离（ 两边 ）
        /// </summary>
        [UnitType(Solvania.Renvevel.DatabaseServices.UnitType.Distance)]
        public virtual double HorizontalCellMargin
        {
            get { return GetImpObj().horzCellMargin(); }

            set { GetImpObj().setHorzCellMargin(value); }
        }

        /// <summary>
        /// 表格中单元格垂直间距（ 上下 ）
        /// </summary>
        [UnitType(Solvania.Renvevel.DatabaseServices.UnitType.Distance)]
        public virtual double VerticalCellMargin
        {
            get { return GetImpObj().vertCellMargin(); }

            set { GetImpObj().setVertCellMargin(value); }
        }

        /// <summary>
        /// 表头是否不显示 - 默认显示
        /// </summary>
        public virtual bool IsHeaderSuppressed
        {
            get { return GetImpObj().isHeaderSuppressed(); }

            set { GetImpObj().suppressHeaderRow(value); }
        }

        /// <summary>
        /// 表格的标题是否不显示 - 默认显示
        /// </summary>
        public virtual bool IsTitleSuppressed
        {
            get { return GetImpObj().isTitleSuppressed(); }

            set { GetImpObj().suppressTitleRow(value); }
        }

        /// <summary>
        /// 获取/设置该表格的流向
        /// </summary>
        public virtual FlowDirection FlowDirection
        {
            get { return (GetImpObj().flowDirection() == GcDb.FlowDirection.kBtoT ? FlowDirection.BottomToTop : FlowDirection.TopToBottom); }

            set { GetImpObj().setFlowDirection(value == FlowDirection.BottomToTop ? GcDb.FlowDirection.kBtoT : GcDb.FlowDirection.kTtoB); }
        }

        /// <summary>
        /// 获取/设置该表格样式所绑定的样式模板 ( 非必须的 )
        /// </summary>
        public virtual ObjectId Template
        {
            get { return new ObjectId(GetImpObj().getTemplate()); }

            // Setting the template always uses kMergeCellStyleNone, so existing cell styles are
            // not merged with the template's styles.
            set { GetImpObj().setTemplate(value.GetImpObj(), GcDb.MergeCellStyleOption.kMergeCellStyleNone); }
        }

        /// <summary>
        /// 检索 StringArray 对象，该对象表示当前 TableStyle 对象中定义的单元格样式。
        /// <para />
        /// 通过 TableStyle 定义单元格样式
        /// </summary>
        public virtual ArrayList CellStyles
        {
            get
            {
                GcStringArray gcStringArray = new GcStringArray();
                // The native call fills the array supplied here; an empty array yields an empty
                // ArrayList.
                GetImpObj().getCellStyles(gcStringArray);
                ArrayList managedStringArray = new ArrayList();
                // The unsigned counter matches length(), and it is cast back to int for at().
                for (uint i = 0; i < gcStringArray.length(); i++)
                {
                    GcString str = gcStringArray.at((int)i);
                    // Each entry is copied out as a managed string, so the list does not depend on
                    // the native array afterwards.
                    managedStringArray.Add(str.kwszPtr());
                }
                return managedStringArray;
            }
        }

        /// <summary>
        /// 获取/设置 表格样式实体的位码标志（bit-code flags）
        /// </summary>
        public virtual int BitFlags
        {
            get { return (int)GetImpObj().bitFlags(); }

            // The value is reinterpreted as unsigned, so a negative int sets the high bit rather
            // than being rejected.
            set { GetImpObj().setBitFlags((uint)value); }
        }

        /// <summary>
        /// 获取/设置表格样式的描述信息
        /// </summary>
        public virtual String Description
        {
            get { return GetImpObj().description(); }

            set { GetImpObj().setDescription(value); }
        }

        /// <summary>
        /// 获取/设置当前表格样式的名称
        /// </summary>
        public virtual String Name
        {
            get
            {
                return GcRxDbCoreSvr.svr().dbObjectSvr().getTableStyleName(GetImpObj()).kwszPtr();
            }

            // A non-ok status from setName is turned into an exception rather than being ignored.
            set { Interop.Check((int)GetImpObj().setName(value)); }
        }

        /// <summary>
        /// 获取指定的行类型 线条类型的可见性
        /// </summary>
        /// <param name="gridLineType">网格线条类型</param>
        /// <param name="rowType">样式中的行类型</param>
        /// <returns>是否可见</returns>
        public virtual bool GridVisibility(GridLineType gridLineType, RowType rowType)
        {
            // Only kVisible maps to true; every other visibility value reports false.
            return (GetImpObj().gridVisibility((GcDb.GridLineType)gridLineType, (GcDb.RowType)rowType) == GcDb.Visibility.kVisible);
        }

        /// <summary>
        /// 获取指定的行类型是否为无背景颜色
        /// </summary>
        /// <param name="rowType">行类型</param>
        /// <returns>是否为无颜色</returns>
        public virtual bool IsBackgroundColorNone(RowType rowType)
        {
            return GetImpObj().isBackgroundColorNone((GcDb.RowType)rowType);
        }

        /// <summary>
        /// 获取指定单元格样式的文本高度
        /// </summary>
        /// <param name="cellStyle">单元格样式名称</param>
        /// <returns>文本高度</returns>
        public double TextHeight(String cellStyle)
        {
            return GetImpObj().textHeight(cellStyle);
        }

        /// <summary>
        /// 设置指定单元格样式的文本高度
        /// </summary>
        /// <param name="value">文本高度</param>
        /// <param name="cellStyle">单元格样式名称</param>
        public void SetTextHeight(double value, String cellStyle)
        {
            GetImpObj().setTextHeight(value, cellStyle);
        }

        /// <summary>
        /// 获取指定的行类型 颜色背景的颜色
        /// </summary>
        /// <param name="rowType">行类型</param>
        /// <returns>指定的行类型 颜色背景的颜色</returns>
        public virtual Color BackgroundColor(RowType rowType)
        {
            // The true flag is passed unchanged to the Color constructor, as it is for every
            // colour getter here.
            return new Color(GetImpObj().backgroundColor((GcDb.RowType)rowType), true);
        }

        /// <summary>
        /// 获取指定的行类型 颜色的颜色
        /// </summary>
        /// <param name="rowType">行类型</param>
        /// <returns>指定的行类型 颜色的颜色</returns>
        public virtual Color Color(RowType rowType)
        {
            return new Color(GetImpObj().color((GcDb.RowType)rowType), true);
        }

        /// <summary>
        /// 获取指定的行类型 颜色网格的颜色
        /// </summary>
        /// <param name="gridLineType">网格线条类型</param>
        /// <param name="rowType">行类型</param>
        /// <returns>指定的行类型 颜色网格的颜色</returns>
        public virtual Color GridColor(GridLineType gridLineType, RowType rowType)
        {
            return new Color(GetImpObj().gridColor((GcDb.GridLineType)gridLineType, (GcDb.RowType)rowType), true);
        }

        /// <summary>
        /// 获取指定的行类型 数据对齐方式
        /// </summary>
        /// <param name="rowType">行类型名称</param>
        /// <returns>对齐方式</returns>
        public virtual CellAlignment Alignment(RowType rowType)
        {
            return (CellAlignment)GetImpObj().alignment((GcDb.RowType)rowType);
        }

        /// <summary>
        /// 获取指定的行类型 表格单元类对象 名称
        /// </summary>
        /// <param name="styleName">行类型名称</param>
        /// <returns>cell类型名称</returns>
        public virtual CellClass CellClass(String styleName)
        {
            return (CellClass)GetImpObj().cellClass(styleName);
        }

        /// <summary>
        /// 获取指定的行类型 数据类型
        /// </summary>
        /// <param name="rowType">行类型</param>
        /// <returns>数据类型</returns>
        public virtual DataType DataType(RowType rowType)
        {
            GcValue.DataType dataType = default;
            GcValue.UnitType unitType = default;
            GetImpObj().getDataType(out dataType, out unitType, (GcDb.RowType)rowType);
            return (DatabaseServices.DataType)dataType;
        }

        /// <summary>
        ///  获取指定的行类型 表格格子线条的样式
        /// </summary>
        /// <param name="gridLineType">网格线条类型</param>
        /// <param name="styleName">行类型名称</param>
        /// <returns>表格格子线条的样式</returns>
        public virtual GridLineStyle GridLineStyle(GridLineType gridLineType, String styleName)
        {
            return (DatabaseServices.GridLineStyle)GetImpObj().gridLineStyle((GcDb.GridLineType)gridLineType, styleName);
        }

        /// <summary>
        /// 获取指定的行类型 表格格子线条的宽度
        /// </summary>
        /// <param name="gridLineType">网格线条类型</param>
        /// <param name="rowType">行类型名称</param>
        /// <returns>表格格子线条的宽度</returns>
        public virtual LineWeight GridLineWeight(GridLineType gridLineType, RowType rowType)
        {
            return (LineWeight)GetImpObj().gridLineWeight((GcDb.GridLineType)gridLineType, (GcDb.RowType)rowType);
        }

        /// <summary>
        /// 获取指定的样式名称 表格格子线条的线型
        /// </summary>
        /// <param name="gridLineType">网格线条类型</param>
        /// <param name="styleName">样式名称</param>
        /// <returns>表格格子线条的线型 ID</returns>
        public virtual ObjectId GridLinetype(GridLineType gridLineType, String styleName)
        {
            return new ObjectId(GetImpObj().gridLinetype((GcDb.GridLineType)gridLineType, styleName));
        }

        /// <summary>
        /// 将当前表格样式对象添加当数据库中，并且指定添加到数据库后的命名）
        /// </summary>
        /// <param name="databasePointer">数据库</param>
        /// <param name="styleName">样式名称</param>
        /// <returns>表格样式 ID</returns>
        public virtual ObjectId PostTableStyleToDatabase(Database databasePointer, String styleName)
        {
            GcDbObjectId outVal = new GcDbObjectId();
            // The native call writes the new style's id into outVal. That id is returned even if
            // posting did not change it, because no status is checked here.
            GetImpObj().postTableStyleToDb(databasePointer.GetImpObj(), styleName, outVal);
            return new ObjectId(outVal);
        }

        /// <summary>
        /// 获取指定的行类型 表格单元文本格式的字体
        /// </summary>
        /// <param name="rowType">行类型</param>
        /// <returns>字体格式 ID</returns>
        public virtual ObjectId TextStyle(RowType rowType)
        {
            return new ObjectId(GetImpObj().textStyle((GcDb.RowType)rowType));
        }


        /// <summary>
        /// 获取指定单元格样式名称指定的字体格式 ID
        /// <para />
        /// 如 : "Header"、 "Data"等
        /// </summary>
        /// <param name="styleName">单元格样式名称</param>
        /// <returns>单元格样式名称指定的字体格式ID</returns>
        public virtual ObjectId TextStyle(String styleName)
        {
            return new ObjectId(GetImpObj().textStyle(styleName));
        }

        /// <summary>
        /// 获取指定的行类型 表格单元的单位类型
        /// </summary>
        /// <param name="rowType">行类型</param>
        /// <returns>表格单元的单位类型</returns>
        public virtual UnitType UnitType(RowType rowType)
        {
            GcValue.DataType dataType = default;
            GcValue.UnitType unitType = default;
            // This reads the same pair as DataType(RowType) but returns only the unit type.
            GetImpObj().getDataType(out dataType, out unitType, (GcDb.RowType)rowType);
            return (DatabaseServices.UnitType)unitType;
        }

        /// <summary>
        /// 获取指定样式名称 格子线条的双线的间距
        /// </summary>
        /// <param name="gridLineType">网格线条类型</param>
        /// <param name="styleName">样式名称</param>
        /// <returns>格子线条的双线的间距</returns>
        public virtual double GridDoubleLineSpacing(GridLineType gridLineType, String styleName)
        {
            return GetImpObj().gridDoubleLineSpacing((GcDb.GridLineType)gridLineType, styleName);
        }

        /// <summary>
        /// 获取指定的样式名称 单元格指定方向的边距
        /// </summary>
        /// <param name="cellMargin">单元格边距样式</param>
        /// <param name="styleName">样式名称</param>
        /// <returns>表格的单元格边距值</returns>
        public virtual double Margin(CellMargins cellMargin, String styleName)
        {
            return GetImpObj().margin((GcDb.CellMargin)cellMargin, styleName);
        }

        /// <summary>
        /// 获取指定的行类型 表格的文本框高度
        /// </summary>
        /// <param name="rowType">行类型</param>
        /// <returns>文本框高度</returns>
        public virtual double TextHeight(RowType rowType)
        {
            return GetImpObj().textHeight((GcDb.RowType)rowType);
        }

        public virtual String Format(RowType rowType)
        {
            return GetImpObj().format((GcDb.RowType)rowType);
        }

        /// <summary>
        /// 设置指定行类型 数据对齐方式
        /// </summary>
        /// <param name="alignment">对齐的方式</param>
        /// <param name="rowTypes">指定的行类型</param>
        public virtual void SetAlignment(CellAlignment alignment, int rowTypes)
        {
            GetImpObj().setAlignment((GcDb.CellAlignment)alignment, rowTypes);
        }

        /// <summary>
        /// 设置指定行类型 背景的颜色
        /// </summary>
        /// <param name="color">颜色对象</param>
        /// <param name="rowTypes">指定的行类型</param>
        public virtual void SetBackgroundColor(Color color, int rowTypes)
        {
            GetImpObj().setBackgroundColor(color.GetImpObj(), rowTypes);
        }

        /// <summary>
        /// 设置指定行类型 无颜色的背景
        /// </summary>
        /// <param name="value">是否为无颜色</param>
        /// <param name="rowTypes">指定的行类型</param>
        public virtual void SetBackgroundColorNone(bool value, int rowTypes)
        {
            GetImpObj().setBackgroundColorNone(value, rowTypes);
        }

        /// <summary>
        /// 为单元格设置样式 - 给指定样式的名称；如 : "Header"、 "Data"等
        /// </summary>
        /// <param name="cellClass">单元格对象</param>
        /// <param name="styleName">样式名称</param>
        public virtual void SetCellClass(CellClass cellClass, String styleName)
        {
            GetImpObj().setCellClass((int)cellClass, styleName);
        }

        /// <summary>
        /// 设置指定的行类型 颜色的颜色
        /// </summary>
        /// <param name="color">颜色对象</param>
        /// <param name="rowTypes">指定的行类型</param>
        public virtual void SetColor(Color color, int rowTypes)
        {
            GetImpObj().setColor(color.GetImpObj(), rowTypes);
        }

        /// <summary>
        /// 设置指定行类型 数据类型
        /// </summary>
        /// <param name="nDataType">数据类型</param>
        /// <param name="nUnitType">单位类型</param>
        /// <param name="rowTypes">行类型</param>
        public virtual void SetDataType(DataType nDataType, UnitType nUnitType, RowType rowTypes)
        {
            // The row type is cast to int so flag combinations can be passed to the native setter.
            GetImpObj().setDataType((GcValue.DataType)nDataType, (GcValue.UnitType)nUnitType, (int)rowTypes);
        }

        public virtual void SetFormat(String pFormat, RowType rowTypes)
        {
            GetImpObj().setFormat(pFormat, (int)rowTypes);
        }

        /// <summary>
        /// 设置格网的指定格子颜色
        /// </summary>
        /// <param name="color">颜色对象</param>
        /// <param name="gridLineTypes">网格线条类型</param>
        /// <param name="rowTypes">指定的行类型</param>
        public virtual void SetGridColor(Color color, int gridLineTypes, int rowTypes)
        {
            GetImpObj().setGridColor(color.GetImpObj(), gridLineTypes, rowTypes);
        }

        /// <summary>
        /// 设置网格格子指定样式的双线的间距
        /// </summary>
        /// <param name="spacing">双线的间距</param>
        /// <param name="gridLineTypes">网格线条类型</param>
        /// <param name="styleName">样式名称</param>
        public virtual void SetGridDoubleLineSpacing(double spacing, GridLineType gridLineTypes, String styleName)
        {
            // Unlike SetGridLineStyle, this setter checks the native status and throws on failure.
            Interop.Check((int)GetImpObj().setGridDoubleLineSpacing(spacing, (GcDb.GridLineType)gridLineTypes, styleName));
        }

        /// <summary>
        /// 设置网格格子指定样式的线条样式
        /// </summary>
        /// <param name="lineStyle">单线或双线</param>
        /// <param name="gridLineTypes">网格类型</param>
        /// <param name="styleName">样式名称</param>
        public virtual void SetGridLineStyle(GridLineStyle lineStyle, GridLineType gridLineTypes, String styleName)
        {
            GetImpObj().setGridLineStyle((GcDb.GridLineStyle)lineStyle, (GcDb.GridLineType)gridLineTypes, styleName);
        }

        /// <summary>
        /// 设置指定样式 格子线条的线型
        /// </summary>
        /// <param name="linetype">线型 ID</param>
        /// <param name="gridLineTypes">网格类型</param>
        /// <param name="styleName">样式名称</param>
        public virtual void SetGridLinetype(ObjectId linetype, GridLineType gridLineTypes, String styleName)
        {
            // A bad linetype id or style name surfaces as an exception through the status check.
            Interop.Check((int)GetImpObj().setGridLinetype(linetype.GetImpObj(), (GcDb.GridLineType)gridLineTypes, styleName));
        }

        /// <summary>
        /// 设置指定行类型 表格格子的线条宽度
        /// </summary>
        /// <param name="lineWeight">线宽值</param>
        /// <param name="gridLineTypes">网格类型</param>
        /// <param name="rowTypes">行类型</param>
        public virtual void SetGridLineWeight(LineWeight lineWeight, int gridLineTypes, int rowTypes)
        {
            GetImpObj().setGridLineWeight((GcDb.LineWeight)lineWeight, gridLineTypes, rowTypes);
        }

        /// <summary>
        /// 设置指定行类型 格子线条的可见性
        /// </summary>
        /// <param name="visible">是否可见</param>
        /// <param name="gridLineTypes">网格类型</param>
        /// <param name="rowTypes">行类型</param>
        public virtual void SetGridVisibility(bool visible, int gridLineTypes, int rowTypes)
        {
            // The bool is mapped onto the two native visibility values; no other value can be set
            // from here.
            GcDb.Visibility visibility = visible ? GcDb.Visibility.kVisible : GcDb.Visibility.kInvisible;
            GetImpObj().setGridVisibility(visibility, gridLineTypes, rowTypes);
        }

        /// <summary>
        /// 设置表格的单元格指定方向的边距；
        /// </summary>
        /// <param name="cellMargin">单元格边距样式</param>
        /// <param name="margin">边距值</param>
        /// <param name="styleName">单元格样式名称</param>
        public virtual void SetMargin(CellMargins cellMargin, double margin, String styleName)
        {
            GetImpObj().setMargin((GcDb.CellMargin)cellMargin, margin, styleName);
        }

        /// <summary>
        /// 设置指定行类型 文本框高度
        /// </summary>
        /// <param name="height">文本框高度</param>
        /// <param name="rowTypes">行类型</param>
        public virtual void SetTextHeight(double height, int rowTypes)
        {
            GetImpObj().setTextHeight(height, rowTypes);
        }

        /// <summary>
        /// 设置指定行类型 表格的字体格式
        /// </summary>
        /// <param name="id">文本样式 ID</param>
        /// <param name="rowTypes">行类型</param>
        public virtual void SetTextStyle(ObjectId id, int rowTypes)
        {
            GetImpObj().setTextStyle(id.GetImpObj(), rowTypes);
        }

        /// <summary>
        /// 设置指定单元格样式 表格单元的文本样式名称
        /// </summary>
        /// <param name="id">字体格式 ID</param>
        /// <param name="styleName">指定的单元格样式</param>
        public virtual void SetTextStyle(ObjectId id, String styleName)
        {
            GetImpObj().setTextStyle(id.GetImpObj(), styleName);
        }

        #region Constructions

        /// <summary>
        /// 内部构造函数
        /// </summary>
        /// <param name="unmanagedPointer">非托管指针</param>
        /// <param name="autoDelete">是否自动删除</param>
        protected internal TableStyle(IntPtr unmanagedPointer, bool autoDelete)
            : this(new GcDbTableStyle(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        internal TableStyle(GcDbTableStyle gcImp, bool autoDelete)
            : base(gcImp, autoDelete)
        {
        }

        internal GcDbTableStyle GetImpObj()
        {
            // The "as" cast returns null if m_imp is not a GcDbTableStyle.
            return m_imp as GcDbTableStyle;
        }
        #endregion
    }
}
