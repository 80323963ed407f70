using System;

namespace Solvania.Renvevel.EditorInput
{
  /// <summary>
  /// Represents the arguments passed in the event 
  /// <see cref="Editor.PromptedForEntity"/>
  /// </summary>
  public sealed class PromptEntityResultEventArgs : EventArgs
  {
    /// <summary>
    /// Carries the entity result to handlers of the prompted event.
    /// </summary>
    internal PromptEntityResultEventArgs(PromptEntityResult result)
    {
      Result = result;
    }

    /// <summary>
    /// The PromptEntityResult.
    /// </summary>
    public PromptEntityResult Result
    {
      get;
      private set;
    }
  }

  public delegate void PromptEntityResultEventHandler(object sender, PromptEntityResultEventArgs e);
}
