/*
 * Releases a document lock once, on Dispose or finalization, by passing the document's underlying
 * object to unlockDocument.
 */
using System;


namespace Solvania.Renvevel.ApplicationServices
{
    public sealed class DocumentLock : IDisposable
    {
        private Document m_doc;

        internal DocumentLock(Document doc) 
        {
            m_doc = doc;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~DocumentLock()
        {
            Dispose(false);
        }

        private void Dispose(bool disposing)
        {
            if (m_doc == null)
                return;
            pribemex.gcDocManagerPtr().unlockDocument(m_doc.GetImpObj());
            // Clearing the reference makes any later Dispose or finalizer call return early, so
            // the document is unlocked only once.
            m_doc = null;
        }
    }
}
