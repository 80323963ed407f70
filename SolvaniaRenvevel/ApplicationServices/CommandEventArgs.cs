/*
 * Event data carrying a command's global name for CommandEventHandler delegates; only internal
 * code can set the name.
 */
using System;

namespace Solvania.Renvevel.ApplicationServices
{

    public sealed class CommandEventArgs : System.EventArgs
    {
        private string m_globalCommandName;

        internal CommandEventArgs(string globalCommandName)
        {
            m_globalCommandName = globalCommandName;
        }

        /// <summary>
        /// The public constructor leaves GlobalCommandName null.
        /// </summary>
        public CommandEventArgs() : base()
        {
        }

        // Gets the global command name.
        public string GlobalCommandName
        {
            get { return m_globalCommandName; }
        }
    }

    public delegate void CommandEventHandler(object sender, CommandEventArgs e);
}
