using System;

using GcError = Gcad.PromptStatus;

namespace Solvania.Renvevel.EditorInput
{
  /// <summary>
  /// Represents the PromptResult returned when you call 
  /// <see cref="Editor.GetInteger(PromptIntegerOptions)"/>
  /// </summary>
  public sealed class PromptIntegerResult : PromptResult
  {
    /// <summary>
    /// Overloads differ only in how the status arrives; the value is stored as given.
    /// </summary>
    internal PromptIntegerResult(GcError status, string result, int value)
      : base(status, result)
    {
      mValue = value;
    }

    internal PromptIntegerResult(PromptStatus status, string result, int value)
      : base(status, result)
    {
      mValue = value;
    }

    internal PromptIntegerResult(int retcode, string stringResult, int value)
      : base(retcode, stringResult)
    {
      mValue = value;
    }

    internal override void SetValue(object value)
    {
      // Throws unless the value is a boxed int.
      mValue = (int)value;
    }

    /// <summary>
    /// This override of <code>Object.ToString()</code> 
    /// returns a string in which the <code>int</code> 
    /// result is reported.
    /// </summary>
    /// <returns>A string.</returns>
    public override String ToString()
    {
      return ToString(null);
    }

    /// <summary>
    /// This override of <code>IFormattable.ToString(string, IFormatProvider)</code> 
    /// returns a string in which the 
    /// <code>int</code> result is reported.
    /// </summary>
    /// <returns>A string.</returns>
    public string ToString(IFormatProvider provider)
    {
      // Output looks like "((OK,),7)" for status OK and value 7.
      return String.Format(provider, "(({0},),{1})", this.Status, mValue);
    }

    /// <summary>
    /// Returns the int value of the result (user input).
    /// </summary>
    public int Value
    {
      get
      {
        return mValue;
      }
    }

    private int mValue;
  }
}
