/*
 * Application-level transaction manager over a native GcTransactionManager. TopTransaction and
 * StartTransaction wrap native transaction pointers in AppTransaction objects linked back to this
 * manager, and the graphics methods forward to the native object while it is held.
 */
using System;

using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.ApplicationServices.Core;

namespace Solvania.Renvevel.ApplicationServices
{
    [Wrapper("AcTransactionManager")]
    public sealed class TransactionManager : DatabaseServices.TransactionManager
    {
        internal TransactionManager(IntPtr unmanagedPointer, bool autoDelete) :
            base(new GcTransactionManager(unmanagedPointer, false))
        {
        }

        public override DatabaseServices.Transaction TopTransaction
        {
            get 
            { 
                // A new wrapper is made on each read, and it passes false where StartTransaction
                // passes true.
                return new AppTransaction(GetImpObj().topTransaction().getGcIntPtr(), false, this); 
            }
        }

        public override DatabaseServices.Transaction StartTransaction()
        {
            return new AppTransaction(GetImpObj().startTransaction().getGcIntPtr(), true, this); 
        }

        public void EnableGraphicsFlush(bool doEnable)
        {
            GetImpObj()?.enableGraphicsFlush(doEnable);
        }

        public void FlushGraphics()
        {
            GetImpObj()?.flushGraphics();
        }

        protected sealed override void DeleteUnmanagedObject()
        {
            // Only the reference is dropped. Afterwards GetImpObj returns null, and the two
            // graphics methods do nothing.
            m_imp = null;
        }

        internal GcTransactionManager GetImpObj()
        {
            return m_imp as GcTransactionManager;
        }
    }
}
