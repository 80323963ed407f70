/*
 * Event data for a layout switch, holding the new and old layout names for
 * LayoutSwitchingEventHandler delegates.
 */
using System;

namespace Solvania.Renvevel.ApplicationServices
{
    public sealed class LayoutSwitchingEventArgs : System.EventArgs
    {
        private string m_newLayout;
        private string m_oldLayout;

        /// <summary>
        /// The new name comes first, then the old; passing them in the other order swaps NewLayout
        /// and OldLayout.
        /// </summary>
        internal LayoutSwitchingEventArgs(string newLayout, string oldLayout)
        {
            m_newLayout = newLayout;
            m_oldLayout = oldLayout;
        }

        // Gets the new layout.
        public string NewLayout { get { return m_newLayout; } }

        // Gets the old layout.
        public string OldLayout { get { return m_oldLayout; } }
    }

    public delegate void LayoutSwitchingEventHandler(object sender, LayoutSwitchingEventArgs e);
}
