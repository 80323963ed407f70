using System;

namespace Solvania.Renvevel.EditorInput
{
  /// <summary>
  /// Represents the arguments passed in the event <see cref="Editor.PromptingForKeywords"/>
  /// </summary>
  public sealed class PromptKeywordOptionsEventArgs : EventArgs
  {
    /// <summary>
    /// Carries the keyword prompt options to handlers of the prompting event.
    /// </summary>
    internal PromptKeywordOptionsEventArgs(PromptKeywordOptions options)
    {
      Options = options;
    }

    /// <summary>
    /// The PromptKeywordOptions.
    /// </summary>
    public PromptKeywordOptions Options
    {
      get;
      private set;
    }
  }

  public delegate void PromptKeywordOptionsEventHandler(object sender, PromptKeywordOptionsEventArgs e);
}
