/*
 * Event data holding the first line to be evaluated, set by internal code and read through
 * FirstLine by LispWillStartEventHandler delegates.
 */
using System;

namespace Solvania.Renvevel.ApplicationServices
{
        public sealed class LispWillStartEventArgs : System.EventArgs
        {
            private string m_firstLine;

            internal LispWillStartEventArgs(string firstLine)
            {
                m_firstLine = firstLine;
            }

            // Gets the first line that will be evaluated.  
            //
            public string FirstLine { get { return m_firstLine; } }
        }

    public delegate void LispWillStartEventHandler(object sender, LispWillStartEventArgs e);
}
