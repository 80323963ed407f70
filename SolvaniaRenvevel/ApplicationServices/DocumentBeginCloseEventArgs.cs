/*
 * Event data for the start of a document close; a handler calls Veto to set a flag that internal
 * code reads through IsVetoed.
 */
using System;

namespace Solvania.Renvevel.ApplicationServices
{
    public sealed class DocumentBeginCloseEventArgs : System.EventArgs
    {
        private bool m_veto;

        internal bool IsVetoed { get { return m_veto; } }

        public DocumentBeginCloseEventArgs()
        {
            m_veto = false;
        }

        public void Veto()
        {
            m_veto = true;
        }
    }

    public delegate void DocumentBeginCloseEventHandler(object sender, DocumentBeginCloseEventArgs e);
}
