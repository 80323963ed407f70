using System;

namespace Solvania.Renvevel.EditorInput
{
  /// <summary>
  /// Represents the arguments passed in the event <see cref="Editor.PromptedForDouble"/>
  /// </summary>
  public sealed class PromptDoubleResultEventArgs : EventArgs
  {
    /// <summary>
    /// Carries the finished double result to handlers of the prompted event.
    /// </summary>
    internal PromptDoubleResultEventArgs(PromptDoubleResult result)
    {
      Result = result;
    }

    /// <summary>
    /// The PromptDoubleResult.
    /// </summary>
    public PromptDoubleResult Result
    {
      get;
      private set;
    }
  }

  public delegate void PromptDoubleResultEventHandler(object sender, PromptDoubleResultEventArgs e);
}
