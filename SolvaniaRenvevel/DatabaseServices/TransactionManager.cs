using System;
using System.Linq;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// The TransactionManager handles all outstanding user-level transactions
    /// within one DBMod.  It is also the factory for creating new
    /// transactions.
    /// </summary>
    [Wrapper("AcDbTransactionManager")]
    public class TransactionManager : RXObject
    {
        internal GcDbTransactionManager GetImpObj()
        {
            return m_imp as GcDbTransactionManager;
        }

        protected internal TransactionManager(IntPtr unmanagedPointer, bool autoDelete) :
            base(new GcDbTransactionManager(unmanagedPointer, autoDelete), autoDelete) { }
        /// <summary>
        /// Wrappers built from a native manager never own it.
        /// </summary>
        protected internal TransactionManager(GcDbTransactionManager transMgr)
          : base(transMgr, false) { }

        /// <summary>
        /// Adds a newly created database resident object to the transaction manager for management.
        /// If this operation is successful the transaction manager
        /// assumes ownership of the object, i.e. if the transaction is Aborted then
        /// this object will be erased otherwise it will be Close()'d.
        /// This method only works for DBObjects which are database resident.
        /// This object will be closed once this transaction has ended.
        /// </summary>
        /// <param name="obj">The DBObject to add for management</param>
        /// <param name="add">
        /// If true, the object is added to the transaction manager's queue
        /// for management. If false, the object is removed from the previously
        /// added queue.
        /// </param>
        public virtual void AddNewlyCreatedDBObject(DBObject obj, bool add)
        {
            // obj must not be null; it is dereferenced before the call. A non-OK status is not
            // thrown here.
            ErrorStatus es = (ErrorStatus?)(m_imp as GcDbTransactionManager)?.addNewlyCreatedDBRObject(obj.GetImpObj(), add) ?? ErrorStatus.FailedWhileExecuting;
            // Once the manager accepts the object, the wrapper must not delete it. Removing an
            // object (add false) leaves its auto delete as it was.
            if (es == ErrorStatus.OK && add)
                obj.AutoDelete = false;
        }

        /// <summary>
        /// Method to retrieve all of the DBObjects currently open for this transaction manager.
        /// This method only retrieves objects for the current transaction.
        /// </summary>
        /// <returns>An array of all the currently open objects for this transaction manager.</returns>
        public virtual DBObjectCollection GetAllObjects()
        {
            GcDbObjectPtrArray objArray = new GcDbObjectPtrArray();
            // With no native manager an empty collection is returned instead of throwing.
            if (m_imp != null)
                Interop.Check((int)GetImpObj().getAllObjects(objArray));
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
        /// Opens an Object in the specified editing model.
        /// If the erased state is specified then it will be opened as
        /// specified otherwise it will raise an exception if opened.
        /// </summary>
        /// <param name="id">The ObjectId of the object to open.</param>
        /// <param name="mode">The OpenMode in which to open the DBObject</param>
        /// <param name="openErasedObject">
        /// If the object is to be opened even if it is erased, should be TRUE.
        /// If this flag is FALSE, you receive an eWasErased error when you gain access
        /// to an object that has been erased.
        /// </param>
        /// <returns>The opened DBObject</returns>
        public virtual DBObject GetObject(ObjectId id, OpenMode mode, bool openErasedObject)
        {
            return GetObject(id, mode, openErasedObject, false);
        }

        /// <summary>
        /// Gets an object from the transaction manager.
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
        /// to open the object. For read access, this should always be FALSE.
        /// </param>
        /// <returns>The opened DBObject.</returns>
        public virtual DBObject GetObject(ObjectId id, OpenMode mode, bool openErasedObject, bool forceOpenOnLockedLayer)
        {
            // Returns null instead of throwing when there is no native manager.
            if (m_imp != null)
                return GetObjectInternal(GetImpObj(), id, mode, openErasedObject, forceOpenOnLockedLayer);
            else
                return null;
        }

        /// <summary>
        /// Method to queue objects for a flush graphics operation.
        /// This method is here for completeness, since the underlying DBMod lower level objects
        /// use this method when they opened or closed a graphically displayed object.
        /// </summary>
        public virtual void QueueForGraphicsFlush()
        {
            if (m_imp != null)
                Interop.Check((int)GetImpObj().queueForGraphicsFlush());
        }

        /// <summary>
        /// Method for finding out how many active transactions there are.
        /// </summary>
        public virtual int NumberOfActiveTransactions
        {
            get
            {
                return GetImpObj()?.numActiveTransactions() ?? 0;
            }
        }


        /// <summary>
        /// Method to get the top transaciton on the transaction stack.
        /// </summary>
        public virtual Transaction TopTransaction
        {
            get
            {
                // Returns null with no active transactions rather than asking native code for a
                // top transaction.
                if (NumberOfActiveTransactions <= 0)
                    return null;

                GcTransaction trans = GetImpObj()?.topTransaction();
                if (trans == null)
                    return null;

                // A fresh wrapper every call, not owning native memory, so disposing it never
                // frees the native transaction.
                Transaction tr = new Transaction(trans);
                tr.AutoDelete = false;
                tr.m_pTransactionManager = this;
                return tr;
            }
        }

        /// <summary>
        /// Method to start a new transaction.
        /// </summary>
        /// <returns>
        /// A new Transaction object managed by this transaction manager.
        /// </returns>
        public virtual Transaction StartTransaction()
        {
            // A missing native manager gives a null native transaction, which is still wrapped.
            GcTransaction trans = GetImpObj()?.startTransaction();

            Transaction tr = new Transaction(trans);
            tr.m_pTransactionManager = this;
            return tr;
        }


        internal static DBObject GetObjectInternal(GcDbTransactionManager pTM, ObjectId id, OpenMode mode,
            bool openErased, bool forceOpenOnLockedLayer)
        {
            GcDbObjectId objId = id.GetImpObj();
            // A null id is rejected before anything is opened.
            if (objId.isNull())
                throw new Runtime.Exception(ErrorStatus.NullObjectId);

            GcDbObject pObj = null;

            // The locked layer check runs only for write opens without the force flag. The object
            // is first opened for read, outside the transaction, to find its layer.
            if (!forceOpenOnLockedLayer && mode == OpenMode.ForWrite)
            {
                pribemex.gcdbOpenObject(out pObj, objId, GcDb.OpenMode.kForRead);
                // The probe wrapper owns this read open and closes it when the using block ends,
                // before the real open below.
                using (DBObject dbobj = RXObject.Create(GcDbObject.swigRelease(pObj).Handle, true) as DBObject)
                {
                    // Only entities have a layer; other objects skip the check.
                    if (dbobj.GetImpObj().isKindOf(GcDbEntity.desc()))
                    {
                        GcDbObjectId layerId = GcDbEntity.cast(dbobj.GetImpObj()).layerId();
                        GcDbLayerTableRecord rec;
                        GcCxxAdapter.openLayerTableRecord(out rec, layerId, GcDb.OpenMode.kForRead, true);
                        using (LayerTableRecord layerRec = new LayerTableRecord(rec, true))
                        {
                            // Write access to an object on a locked layer is refused here, before
                            // the transaction opens it.
                            if (layerRec.IsLocked)
                                throw new Runtime.Exception(ErrorStatus.OnLockedLayer, "Layer is locked");
                        }
                    }
                }
            }

            // Clears the probe pointer so the transaction open starts from null.
            pObj = null;
            // The real open goes through the top transaction, which then owns the object; the
            // wrapper below is created without auto delete.
            Interop.Check((int)pTM.topTransaction().getObject(out pObj, objId, (GcDb.OpenMode)mode, openErased));
            return RXObject.Create(GcDbObject.swigRelease(pObj).Handle, false) as DBObject;
        }
        /// <summary>
        /// The manager never deletes native memory; disposing only detaches.
        /// </summary>
        protected override void DeleteUnmanagedObject()
        {
            Detach();
        }
    }
}
