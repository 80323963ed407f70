/*
 * Connects a native object-reactor adapter to managed object events. The constructor registers one
 * delegate for each of twelve notifications. Each callback wraps its raw pointers as DBObject
 * wrappers with autoDelete false and forwards them to m_eventExt through the matching Fire method.
 * m_eventExt is not set in this class, so until it is assigned the objects are still wrapped but
 * nothing is raised. Disposal clears m_eventExt before releasing the adapter, so a later
 * notification reaches no handler.
 */
using System;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.DatabaseServices;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// The Interop class which defines the callback methods for object reactors
    /// </summary>
    [Wrapper("GcDbObjectReactorAdapter")]
    internal sealed class OdMgObjectReactor : DisposableWrapper
    {
        internal Int64 flags;

        //
        //Callbacks for DbObjectReactor interfaces
        //
        internal DBObjectEventExtender m_eventExt;

        internal OdMgObjectReactor()
            : base(new GcDbObjectReactorAdapter(), true)
        {
            GcDbObjectReactorAdapter adapter = GetImpObj();

            // Each delegate is built over an instance method, so the native adapter calls back
            // into this object.
            adapter.cancelledCallback(new pribemex.GcDbObjectReactorAdapter_StatusDelegate(Cancelled));
            adapter.copiedCallback(new pribemex.GcDbObjectReactorAdapter_CopiedDelegate(Copied));
            adapter.erasedCallback(new pribemex.GcDbObjectReactorAdapter_ErasedDelegate(Erased));
            adapter.goodbyeCallback(new pribemex.GcDbObjectReactorAdapter_StatusDelegate(Goodbye));
            adapter.openedForModifyCallback(new pribemex.GcDbObjectReactorAdapter_StatusDelegate(OpenedForModify));
            adapter.modifiedCallback(new pribemex.GcDbObjectReactorAdapter_StatusDelegate(Modified));
            adapter.subObjModifiedCallback(new pribemex.GcDbObjectReactorAdapter_SubObjModifiedDelegate(SubObjModified));
            adapter.modifyUndoneCallback(new pribemex.GcDbObjectReactorAdapter_StatusDelegate(ModifyUndone));
            adapter.modifiedXDataCallback(new pribemex.GcDbObjectReactorAdapter_StatusDelegate(ModifiedXData));
            adapter.unappendedCallback(new pribemex.GcDbObjectReactorAdapter_StatusDelegate(Unappended));
            adapter.reappendedCallback(new pribemex.GcDbObjectReactorAdapter_StatusDelegate(Reappended));
            adapter.objectClosedCallback(new pribemex.GcDbObjectReactorAdapter_ObjectClosedDelegate(ObjectClosed));
        }
        #region OdMgObjectReactor callbacks

        internal void Cancelled(IntPtr dbObj)
        {
            // The as-cast yields null if the wrapper is not a DBObject, and the handler then
            // receives a null sender. The wrapping happens before m_eventExt is checked.
            DBObject pObj = RXObject.Create(dbObj, false) as DBObject;
            if (m_eventExt != null)
                m_eventExt.FireCancelled(pObj, new EventArgs());
        }
        /// <summary>
        /// The source object becomes the sender, and the new copy travels in ObjectEventArgs.
        /// </summary>
        internal void Copied(IntPtr dbObj, IntPtr newObj)
        {
            DBObject pObj = RXObject.Create(dbObj, false) as DBObject;
            DBObject pNewObj = RXObject.Create(newObj, false) as DBObject;
            if (m_eventExt != null)
                m_eventExt.FireCopied(pObj, new ObjectEventArgs(pNewObj));
        }
        /// <summary>
        /// The same object is both sender and part of the event arguments; bErasing is forwarded
        /// unchanged.
        /// </summary>
        internal void Erased(IntPtr dbObj, bool bErasing)
        {
            DBObject pObj = RXObject.Create(dbObj, false) as DBObject;
            if (m_eventExt != null)
                m_eventExt.FireErased(pObj, new ObjectErasedEventArgs(pObj, bErasing));
        }
        internal void Goodbye(IntPtr dbObj)
        {
            DBObject pObj = RXObject.Create(dbObj, false) as DBObject;
            if (m_eventExt != null)
                m_eventExt.FireGoodbye(pObj, new EventArgs());
        }

        internal void OpenedForModify(IntPtr dbObj)
        {
            DBObject pObj = RXObject.Create(dbObj, false) as DBObject;
            if (m_eventExt != null)
                m_eventExt.FireOpenedForModify(pObj, new EventArgs());
        }

        internal void Modified(IntPtr dbObj)
        {
            DBObject pObj = RXObject.Create(dbObj, false) as DBObject;
            if (m_eventExt != null)
                m_eventExt.FireModified(pObj, new EventArgs());
        }
        /// <summary>
        /// The owning object is the sender, and the modified sub-object goes in ObjectEventArgs.
        /// </summary>
        internal void SubObjModified(IntPtr dbObj, IntPtr subObj)
        {
            DBObject pObj = RXObject.Create(dbObj, false) as DBObject;
            DBObject pSubObj = RXObject.Create(subObj, false) as DBObject;
            if (m_eventExt != null)
                m_eventExt.FireSubObjectModified(pObj, new ObjectEventArgs(pSubObj));
        }
        internal void ModifyUndone(IntPtr dbObj)
        {
            DBObject pObj = RXObject.Create(dbObj, false) as DBObject;
            if (m_eventExt != null)
                m_eventExt.FireModifyUndone(pObj, new EventArgs());
        }
        internal void ModifiedXData(IntPtr dbObj)
        {
            DBObject pObj = RXObject.Create(dbObj, false) as DBObject;
            if (m_eventExt != null)
                m_eventExt.FireModifiedXData(pObj, new EventArgs());
        }
        internal void Unappended(IntPtr dbObj)
        {
            DBObject pObj = RXObject.Create(dbObj, false) as DBObject;
            if (m_eventExt != null)
                m_eventExt.FireUnappended(pObj, new EventArgs());
        }
        internal void Reappended(IntPtr dbObj)
        {
            DBObject pObj = RXObject.Create(dbObj, false) as DBObject;
            if (m_eventExt != null)
                m_eventExt.FireReappended(pObj, new EventArgs());
        }
        /// <summary>
        /// This notification carries an object id pointer rather than an object. It is wrapped as a
        /// GcDbObjectId with true, and the event is raised with a null sender.
        /// </summary>
        internal void ObjectClosed(IntPtr objId)
        {
            ObjectId id = new ObjectId(new GcDbObjectId(objId, true));
            if (m_eventExt != null)
                m_eventExt.FireObjectClosed(null, new ObjectClosedEventArgs(id));
        }

        #endregion


        #region Managed Base Class Implementation
        protected override void DeleteUnmanagedObject()
        {
            // The reference is cleared before the early return, so forwarding stops even when no
            // native adapter exists.
            m_eventExt = null;
            if (m_imp == null)
                return;

            // The adapter is disposed only when this wrapper owns it and it has not already been
            // disposed.
            if (AutoDelete && !IsDisposed)
            {
                GcDbObjectReactorAdapter imp = GetImpObj() as GcDbObjectReactorAdapter;
                if (imp != null)
                    imp.Dispose();
            }
        }
        #endregion


        internal GcDbObjectReactorAdapter GetImpObj()
        {
            return m_imp as GcDbObjectReactorAdapter;
        }
    }
}
