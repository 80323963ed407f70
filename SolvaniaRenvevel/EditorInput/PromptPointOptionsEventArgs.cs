using System;

namespace Solvania.Renvevel.EditorInput
{
    /**<summary>
     * Provides access to a PromptPointOptions object as an event.
     * </summary>
     */
    public sealed class PromptPointOptionsEventArgs : EventArgs
    {
        /// <summary>
        /// The options object is kept by reference and not copied.
        /// </summary>
        internal PromptPointOptionsEventArgs(PromptPointOptions options)
        {
            Options = options;
        }

        public PromptPointOptions Options { get; }
    }

    public delegate void PromptPointOptionsEventHandler(object sender, PromptPointOptionsEventArgs e);
}
