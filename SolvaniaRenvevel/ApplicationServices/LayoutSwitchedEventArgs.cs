/*
 * Event data naming the layout switched to, set once by internal code and read through NewLayout
 * by LayoutSwitchedEventHandler delegates.
 */
using System;

namespace Solvania.Renvevel.ApplicationServices
{
    public sealed class LayoutSwitchedEventArgs : System.EventArgs
    {
        private string m_newLayout;

        internal LayoutSwitchedEventArgs(string newLayout)
        {
            m_newLayout = newLayout;
        }

        // Gets the new layout.
        public string NewLayout { get { return m_newLayout; } }
    }

    public delegate void LayoutSwitchedEventHandler(object sender, LayoutSwitchedEventArgs e);
}
