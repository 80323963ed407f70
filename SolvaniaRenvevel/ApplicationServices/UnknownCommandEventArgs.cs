/*
 * Event data for UnknownCommandEventHandler carrying a global command name; unlike
 * CommandEventArgs it has no public constructor, so only internal code creates it.
 */
using System;

namespace Solvania.Renvevel.ApplicationServices
{
    public sealed class UnknownCommandEventArgs : System.EventArgs
    {
        private string m_globalCommandName;

        internal UnknownCommandEventArgs(string globalCommandName)
        {
            m_globalCommandName = globalCommandName;
        }

        // Gets the global command name.
        //
        public string GlobalCommandName { get { return m_globalCommandName; } }
    }

    public delegate void UnknownCommandEventHandler(object sender, UnknownCommandEventArgs e);
}
