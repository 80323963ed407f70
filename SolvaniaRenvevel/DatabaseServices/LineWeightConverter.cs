/*
 * Type converter for the LineWeight enum. It turns values into text and text back into values.
 * ConvertTo divides the numeric enum value by 100 and formats it with two decimals, but only when
 * the culture is InvariantCulture; for any other culture it returns empty text. ConvertFrom finds
 * the enum member whose ConvertTo text matches the input, ignoring case.
 */
using System;
using Solvania.Renvevel.DatabaseServices;
using System.Globalization;
using System.ComponentModel;

namespace Solvania.Renvevel.DatabaseServices {	
	public class LineWeightConverter : TypeConverter {
		/// <unmanaged>guimgmd.LineWeight.fromString(string)</unmanaged>
		public override bool CanConvertFrom(ITypeDescriptorContext context,
												   Type sourceType) {
			if (sourceType == typeof(string))
				return true;

			return base.CanConvertFrom(context, sourceType);
		}

		/// <unmanaged>guimgmd.LineWeight.fromString(string)</unmanaged>
		public override object ConvertFrom(ITypeDescriptorContext context,
										   CultureInfo culture,
										   object value) {
			// A non-string value fails this cast with InvalidCastException.
			string strVal = (string)value;

			// Null or empty input is handed to the base converter.
			if (string.IsNullOrEmpty(strVal))
				return base.ConvertFrom(context, culture, (object)value);

			Array arr = Enum.GetValues(typeof(LineWeight));

			// Every enum value is formatted with the caller's culture and compared with the input.
			// Under any culture other than InvariantCulture each formatted value is empty, so
			// nothing matches and a FormatException follows.
			for (int i = 0 ; i < arr.Length ; i++) {
				if (string.Compare(
						(string)ConvertTo(
						 context,
						 culture,
						 arr.GetValue(i),
						 typeof(string)),
						 strVal,
						 true,
						 System.Globalization.CultureInfo.InvariantCulture) == 0) {
					return arr.GetValue(i);
				}
			}
			throw new FormatException();
		}

		/// <unmanaged>guimgmd.LineWeight.asString()</unmanaged>
		public override object ConvertTo(ITypeDescriptorContext context,
										 CultureInfo culture,
										 object value,
										 Type destinationType) {
			if (destinationType == typeof(string)) {
				LineWeight val = (LineWeight)value;

				if(culture == CultureInfo.InvariantCulture) {
					// For example, a numeric value of 25 becomes 0.25 and is written as "0.25".
					Double dVal = ((Double)val)/100;
					return dVal.ToString("N2", culture);
				}
				return String.Empty;
			}

			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
