using System;

using GcError = Gcad.PromptStatus;

namespace Solvania.Renvevel.EditorInput
{
  /// <summary>
  /// Represents the PromptResult returned when you call 
  /// <see cref="Editor.GetDistance(PromptDistanceOptions)"/>
  /// and 
  /// <see cref="Editor.GetDouble(PromptDoubleOptions)"/>
  /// </summary>
  public sealed class PromptDoubleResult : PromptResult
  {
    /// <summary>
    /// Three overloads take the status as a native status, a managed enum or a raw return code; all
    /// store the value unchanged.
    /// </summary>
    internal PromptDoubleResult(GcError status, string result, double value)
      : base(status, result)
    {
      mValue = value;
    }

    internal PromptDoubleResult(PromptStatus status, string result, double value)
      : base(status, result)
    {
      mValue = value;
    }

    internal PromptDoubleResult(int retcode, string stringResult, double value)
      : base(retcode, stringResult)
    {
      mValue = value;
    }

    /// <summary>
    /// The cast throws InvalidCastException unless the object is a boxed double; a boxed int or
    /// float is rejected.
    /// </summary>
    internal override void SetValue(object value)
    {
      mValue = (double)value;
    }

    /// <summary>
    /// This override of <code>Object.ToString()</code> 
    /// returns a string in which the 
    /// <code>double</code> result is reported.
    /// </summary>
    /// <returns>A string.</returns>
    public override String ToString()
    {
      return ToString(null);
    }

    /// <summary>
    /// This override of <code>IFormattable.ToString(string, IFormatProvider)</code> 
    /// returns a string in which the 
    /// <code>double</code> result is reported.
    /// </summary>
    /// <returns>A string.</returns>
    public string ToString(IFormatProvider provider)
    {
      // Output looks like "((OK,),2.5)" for status OK and value 2.5; the provider affects only the
      // number.
      return String.Format(provider, "(({0},),{1})", this.Status, mValue);
    }

    /// <summary>
    ///  Gets the double value of the result (user input).
    /// </summary>
    public double Value
    {
      get
      {
        return mValue;
      }
    }

    private double mValue;
  }
}
