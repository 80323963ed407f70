/*
 * Bridges managed event subscriptions for a GcDbDatabase to two native reactors and routes their
 * notifications to managed delegates. Add accessors store a delegate in a per-instance
 * EventHandlerList and OR a flag into a bit set. The first bit attaches the event reactor through
 * GcCxxAdapter, and object, proxy, system-variable and Disposed events also attach a database
 * reactor with addReactor. Remove accessors clear a bit only when that event's key holds no
 * delegate, and a set that reaches zero detaches and disposes its reactor. A static Hashtable from
 * database to unmanaged wrapper lets lookups find the instance, and goodBye on Disposed runs
 * RemoveAllEvents.
 */
using Solvania.Renvevel.Runtime;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// One instance per database. It owns the native reactors for that database and dispatches
    /// their notifications to managed handlers. Reactors are attached lazily on the first
    /// subscription and detached when the last subscriber of every event is gone.
    /// </summary>
    sealed class CMgdDatabaseEventImpl
    {
        /// <summary>
        /// Native database reactor, created on the first subscription to an object,
        /// system-variable, disposal or proxy event, and null while none is active.
        /// </summary>
        CDatabaseReactorImpl m_dbReactor;
        /// <summary>
        /// Wrapper for the process-wide event reactor, created on any subscription. Its presence
        /// also marks this instance as registered in m_DatabaseMap.
        /// </summary>
        CUnMgdDatabaseEventImpl m_pUnmgd;

        /// <summary>
        /// Static and keyed by database object. It maps each database to the unmanaged wrapper
        /// whose m_pManaged points back to the single managed instance for that database. It is
        /// shared by all instances.
        /// </summary>
        private static Hashtable m_DatabaseMap = new Hashtable();

        /// <summary>
        /// Handlers for events that are not tied to one database, such as DatabaseConstructed and
        /// XrefAttachAborted. These are shared across all instances and never attach a native
        /// reactor.
        /// </summary>
        private static EventHandlerList m_staticEventHandlerList = new EventHandlerList();
        /// <summary>
        /// Per-database handler store. Each event has its own key object, and the list combines
        /// multiple delegates under one key. A key with no delegates left reads back as null, which
        /// the remove accessors use to detect the last unsubscribe.
        /// </summary>
        private EventHandlerList m_eventHandlerList = new EventHandlerList();

        /// <summary>
        /// Kept so the goodBye handler is subscribed to Disposed at most once per instance.
        /// </summary>
        internal EventHandler m_goodByeHandler;
        /// <summary>
        /// Database this instance serves, set once in the constructor. It is the m_DatabaseMap key
        /// and the target of addReactor and removeReactor, so every map write and reactor call for
        /// this instance uses the same object.
        /// </summary>
        internal GcDbDatabase m_db;

        /// <summary>
        /// Private: instances come only from GetOrCreateEventImpl. No reactor is attached until the
        /// first subscription.
        /// </summary>
        private CMgdDatabaseEventImpl(GcDbDatabase db)
        {
            m_db = db;
            // These nulls are what eventReactorAddRef and dbReactorAddRef test before building a
            // wrapper. A new instance therefore attaches nothing and is absent from m_DatabaseMap
            // until an add accessor runs.
            m_dbReactor = null;
            m_pUnmgd = null;
        }

        /// <summary>
        /// Subscribes to a notification served by the per-database reactor. The same flag is also
        /// passed to eventReactorAddRef, so the database is entered in m_DatabaseMap and
        /// GetEventImpl can find this instance even when only object or system-variable events are
        /// in use.
        /// </summary>
        private void dbReactorAddRef(Int64 flag)
        {
            // Called before the null check, so the event reactor and the map entry exist before
            // any database reactor is built. The flag comes from CDatabaseReactorImpl.ReactorFlags
            // but is also ORed into the event-reactor set, which is why dbReactorRelease clears it
            // there too.
            eventReactorAddRef(flag);
            // Trace of a first ObjectAppended subscription on a fresh instance. eventReactorAddRef
            // creates the wrapper, maps it and sets kObjectAppended. This block then builds the
            // reactor and subscribes goodBye, whose Disposed add re-enters here with kDisposed,
            // finds m_dbReactor set and ORs kDisposed. Back here, kObjectAppended is ORed in, so
            // the database-reactor set holds both members and the Disposed key holds goodBye.
            if (m_dbReactor == null)
            {
                // m_dbReactor and its back pointer are assigned before Disposed is subscribed
                // below. That subscription calls back into this method with kDisposed, and the
                // non-null m_dbReactor keeps that nested call from creating and attaching a second
                // reactor.
                m_dbReactor = new CDatabaseReactorImpl();
                // Set before addReactor hands the reactor to the database, so the reactor already
                // knows its managed owner when it is attached.
                m_dbReactor.m_pManaged = this;
                // Cleared before Disposed is subscribed, so the kDisposed bit that the nested call
                // sets is kept.
                m_dbReactor.flags = 0;
                // The wrapper held in m_dbReactor is the one dbReactorRelease later passes to
                // removeReactor. The field is replaced only after that call, so each instance has
                // one attached wrapper at a time.
                m_db.addReactor(m_dbReactor.GetImpObj());
                // goodBye is hooked only once per instance. Each later creation of the reactor
                // finds m_goodByeHandler already set and does not subscribe it again.
                if (m_goodByeHandler == null)
                {
                    // After RemoveAllEvents, this field stays set and goodBye stays stored under
                    // the Disposed key. When a later subscription rebuilds the reactor, this
                    // branch is skipped and kDisposed is not put back into the new reactor's
                    // flags.
                    m_goodByeHandler = new EventHandler(goodBye);
                    Disposed += m_goodByeHandler;
                }
            }
            // Flags form a bit set of the notifications that still have listeners. Subscribing to
            // an event that is already active ORs in a bit that is already set and changes
            // nothing.
            m_dbReactor.flags |= flag;
        }

        /// <summary>
        /// Mirror of dbReactorAddRef. The bit is cleared in both the unmanaged-event flags and the
        /// database-reactor flags. The native reactor is detached and disposed only once no
        /// database-reactor bit is left.
        /// </summary>
        private void dbReactorRelease(Int64 flag)
        {
            // Mirrors the order in dbReactorAddRef. The event-reactor set is cleared first, and if
            // it reaches zero, the map entry and event reactor are removed before this method
            // looks at the database reactor.
            eventReactorRelease(flag);
            // Example: with kDisposed and kObjectModified set, releasing kObjectModified leaves
            // kDisposed, so the reactor stays attached. goodBye keeps the Disposed key non-empty,
            // so removing user handlers never reaches the kDisposed release in the Disposed remove
            // accessor. A release of -1 from RemoveAllEvents clears everything.
            if (m_dbReactor != null)
            {
                // Clearing bits that are not set leaves flags unchanged. A release for an event
                // that was never subscribed therefore detaches nothing while other bits remain.
                m_dbReactor.flags &= ~flag;
                // Detach happens before Dispose, so the database never holds a reactor object that
                // has already been disposed. Nulling the field lets the next subscription build a
                // fresh reactor.
                if (m_dbReactor.flags == 0)
                {
                    m_db.removeReactor(m_dbReactor.GetImpObj());
                    m_dbReactor.Dispose();
                    m_dbReactor = null;
                }
            }
        }

        /// <summary>
        /// Registers this instance for process-wide event notifications and records the database in
        /// the static map. Every notification source goes through here, including the
        /// database-reactor ones, so the map entry lives as long as any subscription of either kind
        /// exists.
        /// </summary>
        private void eventReactorAddRef(Int64 flags)
        {
            // A wrapper is built only when none exists, and later calls reuse it. The map value
            // for m_db stays this wrapper until eventReactorRelease removes it or another instance
            // for the same database writes its own.
            if (m_pUnmgd == null)
            {
                m_pUnmgd = new CUnMgdDatabaseEventImpl();
                // GetEventImpl and GetOrCreateEventImpl read m_pManaged of the mapped wrapper to
                // return this instance, so the back pointer is set before the wrapper is published
                // in the map.
                m_pUnmgd.m_pManaged = this;
                // This map entry is the only way GetEventImpl and GetOrCreateEventImpl find an
                // existing instance for a database. An instance with no subscriptions is not in
                // the map.
                m_DatabaseMap[m_db] = m_pUnmgd;
                // Zeroed so the check below registers the native reactor on this first call. The
                // Hashtable indexer assignment above replaces any existing value for the same key
                // instead of throwing.
                m_pUnmgd.flags = 0;
            }

            // The native event reactor is added only when no bit is set yet, which in practice
            // means the first subscription after creation or after a full release. Later
            // subscriptions only add bits, so the reactor is not registered twice.
            if (m_pUnmgd.flags == 0)
            {
                // add or already added the reactor 
                GcCxxAdapter.addGcRxEventReactor(m_pUnmgd.GetImpObj());
            }

            // OR keeps no per-subscriber count: 5 | 4 = 5, so adding a member that is already
            // active changes nothing. Counting is left to the handler lists, which is why remove
            // accessors release only after their key reads back null.
            m_pUnmgd.flags |= flags;
        }

        /// <summary>
        /// Clears the given bits. When the last bit goes, the database leaves the map and the
        /// native reactor is removed and disposed, in that order. After that, lookups for this
        /// database return null until someone subscribes again.
        /// </summary>
        private void eventReactorRelease(Int64 flags)
        {
            // A release before any subscription, or a second release after teardown, finds
            // m_pUnmgd null and changes nothing, so no reactor is removed twice.
            if (m_pUnmgd != null)
            {
                // With flags = -1 every bit is cleared, because ~(-1) is 0 and x & 0 is 0. This is
                // how RemoveAllEvents forces a full detach regardless of which events were active.
                m_pUnmgd.flags &= ~flags;
                // Example: flags 5 released by 4 gives 5 & ~4 = 1, which is nonzero, so everything
                // stays attached. Releasing 1 next gives 0 and runs the block. Releasing a member
                // that was never set leaves the value unchanged.
                if (m_pUnmgd.flags == 0)
                {
                    // release the reactor 
                    m_DatabaseMap.Remove(m_db);
                    // The adapter receives the wrapper's native object before Dispose runs on the
                    // wrapper.
                    GcCxxAdapter.removeGcRxEventReactor(m_pUnmgd.GetImpObj());
                    m_pUnmgd.Dispose();
                    // Nulling makes the next eventReactorAddRef build a new wrapper and map entry.
                    // Delegates already stored in m_eventHandlerList are untouched, so Fire calls
                    // on this instance still reach them.
                    m_pUnmgd = null;
                }
            }
        }

        /// <summary>
        /// Handler attached to this instance's own Disposed event. When the database reports
        /// disposal, it tears down both native reactors so no native object keeps a pointer back to
        /// this instance.
        /// </summary>
        private void goodBye(object sender, EventArgs e)
        {
            // sender and e are not read. Whatever raised Disposed, only this instance's reactors
            // are torn down, and its stored handlers remain.
            RemoveAllEvents();
        }

        /// <summary>
        /// Unconditional teardown: -1 clears every bit in each flag set, so both reactors are
        /// released however many events were subscribed. The managed handler lists are not emptied,
        /// so stored delegates stay in m_eventHandlerList.
        /// </summary>
        internal void RemoveAllEvents()
        {
            // The unmanaged event reactor is released first. Line 110 is evaluated afterwards, so
            // the database reactor is still released even though its own release path would also
            // clear the unmanaged flags.
            if (m_pUnmgd != null)
                eventReactorRelease(-1);    // remove unmgd reactor
            // By now eventReactorRelease has nulled m_pUnmgd, so the eventReactorRelease call
            // inside dbReactorRelease does nothing, while -1 still brings the database-reactor set
            // to zero and detaches it. Nothing here raises Disposed, and goodBye stays stored
            // under the Disposed key.
            if (m_dbReactor != null)
                dbReactorRelease(-1);       // remove db reactor
        }

        /// <summary>
        /// Lookup only. It returns null when no subscription currently exists for db, because the
        /// map holds an entry only while some flag is set. A key of a different type in the map
        /// would also yield null through the 'as' cast.
        /// </summary>
        internal static CMgdDatabaseEventImpl GetEventImpl(GcDbDatabase db)
        {
            // Hashtable's indexer returns null for an absent key and throws ArgumentNullException
            // for a null db. The ?. keeps a missing entry from throwing, so an unregistered
            // database yields null. Matching uses GcDbDatabase's Equals and GetHashCode.
            CMgdDatabaseEventImpl pManaged = (m_DatabaseMap[db] as CUnMgdDatabaseEventImpl)?.m_pManaged;
            return pManaged;
        }

        /// <summary>
        /// When nothing is registered, this returns a new instance that is not yet in
        /// m_DatabaseMap. It enters the map only on its first subscription, so two calls before any
        /// subscription return two distinct instances.
        /// </summary>
        internal static CMgdDatabaseEventImpl GetOrCreateEventImpl(GcDbDatabase db)
        {
            // Same lookup as GetEventImpl, so whenever the map holds a wrapper for db, its
            // registered instance is returned.
            CMgdDatabaseEventImpl pManaged = (m_DatabaseMap[db] as CUnMgdDatabaseEventImpl)?.m_pManaged;
            if (pManaged == null)
            {
                // The new instance is not stored here. The caller has to subscribe through it to
                // put it in the map, and until then another call for db builds yet another
                // instance with a separate handler list.
                pManaged = new CMgdDatabaseEventImpl(db);
            }
            return pManaged;
        }

        /// <summary>
        /// A private static key compared by reference. The same object names this event in every
        /// instance's list, but each instance has its own list, so instances do not share handlers.
        /// </summary>
        static readonly object beginDxfOutEventKey = new object();

        internal event EventHandler BeginDxfOut
        {
            // Pattern used by every per-database event below. Add stores the handler, then sets
            // the event's bit, attaching the native reactor if this is the first bit. Adding the
            // same handler twice stores it twice, so it must be removed twice.
            add
            {
                m_eventHandlerList.AddHandler(beginDxfOutEventKey, value);
                // A null value adds no callable delegate, yet this call still sets the member. A
                // matching null remove then reads null and releases it.
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kBeginDxfOut);
            }
            // The bit is released only when no handler remains under this key. Removing one of
            // several handlers, or a handler that was never added, keeps the native notification
            // active.
            remove
            {
                m_eventHandlerList.RemoveHandler(beginDxfOutEventKey, value);
                // RemoveHandler uses delegate equality, so any delegate with the same target and
                // method removes one stored copy. A handler added twice leaves one copy after one
                // removal, so the key stays non-null and the bit stays set.
                if (m_eventHandlerList[beginDxfOutEventKey] == null)
                {
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kBeginDxfOut);
                }
            }
        }

        /// <summary>
        /// Pattern used by every Fire method. The combined delegate is read once and invoked in
        /// subscription order. With no subscribers nothing happens. An exception from a handler
        /// propagates to the caller and skips the later handlers.
        /// </summary>
        internal void FireBeginDxfOut(object sender, EventArgs e)
        {
            // Delegates are immutable, so a handler removed by an earlier handler during this call
            // still runs in this dispatch. A handler added during it first runs on the next call.
            EventHandler beginDxfOutHandler = (EventHandler)m_eventHandlerList[beginDxfOutEventKey];
            if (beginDxfOutHandler != null)
            {
                beginDxfOutHandler(sender, e);
            }
        }
        static readonly object abortDxfInEventKey = new object();

        /// <summary>
        /// Same add and remove pattern as BeginDxfOut, with its own key and flag member. These
        /// handlers are stored, counted and dispatched apart from the BeginDxfIn and DxfInComplete
        /// handlers.
        /// </summary>
        internal event EventHandler AbortDxfIn
        {
            add
            {
                m_eventHandlerList.AddHandler(abortDxfInEventKey, value);
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kAbortDxfIn);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(abortDxfInEventKey, value);
                if (m_eventHandlerList[abortDxfInEventKey] == null)
                {
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kAbortDxfIn);
                }
            }
        }

        internal void FireAbortDxfIn(object sender, EventArgs e)
        {
            // With no stored delegate, the indexer returns null and the method returns without
            // calling anything. It does not check whether any reactor is attached.
            EventHandler abortDxfInHandler = (EventHandler)m_eventHandlerList[abortDxfInEventKey];
            if (abortDxfInHandler != null)
            {
                abortDxfInHandler(sender, e);
            }
        }
        static readonly object abortDxfOutEventKey = new object();

        internal event EventHandler AbortDxfOut
        {
            add
            {
                m_eventHandlerList.AddHandler(abortDxfOutEventKey, value);
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kAbortDxfOut);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(abortDxfOutEventKey, value);
                if (m_eventHandlerList[abortDxfOutEventKey] == null)
                {
                    // After RemoveAllEvents, m_pUnmgd is null and this release does nothing. The
                    // handler itself has already left the list above.
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kAbortDxfOut);
                }
            }
        }

        internal void FireAbortDxfOut(object sender, EventArgs e)
        {
            // Reads this instance's list only. An AbortDxfOut handler attached to a different
            // instance for the same database is not called.
            EventHandler abortDxfOutHandler = (EventHandler)m_eventHandlerList[abortDxfOutEventKey];
            if (abortDxfOutHandler != null)
            {
                abortDxfOutHandler(sender, e);
            }
        }
        static readonly object abortSaveEventKey = new object();

        internal event EventHandler AbortSave
        {
            add
            {
                m_eventHandlerList.AddHandler(abortSaveEventKey, value);
                // The first add after a full teardown finds m_pUnmgd null, so the wrapper is
                // rebuilt, the map entry written again and the event reactor registered again.
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kAbortSave);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(abortSaveEventKey, value);
                if (m_eventHandlerList[abortSaveEventKey] == null)
                {
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kAbortSave);
                }
            }
        }

        internal void FireAbortSave(object sender, EventArgs e)
        {
            // sender is passed through unchanged, so handlers get whatever object the caller of
            // FireAbortSave supplied.
            EventHandler abortSaveHandler = (EventHandler)m_eventHandlerList[abortSaveEventKey];
            if (abortSaveHandler != null)
            {
                abortSaveHandler(sender, e);
            }
        }
        static readonly object beginDeepCloneEventKey = new object();

        /// <summary>
        /// IdMappingEventHandler is also the delegate type of BeginDeepCloneTranslation,
        /// InsertMappingAvailable and WblockMappingAvailable. Each has its own key, so a delegate
        /// added here is invoked only by FireBeginDeepClone.
        /// </summary>
        internal event IdMappingEventHandler BeginDeepClone
        {
            add
            {
                m_eventHandlerList.AddHandler(beginDeepCloneEventKey, value);
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kBeginDeepClone);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(beginDeepCloneEventKey, value);
                if (m_eventHandlerList[beginDeepCloneEventKey] == null)
                {
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kBeginDeepClone);
                }
            }
        }

        internal void FireBeginDeepClone(object sender, IdMappingEventArgs e)
        {
            IdMappingEventHandler beginDeepCloneHandler = (IdMappingEventHandler)m_eventHandlerList[beginDeepCloneEventKey];
            if (beginDeepCloneHandler != null)
            {
                // Every handler receives the same IdMappingEventArgs reference, so any state one
                // handler sets on it is visible to the handlers after it.
                beginDeepCloneHandler(sender, e);
            }
        }
        static readonly object beginDeepCloneTranslationEventKey = new object();

        /// <summary>
        /// Uses a flag member separate from kBeginDeepClone. A subscriber that wants both
        /// notifications subscribes to both events, and each set of handlers is released on its
        /// own.
        /// </summary>
        internal event IdMappingEventHandler BeginDeepCloneTranslation
        {
            add
            {
                m_eventHandlerList.AddHandler(beginDeepCloneTranslationEventKey, value);
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kBeginDeepCloneTranslation);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(beginDeepCloneTranslationEventKey, value);
                if (m_eventHandlerList[beginDeepCloneTranslationEventKey] == null)
                {
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kBeginDeepCloneTranslation);
                }
            }
        }

        internal void FireBeginDeepCloneTranslation(object sender, IdMappingEventArgs e)
        {
            IdMappingEventHandler beginDeepCloneTranslationHandler = (IdMappingEventHandler)m_eventHandlerList[beginDeepCloneTranslationEventKey];
            if (beginDeepCloneTranslationHandler != null)
            {
                beginDeepCloneTranslationHandler(sender, e);
            }
        }
        static readonly object beginDxfInEventKey = new object();

        /// <summary>
        /// Per-database event-reactor event. Removing its last handler clears only kBeginDxfIn and
        /// leaves this instance's other events attached.
        /// </summary>
        internal event EventHandler BeginDxfIn
        {
            add
            {
                m_eventHandlerList.AddHandler(beginDxfInEventKey, value);
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kBeginDxfIn);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(beginDxfInEventKey, value);
                if (m_eventHandlerList[beginDxfInEventKey] == null)
                {
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kBeginDxfIn);
                }
            }
        }

        internal void FireBeginDxfIn(object sender, EventArgs e)
        {
            EventHandler beginDxfInHandler = (EventHandler)m_eventHandlerList[beginDxfInEventKey];
            if (beginDxfInHandler != null)
            {
                beginDxfInHandler(sender, e);
            }
        }
        static readonly object beginInsertEventKey = new object();

        /// <summary>
        /// Only event here that uses BeginInsertEventHandler. InsertMappingAvailable, InsertEnded
        /// and InsertAborted each have their own key and flag member, so subscribing here does not
        /// deliver those.
        /// </summary>
        internal event BeginInsertEventHandler BeginInsert
        {
            add
            {
                m_eventHandlerList.AddHandler(beginInsertEventKey, value);
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kBeginInsert);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(beginInsertEventKey, value);
                if (m_eventHandlerList[beginInsertEventKey] == null)
                {
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kBeginInsert);
                }
            }
        }

        internal void FireBeginInsert(object sender, BeginInsertEventArgs e)
        {
            BeginInsertEventHandler beginInsertHandler = (BeginInsertEventHandler)m_eventHandlerList[beginInsertEventKey];
            if (beginInsertHandler != null)
            {
                beginInsertHandler(sender, e);
            }
        }
        static readonly object beginSaveEventKey = new object();

        /// <summary>
        /// DatabaseIOEventHandler is shared with DwgFileOpened and SaveComplete, so one method can
        /// serve all three. It must be added to each event separately, and each key keeps its
        /// member set until that key's own handlers are gone.
        /// </summary>
        internal event DatabaseIOEventHandler BeginSave
        {
            add
            {
                m_eventHandlerList.AddHandler(beginSaveEventKey, value);
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kBeginSave);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(beginSaveEventKey, value);
                if (m_eventHandlerList[beginSaveEventKey] == null)
                {
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kBeginSave);
                }
            }
        }

        internal void FireBeginSave(object sender, DatabaseIOEventArgs e)
        {
            // Returns without calling anything when no BeginSave handler is stored, whatever the
            // other DatabaseIOEventHandler events hold.
            DatabaseIOEventHandler beginSaveHandler = (DatabaseIOEventHandler)m_eventHandlerList[beginSaveEventKey];
            if (beginSaveHandler != null)
            {
                beginSaveHandler(sender, e);
            }
        }
        static readonly object beginWblockBlockEventKey = new object();

        /// <summary>
        /// One of four begin-wblock events, each with its own delegate and args type. Only the
        /// variant subscribed here is delivered to these handlers.
        /// </summary>
        internal event BeginWblockBlockEventHandler BeginWblockBlock
        {
            add
            {
                m_eventHandlerList.AddHandler(beginWblockBlockEventKey, value);
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kBeginWblockBlock);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(beginWblockBlockEventKey, value);
                if (m_eventHandlerList[beginWblockBlockEventKey] == null)
                {
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kBeginWblockBlock);
                }
            }
        }

        internal void FireBeginWblockBlock(object sender, BeginWblockBlockEventArgs e)
        {
            BeginWblockBlockEventHandler beginWblockBlockHandler = (BeginWblockBlockEventHandler)m_eventHandlerList[beginWblockBlockEventKey];
            if (beginWblockBlockHandler != null)
            {
                beginWblockBlockHandler(sender, e);
            }
        }
        static readonly object beginWblockEntireDatabaseEventKey = new object();

        /// <summary>
        /// Its handler type, BeginWblockEntireDatabaseEventHandler, belongs to this event alone, so
        /// the cast in its Fire method matches only delegates added here.
        /// </summary>
        internal event BeginWblockEntireDatabaseEventHandler BeginWblockEntireDatabase
        {
            add
            {
                m_eventHandlerList.AddHandler(beginWblockEntireDatabaseEventKey, value);
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kBeginWblockEntireDatabase);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(beginWblockEntireDatabaseEventKey, value);
                if (m_eventHandlerList[beginWblockEntireDatabaseEventKey] == null)
                {
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kBeginWblockEntireDatabase);
                }
            }
        }

        internal void FireBeginWblockEntireDatabase(object sender, BeginWblockEntireDatabaseEventArgs e)
        {
            // The null check matters because invoking a null delegate throws
            // NullReferenceException. An event with no subscribers is therefore skipped without
            // error.
            BeginWblockEntireDatabaseEventHandler beginWblockEntireDatabaseHandler = (BeginWblockEntireDatabaseEventHandler)m_eventHandlerList[beginWblockEntireDatabaseEventKey];
            if (beginWblockEntireDatabaseHandler != null)
            {
                beginWblockEntireDatabaseHandler(sender, e);
            }
        }
        static readonly object beginWblockObjectsEventKey = new object();

        /// <summary>
        /// kBeginWblockObjects is released only when this key is empty, even while the other
        /// begin-wblock events still hold handlers.
        /// </summary>
        internal event BeginWblockObjectsEventHandler BeginWblockObjects
        {
            add
            {
                m_eventHandlerList.AddHandler(beginWblockObjectsEventKey, value);
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kBeginWblockObjects);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(beginWblockObjectsEventKey, value);
                if (m_eventHandlerList[beginWblockObjectsEventKey] == null)
                {
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kBeginWblockObjects);
                }
            }
        }

        internal void FireBeginWblockObjects(object sender, BeginWblockObjectsEventArgs e)
        {
            // The cast to BeginWblockObjectsEventHandler would throw InvalidCastException for a
            // different delegate type under this key. The typed add accessor is the only writer of
            // this key, so that cannot arise.
            BeginWblockObjectsEventHandler beginWblockObjectsHandler = (BeginWblockObjectsEventHandler)m_eventHandlerList[beginWblockObjectsEventKey];
            if (beginWblockObjectsHandler != null)
            {
                beginWblockObjectsHandler(sender, e);
            }
        }
        static readonly object beginWblockSelectedObjectsEventKey = new object();

        internal event BeginWblockSelectedObjectsEventHandler BeginWblockSelectedObjects
        {
            add
            {
                m_eventHandlerList.AddHandler(beginWblockSelectedObjectsEventKey, value);
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kBeginWblockSelectedObjects);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(beginWblockSelectedObjectsEventKey, value);
                if (m_eventHandlerList[beginWblockSelectedObjectsEventKey] == null)
                {
                    // Clears only this member, so the event reactor stays registered while any
                    // other event of this instance still has a bit set.
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kBeginWblockSelectedObjects);
                }
            }
        }

        internal void FireBeginWblockSelectedObjects(object sender, BeginWblockSelectedObjectsEventArgs e)
        {
            BeginWblockSelectedObjectsEventHandler beginWblockSelectedObjectsHandler = (BeginWblockSelectedObjectsEventHandler)m_eventHandlerList[beginWblockSelectedObjectsEventKey];
            if (beginWblockSelectedObjectsHandler != null)
            {
                beginWblockSelectedObjectsHandler(sender, e);
            }
        }
        static readonly object databaseConstructedEventKey = new object();

        /// <summary>
        /// Static event: handlers go to the shared list and no reactor is attached, because a
        /// database being constructed has no instance of this class yet.
        /// </summary>
        internal static event EventHandler DatabaseConstructed
        {
            add
            {
                // No flag is set and no reactor is attached. Handlers stay in the static list
                // until removed, and RemoveAllEvents does not reach them.
                m_staticEventHandlerList.AddHandler(databaseConstructedEventKey, value);
            }
            remove
            {
                // Removing releases nothing, because adding attached nothing. Removing a handler
                // that was never added is a no-op.
                m_staticEventHandlerList.RemoveHandler(databaseConstructedEventKey, value);
            }
        }

        /// <summary>
        /// Invoked for any database. Sender identifies the database, since handlers are not per
        /// instance.
        /// </summary>
        internal static void FireDatabaseConstructed(object sender, EventArgs e)
        {
            // Shared static list: construction of any database reaches the same handlers, and
            // there is no per-instance copy.
            EventHandler databaseConstructedHandler = (EventHandler)m_staticEventHandlerList[databaseConstructedEventKey];
            if (databaseConstructedHandler != null)
            {
                databaseConstructedHandler(sender, e);
            }
        }
        static readonly object databaseToBeDestroyedEventKey = new object();

        /// <summary>
        /// Event-reactor event, unlike Disposed, which uses the database reactor and carries
        /// goodBye. Subscribing here starts no teardown of this instance's reactors.
        /// </summary>
        internal event EventHandler DatabaseToBeDestroyed
        {
            add
            {
                m_eventHandlerList.AddHandler(databaseToBeDestroyedEventKey, value);
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kDatabaseToBeDestroyed);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(databaseToBeDestroyedEventKey, value);
                if (m_eventHandlerList[databaseToBeDestroyedEventKey] == null)
                {
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kDatabaseToBeDestroyed);
                }
            }
        }

        internal void FireDatabaseToBeDestroyed(object sender, EventArgs e)
        {
            // Runs only the handlers stored under this key. goodBye is not among them, so firing
            // this leaves both reactors attached.
            EventHandler databaseToBeDestroyedHandler = (EventHandler)m_eventHandlerList[databaseToBeDestroyedEventKey];
            if (databaseToBeDestroyedHandler != null)
            {
                databaseToBeDestroyedHandler(sender, e);
            }
        }
        static readonly object deepCloneAbortedEventKey = new object();

        /// <summary>
        /// Its flag member is separate from kDeepCloneEnded and kBeginDeepClone. A subscriber
        /// following a whole deep clone adds a handler to each event it needs.
        /// </summary>
        internal event EventHandler DeepCloneAborted
        {
            add
            {
                m_eventHandlerList.AddHandler(deepCloneAbortedEventKey, value);
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kDeepCloneAborted);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(deepCloneAbortedEventKey, value);
                if (m_eventHandlerList[deepCloneAbortedEventKey] == null)
                {
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kDeepCloneAborted);
                }
            }
        }

        internal void FireDeepCloneAborted(object sender, EventArgs e)
        {
            EventHandler deepCloneAbortedHandler = (EventHandler)m_eventHandlerList[deepCloneAbortedEventKey];
            if (deepCloneAbortedHandler != null)
            {
                deepCloneAbortedHandler(sender, e);
            }
        }
        static readonly object deepCloneEndedEventKey = new object();

        internal event EventHandler DeepCloneEnded
        {
            add
            {
                m_eventHandlerList.AddHandler(deepCloneEndedEventKey, value);
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kDeepCloneEnded);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(deepCloneEndedEventKey, value);
                if (m_eventHandlerList[deepCloneEndedEventKey] == null)
                {
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kDeepCloneEnded);
                }
            }
        }

        internal void FireDeepCloneEnded(object sender, EventArgs e)
        {
            // Handlers stored under DeepCloneAborted are not called here, even though both events
            // use plain EventHandler.
            EventHandler deepCloneEndedHandler = (EventHandler)m_eventHandlerList[deepCloneEndedEventKey];
            if (deepCloneEndedHandler != null)
            {
                deepCloneEndedHandler(sender, e);
            }
        }

        static readonly object disposedEventKey = new object();

        /// <summary>
        /// Served by the database reactor rather than the event reactor. This instance subscribes
        /// its own goodBye handler here, so once any database-reactor event is used, this key is
        /// never empty through external removals alone.
        /// </summary>
        internal event EventHandler Disposed
        {
            add
            {
                // Trace of a first user subscription here: the handler is stored, then
                // dbReactorAddRef builds both wrappers and subscribes goodBye, which re-enters
                // this accessor. The key then holds the user handler followed by goodBye, and
                // kDisposed is set in both bit sets.
                m_eventHandlerList.AddHandler(disposedEventKey, value);
                // This is also re-entered from dbReactorAddRef when the goodBye handler is
                // attached, at which point m_dbReactor already exists.
                dbReactorAddRef((Int64)CDatabaseReactorImpl.ReactorFlags.kDisposed);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(disposedEventKey, value);
                // If only goodBye remains registered, this branch is not taken and the database
                // reactor stays attached.
                if (m_eventHandlerList[disposedEventKey] == null)
                {
                    // Reached when goodBye itself is removed through m_goodByeHandler and no other
                    // handler is left. The database reactor then detaches only if no other member
                    // remains set.
                    dbReactorRelease((Int64)CDatabaseReactorImpl.ReactorFlags.kDisposed);
                }
            }
        }

        /// <summary>
        /// Runs goodBye among any other handlers, in subscription order, which releases all native
        /// reactors during this dispatch.
        /// </summary>
        internal void FireDisposed(object sender, EventArgs e)
        {
            // Handlers added to Disposed before goodBye run ahead of the teardown, and if one of
            // them throws, goodBye is skipped and both reactors stay attached. Handlers after
            // goodBye still run from this local copy, with the reactors already gone.
            EventHandler disposedHandler = (EventHandler)m_eventHandlerList[disposedEventKey];
            if (disposedHandler != null)
            {
                disposedHandler(sender, e);
            }
        }
        static readonly object dwgFileOpenedEventKey = new object();

        /// <summary>
        /// Uses DatabaseIOEventArgs like BeginSave and SaveComplete, but its own flag member keeps
        /// it attached independently of them.
        /// </summary>
        internal event DatabaseIOEventHandler DwgFileOpened
        {
            add
            {
                m_eventHandlerList.AddHandler(dwgFileOpenedEventKey, value);
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kDwgFileOpened);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(dwgFileOpenedEventKey, value);
                if (m_eventHandlerList[dwgFileOpenedEventKey] == null)
                {
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kDwgFileOpened);
                }
            }
        }

        internal void FireDwgFileOpened(object sender, DatabaseIOEventArgs e)
        {
            DatabaseIOEventHandler dwgFileOpenedHandler = (DatabaseIOEventHandler)m_eventHandlerList[dwgFileOpenedEventKey];
            if (dwgFileOpenedHandler != null)
            {
                dwgFileOpenedHandler(sender, e);
            }
        }
        static readonly object dxfInCompleteEventKey = new object();

        /// <summary>
        /// One of three DXF-in events, each with its own key. Removing all DxfInComplete handlers
        /// does not affect BeginDxfIn or AbortDxfIn subscribers.
        /// </summary>
        internal event EventHandler DxfInComplete
        {
            add
            {
                m_eventHandlerList.AddHandler(dxfInCompleteEventKey, value);
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kDxfInComplete);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(dxfInCompleteEventKey, value);
                if (m_eventHandlerList[dxfInCompleteEventKey] == null)
                {
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kDxfInComplete);
                }
            }
        }

        internal void FireDxfInComplete(object sender, EventArgs e)
        {
            EventHandler dxfInCompleteHandler = (EventHandler)m_eventHandlerList[dxfInCompleteEventKey];
            if (dxfInCompleteHandler != null)
            {
                dxfInCompleteHandler(sender, e);
            }
        }
        static readonly object dxfOutCompleteEventKey = new object();

        internal event EventHandler DxfOutComplete
        {
            add
            {
                m_eventHandlerList.AddHandler(dxfOutCompleteEventKey, value);
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kDxfOutComplete);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(dxfOutCompleteEventKey, value);
                if (m_eventHandlerList[dxfOutCompleteEventKey] == null)
                {
                    // Releasing kDxfOutComplete leaves kBeginDxfOut and kAbortDxfOut untouched
                    // when those events still have handlers.
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kDxfOutComplete);
                }
            }
        }

        internal void FireDxfOutComplete(object sender, EventArgs e)
        {
            // Reading the key does not remove or change it, so repeated firing reaches the same
            // handlers each time.
            EventHandler dxfOutCompleteHandler = (EventHandler)m_eventHandlerList[dxfOutCompleteEventKey];
            if (dxfOutCompleteHandler != null)
            {
                dxfOutCompleteHandler(sender, e);
            }
        }
        static readonly object initialDwgFileOpenCompleteEventKey = new object();

        /// <summary>
        /// Plain EventHandler, distinct from DwgFileOpened, which uses DatabaseIOEventHandler. Both
        /// are event-reactor events with separate flag members.
        /// </summary>
        internal event EventHandler InitialDwgFileOpenComplete
        {
            add
            {
                m_eventHandlerList.AddHandler(initialDwgFileOpenCompleteEventKey, value);
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kInitialDwgFileOpenComplete);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(initialDwgFileOpenCompleteEventKey, value);
                if (m_eventHandlerList[initialDwgFileOpenCompleteEventKey] == null)
                {
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kInitialDwgFileOpenComplete);
                }
            }
        }

        internal void FireInitialDwgFileOpenComplete(object sender, EventArgs e)
        {
            EventHandler initialDwgFileOpenCompleteHandler = (EventHandler)m_eventHandlerList[initialDwgFileOpenCompleteEventKey];
            if (initialDwgFileOpenCompleteHandler != null)
            {
                initialDwgFileOpenCompleteHandler(sender, e);
            }
        }
        static readonly object insertAbortedEventKey = new object();

        /// <summary>
        /// InsertAborted and InsertEnded share the EventHandler type but use separate keys, so a
        /// handler added to one is not called by the other.
        /// </summary>
        internal event EventHandler InsertAborted
        {
            add
            {
                m_eventHandlerList.AddHandler(insertAbortedEventKey, value);
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kInsertAborted);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(insertAbortedEventKey, value);
                if (m_eventHandlerList[insertAbortedEventKey] == null)
                {
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kInsertAborted);
                }
            }
        }

        internal void FireInsertAborted(object sender, EventArgs e)
        {
            EventHandler insertAbortedHandler = (EventHandler)m_eventHandlerList[insertAbortedEventKey];
            if (insertAbortedHandler != null)
            {
                insertAbortedHandler(sender, e);
            }
        }
        static readonly object insertEndedEventKey = new object();

        internal event EventHandler InsertEnded
        {
            add
            {
                m_eventHandlerList.AddHandler(insertEndedEventKey, value);
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kInsertEnded);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(insertEndedEventKey, value);
                if (m_eventHandlerList[insertEndedEventKey] == null)
                {
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kInsertEnded);
                }
            }
        }

        internal void FireInsertEnded(object sender, EventArgs e)
        {
            EventHandler insertEndedHandler = (EventHandler)m_eventHandlerList[insertEndedEventKey];
            if (insertEndedHandler != null)
            {
                insertEndedHandler(sender, e);
            }
        }
        static readonly object insertMappingAvailableEventKey = new object();

        /// <summary>
        /// IdMappingEventHandler again. Delegates added here and on WblockMappingAvailable are
        /// stored under different keys, even when they are the same method.
        /// </summary>
        internal event IdMappingEventHandler InsertMappingAvailable
        {
            add
            {
                m_eventHandlerList.AddHandler(insertMappingAvailableEventKey, value);
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kInsertMappingAvailable);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(insertMappingAvailableEventKey, value);
                if (m_eventHandlerList[insertMappingAvailableEventKey] == null)
                {
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kInsertMappingAvailable);
                }
            }
        }

        internal void FireInsertMappingAvailable(object sender, IdMappingEventArgs e)
        {
            IdMappingEventHandler insertMappingAvailableHandler = (IdMappingEventHandler)m_eventHandlerList[insertMappingAvailableEventKey];
            if (insertMappingAvailableHandler != null)
            {
                insertMappingAvailableHandler(sender, e);
            }
        }
        static readonly object objectAppendedEventKey = new object();

        /// <summary>
        /// Object notifications use the database reactor and its own flag set. The flag value is
        /// still also ORed into the event-reactor flags through dbReactorAddRef.
        /// </summary>
        internal event ObjectEventHandler ObjectAppended
        {
            add
            {
                // As with every database-reactor event, a subscription that creates the reactor
                // also hooks goodBye. From then on, the Disposed key stays non-empty until goodBye
                // is removed.
                m_eventHandlerList.AddHandler(objectAppendedEventKey, value);
                dbReactorAddRef((Int64)CDatabaseReactorImpl.ReactorFlags.kObjectAppended);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(objectAppendedEventKey, value);
                if (m_eventHandlerList[objectAppendedEventKey] == null)
                {
                    // dbReactorRelease clears kObjectAppended from both bit sets. The database
                    // reactor stays while kDisposed or another object member is set.
                    dbReactorRelease((Int64)CDatabaseReactorImpl.ReactorFlags.kObjectAppended);
                }
            }
        }

        internal void FireObjectAppended(object sender, ObjectEventArgs e)
        {
            // ObjectEventArgs is shared by several object events. The key, not the args type,
            // decides which handlers run.
            ObjectEventHandler objectAppendedHandler = (ObjectEventHandler)m_eventHandlerList[objectAppendedEventKey];
            if (objectAppendedHandler != null)
            {
                objectAppendedHandler(sender, e);
            }
        }
        static readonly object objectErasedEventKey = new object();

        /// <summary>
        /// Only object event that uses ObjectErasedEventHandler and ObjectErasedEventArgs; the
        /// other object events use ObjectEventHandler. Attach and release follow the
        /// database-reactor path like ObjectAppended.
        /// </summary>
        internal event ObjectErasedEventHandler ObjectErased
        {
            add
            {
                m_eventHandlerList.AddHandler(objectErasedEventKey, value);
                dbReactorAddRef((Int64)CDatabaseReactorImpl.ReactorFlags.kObjectErased);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(objectErasedEventKey, value);
                if (m_eventHandlerList[objectErasedEventKey] == null)
                {
                    dbReactorRelease((Int64)CDatabaseReactorImpl.ReactorFlags.kObjectErased);
                }
            }
        }

        internal void FireObjectErased(object sender, ObjectErasedEventArgs e)
        {
            ObjectErasedEventHandler objectErasedHandler = (ObjectErasedEventHandler)m_eventHandlerList[objectErasedEventKey];
            if (objectErasedHandler != null)
            {
                objectErasedHandler(sender, e);
            }
        }
        static readonly object objectModifiedEventKey = new object();

        /// <summary>
        /// Database-reactor event. Removing its last handler does not detach the database reactor
        /// while any other database-reactor member, including the kDisposed held by goodBye, is
        /// still set.
        /// </summary>
        internal event ObjectEventHandler ObjectModified
        {
            add
            {
                m_eventHandlerList.AddHandler(objectModifiedEventKey, value);
                dbReactorAddRef((Int64)CDatabaseReactorImpl.ReactorFlags.kObjectModified);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(objectModifiedEventKey, value);
                if (m_eventHandlerList[objectModifiedEventKey] == null)
                {
                    dbReactorRelease((Int64)CDatabaseReactorImpl.ReactorFlags.kObjectModified);
                }
            }
        }

        internal void FireObjectModified(object sender, ObjectEventArgs e)
        {
            // Runs on the calling thread. Nothing is queued or marshaled between this call and the
            // handlers.
            ObjectEventHandler objectModifiedHandler = (ObjectEventHandler)m_eventHandlerList[objectModifiedEventKey];
            if (objectModifiedHandler != null)
            {
                objectModifiedHandler(sender, e);
            }
        }
        static readonly object objectOpenedForModifyEventKey = new object();

        /// <summary>
        /// Its add goes through dbReactorAddRef, so kObjectOpenedForModify is also ORed into the
        /// event-reactor set and keeps the map entry alive.
        /// </summary>
        internal event ObjectEventHandler ObjectOpenedForModify
        {
            add
            {
                m_eventHandlerList.AddHandler(objectOpenedForModifyEventKey, value);
                dbReactorAddRef((Int64)CDatabaseReactorImpl.ReactorFlags.kObjectOpenedForModify);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(objectOpenedForModifyEventKey, value);
                if (m_eventHandlerList[objectOpenedForModifyEventKey] == null)
                {
                    dbReactorRelease((Int64)CDatabaseReactorImpl.ReactorFlags.kObjectOpenedForModify);
                }
            }
        }

        internal void FireObjectOpenedForModify(object sender, ObjectEventArgs e)
        {
            ObjectEventHandler objectOpenedForModifyHandler = (ObjectEventHandler)m_eventHandlerList[objectOpenedForModifyEventKey];
            if (objectOpenedForModifyHandler != null)
            {
                objectOpenedForModifyHandler(sender, e);
            }
        }
        static readonly object objectReappendedEventKey = new object();

        internal event ObjectEventHandler ObjectReappended
        {
            add
            {
                m_eventHandlerList.AddHandler(objectReappendedEventKey, value);
                dbReactorAddRef((Int64)CDatabaseReactorImpl.ReactorFlags.kObjectReappended);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(objectReappendedEventKey, value);
                if (m_eventHandlerList[objectReappendedEventKey] == null)
                {
                    dbReactorRelease((Int64)CDatabaseReactorImpl.ReactorFlags.kObjectReappended);
                }
            }
        }

        internal void FireObjectReappended(object sender, ObjectEventArgs e)
        {
            ObjectEventHandler objectReappendedHandler = (ObjectEventHandler)m_eventHandlerList[objectReappendedEventKey];
            if (objectReappendedHandler != null)
            {
                objectReappendedHandler(sender, e);
            }
        }
        static readonly object objectUnappendedEventKey = new object();

        /// <summary>
        /// Has a key separate from ObjectReappended and ObjectAppended. The three share
        /// ObjectEventHandler but not stored delegates.
        /// </summary>
        internal event ObjectEventHandler ObjectUnappended
        {
            add
            {
                m_eventHandlerList.AddHandler(objectUnappendedEventKey, value);
                dbReactorAddRef((Int64)CDatabaseReactorImpl.ReactorFlags.kObjectUnappended);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(objectUnappendedEventKey, value);
                if (m_eventHandlerList[objectUnappendedEventKey] == null)
                {
                    dbReactorRelease((Int64)CDatabaseReactorImpl.ReactorFlags.kObjectUnappended);
                }
            }
        }

        internal void FireObjectUnappended(object sender, ObjectEventArgs e)
        {
            ObjectEventHandler objectUnappendedHandler = (ObjectEventHandler)m_eventHandlerList[objectUnappendedEventKey];
            if (objectUnappendedHandler != null)
            {
                objectUnappendedHandler(sender, e);
            }
        }
        static readonly object partialOpenNoticeEventKey = new object();

        /// <summary>
        /// Event-reactor event with plain EventHandler. Its release calls eventReactorRelease only
        /// and never touches the database reactor.
        /// </summary>
        internal event EventHandler PartialOpenNotice
        {
            add
            {
                m_eventHandlerList.AddHandler(partialOpenNoticeEventKey, value);
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kPartialOpenNotice);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(partialOpenNoticeEventKey, value);
                if (m_eventHandlerList[partialOpenNoticeEventKey] == null)
                {
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kPartialOpenNotice);
                }
            }
        }

        internal void FirePartialOpenNotice(object sender, EventArgs e)
        {
            // Only this event's key is consulted, so PartialOpenNotice handlers run regardless of
            // what other keys hold.
            EventHandler partialOpenNoticeHandler = (EventHandler)m_eventHandlerList[partialOpenNoticeEventKey];
            if (partialOpenNoticeHandler != null)
            {
                partialOpenNoticeHandler(sender, e);
            }
        }

        static readonly object proxyResurrectionCompletedEventKey = new object();

        /// <summary>
        /// Database-reactor event. Subscribing here keeps the database reactor attached even when
        /// no object events are used.
        /// </summary>
        internal event ProxyResurrectionCompletedEventHandler ProxyResurrectionCompleted
        {
            add
            {
                m_eventHandlerList.AddHandler(proxyResurrectionCompletedEventKey, value);
                dbReactorAddRef((Int64)CDatabaseReactorImpl.ReactorFlags.kProxyResurrectionCompleted);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(proxyResurrectionCompletedEventKey, value);
                if (m_eventHandlerList[proxyResurrectionCompletedEventKey] == null)
                {
                    // Removing the last handler here clears kProxyResurrectionCompleted from both
                    // sets. The reactor detaches only if the database-reactor set is then zero.
                    dbReactorRelease((Int64)CDatabaseReactorImpl.ReactorFlags.kProxyResurrectionCompleted);
                }
            }
        }

        internal void FireProxyResurrectionCompleted(object sender, ProxyResurrectionCompletedEventArgs e)
        {
            // ProxyResurrectionCompletedEventArgs reaches each handler as passed in, with no
            // per-handler copy.
            ProxyResurrectionCompletedEventHandler proxyResurrectionCompletedHandler = (ProxyResurrectionCompletedEventHandler)m_eventHandlerList[proxyResurrectionCompletedEventKey];
            if (proxyResurrectionCompletedHandler != null)
            {
                proxyResurrectionCompletedHandler(sender, e);
            }
        }
        static readonly object saveCompleteEventKey = new object();

        /// <summary>
        /// DatabaseIOEventHandler event on the event reactor, tracked by its own member apart from
        /// BeginSave and AbortSave.
        /// </summary>
        internal event DatabaseIOEventHandler SaveComplete
        {
            add
            {
                m_eventHandlerList.AddHandler(saveCompleteEventKey, value);
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kSaveComplete);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(saveCompleteEventKey, value);
                if (m_eventHandlerList[saveCompleteEventKey] == null)
                {
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kSaveComplete);
                }
            }
        }

        internal void FireSaveComplete(object sender, DatabaseIOEventArgs e)
        {
            DatabaseIOEventHandler saveCompleteHandler = (DatabaseIOEventHandler)m_eventHandlerList[saveCompleteEventKey];
            if (saveCompleteHandler != null)
            {
                saveCompleteHandler(sender, e);
            }
        }

        static readonly object systemVariableChangedEventKey = new object();

        /// <summary>
        /// Database-reactor event, attached and released under the same rules as the object events.
        /// </summary>
        internal event SystemVariableChangedEventHandler SystemVariableChanged
        {
            add
            {
                m_eventHandlerList.AddHandler(systemVariableChangedEventKey, value);
                // If no database reactor exists yet, dbReactorAddRef builds it here, which also
                // subscribes goodBye to Disposed.
                dbReactorAddRef((Int64)CDatabaseReactorImpl.ReactorFlags.kSystemVariableChanged);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(systemVariableChangedEventKey, value);
                if (m_eventHandlerList[systemVariableChangedEventKey] == null)
                {
                    dbReactorRelease((Int64)CDatabaseReactorImpl.ReactorFlags.kSystemVariableChanged);
                }
            }
        }

        internal void FireSystemVariableChanged(object sender, SystemVariableChangedEventArgs e)
        {
            SystemVariableChangedEventHandler systemVariableChangedHandler = (SystemVariableChangedEventHandler)m_eventHandlerList[systemVariableChangedEventKey];
            if (systemVariableChangedHandler != null)
            {
                systemVariableChangedHandler(sender, e);
            }
        }

        static readonly object systemVariableWillChangeEventKey = new object();

        /// <summary>
        /// Fired before the value changes, with SystemVariableChangingEventArgs.
        /// SystemVariableChanged is the separate after-change event, and each has its own bit, so
        /// subscribing to one does not enable the other.
        /// </summary>
        internal event SystemVariableChangingEventHandler SystemVariableWillChange
        {
            add
            {
                m_eventHandlerList.AddHandler(systemVariableWillChangeEventKey, value);
                dbReactorAddRef((Int64)CDatabaseReactorImpl.ReactorFlags.kSystemVariableWillChange);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(systemVariableWillChangeEventKey, value);
                if (m_eventHandlerList[systemVariableWillChangeEventKey] == null)
                {
                    // Clears only kSystemVariableWillChange, so SystemVariableChanged handlers
                    // keep their member set.
                    dbReactorRelease((Int64)CDatabaseReactorImpl.ReactorFlags.kSystemVariableWillChange);
                }
            }
        }

        /// <summary>
        /// Handlers run synchronously in subscription order, before this method returns to the
        /// native notification.
        /// </summary>
        internal void FireSystemVariableWillChange(object sender, SystemVariableChangingEventArgs e)
        {
            SystemVariableChangingEventHandler systemVariableWillChangeHandler = (SystemVariableChangingEventHandler)m_eventHandlerList[systemVariableWillChangeEventKey];
            if (systemVariableWillChangeHandler != null)
            {
                systemVariableWillChangeHandler(sender, e);
            }
        }
        static readonly object wblockAbortedEventKey = new object();

        /// <summary>
        /// WblockAborted, WblockEnded, WblockMappingAvailable and WblockNotice are all
        /// event-reactor events with separate keys and members, so each is subscribed and released
        /// on its own.
        /// </summary>
        internal event EventHandler WblockAborted
        {
            add
            {
                m_eventHandlerList.AddHandler(wblockAbortedEventKey, value);
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kWblockAborted);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(wblockAbortedEventKey, value);
                if (m_eventHandlerList[wblockAbortedEventKey] == null)
                {
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kWblockAborted);
                }
            }
        }

        internal void FireWblockAborted(object sender, EventArgs e)
        {
            EventHandler wblockAbortedHandler = (EventHandler)m_eventHandlerList[wblockAbortedEventKey];
            if (wblockAbortedHandler != null)
            {
                wblockAbortedHandler(sender, e);
            }
        }
        static readonly object wblockEndedEventKey = new object();

        internal event EventHandler WblockEnded
        {
            add
            {
                m_eventHandlerList.AddHandler(wblockEndedEventKey, value);
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kWblockEnded);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(wblockEndedEventKey, value);
                if (m_eventHandlerList[wblockEndedEventKey] == null)
                {
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kWblockEnded);
                }
            }
        }

        internal void FireWblockEnded(object sender, EventArgs e)
        {
            EventHandler wblockEndedHandler = (EventHandler)m_eventHandlerList[wblockEndedEventKey];
            if (wblockEndedHandler != null)
            {
                wblockEndedHandler(sender, e);
            }
        }
        static readonly object wblockMappingAvailableEventKey = new object();

        internal event IdMappingEventHandler WblockMappingAvailable
        {
            add
            {
                m_eventHandlerList.AddHandler(wblockMappingAvailableEventKey, value);
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kWblockMappingAvailable);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(wblockMappingAvailableEventKey, value);
                if (m_eventHandlerList[wblockMappingAvailableEventKey] == null)
                {
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kWblockMappingAvailable);
                }
            }
        }

        internal void FireWblockMappingAvailable(object sender, IdMappingEventArgs e)
        {
            // The cast to IdMappingEventHandler matches what the add accessor stored under this
            // key.
            IdMappingEventHandler wblockMappingAvailableHandler = (IdMappingEventHandler)m_eventHandlerList[wblockMappingAvailableEventKey];
            if (wblockMappingAvailableHandler != null)
            {
                wblockMappingAvailableHandler(sender, e);
            }
        }
        static readonly object wblockNoticeEventKey = new object();

        /// <summary>
        /// Uses WblockNoticeEventHandler and WblockNoticeEventArgs. Attach and release follow the
        /// event-reactor path.
        /// </summary>
        internal event WblockNoticeEventHandler WblockNotice
        {
            add
            {
                m_eventHandlerList.AddHandler(wblockNoticeEventKey, value);
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kWblockNotice);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(wblockNoticeEventKey, value);
                if (m_eventHandlerList[wblockNoticeEventKey] == null)
                {
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kWblockNotice);
                }
            }
        }

        internal void FireWblockNotice(object sender, WblockNoticeEventArgs e)
        {
            WblockNoticeEventHandler wblockNoticeHandler = (WblockNoticeEventHandler)m_eventHandlerList[wblockNoticeEventKey];
            if (wblockNoticeHandler != null)
            {
                wblockNoticeHandler(sender, e);
            }
        }
        static readonly object xrefAttachAbortedEventKey = new object();

        /// <summary>
        /// Static like DatabaseConstructed. It uses the shared list, attaches no reactor, and its
        /// handlers receive aborts for any database.
        /// </summary>
        internal static event EventHandler XrefAttachAborted
        {
            add
            {
                // No flag is set, so these handlers keep no instance in m_DatabaseMap and hold no
                // reactor attached.
                m_staticEventHandlerList.AddHandler(xrefAttachAbortedEventKey, value);
            }
            remove
            {
                // Plain list removal with no release call, since nothing was attached on add.
                m_staticEventHandlerList.RemoveHandler(xrefAttachAbortedEventKey, value);
            }
        }

        /// <summary>
        /// Dispatches from the shared static list. Subscribers to the per-database xref events do
        /// not see this notification unless they also subscribe here.
        /// </summary>
        internal static void FireXrefAttachAborted(object sender, EventArgs e)
        {
            EventHandler xrefAttachAbortedEventHandler = (EventHandler)m_staticEventHandlerList[xrefAttachAbortedEventKey];
            if (xrefAttachAbortedEventHandler != null)
            {
                xrefAttachAbortedEventHandler(sender, e);
            }
        }
        static readonly object xrefAttachEndedEventKey = new object();

        /// <summary>
        /// Unlike XrefAttachAborted, this is per database and keeps the event reactor attached
        /// while subscribed.
        /// </summary>
        internal event EventHandler XrefAttachEnded
        {
            add
            {
                m_eventHandlerList.AddHandler(xrefAttachEndedEventKey, value);
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kXrefAttachEnded);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(xrefAttachEndedEventKey, value);
                if (m_eventHandlerList[xrefAttachEndedEventKey] == null)
                {
                    // Releases kXrefAttachEnded for this instance only. The static
                    // XrefAttachAborted handlers are unaffected.
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kXrefAttachEnded);
                }
            }
        }

        internal void FireXrefAttachEnded(object sender, EventArgs e)
        {
            // Per-instance list, so only handlers added through this database's instance run,
            // unlike the static XrefAttachAborted.
            EventHandler xrefAttachEndedHandler = (EventHandler)m_eventHandlerList[xrefAttachEndedEventKey];
            if (xrefAttachEndedHandler != null)
            {
                xrefAttachEndedHandler(sender, e);
            }
        }
        static readonly object xrefBeginAttachedEventKey = new object();

        /// <summary>
        /// XrefBeginOperationEventHandler is shared with XrefBeginOtherAttached and
        /// XrefBeginRestore. Each has its own key and member, so the three are subscribed, released
        /// and dispatched independently.
        /// </summary>
        internal event XrefBeginOperationEventHandler XrefBeginAttached
        {
            add
            {
                m_eventHandlerList.AddHandler(xrefBeginAttachedEventKey, value);
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kXrefBeginAttached);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(xrefBeginAttachedEventKey, value);
                if (m_eventHandlerList[xrefBeginAttachedEventKey] == null)
                {
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kXrefBeginAttached);
                }
            }
        }

        internal void FireXrefBeginAttached(object sender, XrefBeginOperationEventArgs e)
        {
            XrefBeginOperationEventHandler xrefBeginAttachedHandler = (XrefBeginOperationEventHandler)m_eventHandlerList[xrefBeginAttachedEventKey];
            if (xrefBeginAttachedHandler != null)
            {
                xrefBeginAttachedHandler(sender, e);
            }
        }
        static readonly object xrefBeginOtherAttachedEventKey = new object();

        internal event XrefBeginOperationEventHandler XrefBeginOtherAttached
        {
            add
            {
                m_eventHandlerList.AddHandler(xrefBeginOtherAttachedEventKey, value);
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kXrefBeginOtherAttached);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(xrefBeginOtherAttachedEventKey, value);
                if (m_eventHandlerList[xrefBeginOtherAttachedEventKey] == null)
                {
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kXrefBeginOtherAttached);
                }
            }
        }

        internal void FireXrefBeginOtherAttached(object sender, XrefBeginOperationEventArgs e)
        {
            XrefBeginOperationEventHandler xrefBeginOtherAttachedHandler = (XrefBeginOperationEventHandler)m_eventHandlerList[xrefBeginOtherAttachedEventKey];
            if (xrefBeginOtherAttachedHandler != null)
            {
                xrefBeginOtherAttachedHandler(sender, e);
            }
        }
        static readonly object xrefBeginRestoreEventKey = new object();

        /// <summary>
        /// XrefRestoreAborted and XrefRestoreEnded use plain EventHandler instead of
        /// XrefBeginOperationEventHandler. All three are separate event-reactor subscriptions.
        /// </summary>
        internal event XrefBeginOperationEventHandler XrefBeginRestore
        {
            add
            {
                m_eventHandlerList.AddHandler(xrefBeginRestoreEventKey, value);
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kXrefBeginRestore);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(xrefBeginRestoreEventKey, value);
                if (m_eventHandlerList[xrefBeginRestoreEventKey] == null)
                {
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kXrefBeginRestore);
                }
            }
        }

        internal void FireXrefBeginRestore(object sender, XrefBeginOperationEventArgs e)
        {
            XrefBeginOperationEventHandler xrefBeginRestoreHandler = (XrefBeginOperationEventHandler)m_eventHandlerList[xrefBeginRestoreEventKey];
            if (xrefBeginRestoreHandler != null)
            {
                xrefBeginRestoreHandler(sender, e);
            }
        }
        static readonly object xrefComandeeredEventKey = new object();

        /// <summary>
        /// Uses XrefComandeeredEventHandler with XrefComandeeredEventArgs. Attach and release
        /// follow the event-reactor path.
        /// </summary>
        internal event XrefComandeeredEventHandler XrefComandeered
        {
            add
            {
                m_eventHandlerList.AddHandler(xrefComandeeredEventKey, value);
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kXrefComandeered);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(xrefComandeeredEventKey, value);
                if (m_eventHandlerList[xrefComandeeredEventKey] == null)
                {
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kXrefComandeered);
                }
            }
        }

        internal void FireXrefComandeered(object sender, XrefComandeeredEventArgs e)
        {
            XrefComandeeredEventHandler xrefComandeeredHandler = (XrefComandeeredEventHandler)m_eventHandlerList[xrefComandeeredEventKey];
            if (xrefComandeeredHandler != null)
            {
                xrefComandeeredHandler(sender, e);
            }
        }
        static readonly object xrefPreXrefLockFileEventKey = new object();

        /// <summary>
        /// Handlers receive XrefPreXrefLockFileEventArgs. Adding sets kXrefPreXrefLockFile even
        /// when other xref members are already set, since OR leaves set members alone.
        /// </summary>
        internal event XrefPreXrefLockFileEventHandler XrefPreXrefLockFile
        {
            add
            {
                m_eventHandlerList.AddHandler(xrefPreXrefLockFileEventKey, value);
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kXrefPreXrefLockFile);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(xrefPreXrefLockFileEventKey, value);
                if (m_eventHandlerList[xrefPreXrefLockFileEventKey] == null)
                {
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kXrefPreXrefLockFile);
                }
            }
        }

        internal void FireXrefPreXrefLockFile(object sender, XrefPreXrefLockFileEventArgs e)
        {
            XrefPreXrefLockFileEventHandler xrefPreXrefLockFileHandler = (XrefPreXrefLockFileEventHandler)m_eventHandlerList[xrefPreXrefLockFileEventKey];
            if (xrefPreXrefLockFileHandler != null)
            {
                xrefPreXrefLockFileHandler(sender, e);
            }
        }
        static readonly object xrefRedirectedEventKey = new object();

        /// <summary>
        /// Same event-reactor pattern with XrefRedirectedEventHandler. Its release does not affect
        /// the other xref events of this instance.
        /// </summary>
        internal event XrefRedirectedEventHandler XrefRedirected
        {
            add
            {
                m_eventHandlerList.AddHandler(xrefRedirectedEventKey, value);
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kXrefRedirected);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(xrefRedirectedEventKey, value);
                if (m_eventHandlerList[xrefRedirectedEventKey] == null)
                {
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kXrefRedirected);
                }
            }
        }

        internal void FireXrefRedirected(object sender, XrefRedirectedEventArgs e)
        {
            XrefRedirectedEventHandler xrefRedirectedHandler = (XrefRedirectedEventHandler)m_eventHandlerList[xrefRedirectedEventKey];
            if (xrefRedirectedHandler != null)
            {
                xrefRedirectedHandler(sender, e);
            }
        }
        static readonly object xrefRestoreAbortedEventKey = new object();

        /// <summary>
        /// Separate from the static XrefAttachAborted: this one is per database and keeps the event
        /// reactor attached while subscribed.
        /// </summary>
        internal event EventHandler XrefRestoreAborted
        {
            add
            {
                m_eventHandlerList.AddHandler(xrefRestoreAbortedEventKey, value);
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kXrefRestoreAborted);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(xrefRestoreAbortedEventKey, value);
                if (m_eventHandlerList[xrefRestoreAbortedEventKey] == null)
                {
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kXrefRestoreAborted);
                }
            }
        }

        internal void FireXrefRestoreAborted(object sender, EventArgs e)
        {
            EventHandler xrefRestoreAbortedHandler = (EventHandler)m_eventHandlerList[xrefRestoreAbortedEventKey];
            if (xrefRestoreAbortedHandler != null)
            {
                xrefRestoreAbortedHandler(sender, e);
            }
        }
        static readonly object xrefRestoreEndedEventKey = new object();

        internal event EventHandler XrefRestoreEnded
        {
            add
            {
                m_eventHandlerList.AddHandler(xrefRestoreEndedEventKey, value);
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kXrefRestoreEnded);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(xrefRestoreEndedEventKey, value);
                if (m_eventHandlerList[xrefRestoreEndedEventKey] == null)
                {
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kXrefRestoreEnded);
                }
            }
        }

        internal void FireXrefRestoreEnded(object sender, EventArgs e)
        {
            EventHandler xrefRestoreEndedHandler = (EventHandler)m_eventHandlerList[xrefRestoreEndedEventKey];
            if (xrefRestoreEndedHandler != null)
            {
                xrefRestoreEndedHandler(sender, e);
            }
        }
        static readonly object xrefSubCommandAbortedEventKey = new object();

        /// <summary>
        /// The handler type is XrefSubCommandAbortedEventHandler, while the Fire method passes
        /// XrefSubCommandEventArgs, the args type also used by XrefSubCommandEnd.
        /// </summary>
        internal event XrefSubCommandAbortedEventHandler XrefSubCommandAborted
        {
            add
            {
                m_eventHandlerList.AddHandler(xrefSubCommandAbortedEventKey, value);
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kXrefSubCommandAborted);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(xrefSubCommandAbortedEventKey, value);
                if (m_eventHandlerList[xrefSubCommandAbortedEventKey] == null)
                {
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kXrefSubCommandAborted);
                }
            }
        }

        internal void FireXrefSubCommandAborted(object sender, XrefSubCommandEventArgs e)
        {
            XrefSubCommandAbortedEventHandler xrefSubCommandAbortedHandler = (XrefSubCommandAbortedEventHandler)m_eventHandlerList[xrefSubCommandAbortedEventKey];
            if (xrefSubCommandAbortedHandler != null)
            {
                xrefSubCommandAbortedHandler(sender, e);
            }
        }
        static readonly object xrefSubCommandStartEventKey = new object();

        internal event XrefSubCommandStartEventHandler XrefSubCommandStart
        {
            add
            {
                m_eventHandlerList.AddHandler(xrefSubCommandStartEventKey, value);
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kXrefSubCommandStart);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(xrefSubCommandStartEventKey, value);
                if (m_eventHandlerList[xrefSubCommandStartEventKey] == null)
                {
                    // Clears only kXrefSubCommandStart. Aborted and End subscribers stay attached.
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kXrefSubCommandStart);
                }
            }
        }

        /// <summary>
        /// The args type differs from XrefSubCommandAborted and XrefSubCommandEnd, which share
        /// XrefSubCommandEventArgs. Only this start notification carries the vetoable variant.
        /// </summary>
        internal void FireXrefSubCommandStart(object sender, XrefVetoableSubCommandEventArgs e)
        {
            XrefSubCommandStartEventHandler xrefSubCommandStartHandler = (XrefSubCommandStartEventHandler)m_eventHandlerList[xrefSubCommandStartEventKey];
            if (xrefSubCommandStartHandler != null)
            {
                xrefSubCommandStartHandler(sender, e);
            }
        }
        static readonly object xrefSubCommandEndEventKey = new object();

        /// <summary>
        /// Removing its final handler clears kXrefSubCommandEnd. If no other member remains, the
        /// map entry and the event reactor are removed as well.
        /// </summary>
        internal event XrefSubCommandEndEventHandler XrefSubCommandEnd
        {
            add
            {
                m_eventHandlerList.AddHandler(xrefSubCommandEndEventKey, value);
                eventReactorAddRef((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kXrefSubCommandEnd);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(xrefSubCommandEndEventKey, value);
                if (m_eventHandlerList[xrefSubCommandEndEventKey] == null)
                {
                    eventReactorRelease((Int64)CUnMgdDatabaseEventImpl.eventReactorFlags.kXrefSubCommandEnd);
                }
            }
        }

        internal void FireXrefSubCommandEnd(object sender, XrefSubCommandEventArgs e)
        {
            XrefSubCommandEndEventHandler xrefSubCommandEndHandler = (XrefSubCommandEndEventHandler)m_eventHandlerList[xrefSubCommandEndEventKey];
            if (xrefSubCommandEndHandler != null)
            {
                // This method changes no flag or list. Apart from goodBye running inside
                // FireDisposed, reactors are released only by remove accessors and
                // RemoveAllEvents.
                xrefSubCommandEndHandler(sender, e);
            }
        }
    }
}
