using System;

namespace Solvania.Renvevel.EditorInput
{
  /// <summary>
  /// Represents the arguments passed in the event 
  /// <see cref="Editor.EndingPromptForEntity"/>
  /// </summary>
  public sealed class PromptForEntityEndingEventArgs : EventArgs
  {
    /// <summary>
    /// The selection set service is kept so handlers can change the pick before the prompt ends.
    /// </summary>
    private GcEdSelectionSetService mpSelSetService = null;

    internal PromptForEntityEndingEventArgs(PromptEntityResult result,
      GcEdSelectionSetService service)
    {
      Result = result;
      mpSelSetService = service;
    }

    /// <summary>
    /// Removes the selected object or reference for which 
    /// your application prompted the user 
    /// that supplied incorrect input.
    /// </summary>
    public void RemoveSelectedObject()
    {
      // Index 0 is the only entry, since a single-entity prompt holds exactly one pick.
      mpSelSetService.remove(0);
    }

    /// <summary>
    /// When the user selects a reference, this method removes the reference,
    /// and replaces it with the object from inside of the reference.
    /// </summary>
    /// <param name="newValue">The new object to replace the 
    /// old value in the selection set.</param>
    public void ReplaceSelectedObject(SelectedObject newValue)
    {
      // The old entry is removed before the new one is added, so index 0 then refers to the
      // replacement.
      mpSelSetService.remove(0);
      mpSelSetService.add(newValue.GetResbuf());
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

  public delegate void PromptForEntityEndingEventHandler(object sender, PromptForEntityEndingEventArgs e);
}
