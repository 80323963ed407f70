using System;

namespace Solvania.Renvevel.EditorInput
{
  /// <summary>
  /// Represents the arguments passed in the event 
  /// <see cref="Editor.PromptedForInteger"/>
  /// </summary>
  public sealed class PromptIntegerResultEventArgs : EventArgs
  {
    /// <summary>
    /// Carries the integer result to handlers of the prompted event.
    /// </summary>
    internal PromptIntegerResultEventArgs(PromptIntegerResult result)
    {
      Result = result;
    }

    /// <summary>
    /// The PromptIntegerResult.
    /// </summary>
    public PromptIntegerResult Result
    {
      get;
      private set;
    }
  }

  public delegate void PromptIntegerResultEventHandler(object sender, PromptIntegerResultEventArgs e);
}
