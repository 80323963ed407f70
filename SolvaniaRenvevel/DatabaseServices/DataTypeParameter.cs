using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	/// <summary>
	/// This structure provides additional information about the
	/// properties of a value.
	/// </summary>
	[Wrapper("AcDb::AcDataType")]
	public struct DataTypeParameter
	{
		/// <summary>
		/// This constructor creates a DataTypeParameter object.
		/// Since the class is a value type, once the object is
		/// created a copy of it is made.
		/// </summary>
		/// <param name="dataType">
		/// DataType value of the object to create.
		/// </param>
		/// <param name="unitType">
		/// UnitType value of the object to create.
		/// </param>

		public DataTypeParameter(DataType dataType, UnitType unitType)
		{
			this.DataType = dataType;
			this.UnitType = unitType;
		}
		/// <summary>
		/// This is the data type of the field.
		/// </summary>
		public DataType DataType { get; set; }
		/// <summary>
		/// This is the unit type of the field.
		/// </summary>
		public UnitType UnitType { get; set; }

		/// <summary>
		/// Agrees with ==; null or a boxed value of another type is never equal.
		/// </summary>
		public override bool Equals(object other)
		{
			if (other == null)
				return false;

			if (other is DataTypeParameter)
			{
				var t = (DataTypeParameter)other;

				if (t.DataType == this.DataType && t.UnitType == this.UnitType)
					return true;
			}
			return false;
		}

		public static bool operator !=(DataTypeParameter t1, DataTypeParameter t2)
		{
			return !(t1 == t2);
		}

		public static bool operator ==(DataTypeParameter t1, DataTypeParameter t2)
		{
			return t1.DataType == t2.DataType &&
				t1.UnitType == t2.UnitType;
		}

		public override int GetHashCode()
		{
			// << binds tighter than ^, so the DataType hash is shifted before mixing; equal hashes
			// then do not cancel, e.g. 2 and 2 give 4 ^ 2 = 6, not 0.
			return DataType.GetHashCode() << 1 ^ UnitType.GetHashCode();
		}
	}
}
