// PromptSelectionResultEventArgs.cs : declaration of the PromptSelectionResultEventArgs class

using System;

namespace Solvania.Renvevel.EditorInput
{
    /// <summary>
    /// Hands a finished selection result to handlers. Result is fixed at construction.
    /// </summary>
    public sealed class PromptSelectionResultEventArgs : EventArgs
    {
        internal PromptSelectionResultEventArgs(PromptSelectionResult result)
        {
            Result = result;
        }

        public PromptSelectionResult Result { get; }
    }

    public delegate void PromptSelectionResultEventHandler(object sender, PromptSelectionResultEventArgs e);
}
