using System;

namespace Solvania.Renvevel.EditorInput
{
  /// <summary>
  /// Represents the arguments passed in the event 
  /// <see cref="Editor.PromptedForNestedEntity"/>
  /// </summary>
  public sealed class PromptNestedEntityResultEventArgs : EventArgs
  {
    /// <summary>
    /// Carries the nested entity result to handlers of the prompted event.
    /// </summary>
    internal PromptNestedEntityResultEventArgs(PromptNestedEntityResult result)
    {
      Result = result;
    }

    /// <summary>
    /// The PromptNestedEntityResult.
    /// </summary>
    public PromptNestedEntityResult Result
    {
      get;
      private set;
    }
  }

  public delegate void PromptNestedEntityResultEventHandler(object sender, PromptNestedEntityResultEventArgs e);
}
