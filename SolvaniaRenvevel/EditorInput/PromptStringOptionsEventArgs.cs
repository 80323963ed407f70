// PromptStringOptionsEventArgs.cs : declaration of the PromptStringOptionsEventArgs class

using System;

namespace Solvania.Renvevel.EditorInput
{
    /// <summary>
    /// Gives handlers the string prompt options before the prompt runs. Options is fixed at
    /// construction.
    /// </summary>
    public sealed class PromptStringOptionsEventArgs : EventArgs
    {
        internal PromptStringOptionsEventArgs(PromptStringOptions options)
        {
            Options = options;
        }

        public PromptStringOptions Options { get; }
    }

    public delegate void PromptStringOptionsEventHandler(object sender, PromptStringOptionsEventArgs e);
}
