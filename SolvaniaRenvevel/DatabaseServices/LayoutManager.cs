/*
 * Wraps the native layout manager, forwarding layout queries and edits such as count, create,
 * copy, clone, rename, delete and make current for a database picked by GetImpDb: the one given at
 * construction, otherwise the working database at the time of each call. Managed events are kept
 * in one EventHandlerList keyed by a static object per event. Adding a handler sets that event's
 * bit in the flags of a single LayoutManagerReactorImpl, which is created, registered with the
 * native manager and given this manager on first use. Removing an event's last handler clears its
 * bit, and once no bits remain the reactor is unregistered and disposed. Cleanup, run from the
 * finalizer or DeleteUnmanagedObject, releases every bit and disposes the handler list.
 */
using System;
using System.ComponentModel;

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbLayoutManager")]
    public class LayoutManager : RXObject
    {
        /// <summary>
        /// Filled lazily by Current and reused afterwards; being internal, other code in the
        /// assembly can also read or reset it.
        /// </summary>
        internal static LayoutManager m_currentLayoutManager = null;
        /// <summary>
        /// One key object per event for m_eventHandlerList; only reference identity matters, so
        /// each must stay a distinct instance.
        /// </summary>
        static readonly object layoutCreatedEventKey = new object();
        static readonly object layoutToBeRemovedEventKey = new object();
        static readonly object layoutRemovedEventKey = new object();
        static readonly object abortLayoutRemovedEventKey = new object();
        static readonly object layoutToBeCopiedEventKey = new object();


        static readonly object layoutCopiedEventKey = new object();
        static readonly object abortLayoutCopiedEventKey = new object();
        static readonly object layoutToBeRenamedEventKey = new object();
        static readonly object layoutRenamedEventKey = new object();
        static readonly object abortLayoutRenameEventKey = new object();
        static readonly object layoutSwitchedEventKey = new object();
        static readonly object plotStyleTableChangedEventKey = new object();
        static readonly object layoutsReorderedEventKey = new object();
        static readonly object refreshLayoutTabsEventKey = new object();

        /// <summary>
        /// Each flag is its own power of two, so they combine in the reactor's flags by bitwise OR
        /// and clear independently; the value 1 is not used by any event here.
        /// </summary>
        const long kAbortLayoutCopiedFlag = 2;
        const long kAbortLayoutRemovedFlag = 4;
        const long kLayoutCreatedFlag = 8;
        const long kLayoutRemovedFlag = 16;
        const long kLayoutSwitchedFlag = 32;
        const long kLayoutToBeCopiedFlag = 64;
        const long kLayoutToBeRemovedFlag = 128;
        const long kAbortLayoutRenameFlag = 256;
        const long kLayoutRenamedFlag = 512;
        const long kLayoutToBeRenamedFlag = 1024;
        const long kLayoutCopiedFlag = 2048;
        const long kPlotStyleTableChangedFlag = 4096;
        const long kLayoutsReorderedFlag = 8192;
        const long kRefreshLayoutTabsFlag = 16384;

        /// <summary>
        /// Holds the handlers of every event in one list; Cleanup disposes it and sets it to null.
        /// </summary>
        EventHandlerList m_eventHandlerList = new EventHandlerList();

        /// <summary>
        /// When null, GetImpDb falls back to HostApplicationServices.WorkingDatabase at each call,
        /// so the manager follows whichever database is working at that moment.
        /// </summary>
        Database m_db;

        /// <summary>
        /// Shared by all events; null until the first handler is added and again after the last
        /// flag is released.
        /// </summary>
        LayoutManagerReactorImpl m_pReactor;

        #region Constructors

        #region Protected

        /// <summary>
        /// Wraps the pointer with autoDelete false and binds the manager to db, so its operations
        /// target db instead of the working database.
        /// </summary>
        protected internal LayoutManager(IntPtr pImpObj, Database db)
            :
        this(pImpObj, false)
        {
            m_db = db;
        }

        #endregion

        #region Internal

        internal LayoutManager(IntPtr unmanagedPointer, bool autoDelete)
            : this(new GcDbLayoutManager(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        internal LayoutManager(GcDbLayoutManager gcImp, bool autoDelete)
             : base(gcImp, autoDelete)
        {
            // With no bound database, every operation uses the working database.
            m_db = null;
        }

        #endregion

        #endregion

        #region Destructor

        ~LayoutManager()
        {
            // Reactor removal therefore may also run during finalization, when the wrapper is
            // collected.
            Cleanup();
        }

        #endregion

        private void Cleanup()
        {
            // -1 has every bit set, so this clears all flags at once and makes reactorRelease
            // unregister and dispose any existing reactor.
            reactorRelease(-1);   // Release all reactors.

            // If Cleanup runs a second time, the null reactor and null list make it do nothing.
            if (m_eventHandlerList != null)
                m_eventHandlerList.Dispose();

            m_eventHandlerList = null;
            m_db = null;
        }

        protected override void DeleteUnmanagedObject()
        {
            // Cleanup runs before the base call so reactorRelease can still reach the native
            // manager through GetImpObj to remove the reactor.
            Cleanup();
            base.DeleteUnmanagedObject();
        }

        public static LayoutManager Current
        {
            get
            {
                // Looks up the host's manager on first access and caches a wrapper with autoDelete
                // false; when the host or its manager is unavailable, null is returned and the
                // lookup is tried again next time.
                if (m_currentLayoutManager == null)
                {
                    GcDbLayoutManager imp = HostApplicationServices.Current?.GetImpObj().layoutManager();
                    if (imp == null)
                        return null;
                    // The cached wrapper is built without a database, so its operations use the
                    // working database.
                    m_currentLayoutManager = new LayoutManager(imp, false);
                }
                return m_currentLayoutManager;
            }
        }

        /// <summary>
        /// Get the number of layouts for given database
        /// </summary>

        public int
        LayoutCount
        {
            get { return GetImpObj().countLayouts(GetImpDb()); }
        }

        /// <summary>
        /// Get/Set the active layout.
        /// </summary>

        public string
        CurrentLayout
        {
            // Passes true as the first argument to findActiveLayout, together with the database
            // from GetImpDb.
            get { return GetImpObj().findActiveLayout(true, GetImpDb()); }
            set
            {
                // The setter goes through the core service's database server instead of the layout
                // manager, building a GcString from the name and its length; a null value throws
                // on value.Length.
                GcString gclayoutName = new GcString(value, (uint)value.Length);
                GcRxDbCoreSvr.svr().dbSvr().setCurrentLayout(GetImpDb(), gclayoutName);
            }
        }

        /// <summary>
        /// Does the layout name exist?
        /// </summary>
        /// <param name="name">The name to check for</param>
        /// <returns>True if the layout name exists, false otherwise</returns>
        public bool
        LayoutExists(string name)
        {
            return GetImpObj().layoutExists(name, GetImpDb());
        }

        /// <summary>
        /// Create a new layout
        /// </summary>
        /// <param name="newName">The name of the new layout</param>
        /// <returns>The object ID of the newly created layout</returns>

        public ObjectId
        CreateLayout(string newName)
        {
            // Both ids are filled by the native call, but only the layout id is returned and the
            // block id is dropped; the status goes to Interop.Check before the id is wrapped.
            GcDbObjectId retId = new GcDbObjectId();
            GcDbObjectId blockId = new GcDbObjectId();
            Interop.Check((int)GetImpObj().createLayout(newName, retId, blockId, GetImpDb()));
            return new ObjectId(retId);
        }

        /// <summary>
        /// Get the object ID of the layout associated with the given layout name
        /// </summary>
        /// <param name="name">The name of the layout to find the id for</param>
        /// <returns>The id of the layout, if found, ObjectId.Null otherwise</returns>

        public ObjectId
        GetLayoutId(string name)
        {
            // Whatever id the native lookup returns is wrapped as it is, with no extra check here.
            return new ObjectId(GetImpObj().findLayoutNamed(name, GetImpDb()));
        }

        public ObjectId
        GetNonRectangularViewportIdFromClipId(ObjectId clipId)
        {
            // Works from the clip id alone, without using GetImpDb.
            return new ObjectId(GetImpObj().getNonRectVPIdFromClipId(clipId.GetImpObj()));
        }

        /// <summary>
        /// Clone the given layout with a new tabOrder and name and add it to the database
        /// </summary>
        /// <param name="copyName">The source layout</param>
        /// <param name="newName">The target layout</param>
        /// <param name="newTabOrder">The taborder for the new layout</param>

        public void CloneLayout(string copyName, string newName, int newTabOrder)
        {
            Gcad.ErrorStatus es;
            GcDbLayout pLayout;

            // The source layout is opened for write, so cloning happens on the opened native
            // object rather than by name.
            es = GetImpObj().getLayoutNamed(copyName, out pLayout, GcDb.OpenMode.kForWrite, GetImpDb());
            if (es == Gcad.ErrorStatus.eOk && pLayout != null)
            {
                // The native result of cloneLayout is not checked, and if the lookup fails or
                // returns null the method ends without any error.
                GetImpObj().cloneLayout(pLayout, newName, newTabOrder, GetImpDb());
                // The order matters: the layout is closed first, then the wrapper is marked as not
                // owning its memory, and only then disposed.
                pLayout.close();
                pLayout.setIsCMemOwn(false);
                pLayout.Dispose();
            }

        }

        /// <summary>
        /// Create a copy of an existing layout in the same database with a different name
        /// </summary>
        /// <param name="copyName">The name of the layout to copy</param>
        /// <param name="newName">The name of the new layout</param>

        public void CopyLayout(string copyName, string newName)
        {
            // Unlike CreateLayout and SetCurrentLayoutId, this and the delete and rename calls
            // below do not pass any native result to Interop.Check.
            GetImpObj().copyLayout(copyName, newName, GetImpDb());
        }

        /// <summary>
        /// Delete a named layout
        /// </summary>
        /// <param name="deleteName">The name of the layout to delete</param>

        public void DeleteLayout(string deleteName)
        {
            GetImpObj().deleteLayout(deleteName, GetImpDb());
        }

        /// <summary>
        /// Rename a layout
        /// </summary>
        /// <param name="oldName">The current name of the layout to rename</param>
        /// <param name="newName">The new name of the layout</param>

        public void RenameLayout(string oldName, string newName)
        {
            GetImpObj().renameLayout(oldName, newName, GetImpDb());
        }

        /// <summary>
        /// Set the active layout
        /// </summary>
        /// <param name="layoutId">The object ID of the layout to make active</param>

        public void SetCurrentLayoutId(ObjectId layoutId)
        {
            // Works by layout id alone and does not use GetImpDb, so a bound database plays no
            // part here.
            Interop.Check((int)GetImpObj().setCurrentLayoutId(layoutId.GetImpObj()));
        }

        /// <summary>
        /// Adds a reference to a particular event flag
        /// </summary>
        /// <param name="flag">The flag to add a reference to</param>

        void reactorAddRef(
        long flag)
        {
            // The first subscription to any event creates the reactor, registers it with this
            // instance's native manager and sets its back-reference to this manager; flags starts
            // at 0 so only the requested bit is set below.
            if (m_pReactor == null)
            {
                m_pReactor = new LayoutManagerReactorImpl();
                GetImpObj().addReactor(m_pReactor.GetImpObj());
                m_pReactor.m_LM = this;
                m_pReactor.flags = 0;
            }
            // Example: subscribing to LayoutCreated (8) and then LayoutSwitched (32) leaves flags
            // at 40; a second handler for the same event ORs the same bit again, so bits are not
            // counted.
            m_pReactor.flags |= flag;
        }

        /// <summary>
        /// Releases a given flag from this class's event reactor
        /// </summary>
        /// <param name="flag">The flag to remove</param>

        void reactorRelease(
        long flag)
        {
            if (m_pReactor != null)
            {
                // Example: flags 40 released with 8 becomes 32 and the reactor stays; then
                // released with 32 it becomes 0 and the reactor is removed. With -1, ~flag is 0,
                // so flags always becomes 0.
                m_pReactor.flags &= ~flag;
                if (m_pReactor.flags == 0)
                {
                    // Removal uses this instance's native object, where the reactor was added. If
                    // there is none, the reactor is disposed without being removed.
                    GcDbLayoutManager gcImp = GetImpObj();
                    if (gcImp != null)
                        gcImp.removeReactor(m_pReactor.GetImpObj());
                    m_pReactor.Dispose();
                    m_pReactor = null;
                }
            }
        }

        /// <summary>
        /// Each event follows this pattern: add stores the handler and sets the event's bit, and
        /// remove clears the bit only once the list returns null for that key, meaning no handlers
        /// remain.
        /// </summary>
        public event LayoutEventHandler AbortLayoutCopied
        {
            add
            {
                m_eventHandlerList.AddHandler(abortLayoutCopiedEventKey, value);
                reactorAddRef(kAbortLayoutCopiedFlag);
            }

            remove
            {
                m_eventHandlerList.RemoveHandler(abortLayoutCopiedEventKey, value);
                // Removing a handler that was never added leaves the list unchanged and, if the
                // key then holds nothing, still clears the bit.
                if (m_eventHandlerList[abortLayoutCopiedEventKey] == null)
                    reactorRelease(kAbortLayoutCopiedFlag);
            }
        }

        public event LayoutEventHandler AbortLayoutRemoved
        {
            add
            {
                m_eventHandlerList.AddHandler(abortLayoutRemovedEventKey, value);
                reactorAddRef(kAbortLayoutRemovedFlag);
            }

            remove
            {
                m_eventHandlerList.RemoveHandler(abortLayoutRemovedEventKey, value);
                if (m_eventHandlerList[abortLayoutRemovedEventKey] == null)
                    reactorRelease(kAbortLayoutRemovedFlag);
            }
        }

        public event LayoutEventHandler LayoutCreated
        {
            add
            {
                m_eventHandlerList.AddHandler(layoutCreatedEventKey, value);
                reactorAddRef(kLayoutCreatedFlag);
            }

            remove
            {
                m_eventHandlerList.RemoveHandler(layoutCreatedEventKey, value);
                if (m_eventHandlerList[layoutCreatedEventKey] == null)
                    reactorRelease(kLayoutCreatedFlag);
            }
        }

        public event LayoutEventHandler LayoutRemoved
        {
            add
            {
                m_eventHandlerList.AddHandler(layoutRemovedEventKey, value);
                reactorAddRef(kLayoutRemovedFlag);
            }

            remove
            {
                m_eventHandlerList.RemoveHandler(layoutRemovedEventKey, value);
                if (m_eventHandlerList[layoutRemovedEventKey] == null)
                    reactorRelease(kLayoutRemovedFlag);
            }
        }

        public event LayoutEventHandler LayoutSwitched
        {
            add
            {
                m_eventHandlerList.AddHandler(layoutSwitchedEventKey, value);
                reactorAddRef(kLayoutSwitchedFlag);
            }

            remove
            {
                m_eventHandlerList.RemoveHandler(layoutSwitchedEventKey, value);
                if (m_eventHandlerList[layoutSwitchedEventKey] == null)
                    reactorRelease(kLayoutSwitchedFlag);
            }
        }

        public event LayoutEventHandler LayoutToBeCopied
        {
            add
            {
                m_eventHandlerList.AddHandler(layoutToBeCopiedEventKey, value);
                reactorAddRef(kLayoutToBeCopiedFlag);
            }

            remove
            {
                m_eventHandlerList.RemoveHandler(layoutToBeCopiedEventKey, value);
                if (m_eventHandlerList[layoutToBeCopiedEventKey] == null)
                    reactorRelease(kLayoutToBeCopiedFlag);
            }
        }

        public event LayoutEventHandler LayoutToBeRemoved
        {
            add
            {
                m_eventHandlerList.AddHandler(layoutToBeRemovedEventKey, value);
                reactorAddRef(kLayoutToBeRemovedFlag);
            }

            remove
            {
                m_eventHandlerList.RemoveHandler(layoutToBeRemovedEventKey, value);
                if (m_eventHandlerList[layoutToBeRemovedEventKey] == null)
                    reactorRelease(kLayoutToBeRemovedFlag);
            }
        }
        /// <summary>
        /// The three rename events use LayoutRenamedEventHandler, so their Fire methods take
        /// LayoutRenamedEventArgs.
        /// </summary>
        public event LayoutRenamedEventHandler AbortLayoutRename
        {
            add
            {
                m_eventHandlerList.AddHandler(abortLayoutRenameEventKey, value);
                reactorAddRef(kAbortLayoutRenameFlag);
            }

            remove
            {
                m_eventHandlerList.RemoveHandler(abortLayoutRenameEventKey, value);
                if (m_eventHandlerList[abortLayoutRenameEventKey] == null)
                    reactorRelease(kAbortLayoutRenameFlag);
            }
        }

        public event LayoutRenamedEventHandler LayoutRenamed
        {
            add
            {
                m_eventHandlerList.AddHandler(layoutRenamedEventKey, value);
                reactorAddRef(kLayoutRenamedFlag);
            }

            remove
            {
                m_eventHandlerList.RemoveHandler(layoutRenamedEventKey, value);
                if (m_eventHandlerList[layoutRenamedEventKey] == null)
                    reactorRelease(kLayoutRenamedFlag);
            }
        }

        public event LayoutRenamedEventHandler LayoutToBeRenamed
        {
            add
            {
                m_eventHandlerList.AddHandler(layoutToBeRenamedEventKey, value);
                reactorAddRef(kLayoutToBeRenamedFlag);
            }

            remove
            {
                m_eventHandlerList.RemoveHandler(layoutToBeRenamedEventKey, value);
                if (m_eventHandlerList[layoutToBeRenamedEventKey] == null)
                    reactorRelease(kLayoutToBeRenamedFlag);
            }
        }

        /// <summary>
        /// The only event typed with LayoutCopiedEventHandler; its Fire method casts to that type.
        /// </summary>
        public event LayoutCopiedEventHandler LayoutCopied
        {
            add
            {
                m_eventHandlerList.AddHandler(layoutCopiedEventKey, value);
                reactorAddRef(kLayoutCopiedFlag);
            }

            remove
            {
                m_eventHandlerList.RemoveHandler(layoutCopiedEventKey, value);
                if (m_eventHandlerList[layoutCopiedEventKey] == null)
                    reactorRelease(kLayoutCopiedFlag);
            }
        }

        public event PlotStyleTableChangedEventHandler PlotStyleTableChanged
        {
            add
            {
                m_eventHandlerList.AddHandler(plotStyleTableChangedEventKey, value);
                reactorAddRef(kPlotStyleTableChangedFlag);
            }

            remove
            {
                m_eventHandlerList.RemoveHandler(plotStyleTableChangedEventKey, value);
                if (m_eventHandlerList[plotStyleTableChangedEventKey] == null)
                    reactorRelease(kPlotStyleTableChangedFlag);
            }
        }

        public event EventHandler LayoutsReordered
        {
            add
            {
                m_eventHandlerList.AddHandler(layoutsReorderedEventKey, value);
                reactorAddRef(kLayoutsReorderedFlag);
            }

            remove
            {
                m_eventHandlerList.RemoveHandler(layoutsReorderedEventKey, value);
                if (m_eventHandlerList[layoutsReorderedEventKey] == null)
                    reactorRelease(kLayoutsReorderedFlag);
            }
        }

        /// <summary>
        /// The public name differs from its key and flag, refreshLayoutTabsEventKey and
        /// kRefreshLayoutTabsFlag, which FireLayoutsRefresh also uses.
        /// </summary>
        public event EventHandler LayoutsRefresh
        {
            add
            {
                m_eventHandlerList.AddHandler(refreshLayoutTabsEventKey, value);
                reactorAddRef(kRefreshLayoutTabsFlag);
            }

            remove
            {
                m_eventHandlerList.RemoveHandler(refreshLayoutTabsEventKey, value);
                if (m_eventHandlerList[refreshLayoutTabsEventKey] == null)
                    reactorRelease(kRefreshLayoutTabsFlag);
            }
        }

        /// <summary>
        /// Each Fire method casts the stored delegate to its event's handler type and invokes it
        /// with this manager as sender; with no handlers the lookup returns null and nothing runs.
        /// The casts hold because each key is only filled by its own typed add accessor.
        /// </summary>
        internal void FireAbortLayoutCopied(LayoutEventArgs args)
        {
            ((LayoutEventHandler)m_eventHandlerList[abortLayoutCopiedEventKey])?.Invoke(this, args);
        }

        internal void FireAbortLayoutRemoved(LayoutEventArgs args)
        {
            ((LayoutEventHandler)m_eventHandlerList[abortLayoutRemovedEventKey])?.Invoke(this, args);
        }

        internal void FireLayoutCreated(LayoutEventArgs args)
        {
            ((LayoutEventHandler)m_eventHandlerList[layoutCreatedEventKey])?.Invoke(this, args);
        }

        internal void FireLayoutRemoved(LayoutEventArgs args)
        {
            ((LayoutEventHandler)m_eventHandlerList[layoutRemovedEventKey])?.Invoke(this, args);
        }

        internal void FireLayoutSwitched(LayoutEventArgs args)
        {
            ((LayoutEventHandler)m_eventHandlerList[layoutSwitchedEventKey])?.Invoke(this, args);
        }

        internal void FireLayoutToBeCopied(LayoutEventArgs args)
        {
            ((LayoutEventHandler)m_eventHandlerList[layoutToBeCopiedEventKey])?.Invoke(this, args);
        }

        internal void FireLayoutToBeRemoved(LayoutEventArgs args)
        {
            ((LayoutEventHandler)m_eventHandlerList[layoutToBeRemovedEventKey])?.Invoke(this, args);
        }

        internal void FireAbortLayoutRename(LayoutRenamedEventArgs args)
        {
            ((LayoutRenamedEventHandler)m_eventHandlerList[abortLayoutRenameEventKey])?.Invoke(this, args);
        }

        internal void FireLayoutRenamed(LayoutRenamedEventArgs args)
        {
            ((LayoutRenamedEventHandler)m_eventHandlerList[layoutRenamedEventKey])?.Invoke(this, args);
        }

        internal void FireLayoutToBeRenamed(LayoutRenamedEventArgs args)
        {
            ((LayoutRenamedEventHandler)m_eventHandlerList[layoutToBeRenamedEventKey])?.Invoke(this, args);
        }

        internal void FireLayoutCopied(LayoutCopiedEventArgs args)
        {
            ((LayoutCopiedEventHandler)m_eventHandlerList[layoutCopiedEventKey])?.Invoke(this, args);
        }

        internal void FirePlotStyleTableChanged(PlotStyleTableChangedEventArgs args)
        {
            ((PlotStyleTableChangedEventHandler)m_eventHandlerList[plotStyleTableChangedEventKey])?.Invoke(this, args);
        }

        /// <summary>
        /// A new EventArgs is created for each raise, since this event carries no data.
        /// </summary>
        internal void FireLayoutsReordered()
        {
            ((EventHandler)m_eventHandlerList[layoutsReorderedEventKey])?.Invoke(this, new System.EventArgs());
        }

        internal void FireLayoutsRefresh()
        {
            ((EventHandler)m_eventHandlerList[refreshLayoutTabsEventKey])?.Invoke(this, new System.EventArgs());
        }

        #region Implementation

        /// <summary>
        /// Hides the base GetImpObj so callers get the GcDbLayoutManager type; as returns null if
        /// m_imp is another type.
        /// </summary>
        internal new GcDbLayoutManager
        GetImpObj()
        {
            return m_imp as GcDbLayoutManager;
        }

        private GcDbDatabase
        GetImpDb()
        {
            // Chosen on each call, so a manager without a bound database follows changes of the
            // working database between calls.
            if (m_db == null)
                return HostApplicationServices.WorkingDatabase.GetImpObj();
            else
                return m_db.GetImpObj();
        }

        #endregion
    }
}
