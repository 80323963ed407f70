using System;

namespace Solvania.Renvevel.EditorInput
{
  /// <summary>
  /// Represents the arguments passed in the event 
  /// <see cref="Editor.PromptingForNestedEntity"/>
  /// </summary>
  public sealed class PromptNestedEntityOptionsEventArgs : EventArgs
  {
    /// <summary>
    /// Carries the nested entity prompt options to handlers of the prompting event.
    /// </summary>
    internal PromptNestedEntityOptionsEventArgs(PromptNestedEntityOptions options)
    {
      Options = options;
    }

    /// <summary>
    /// The PromptNestedEntityOptions.
    /// </summary>
    public PromptNestedEntityOptions Options
    {
      get;
      private set;
    }
  }

  public delegate void PromptNestedEntityOptionsEventHandler(object sender, PromptNestedEntityOptionsEventArgs e);
}
