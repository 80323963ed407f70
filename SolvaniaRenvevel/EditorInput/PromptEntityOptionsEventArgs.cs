using System;

namespace Solvania.Renvevel.EditorInput
{
  /// <summary>
  /// Represents the arguments passed in the event 
  /// <see cref="Editor.PromptingForEntity"/>
  /// </summary>
  public sealed class PromptEntityOptionsEventArgs : EventArgs
  {
    /// <summary>
    /// Carries the entity prompt options to handlers of the prompting event.
    /// </summary>
    internal PromptEntityOptionsEventArgs(PromptEntityOptions options)
    {
      Options = options;
    }

    /// <summary>
    /// The PromptEntityOptions.
    /// </summary>
    public PromptEntityOptions Options
    {
      get;
      private set;
    }
  }

  public delegate void PromptEntityOptionsEventHandler(object sender, PromptEntityOptionsEventArgs e);
}
