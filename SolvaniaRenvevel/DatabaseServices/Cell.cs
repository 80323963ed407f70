namespace Solvania.Renvevel.DatabaseServices
{
	using System;
	using System.Collections.Generic;

    using Solvania.Renvevel.Colors;
    using Solvania.Renvevel.Geometry;

	using Solvania.Renvevel.Runtime;

    /// <summary>
	/// Defines characteristics of an individual cell in a table
	/// </summary>
	[Wrapper("AcCell")]
	public sealed class Cell : CellRange
	{
		internal CellContentsCollection m_contents;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="table">
        /// table - tableObject (table containing this cell)
        /// </param>
        /// <param name="row">
        /// row - row
        /// </param>
        /// <param name="column">
        /// column - column
        /// </param>
		public Cell(Table table, int row, int column)
            : base(table, row, column, row, column)
		{
		}
		/// <summary>
		/// Retrieves the content (if any) of the cell
		/// </summary>
        public CellContentsCollection Contents
		{
			get
			{
				// Created lazily and cached, so every read returns the same collection for this
				// cell.
				if (m_contents == null)
				    m_contents = new CellContentsCollection(this);

                return m_contents;
			}
		}

		/// <summary>
		/// Returns the various content types in the cell
		/// </summary>
        public CellContentTypes ContentTypes
		{
			get
			{
				// A Cell is a one-by-one range, so its top-left corner is the cell itself.
				return (CellContentTypes)GcDbTable().contentType(mnTopRow, mnLeftColumn);
			}
		}

		/// <summary>
		/// Gets or sets the ObjectId of a BlockTableRecord to use as a cell content
		/// </summary>
        public ObjectId BlockTableRecordId
		{
			get
			{
				return new ObjectId(GcDbTable().blockTableRecordId(mnTopRow, mnLeftColumn));
			}
			set
			{
                // The trailing true is passed straight to the table call with no other handling.
                GcDbTable().setBlockTableRecordId(mnTopRow, mnLeftColumn, value.GetImpObj(), true);
			}
		}

		/// <summary>
		/// Gets or sets the DataLink ObjectId associated with this cell
		/// </summary>
        public ObjectId DataLink
		{
			get
			{
				return new ObjectId(GcDbTable().getDataLink(mnTopRow, mnLeftColumn));
			}
			set
			{
				GcDbTable().setDataLink(mnTopRow, mnLeftColumn, value.GetImpObj(), true);
			}
		}

		/// <summary>
		/// Gets or sets the Field ObjectId contained in this cell
		/// </summary>
        public ObjectId FieldId
		{
			get
			{
				return new ObjectId(GcDbTable().fieldId(mnTopRow, mnLeftColumn));
			}
			set
			{
                GcDbTable().setFieldId(mnTopRow, mnLeftColumn, value.GetImpObj());
			}
		}

		/// <summary>
		/// Gets type of content within this cell
		/// </summary>
        public TableCellType CellType
		{
			get
			{
				return (TableCellType)GcDbTable().cellType(mnTopRow, mnLeftColumn);
			}
		}

		/// <summary>
		/// Gets attachment point with which the content in the cell is attached in the cell coordinate system
		/// </summary>
        public Point3d AttachmentPoint
		{
			get
			{
				return new Point3d(GcDbTable().attachmentPoint(mnTopRow, mnLeftColumn));
			}
		}
	
		/// <summary>
		/// Gets the colum index of this cell
		/// </summary>
        public int Column
		{
			get 
			{
				return mnLeftColumn;
			}
		}
		/// <summary>
		/// Gets the Row index of this cell
	    /// </summary>
        public int Row
		{
			get
			{
				return mnTopRow;
			}
		}
		/// <summary>
		/// Gets or sets the Value of this cell. Formatted string
		/// controlled by the current data type and format
	    /// </summary>
        public object Value
		{
			get
			{
				return NorvaRioConvertor.oddbOdValueToObject(GcDbTable().value(mnTopRow, mnLeftColumn));
			}
			set
			{
				// Values the converter cannot map are ignored silently.
				GcValue gcv = NorvaRioConvertor.oddbObjectToOdValue(value);
				if (gcv == null)
					return;

				System.Nullable<GcValue.DataType> gcvDataType =
					new System.Nullable<GcValue.DataType>(m_dataTypesDict[value.GetType()]);
				if (!gcvDataType.HasValue)
					return;

				// The value is set first and the data type after it, always as unitless.
				GcDbTable().setValue(mnTopRow, mnLeftColumn, gcv);
				GcDbTable().setDataType(mnTopRow, mnLeftColumn, gcvDataType.Value, GcValue.UnitType.kUnitless);
			}
		}
	    /// <summary>
		/// Gets or sets the TextString of this cell
	    /// </summary>
        public string TextString
		{
			get
			{
				return GcDbTable().textString(mnTopRow, mnLeftColumn);
			}
			set
			{
				GcDbTable().setTextString(mnTopRow, mnLeftColumn, value);
			}
		}
		/// <summary>
		/// Gets or sets the ToolTip text associated with this cell
	    /// </summary>
        public string ToolTip
		{
			get
			{
				return GcDbTable().getToolTip(mnTopRow, mnLeftColumn).kwszPtr();
			}
			set
			{
				GcDbTable().setToolTip(mnTopRow, mnLeftColumn, value);
			}
		}

        /// <summary>
        /// Get the datalink range range for this cell
        /// </summary>
        /// <returns>CellRange that covers the extents of the datalink</returns>
        public CellRange GetDataLinkRange()
        {
            GcCellRange result = GcDbTable().getDataLinkRange(mnTopRow, mnLeftColumn);
            return CellRange.Create(m_table, result);
        }

        /// <summary>
        /// Get the merge range for this cell (if it is in a merged cell)
        /// </summary>
        /// <returns>cell range for this specific cell (the base cell)</returns>
        public CellRange GetMergeRange()
        {
            // The -1 values stay in place unless the table reports a merged cell; when it does
            // not, null is returned.
            int topRow = -1;
            int leftCol = -1;
            int bottomRow = -1;
            int rightCol = -1;
            if (GcDbTable().isMergedCell(mnTopRow, mnLeftColumn, ref topRow, ref leftCol, ref bottomRow, ref rightCol))
            {
                // Create takes rows first, then columns: top, bottom, left, right.
                return CellRange.Create(m_table, topRow, bottomRow, leftCol, rightCol);
            }

            return null;
        }

        /// <summary>
        /// Return the UCS coordinates of the extents of the cell
        /// </summary>
        /// <returns>four Point3ds representing the cell edges</returns>
        public Point3dCollection GetExtents()
        {
            Point3dCollection pts = new Point3dCollection();
            // false is passed as the third argument; the points come back in the collection's
            // unmanaged array.
            GcDbTable().getCellExtents(mnTopRow, mnLeftColumn, false, pts.GetImpObj());
            return pts;
        }

        /// <summary>
        /// Get the text string for this cell, formatted to some output type
        /// </summary>
        /// <param name="formatOption">type to format the return value for on success</param>
        /// <returns>String that matches the cell's contents, in the desired output type</returns>
        /// <remarks>May be empty</remarks>
        public string GetTextString(FormatOption formatOption)
        {
            return GcDbTable().textString(mnTopRow, mnLeftColumn, (int)formatOption).kwszPtr();
        }

        /// <summary>
        /// Completely remove the linked data for this cell
        /// </summary>
        public void RemoveDataLink()
        {
            GcDbTable().removeDataLink(mnTopRow, mnLeftColumn);
        }

        /// <summary>
        /// Resets the cell value to an unset value
        /// </summary>
        public void ResetValue()
        {
            GcDbTable().resetValue(mnTopRow, mnLeftColumn);
        }

        /// <summary>
        /// Get the value of a block attribute that is linked to this cell
        /// </summary>
        /// <param name="attDefId">ObjectId of the BlockAttribute whose value to get</param>
        /// <returns>the value of a specific block attribute</returns>
        /// <remarks>The attDefId ObjectId is for the definition of that BlockAttribute</remarks>
        public string GetBlockAttributeValue(ObjectId attDefId)
        {
            GcDbTable().getBlockAttributeValue(mnTopRow, mnLeftColumn, attDefId.GetImpObj(), out string value);
            return value;
        }

        /// <summary>
        /// Set the value of a Block Attribute in this cell
        /// </summary>
        /// <param name="attDefId">ObjectId of the BlockAttribute whose value to set</param>
        /// <param name="value">String containing value of the block attribute</param>
        /// <remarks>the attDefId ObjectId is for the definition of that BlockAttribute</remarks>
        public void SetBlockAttributeValue(ObjectId attDefId, string value)
        {
            GcDbTable().setBlockAttributeValue(mnTopRow, mnLeftColumn, attDefId.GetImpObj(), value);
        }

        /// <summary>
        /// Get the value of this cell formatted to a string
        /// </summary>
        /// <param name="formatOption">Option for how to format the return value</param>
        /// <returns>Object as determined by the format option</returns>
        public object GetValue(FormatOption formatOption)
        {
            // 0 is passed as the content index, so the value comes from the cell's first content.
            return NorvaRioConvertor.oddbOdValueToObject(GcDbTable().value(mnTopRow, mnLeftColumn, 0, (GcValue.FormatOption)formatOption));
        }
        /// <summary>
        /// Set the value of this cell to the content passed in
        /// </summary>
        /// <param name="value">object containing the contents to set</param>
        /// <param name="parseOption">option to control how the new value is parsed</param>
        public void SetValue(object value, ParseOption parseOption)
        {
            GcValue gcv = NorvaRioConvertor.oddbObjectToOdValue(value);
            if (gcv == null)
                return;

            // Only the string form of the converted value is kept, and the table parses it
            // according to parseOption.
            gcv.@get(out string gsStr);
            GcDbTable().setValue(mnTopRow, mnLeftColumn, gsStr, (GcValue.ParseOption)parseOption);
        }

        /// <summary>
        /// push the data datalink information from the database into the table
        /// </summary>
        /// <param name="dir">Direction to go when updating</param>
        /// <param name="option">option for how to interpret the update</param>
        public void UpdateDataLink(UpdateDirection dir, UpdateOption option)
        {
            // This call applies to the whole table, not only to this cell's row and column.
            GcDbTable().updateDataLink((GcDb.UpdateDirection)dir, (GcDb.UpdateOption)option);
        }

        /// <summary>
        /// Maps each managed type to the table data type written by the Value setter; any other
        /// type throws there.
        /// </summary>
        static readonly Dictionary<Type, GcValue.DataType> m_dataTypesDict =
            new Dictionary<Type, GcValue.DataType>
            {
                {typeof(string), GcValue.DataType.kString},
                {typeof(int), GcValue.DataType.kLong},
                {typeof(double), GcValue.DataType.kDouble},
                {typeof(Point3d), GcValue.DataType.k3dPoint},
                {typeof(DateTime), GcValue.DataType.kDate},
                {typeof(Point2d), GcValue.DataType.kPoint},
                {typeof(ObjectId), GcValue.DataType.kObjectId},
                {typeof(ResultBuffer), GcValue.DataType.kResbuf},
                {typeof(Color), GcValue.DataType.kColor}
            };
	}
}
