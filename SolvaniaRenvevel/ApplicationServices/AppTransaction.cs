/*
 * Transaction subclass that keeps its owning TransactionManager, hands it to the base class at
 * construction, and calls that manager's FlushGraphics before every commit.
 */
using Solvania.Renvevel.DatabaseServices;

namespace Solvania.Renvevel.ApplicationServices
{
    // The application transaction object.

    internal sealed class AppTransaction : Transaction
    {
        private TransactionManager m_mgr;

        internal AppTransaction(System.IntPtr unmanagedPointer,
                                bool autoDelete,
                                TransactionManager mgr)
            : base(unmanagedPointer, autoDelete)
        {
            m_mgr = mgr;
            this.SetTransactionManager(mgr);
        }

        // Overrides Commit().
        //
        public override void Commit()
        {
            // mgr is not null-checked in the constructor, so a null manager makes Commit throw
            // here before base.Commit runs.
            m_mgr.FlushGraphics();
            base.Commit();
        }

        // Get the Transaction manager that is owning this Transaction

        public override TransactionManager TransactionManager => m_mgr;
    }
}
