using System;

namespace Solvania.Renvevel.EditorInput
{
  /// <summary>
  /// Represents the arguments passed in the event 
  /// <see cref="Editor.PromptingForInteger"/>
  /// </summary>
  public sealed class PromptIntegerOptionsEventArgs : EventArgs
  {
    /// <summary>
    /// Carries the integer prompt options to handlers of the prompting event.
    /// </summary>
    internal PromptIntegerOptionsEventArgs(PromptIntegerOptions options)
    {
      Options = options;
    }

    /// <summary>
    /// The PromptIntegerOptions.
    /// </summary>
    public PromptIntegerOptions Options
    {
      get;
      private set;
    }
  }

  public delegate void PromptIntegerOptionsEventHandler(object sender, PromptIntegerOptionsEventArgs e);
}
