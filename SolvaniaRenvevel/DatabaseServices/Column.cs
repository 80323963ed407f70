namespace Solvania.Renvevel.DatabaseServices
{
	#region Column
	
	///<summary>
	/// Represents a column in a table object (Solvania.Renvevel.DatabaseServices.Table).
	///</summary>
	public sealed class Column : CellRange
	{ 
		#region Internal private Constructor
        /// <summary>
        /// The column is a one-column cell range from row 0 to the last row, so its row span is
        /// fixed at the row count when it is built and does not follow later row changes.
        /// </summary>
        internal Column(Table table, int i) : base(table, 0, i, table.Rows.Count - 1, i)
		{ 
		} 
		#endregion
	
		#region Public Properties

        /// <summary>
        /// Returns and sets the width of the column.
        /// </summary>
        [UnitType(UnitType.Distance)]
        public double Width
        {
            // The left column of the range is this column's index, so width, minimum width and
            // name all read and write that single column.
            get { return GcDbTable().columnWidth(mnLeftColumn); }
            set { GcDbTable().setColumnWidth(mnLeftColumn, value); }
        }

        /// <summary>
        /// Returns the minimum width for the column.
        /// </summary>
        public double MinimumWidth
        {
            get { return GcDbTable().minimumColumnWidth(mnLeftColumn); }
        }

        /// <summary>
        /// Returns and sets the name of the column.
        /// </summary>
        public string Name
        {
            get { return GcDbTable().getColumnName(mnLeftColumn); }
            set { GcDbTable().setColumnName(mnLeftColumn, value); }
        }

		#endregion
	}
	#endregion
}
