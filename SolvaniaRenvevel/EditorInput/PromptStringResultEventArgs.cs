// PromptStringResultEventArgs.cs : declaration of the PromptStringResultEventArgs class

using System;

namespace Solvania.Renvevel.EditorInput
{
    /// <summary>
    /// Hands the PromptResult of a string prompt to handlers. Result is read-only after
    /// construction.
    /// </summary>
    public sealed class PromptStringResultEventArgs : EventArgs
    {
        internal PromptStringResultEventArgs(PromptResult result)
        {
            Result = result;
        }

        public PromptResult Result { get; }
    }

    public delegate void PromptStringResultEventHandler(object sender, PromptStringResultEventArgs e);
}
