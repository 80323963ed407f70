using System;

namespace Solvania.Renvevel.EditorInput
{
  /// <summary>
  /// Represents the arguments passed in the event 
  /// <see cref="Editor.PromptingForDouble"/>
  /// </summary>
  public sealed class PromptDoubleOptionsEventArgs : EventArgs
  {
    /// <summary>
    /// Carries the double prompt options to handlers of the prompting event.
    /// </summary>
    internal PromptDoubleOptionsEventArgs(PromptDoubleOptions options)
    {
      Options = options;
    }

    /// <summary>
    /// The PromptDoubleOptions.
    /// </summary>
    public PromptDoubleOptions Options
    {
      get;
      private set;
    }
  }

  public delegate void PromptDoubleOptionsEventHandler(object sender, PromptDoubleOptionsEventArgs e);
}
