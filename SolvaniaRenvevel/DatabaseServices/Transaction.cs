using System;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.GraphicsInterface;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Represents a database transaction
    /// </summary>
    [Wrapper("AcTransaction")]
    public class Transaction: RXObject
    {
        internal TransactionManager m_pTransactionManager;

        /// <summary>
        /// Returns null when the wrapped object is not a GcTransaction.
        /// </summary>
        internal GcTransaction GetImpObj()
        {
            return m_imp as GcTransaction;
        }
        protected internal Transaction(IntPtr unmanagedPointer, bool autoDelete) :
            base(new GcTransaction(unmanagedPointer, autoDelete), autoDelete) { }

        /// <summary>
        /// Wrappers built this way own the native transaction by default; TopTransaction turns
        /// native ownership off on the ones it hands out.
        /// </summary>
        internal Transaction(GcTransaction transaction) :
            base(transaction, true)
        {
        }

        /// <summary>
        /// Sets the transaction manager for this transaction.
        /// </summary>
        /// <param name="pTransactionManager">A TransactionManager object</param>
        protected virtual void SetTransactionManager(TransactionManager pTransactionManager)
        {
            // Abort, Commit, GetObject and disposal all go through this manager, so it must be set
            // before any of them is used.
            m_pTransactionManager = pTransactionManager;
        }
        /// <summary>
        /// Undoes all the changes made in this transaction
        /// </summary>
        public virtual void Abort()
        {
            // Only the top transaction may be aborted; nested ones must end first or
            // NotTopTransaction is thrown.
            CheckTopTransaction();
            // A missing native manager is reported as FailedWhileExecuting rather than skipped.
            ErrorStatus es = (ErrorStatus?)this.TransactionManager.GetImpObj()?.abortTransaction() ?? ErrorStatus.FailedWhileExecuting;
            // After a successful abort, disposal must not abort again, so automatic cleanup is
            // switched off before any error is raised.
            if (es == ErrorStatus.OK)
                AutoDelete = false;
            Interop.Check((int)es);
        }

        /// <summary>
        /// Commits all the changes made in this transaction
        /// </summary>
        public virtual void Commit()
        {
            // Same top-only rule as Abort.
            CheckTopTransaction();
            // get the old env value
            int dbmod = 0;
            // The database's dbmod value is saved before ending the transaction and written back
            // afterward, so committing leaves that value as it was.
            GcDbDatabase db = HostApplicationServices.WorkingDatabase.GetImpObj();
            if (db != null)
                dbmod = GcCxxAdapter.getDbmod(db);

            ErrorStatus es = (ErrorStatus?)this.TransactionManager.GetImpObj()?.endTransaction() ?? ErrorStatus.FailedWhileExecuting;

            // restore env value
            if (db != null)
                GcCxxAdapter.setDbmod(db, dbmod);

            // After a successful commit, disposal must not abort, so automatic cleanup is switched
            // off; on failure it stays on and disposal aborts.
            if (es == ErrorStatus.OK)
                AutoDelete = false;
            Interop.Check((int)es);
        }

        /// <summary>
        /// Adds a newly created database resident object to the transaction manager for management.
        /// If this operation is successful the transaction manager(and hence the transaction)
        /// assumes ownership of the object, i.e. if the transaction is Aborted then
        /// this object will be erased and the transaction Committed this object will be Close()'d.
        /// This method only works for DBObjects which are database resident.
        /// </summary>
        /// <param name="obj">The DBObject to add for management</param>
        /// <param name="add">
        ///  If true, the object is added to the transaction manager's queue
        /// for management. If false, the object is removed from the previously
        /// added queue.
        /// </param>
        public virtual void AddNewlyCreatedDBObject(DBObject obj, bool add)
        {
            // Ownership handling, including turning off the object's auto delete, is done by the
            // manager.
            TransactionManager.AddNewlyCreatedDBObject(obj, add);
        }

        /// <summary>
        /// Gets all objects from this transaction
        /// </summary>
        /// <returns>A collection of all DBObject(s) opened by this transaction</returns>
        public DBObjectCollection GetAllObjects()
        {
            GcDbObjectPtrArray objArray = new GcDbObjectPtrArray();

            // A missing native transaction becomes FailedWhileExecuting, and Check throws before
            // the collection is built.
            ErrorStatus es = (ErrorStatus?)GetImpObj()?.getAllObjects(objArray) ?? ErrorStatus.FailedWhileExecuting;
            Interop.Check((int)es);
            return new DBObjectCollection(objArray, true);
        }

        /// <summary>
        /// Opens a DBObject in the DBMod editing model.
        /// </summary>
        /// <param name="id">The ObjectId of the object to open.</param>
        /// <param name="mode">The OpenMode in which to open the DBObject</param>
        /// <returns>The opened DBObject</returns>
        public virtual DBObject GetObject(ObjectId id, OpenMode mode)
        {
            return GetObject(id, mode, false, false);
        }

        /// <summary>
        /// Opens an Object in the specified editing model. If the erased state is specified
        /// then it will be opened as specified otherwise it will raise an exception if opened.
        /// </summary>
        /// <param name="id">The ObjectId of the object to open.</param>
        /// <param name="mode">The OpenMode in which to open the DBObject</param>
        /// <param name="openErasedObject">If the object is to be opened even if it is erased, should be TRUE.
        ///    If this flag is FALSE, you receive an eWasErased error when you gain access
        ///    to an object that has been erased.
        /// </param>
        /// <returns>The opened DBObject</returns>
        public virtual DBObject GetObject(ObjectId id, OpenMode mode, bool openErasedObject)
        {
            return GetObject(id, mode, openErasedObject, false);
        }

        /// <summary>
        /// Gets an object from the transaction
        /// </summary>
        /// <param name="id">The ObjectId of the object to open.</param>
        /// <param name="mode">The OpenMode in which to open the DBObject.</param>
        /// <param name="openErasedObject">
        /// If the object is to be opened even if it is erased, should be TRUE.
        /// If this flag is FALSE, you receive an eWasErased error when you gain access
        /// to an object that has been erased.
        /// </param>
        /// <param name="forceOpenOnLockedLayer">
        /// If the object should be opened even if its layer is locked.
        /// If this flag is FALSE, you receive an eOnLockedLayer error when you attempt
        /// to open the object.For read access, this should always be FALSE.
        /// </param>
        /// <returns>The opened DBObject.</returns>
        public virtual DBObject GetObject(ObjectId id, OpenMode mode, bool openErasedObject, bool forceOpenOnLockedLayer)
        {
            // Objects can only be opened through the top transaction.
            CheckTopTransaction();
            return this.TransactionManager.GetObject(id, mode, openErasedObject, forceOpenOnLockedLayer);
        }


        /// <summary>
        /// returns the TransactionManager associated with this transaction
        /// </summary>
        public virtual TransactionManager TransactionManager
        {
            get
            {
                return m_pTransactionManager;
            }
        }

        /// <summary>
        /// Native memory ownership is released first. A transaction that was already committed or
        /// aborted is only detached. One still live is aborted here, so disposing without Commit
        /// undoes its changes. The manager link is cleared and the wrapper detached before any
        /// error is thrown, so a failed abort still leaves it detached.
        /// </summary>
        protected override void DeleteUnmanagedObject()
        {
            bool autoDelete = AutoDelete;
            GetImpObj()?.setIsCMemOwn(false);
            if (!autoDelete)
            {
                m_pTransactionManager = null;
                Detach();
            }
            else
            {
                CheckTopTransaction();
                ErrorStatus es = (ErrorStatus?)this.TransactionManager.GetImpObj()?.abortTransaction() ?? ErrorStatus.FailedWhileExecuting;
                m_pTransactionManager = null;
                Detach();
                Interop.Check((int)es);
            }
        }

        /// <summary>
        /// Throws an exception if this is not the top transaction on the stack
        /// </summary>
        private void CheckTopTransaction()
        {
            // A null top, when no transactions are active, is treated the same as a mismatch. The
            // comparison is by reference, while TopTransaction builds a new wrapper on every call.
            Transaction pTopTransaction = this.TransactionManager.TopTransaction;
            if (pTopTransaction == null || this != pTopTransaction)
                throw new Runtime.Exception(ErrorStatus.NotTopTransaction);
        }
    }
}
