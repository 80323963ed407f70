using System;

namespace Solvania.Renvevel.EditorInput
{
  /// <summary>
  /// Represents the arguments passed in the event 
  /// <see cref="Editor.PromptingForDistance"/>
  /// </summary>
  public sealed class PromptDistanceOptionsEventArgs : EventArgs
  {
    /// <summary>
    /// Holds the options passed to a distance prompt so handlers can inspect them before the prompt
    /// runs.
    /// </summary>
    internal PromptDistanceOptionsEventArgs(PromptDistanceOptions options)
    {
      Options = options;
    }

    /// <summary>
    /// The PromptDistanceOptions
    /// </summary>
    public PromptDistanceOptions Options
    {
      get;
      private set;
    }
  }

  public delegate void PromptDistanceOptionsEventHandler(object sender, PromptDistanceOptionsEventArgs e);
}
