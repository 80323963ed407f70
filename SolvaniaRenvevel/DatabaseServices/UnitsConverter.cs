using System;
using System.ComponentModel;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// UnitConverter is the type converter for UnitType Enum.
    /// </summary>
    public class UnitsConverter : TypeConverter
    {
        /// <summary>
        /// Only the base conversion behavior is used.
        /// </summary>
        public UnitsConverter() : base() { }
    }
}
