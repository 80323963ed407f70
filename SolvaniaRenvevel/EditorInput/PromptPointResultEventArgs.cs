using System;

namespace Solvania.Renvevel.EditorInput
{
    /**<summary>
     * Provides access to a PromptPointResult object as an event.
     * </summary>
     */
    public sealed class PromptPointResultEventArgs : EventArgs
    {
        /// <summary>
        /// The result object is kept by reference and not copied.
        /// </summary>
        internal PromptPointResultEventArgs(PromptPointResult result)
        {
            Result = result;
        }

        public PromptPointResult Result { get; }
    }

    public delegate void PromptPointResultEventHandler(object sender, PromptPointResultEventArgs e);
}
