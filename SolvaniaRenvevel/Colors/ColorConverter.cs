/*
 * Type converter for Color that performs no conversion: it accepts no source type and returns null
 * from both conversion directions.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace Solvania.Renvevel.Colors;

/// <summary>
/// Implements a type converter for the Color type.
/// </summary>
public class ColorConverter : TypeConverter
{
  public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
      return false;
  }

  public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
      return null;
  }

  /// <summary>
  /// Returns null for every value and destination type.
  /// </summary>
  public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
      return null;
  }
}
