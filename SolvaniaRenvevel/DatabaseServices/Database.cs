/*
 * Wraps a native drawing database for managed callers. Nearly every member casts m_imp to
 * GcDbDatabase, calls the matching native member, and turns the result into a managed type such as
 * ObjectId, Color, Point3d, a string or an enum. What happens with no native database varies by
 * member: many check m_imp and fall back to a neutral value or skip the write, some go through
 * GetImpObj or a core server call with no check, and the point, vector and transparency getters
 * throw NullPtr. Events are never stored on the wrapper. Each add or remove goes through EventImpl
 * to an impl keyed by the native database, and DeleteUnmanagedObject empties that impl before it
 * frees the native object. Ownership flags passed to wrapper constructors, and calls to
 * setIsCMemOwn, decide which side frees each native object that crosses the boundary.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;

using System.ComponentModel;



using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Colors;
using GcadExp = Gcad;
using Exception = Solvania.Renvevel.Runtime.Exception;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Managed wrapper over a native drawing database. Most members forward to the native object
    /// held in m_imp and return a neutral value (null id, zero, false, empty string) when it is
    /// null. The Point, Vector and Transparency getters throw NullPtr instead.
    /// </summary>
    [Wrapper("AcDbDatabase")]
    public sealed class Database : RXObject
    {
        /// <summary>
        /// Event subscriptions are kept on a per-native-database impl, fetched or created on each
        /// add/remove. Two wrappers over the same native database therefore share one set of
        /// handlers.
        /// </summary>
        internal CMgdDatabaseEventImpl EventImpl()
        {
            // The lookup key is the native GcDbDatabase from GetImpObj, not this managed wrapper.
            // Nothing is cached on the wrapper, so each call goes back to the impl registry and
            // gets whatever impl exists for that native object at that moment.
            return CMgdDatabaseEventImpl.GetOrCreateEventImpl(GetImpObj());
        }

        /// <summary>
        /// All events below only forward add/remove to the shared impl, so subscribing creates that
        /// impl even if no handler is ever raised.
        /// </summary>
        public event EventHandler AbortDxfIn
        {
            // Each add resolves the impl again through EventImpl. A handler added through one
            // wrapper can therefore be removed through a different Database wrapper over the same
            // native database.
            add
            {
                this.EventImpl().AbortDxfIn += value;
            }
            // EventImpl always fetches or creates, so a remove on a database that never had
            // subscribers still creates an impl before removing nothing.
            remove
            {
                this.EventImpl().AbortDxfIn -= value;
            }
        }

        /// <summary>
        /// AbortDxfIn, AbortDxfOut and AbortSave each pass only EventHandler arguments. Each
        /// subscription is separate on the impl, so adding to one does not subscribe the others.
        /// </summary>
        public event EventHandler AbortDxfOut
        {
            add
            {
                this.EventImpl().AbortDxfOut += value;
            }
            remove
            {
                this.EventImpl().AbortDxfOut -= value;
            }
        }

        public event EventHandler AbortSave
        {
            add
            {
                this.EventImpl().AbortSave += value;
            }
            remove
            {
                this.EventImpl().AbortSave -= value;
            }
        }

        /// <summary>
        /// BeginDeepClone, BeginDeepCloneTranslation, InsertMappingAvailable and
        /// WblockMappingAvailable all use IdMappingEventHandler, so their handlers need that
        /// signature rather than the plain EventHandler one.
        /// </summary>
        public event IdMappingEventHandler BeginDeepClone
        {
            add
            {
                this.EventImpl().BeginDeepClone += value;
            }
            remove
            {
                this.EventImpl().BeginDeepClone -= value;
            }
        }

        public event IdMappingEventHandler BeginDeepCloneTranslation
        {
            add
            {
                this.EventImpl().BeginDeepCloneTranslation += value;
            }
            remove
            {
                this.EventImpl().BeginDeepCloneTranslation -= value;
            }
        }

        /// <summary>
        /// The DXF begin, complete and abort events are separate impl events. A subscriber that
        /// wants a whole DXF read or write cycle has to add a handler to each one.
        /// </summary>
        public event EventHandler BeginDxfIn
        {
            add
            {
                this.EventImpl().BeginDxfIn += value;
            }
            remove
            {
                this.EventImpl().BeginDxfIn -= value;
            }
        }

        public event EventHandler BeginDxfOut
        {
            add
            {
                this.EventImpl().BeginDxfOut += value;
            }
            remove
            {
                this.EventImpl().BeginDxfOut -= value;
            }
        }

        /// <summary>
        /// BeginInsert has its own handler type. The matching InsertEnded and InsertAborted use
        /// plain EventHandler, and InsertMappingAvailable uses IdMappingEventHandler.
        /// </summary>
        public event BeginInsertEventHandler BeginInsert
        {
            add
            {
                this.EventImpl().BeginInsert += value;
            }
            remove
            {
                this.EventImpl().BeginInsert -= value;
            }
        }
        /// <summary>
        /// BeginSave, DwgFileOpened and SaveComplete share DatabaseIOEventHandler, so one handler
        /// method can be attached to all three.
        /// </summary>
        public event DatabaseIOEventHandler BeginSave
        {
            add
            {
                this.EventImpl().BeginSave += value;
            }
            remove
            {
                this.EventImpl().BeginSave -= value;
            }
        }

        /// <summary>
        /// The four BeginWblock events each have a distinct handler type, one for each wblock form,
        /// so a handler written for one cannot be attached to another.
        /// </summary>
        public event BeginWblockBlockEventHandler BeginWblockBlock
        {
            add
            {
                this.EventImpl().BeginWblockBlock += value;
            }
            remove
            {
                this.EventImpl().BeginWblockBlock -= value;
            }
        }

        public event BeginWblockEntireDatabaseEventHandler BeginWblockEntireDatabase
        {
            add
            {
                this.EventImpl().BeginWblockEntireDatabase += value;
            }
            remove
            {
                this.EventImpl().BeginWblockEntireDatabase -= value;
            }
        }
        public event BeginWblockObjectsEventHandler BeginWblockObjects
        {
            add
            {
                this.EventImpl().BeginWblockObjects += value;
            }
            remove
            {
                this.EventImpl().BeginWblockObjects -= value;
            }
        }
        public event BeginWblockSelectedObjectsEventHandler BeginWblockSelectedObjects
        {
            add
            {
                this.EventImpl().BeginWblockSelectedObjects += value;
            }
            remove
            {
                this.EventImpl().BeginWblockSelectedObjects -= value;
            }
        }
        /// <summary>
        /// A handler registered here lives on the impl, not on the wrapper. It is cleared by
        /// RemoveAllEvents in DeleteUnmanagedObject whenever an impl exists for this native
        /// database.
        /// </summary>
        public event EventHandler DatabaseToBeDestroyed
        {
            add
            {
                this.EventImpl().DatabaseToBeDestroyed += value;
            }
            remove
            {
                this.EventImpl().DatabaseToBeDestroyed -= value;
            }
        }

        /// <summary>
        /// DeepCloneAborted and DeepCloneEnded are plain EventHandler events, unlike
        /// BeginDeepClone, which passes an IdMappingEventHandler.
        /// </summary>
        public event EventHandler DeepCloneAborted
        {
            add
            {
                this.EventImpl().DeepCloneAborted += value;
            }
            remove
            {
                this.EventImpl().DeepCloneAborted -= value;
            }
        }

        public event EventHandler DeepCloneEnded
        {
            add
            {
                this.EventImpl().DeepCloneEnded += value;
            }
            remove
            {
                this.EventImpl().DeepCloneEnded -= value;
            }
        }

        /// <summary>
        /// Like every event here, this one is stored on the impl. DeleteUnmanagedObject empties
        /// that impl with RemoveAllEvents before it frees the native database.
        /// </summary>
        public event EventHandler Disposed
        {
            add
            {
                this.EventImpl().Disposed += value;
            }
            remove
            {
                this.EventImpl().Disposed -= value;
            }
        }

        /// <summary>
        /// DwgFileOpened uses the same DatabaseIOEventHandler type as BeginSave and SaveComplete.
        /// </summary>
        public event DatabaseIOEventHandler DwgFileOpened
        {
            add
            {
                this.EventImpl().DwgFileOpened += value;
            }
            remove
            {
                this.EventImpl().DwgFileOpened -= value;
            }
        }

        public event EventHandler DxfInComplete
        {
            add
            {
                this.EventImpl().DxfInComplete += value;
            }
            remove
            {
                this.EventImpl().DxfInComplete -= value;
            }
        }
        public event EventHandler DxfOutComplete
        {
            add
            {
                this.EventImpl().DxfOutComplete += value;
            }
            remove
            {
                this.EventImpl().DxfOutComplete -= value;
            }
        }
        public event EventHandler InitialDwgFileOpenComplete
        {
            add
            {
                this.EventImpl().InitialDwgFileOpenComplete += value;
            }
            remove
            {
                this.EventImpl().InitialDwgFileOpenComplete -= value;
            }
        }
        public event EventHandler InsertAborted
        {
            add
            {
                this.EventImpl().InsertAborted += value;
            }
            remove
            {
                this.EventImpl().InsertAborted -= value;
            }
        }

        public event EventHandler InsertEnded
        {
            add
            {
                this.EventImpl().InsertEnded += value;
            }
            remove
            {
                this.EventImpl().InsertEnded -= value;
            }
        }

        public event IdMappingEventHandler InsertMappingAvailable
        {
            add
            {
                this.EventImpl().InsertMappingAvailable += value;
            }
            remove
            {
                this.EventImpl().InsertMappingAvailable -= value;
            }
        }

        /// <summary>
        /// ObjectAppended, ObjectModified, ObjectOpenedForModify, ObjectReappended and
        /// ObjectUnappended share ObjectEventHandler. ObjectErased, just below, has its own handler
        /// type.
        /// </summary>
        public event ObjectEventHandler ObjectAppended
        {
            add
            {
                this.EventImpl().ObjectAppended += value;
            }
            remove
            {
                this.EventImpl().ObjectAppended -= value;
            }
        }

        /// <summary>
        /// ObjectErased uses ObjectErasedEventHandler, so a handler written for the other object
        /// events cannot be reused here unchanged.
        /// </summary>
        public event ObjectErasedEventHandler ObjectErased
        {
            add
            {
                this.EventImpl().ObjectErased += value;
            }
            remove
            {
                this.EventImpl().ObjectErased -= value;
            }
        }

        public event ObjectEventHandler ObjectModified
        {
            add
            {
                this.EventImpl().ObjectModified += value;
            }
            remove
            {
                this.EventImpl().ObjectModified -= value;
            }
        }

        public event ObjectEventHandler ObjectOpenedForModify
        {
            add
            {
                this.EventImpl().ObjectOpenedForModify += value;
            }
            remove
            {
                this.EventImpl().ObjectOpenedForModify -= value;
            }
        }
        public event ObjectEventHandler ObjectReappended
        {
            add
            {
                this.EventImpl().ObjectReappended += value;
            }
            remove
            {
                this.EventImpl().ObjectReappended -= value;
            }
        }
        public event ObjectEventHandler ObjectUnappended
        {
            add
            {
                this.EventImpl().ObjectUnappended += value;
            }
            remove
            {
                this.EventImpl().ObjectUnappended -= value;
            }
        }
        public event EventHandler PartialOpenNotice
        {
            add
            {
                this.EventImpl().PartialOpenNotice += value;
            }
            remove
            {
                this.EventImpl().PartialOpenNotice -= value;
            }
        }

        /// <summary>
        /// ProxyResurrectionCompleted has a handler type of its own and is routed to the impl like
        /// all the others.
        /// </summary>
        public event ProxyResurrectionCompletedEventHandler ProxyResurrectionCompleted
        {
            add
            {
                this.EventImpl().ProxyResurrectionCompleted += value;
            }
            remove
            {
                this.EventImpl().ProxyResurrectionCompleted -= value;
            }
        }

        public event DatabaseIOEventHandler SaveComplete
        {
            add
            {
                this.EventImpl().SaveComplete += value;
            }
            remove
            {
                this.EventImpl().SaveComplete -= value;
            }
        }

        /// <summary>
        /// The changed and will-change events use two distinct handler types,
        /// SystemVariableChangedEventHandler and SystemVariableChangingEventHandler. The second
        /// event is named WillChange although its type says Changing.
        /// </summary>
        public event SystemVariableChangedEventHandler SystemVariableChanged
        {
            add
            {
                this.EventImpl().SystemVariableChanged += value;
            }
            remove
            {
                this.EventImpl().SystemVariableChanged -= value;
            }
        }

        public event SystemVariableChangingEventHandler SystemVariableWillChange
        {
            add
            {
                this.EventImpl().SystemVariableWillChange += value;
            }
            remove
            {
                this.EventImpl().SystemVariableWillChange -= value;
            }
        }

        /// <summary>
        /// WblockAborted and WblockEnded are plain EventHandler events. WblockMappingAvailable and
        /// WblockNotice use their own handler types.
        /// </summary>
        public event EventHandler WblockAborted
        {
            add
            {
                this.EventImpl().WblockAborted += value;
            }
            remove
            {
                this.EventImpl().WblockAborted -= value;
            }
        }
        public event EventHandler WblockEnded
        {
            add
            {
                this.EventImpl().WblockEnded += value;
            }
            remove
            {
                this.EventImpl().WblockEnded -= value;
            }
        }
        public event IdMappingEventHandler WblockMappingAvailable
        {
            add
            {
                this.EventImpl().WblockMappingAvailable += value;
            }
            remove
            {
                this.EventImpl().WblockMappingAvailable -= value;
            }
        }

        public event WblockNoticeEventHandler WblockNotice
        {
            add
            {
                this.EventImpl().WblockNotice += value;
            }
            remove
            {
                this.EventImpl().WblockNotice -= value;
            }
        }
        public event EventHandler XrefAttachEnded
        {
            add
            {
                this.EventImpl().XrefAttachEnded += value;
            }
            remove
            {
                this.EventImpl().XrefAttachEnded -= value;
            }
        }

        /// <summary>
        /// XrefBeginAttached, XrefBeginOtherAttached and XrefBeginRestore share
        /// XrefBeginOperationEventHandler.
        /// </summary>
        public event XrefBeginOperationEventHandler XrefBeginAttached
        {
            add
            {
                this.EventImpl().XrefBeginAttached += value;
            }
            remove
            {
                this.EventImpl().XrefBeginAttached -= value;
            }
        }
        public event XrefBeginOperationEventHandler XrefBeginOtherAttached
        {
            add
            {
                this.EventImpl().XrefBeginOtherAttached += value;
            }
            remove
            {
                this.EventImpl().XrefBeginOtherAttached -= value;
            }
        }
        public event XrefBeginOperationEventHandler XrefBeginRestore
        {
            add
            {
                this.EventImpl().XrefBeginRestore += value;
            }
            remove
            {
                this.EventImpl().XrefBeginRestore -= value;
            }
        }
        /// <summary>
        /// The event name is spelled as it stands. It must match the impl member of the same
        /// spelling, so renaming one side alone breaks the forwarding.
        /// </summary>
        public event XrefComandeeredEventHandler XrefComandeered
        {
            add
            {
                this.EventImpl().XrefComandeered += value;
            }
            remove
            {
                this.EventImpl().XrefComandeered -= value;
            }
        }
        public event XrefPreXrefLockFileEventHandler XrefPreXrefLockFile
        {
            add
            {
                this.EventImpl().XrefPreXrefLockFile += value;
            }
            remove
            {
                this.EventImpl().XrefPreXrefLockFile -= value;
            }
        }

        public event XrefRedirectedEventHandler XrefRedirected
        {
            add
            {
                this.EventImpl().XrefRedirected += value;
            }
            remove
            {
                this.EventImpl().XrefRedirected -= value;
            }
        }
        public event EventHandler XrefRestoreAborted
        {
            add
            {
                this.EventImpl().XrefRestoreAborted += value;
            }
            remove
            {
                this.EventImpl().XrefRestoreAborted -= value;
            }
        }
        public event EventHandler XrefRestoreEnded
        {
            add
            {
                this.EventImpl().XrefRestoreEnded += value;
            }
            remove
            {
                this.EventImpl().XrefRestoreEnded -= value;
            }
        }
        /// <summary>
        /// The three xref sub-command events use three separate handler types, one each for
        /// aborted, start and end.
        /// </summary>
        public event XrefSubCommandAbortedEventHandler XrefSubCommandAborted
        {
            add
            {
                this.EventImpl().XrefSubCommandAborted += value;
            }
            remove
            {
                this.EventImpl().XrefSubCommandAborted -= value;
            }
        }

        public event XrefSubCommandStartEventHandler XrefSubCommandStart
        {
            add
            {
                this.EventImpl().XrefSubCommandStart += value;
            }
            remove
            {
                this.EventImpl().XrefSubCommandStart -= value;
            }
        }

        public event XrefSubCommandEndEventHandler XrefSubCommandEnd
        {
            add
            {
                this.EventImpl().XrefSubCommandEnd += value;
            }
            remove
            {
                this.EventImpl().XrefSubCommandEnd -= value;
            }
        }

        /// <summary>
        /// Undo and redo state comes from the core server, which is given the native database, not
        /// from a GcDbDatabase member. There is no m_imp check on this path.
        /// </summary>
        public bool HasRedo
        {
            get
            {
                return GcRxDbCoreSvr.svr().dbSvr().hasRedo(GetImpObj());
            }
        }

        /// <summary>
        /// Uses the same server route as HasRedo. What the server does with a null GetImpObj result
        /// is decided there, not here.
        /// </summary>
        public bool HasUndo
        {
            get
            {
                return GcRxDbCoreSvr.svr().dbSvr().hasUndo(GetImpObj());
            }
        }

        /// <summary>
        /// Each read builds a new ObjectId around the id the native database reports. Nothing is
        /// cached, so two reads can differ if the current space changes between them.
        /// </summary>
        public ObjectId CurrentSpaceId
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).currentSpaceId());
                }
                // ObjectId.Null is the neutral result for the guarded id getters in this class.
                // Callers cannot tell a dead wrapper from a database that has no such object.
                return ObjectId.Null;
            }
        }

        /// <summary>
        /// The table id getters from here through LinetypeTableId follow the CurrentSpaceId
        /// pattern: cast m_imp, ask for the table id, wrap it in a new ObjectId.
        /// </summary>
        public ObjectId BlockTableId
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).blockTableId());
                }
                return ObjectId.Null;
            }
        }

        /// <summary>
        /// Each table id getter only returns the id and opens nothing. Callers still have to open
        /// the table themselves to read its records.
        /// </summary>
        public ObjectId DimStyleTableId
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).dimStyleTableId());
                }
                return ObjectId.Null;
            }
        }

        /// <summary>
        /// This is the id that CurrentViewportTableRecordId fetches before opening the table. This
        /// getter is guarded on m_imp, while that one goes through GetImpObj.
        /// </summary>
        public ObjectId ViewportTableId
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).viewportTableId());
                }
                return ObjectId.Null;
            }
        }

        public ObjectId ViewTableId
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).viewTableId());
                }
                return ObjectId.Null;
            }
        }

        public ObjectId LayerTableId
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).layerTableId());
                }
                return ObjectId.Null;
            }
        }

        public ObjectId TextStyleTableId
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).textStyleTableId());
                }
                return ObjectId.Null;
            }
        }

        public ObjectId UcsTableId
        {
            get
            {
                if (m_imp != null)
                {
                    // The native member is UCSTableId in upper case; only the managed property
                    // name uses Pascal case.
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).UCSTableId());
                }
                return ObjectId.Null;
            }
        }

        public ObjectId LinetypeTableId
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).linetypeTableId());
                }
                return ObjectId.Null;
            }
        }

        /// <summary>
        /// Returns Null when tilemode is off, so in paper space this never reports a viewport
        /// record.
        /// </summary>
        public ObjectId CurrentViewportTableRecordId
        {
            get
            {
                // The tilemode test comes first. When it is false, no table is opened, so there is
                // nothing to close or dispose on that path.
                if (!((GcDbDatabase)GetImpObj()).tilemode())
                {
                    return ObjectId.Null;
                }
                // Only the table id comes from the database itself. The table has to be opened to
                // ask the core server which viewport record is active.
                GcDbObjectId gcObj = ((GcDbDatabase)GetImpObj()).viewportTableId();
                GcadExp.ErrorStatus es;
                GcDbViewportTable table = null;
                // If the viewport table cannot be opened, the getter returns Null instead of
                // throwing.
                es = GcCxxAdapter.openViewportTable(out table, gcObj);
                if (es != GcadExp.ErrorStatus.eOk)
                {
                    return ObjectId.Null;
                }
                else
                {
                    // The active id is read before the table is closed, because the table must not
                    // be used after close.
                    GcDbObjectId idActive = GcRxDbCoreSvr.svr().getActiveViewportId((GcDbViewportTable)table);
                    ((GcDbObject)table).close();

                    ((GcRxObject)table).setIsCMemOwn(false);
                    ((GcRxObject)table).Dispose();
                    // The native table is closed and marked not memory-owned before Dispose. This
                    // way Dispose releases only the wrapper and does not free the table object the
                    // database still owns.
                    table = null;
                    // idActive was copied out before close and Dispose, so the returned ObjectId
                    // does not depend on the table wrapper, which is already released and set to
                    // null.
                    return new ObjectId(idActive);
                }
            }
        }

        public ObjectId RegAppTableId
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).regAppTableId());
                }
                return ObjectId.Null;
            }
        }

        /// <summary>
        /// The setter hands value.GetImpObj() to setClayer without checking that the id is a layer
        /// record or belongs to this database. Any such check would have to happen natively.
        /// </summary>
        public ObjectId Clayer
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).clayer());
                }
                return ObjectId.Null;
            }
            set
            {
                // Setters here ignore the value silently when the native database is gone, so a
                // write on a dead wrapper does not fail.
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setClayer((GcDbObjectId)value.GetImpObj());
                }
            }
        }
        /// <summary>
        /// As with Clayer, the setter does no type or ownership check on the id, and the getter
        /// wraps a new ObjectId on each read.
        /// </summary>
        public ObjectId Textstyle
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).textstyle());
                }
                return ObjectId.Null;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setTextstyle((GcDbObjectId)value.GetImpObj());
                }
            }
        }

        /// <summary>
        /// Zero is the fallback on a dead wrapper. It cannot be told apart from a stored zero text
        /// size.
        /// </summary>
        public double Textsize
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).textsize();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setTextsize(value);
                }
            }
        }

        /// <summary>
        /// Celtype holds a linetype id. The read-only ByBlockLinetype, ByLayerLinetype and
        /// ContinuousLinetype properties below return ids that can be passed straight to this
        /// setter.
        /// </summary>
        public ObjectId Celtype
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).celtype());
                }
                return ObjectId.Null;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setCeltype((GcDbObjectId)value.GetImpObj());
                }
            }
        }

        /// <summary>
        /// Zero is returned on a dead wrapper. A caller using this value as a multiplier should not
        /// take that zero as a stored scale.
        /// </summary>
        public double Celtscale
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).celtscale();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setCeltscale(value);
                }
            }
        }

        /// <summary>
        /// The native value is cast straight to the managed LineWeight enum, so the two enums must
        /// keep matching underlying values. No range check is made in either direction.
        /// </summary>
        public LineWeight Celweight
        {
            get
            {
                if (m_imp != null)
                {
                    return (LineWeight)((GcDbDatabase)m_imp).celweight();
                }
                // With no database, this getter falls back to ByLayer, while Dimlwd and Dimlwe
                // fall back to LineWeight000.
                return LineWeight.ByLayer;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setCelweight((GcDb.LineWeight)value);
                }
            }
        }
        /// <summary>
        /// Cmaterial follows the id pattern: the getter wraps a new ObjectId, and the setter
        /// forwards value.GetImpObj() with no check that it names a material.
        /// </summary>
        public ObjectId Cmaterial
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).cmaterial());
                }
                return ObjectId.Null;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setCmaterial((GcDbObjectId)value.GetImpObj());
                }
            }
        }
        /// <summary>
        /// Neither accessor checks m_imp. Both go through the core server with GetImpObj, so a dead
        /// wrapper is passed to the server rather than being caught here.
        /// </summary>
        public AnnotationScale Cannoscale
        {
            get
            {
                // The scale wrapper is made with ownership false. The database keeps the native
                // annotation scale.
                return new AnnotationScale(GcRxDbCoreSvr.svr().dbSvr().cvannoscale(GetImpObj()), false);
            }
            set
            {
                // After handing the scale to the database, the caller's wrapper gives up memory
                // ownership. This stops the managed object from freeing what the database now
                // holds.
                GcRxDbCoreSvr.svr().dbSvr().setCANNOSCALE(GetImpObj(), (GcDbAnnotationScale)value.GetImpObj());
                ((GcRxObject)value.GetImpObj()).setIsCMemOwn(false);
            }
        }

        /// <summary>
        /// The angle is passed through unchanged as a double; this wrapper does no normalisation.
        /// </summary>
        public double Angbase
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).angbase();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setAngbase(value);
                }
            }
        }

        /// <summary>
        /// false is both the fallback and a valid stored value, so a read of false says nothing
        /// about whether the native database exists.
        /// </summary>
        public bool Angdir
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).angdir();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setAngdir(value);
                }
            }
        }

        /// <summary>
        /// The guarded boolean getters in this class return false when m_imp is null, and their
        /// setters drop the write. AnnoAllVisible follows that rule.
        /// </summary>
        public bool AnnoAllVisible
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).annoAllVisible();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setAnnoAllVisible(value);
                }
            }
        }

        /// <summary>
        /// Same rule as AnnoAllVisible: false on a dead wrapper, and a set on a dead wrapper is
        /// silently lost.
        /// </summary>
        public bool AnnotativeDwg
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).annotativeDwg();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setAnnotativeDwg(value);
                }
            }
        }

        /// <summary>
        /// This property is read-only. Zero is returned both when the native count is zero and when
        /// the wrapper has no native database.
        /// </summary>
        public int ApproxNumObjects
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).approxNumObjects();
                }
                return 0;
            }
        }

        /// <summary>
        /// The getter widens the native value to int, while the setter narrows it with a cast to
        /// short. In an unchecked context an out-of-range value wraps, so 70000 is stored as 4464
        /// (70000 − 65536).
        /// </summary>
        public int Attmode
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).attmode();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setAttmode((short)value);
                }
            }
        }

        /// <summary>
        /// The setter narrows to short as Attmode does. For example, -32769 wraps to 32767 (−32769
        /// + 65536) in an unchecked context.
        /// </summary>
        public int Aunits
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).aunits();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setAunits((short)value);
                }
            }
        }

        /// <summary>
        /// The setter uses the same int-to-short narrowing. The getter's int result always fits the
        /// short range, because it comes from the native value.
        /// </summary>
        public int Auprec
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).auprec();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setAuprec((short)value);
                }
            }
        }

        /// <summary>
        /// This property is read-only. The id comes from the native database and cannot be replaced
        /// through this wrapper.
        /// </summary>
        public ObjectId ByBlockLinetype
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).byBlockLinetype());
                }
                return ObjectId.Null;
            }
        }

        /// <summary>
        /// This property is read-only like ByBlockLinetype. ObjectId.Null is returned only when
        /// m_imp is null.
        /// </summary>
        public ObjectId ByLayerLinetype
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).byLayerLinetype());
                }
                return ObjectId.Null;
            }
        }

        /// <summary>
        /// A guarded boolean: false on a dead wrapper, and a write on a dead wrapper is dropped.
        /// </summary>
        public bool CameraDisplay
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).cameraDisplay();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setCameraDisplay(value);
                }
            }
        }

        /// <summary>
        /// The height is forwarded as a double with no range check in this wrapper. Zero is the
        /// dead-wrapper fallback.
        /// </summary>
        public double CameraHeight
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).cameraHeight();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setCameraHeight(value);
                }
            }
        }

        public Color Cecolor
        {
            get
            {
                if (m_imp != null)
                {
                    // The color is wrapped with the flag true over the value returned by the
                    // native getter. Getters return null when the database is gone, so callers of
                    // the Color properties must handle null.
                    return new Color(((GcDbDatabase)m_imp).cecolor(), true);
                }
                return null;
            }
            set
            {
                // The value is not null-checked here, so a null Color throws on m_imp access.
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setCecolor((GcCmColor)value.m_imp);
                }
            }
        }

        public Transparency Cetransparency
        {
            get
            {
                if (m_imp != null)
                {
                    return new Transparency(((GcDbDatabase)m_imp).cetransparency());
                }
                // Unlike most getters, a missing native database throws NullPtr here, because
                // there is no neutral Transparency to return.
                throw new Exception(ErrorStatus.NullPtr);
            }
            // The setter passes value.GetImpObj() cast to GcCmTransparency. Unlike the getter, it
            // does not throw on a dead wrapper; it just ignores the write.
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setCetransparency((GcCmTransparency)value.GetImpObj());
                }
            }
        }

        /// <summary>
        /// Chamfera through Chamferd are four independent values. Each is forwarded on its own,
        /// with no cross-check between them in this wrapper.
        /// </summary>
        public double Chamfera
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).chamfera();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setChamfera(value);
                }
            }
        }

        public double Chamferb
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).chamferb();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setChamferb(value);
                }
            }
        }

        public double Chamferc
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).chamferc();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setChamferc(value);
                }
            }
        }

        public double Chamferd
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).chamferd();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setChamferd(value);
                }
            }
        }

        /// <summary>
        /// The setter narrows to short like Attmode, so 32768 is stored as -32768 in an unchecked
        /// context.
        /// </summary>
        public int Cmljust
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).cmljust();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setCmljust((short)value);
                }
            }
        }

        /// <summary>
        /// The scale is forwarded as a double. The dead-wrapper fallback is zero, not a neutral
        /// scale of one.
        /// </summary>
        public double Cmlscale
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).cmlscale();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setCmlscale(value);
                }
            }
        }

        /// <summary>
        /// The managed name keeps the native capital ID spelling. The setter passes the id without
        /// checking that it names a multiline style.
        /// </summary>
        public ObjectId CmlstyleID
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).cmlstyleID());
                }
                return ObjectId.Null;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setCmlstyleID((GcDbObjectId)value.GetImpObj());
                }
            }
        }

        /// <summary>
        /// This property is read-only, like the other dictionary id getters. Each read wraps a new
        /// ObjectId, or returns Null when m_imp is null.
        /// </summary>
        public ObjectId ColorDictionaryId
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).colorDictionaryId());
                }
                return ObjectId.Null;
            }
        }

        public ObjectId ContinuousLinetype
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).continuousLinetype());
                }
                return ObjectId.Null;
            }
        }

        /// <summary>
        /// The setter narrows to byte. In an unchecked context 256 is stored as 0 and -1 as 255,
        /// because only the low eight bits survive.
        /// </summary>
        public int Cshadow
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).cshadow();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setCshadow((byte)value);
                }
            }
        }

        /// <summary>
        /// The setter narrows to byte like Cshadow, so 258 is stored as 2 (258 − 256).
        /// </summary>
        public int DimAssoc
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimAssoc();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimAssoc((byte)value);
                }
            }
        }

        /// <summary>
        /// A guarded boolean. Dimaso and DimAssoc above are separate native values, and setting one
        /// does not change the other in this wrapper.
        /// </summary>
        public bool Dimaso
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimaso();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimaso(value);
                }
            }
        }

        /// <summary>
        /// Dimstyle is an id property. SetDimstyleData further down takes a DimStyleTableRecord
        /// rather than an id and does not go through this setter.
        /// </summary>
        public ObjectId Dimstyle
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).dimstyle());
                }
                return ObjectId.Null;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimstyle((GcDbObjectId)value.GetImpObj());
                }
            }
        }

        /// <summary>
        /// Dimension integers from here on pass the int straight to the native setter with no
        /// narrowing cast, unlike Attmode and the other short-backed properties. This wrapper does
        /// no range check.
        /// </summary>
        public int Dimadec
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimadec();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimadec(value);
                }
            }
        }

        public bool Dimalt
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimalt();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimalt(value);
                }
            }
        }

        /// <summary>
        /// Dimaltd, Dimalttd, Dimalttz, Dimaltu and Dimaltz all follow the Dimadec pattern: the int
        /// goes in and out unchanged, with 0 on a dead wrapper.
        /// </summary>
        public int Dimaltd
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimaltd();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimaltd(value);
                }
            }
        }

        /// <summary>
        /// Forwarded as a double. The zero fallback on a dead wrapper matches that of every other
        /// double dimension variable here.
        /// </summary>
        public double Dimaltf
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimaltf();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimaltf(value);
                }
            }
        }

        public double Dimaltrnd
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimaltrnd();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimaltrnd(value);
                }
            }
        }

        public int Dimalttd
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimalttd();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimalttd(value);
                }
            }
        }

        public int Dimalttz
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimalttz();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimalttz(value);
                }
            }
        }

        public int Dimaltu
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimaltu();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimaltu(value);
                }
            }
        }

        public int Dimaltz
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimaltz();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimaltz(value);
                }
            }
        }

        /// <summary>
        /// string.Empty is returned on a dead wrapper, and the setter passes value unchanged to
        /// setDimapost.
        /// </summary>
        public string Dimapost
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimapost();
                }
                return string.Empty;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimapost(value);
                }
            }
        }

        public int Dimarcsym
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimarcsym();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimarcsym(value);
                }
            }
        }

        /// <summary>
        /// A double dimension variable with no range check here; zero on a dead wrapper.
        /// </summary>
        public double Dimasz
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimasz();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimasz(value);
                }
            }
        }

        public int Dimatfit
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimatfit();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimatfit(value);
                }
            }
        }

        public int Dimaunit
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimaunit();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimaunit(value);
                }
            }
        }

        public int Dimazin
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimazin();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimazin(value);
                }
            }
        }

        /// <summary>
        /// Dimblk, Dimblk1, Dimblk2 and Dimldrblk hold block record ids. ObjectId.Null comes back
        /// on a dead wrapper, and a Null id given to a setter is forwarded unchanged.
        /// </summary>
        public ObjectId Dimblk
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).dimblk());
                }
                return ObjectId.Null;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimblk((GcDbObjectId)value.GetImpObj());
                }
            }
        }

        public ObjectId Dimblk1
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).dimblk1());
                }
                return ObjectId.Null;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimblk1((GcDbObjectId)value.GetImpObj());
                }
            }
        }

        public ObjectId Dimblk2
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).dimblk2());
                }
                return ObjectId.Null;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimblk2((GcDbObjectId)value.GetImpObj());
                }
            }
        }

        public double Dimcen
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimcen();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimcen(value);
                }
            }
        }
        /// <summary>
        /// Works like Cecolor: each read builds a new Color with the flag true, null comes back on
        /// a dead wrapper, and the setter reads value.m_imp directly.
        /// </summary>
        public Color Dimclrd
        {
            get
            {
                if (m_imp != null)
                {
                    return new Color(((GcDbDatabase)m_imp).dimclrd(), true);
                }
                return null;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimclrd((GcCmColor)value.m_imp);
                }
            }
        }
        public Color Dimclre
        {
            get
            {
                if (m_imp != null)
                {
                    return new Color(((GcDbDatabase)m_imp).dimclre(), true);
                }
                return null;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimclre((GcCmColor)value.m_imp);
                }
            }
        }
        public Color Dimclrt
        {
            get
            {
                if (m_imp != null)
                {
                    return new Color(((GcDbDatabase)m_imp).dimclrt(), true);
                }
                return null;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimclrt((GcCmColor)value.m_imp);
                }
            }
        }

        /// <summary>
        /// An int dimension variable passed through unchanged.
        /// </summary>
        public int Dimdec
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimdec();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimdec(value);
                }
            }
        }

        public double Dimdle
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimdle();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimdle(value);
                }
            }
        }

        public double Dimdli
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimdli();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimdli(value);
                }
            }
        }

        public char Dimdsep
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimdsep();
                }
                // With no database the fallback is the character '0', not a NUL char.
                return '0';
            }
            // The char is forwarded as it is. Nothing here checks that it is a usable decimal
            // separator.
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimdsep(value);
                }
            }
        }

        public double Dimexe
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimexe();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimexe(value);
                }
            }
        }

        public double Dimexo
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimexo();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimexo(value);
                }
            }
        }

        public int Dimfrac
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimfrac();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimfrac(value);
                }
            }
        }

        /// <summary>
        /// Dimfxlen and DimfxlenOn below are separate native values. Setting a length here does not
        /// switch DimfxlenOn on in this wrapper.
        /// </summary>
        public double Dimfxlen
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimfxlen();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimfxlen(value);
                }
            }
        }

        /// <summary>
        /// A guarded boolean that pairs with Dimfxlen. Each is read and written on its own.
        /// </summary>
        public bool DimfxlenOn
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimfxlenOn();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimfxlenOn(value);
                }
            }
        }

        public double Dimgap
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimgap();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimgap(value);
                }
            }
        }

        /// <summary>
        /// The angle is passed through as a double with no conversion; zero on a dead wrapper.
        /// </summary>
        public double Dimjogang
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimjogang();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimjogang(value);
                }
            }
        }

        public int Dimjust
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimjust();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimjust(value);
                }
            }
        }

        public ObjectId Dimldrblk
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).dimldrblk());
                }
                return ObjectId.Null;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimldrblk((GcDbObjectId)value.GetImpObj());
                }
            }
        }

        public double Dimlfac
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimlfac();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimlfac(value);
                }
            }
        }

        public bool Dimlim
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimlim();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimlim(value);
                }
            }
        }

        /// <summary>
        /// Dimltex1, Dimltex2 and Dimltype hold linetype ids. The setters forward any ObjectId,
        /// including Null, unchanged.
        /// </summary>
        public ObjectId Dimltex1
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).dimltex1());
                }
                return ObjectId.Null;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimltex1((GcDbObjectId)value.GetImpObj());
                }
            }
        }

        public ObjectId Dimltex2
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).dimltex2());
                }
                return ObjectId.Null;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimltex2((GcDbObjectId)value.GetImpObj());
                }
            }
        }

        public ObjectId Dimltype
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).dimltype());
                }
                return ObjectId.Null;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimltype((GcDbObjectId)value.GetImpObj());
                }
            }
        }

        public int Dimlunit
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimlunit();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimlunit(value);
                }
            }
        }

        /// <summary>
        /// The native value is cast to LineWeight. With no database the result is LineWeight000,
        /// not the ByLayer fallback that Celweight uses.
        /// </summary>
        public LineWeight Dimlwd
        {
            get
            {
                if (m_imp != null)
                {
                    return (LineWeight)((GcDbDatabase)m_imp).dimlwd();
                }
                return LineWeight.LineWeight000;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimlwd((GcDb.LineWeight)value);
                }
            }
        }

        /// <summary>
        /// Mirrors Dimlwd, including the LineWeight000 fallback and the direct enum cast in both
        /// directions.
        /// </summary>
        public LineWeight Dimlwe
        {
            get
            {
                if (m_imp != null)
                {
                    return (LineWeight)((GcDbDatabase)m_imp).dimlwe();
                }
                return LineWeight.LineWeight000;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimlwe((GcDb.LineWeight)value);
                }
            }
        }

        /// <summary>
        /// string.Empty on a dead wrapper, and the setter value is passed unchanged.
        /// </summary>
        public string Dimpost
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimpost();
                }
                return string.Empty;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimpost(value);
                }
            }
        }

        public double Dimrnd
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimrnd();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimrnd(value);
                }
            }
        }

        public bool Dimsah
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimsah();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimsah(value);
                }
            }
        }

        /// <summary>
        /// A double dimension variable. The dead-wrapper fallback is zero, not one.
        /// </summary>
        public double Dimscale
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimscale();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimscale(value);
                }
            }
        }

        /// <summary>
        /// Dimsd1, Dimsd2, Dimse1 and Dimse2 are four independent guarded booleans. Setting one
        /// never touches the others here.
        /// </summary>
        public bool Dimsd1
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimsd1();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimsd1(value);
                }
            }
        }

        public bool Dimsd2
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimsd2();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimsd2(value);
                }
            }
        }

        public bool Dimse1
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimse1();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimse1(value);
                }
            }
        }

        public bool Dimse2
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimse2();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimse2(value);
                }
            }
        }

        public bool Dimsoxd
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimsoxd();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimsoxd(value);
                }
            }
        }

        /// <summary>
        /// An int passed through with no cast; zero on a dead wrapper.
        /// </summary>
        public int Dimtad
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimtad();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimtad(value);
                }
            }
        }

        public int Dimtdec
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimtdec();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimtdec(value);
                }
            }
        }
        /// <summary>
        /// A double forwarded unchanged; zero on a dead wrapper.
        /// </summary>
        public double Dimtfac
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimtfac();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimtfac(value);
                }
            }
        }

        public int Dimtfill
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimtfill();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimtfill(value);
                }
            }
        }

        /// <summary>
        /// Follows the Color pattern: a new Color on every read, null with no database, and
        /// value.m_imp cast to GcCmColor in the setter.
        /// </summary>
        public Color Dimtfillclr
        {
            get
            {
                if (m_imp != null)
                {
                    return new Color(((GcDbDatabase)m_imp).dimtfillclr(), true);
                }
                return null;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimtfillclr((GcCmColor)value.m_imp);
                }
            }
        }

        public bool Dimtih
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimtih();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimtih(value);
                }
            }
        }

        public bool Dimtix
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimtix();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimtix(value);
                }
            }
        }

        public double Dimtm
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimtm();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimtm(value);
                }
            }
        }

        /// <summary>
        /// An int dimension variable passed through with no cast.
        /// </summary>
        public int Dimtmove
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimtmove();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimtmove(value);
                }
            }
        }

        public bool Dimtofl
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimtofl();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimtofl(value);
                }
            }
        }

        public bool Dimtoh
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimtoh();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimtoh(value);
                }
            }
        }

        public bool Dimtol
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimtol();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimtol(value);
                }
            }
        }

        public int Dimtolj
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimtolj();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimtolj(value);
                }
            }
        }
        public double Dimtp
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimtp();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimtp(value);
                }
            }
        }
        public double Dimtsz
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimtsz();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimtsz(value);
                }
            }
        }

        public double Dimtvp
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimtvp();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimtvp(value);
                }
            }
        }

        /// <summary>
        /// The text style id is forwarded without checking that it names a text style record.
        /// </summary>
        public ObjectId Dimtxsty
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).dimtxsty());
                }
                return ObjectId.Null;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimtxsty((GcDbObjectId)value.GetImpObj());
                }
            }
        }

        public double Dimtxt
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimtxt();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimtxt(value);
                }
            }
        }

        /// <summary>
        /// A guarded boolean, false on a dead wrapper.
        /// </summary>
        public bool Dimtxtdirection
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimtxtdirection();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimtxtdirection(value);
                }
            }
        }

        public int Dimtzin
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimtzin();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimtzin(value);
                }
            }
        }
        public bool Dimupt
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimupt();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimupt(value);
                }
            }
        }

        public int Dimzin
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dimzin();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDimzin(value);
                }
            }
        }

        /// <summary>
        /// A guarded boolean, false on a dead wrapper.
        /// </summary>
        public bool DispSilh
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).dispSilh();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDispSilh(value);
                }
            }
        }

        /// <summary>
        /// byte on both sides, so unlike Cshadow there is no narrowing in the setter. The fallback
        /// is 0.
        /// </summary>
        public byte DrawOrderCtl
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).drawOrderCtl();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setDrawOrderCtl(value);
                }
            }
        }

        /// <summary>
        /// A double passed through; zero on a dead wrapper.
        /// </summary>
        public double Elevation
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).elevation();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setElevation(value);
                }
            }
        }

        /// <summary>
        /// The native value is cast to EndCap in the getter and back to GcDb.EndCaps in the setter,
        /// so both enums must share underlying values. None is the dead-wrapper fallback.
        /// </summary>
        public EndCap EndCaps
        {
            get
            {
                if (m_imp != null)
                {
                    return (EndCap)((GcDbDatabase)m_imp).endCaps();
                }
                return EndCap.None;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setEndCaps((GcDb.EndCaps)value);
                }
            }
        }

        public Point3d Extmax
        {
            get
            {
                if (m_imp != null)
                {
                    return new Point3d(((GcDbDatabase)m_imp).extmax());
                }
                // Point and vector getters throw NullPtr when the database is gone, since a
                // default point could be mistaken for real data.
                throw new Exception(ErrorStatus.NullPtr);
            }
            // Unlike the getter, the setter does not throw on a dead wrapper; it ignores the
            // write.
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setExtmax((LordeLioPoint3d)value.GetImpObj());
                }
            }
        }

        /// <summary>
        /// Extmin and Extmax are stored separately. This wrapper does not check that the minimum
        /// stays below the maximum when either is set.
        /// </summary>
        public Point3d Extmin
        {
            get
            {
                if (m_imp != null)
                {
                    return new Point3d(((GcDbDatabase)m_imp).extmin());
                }
                throw new Exception(ErrorStatus.NullPtr);
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setExtmin((LordeLioPoint3d)value.GetImpObj());
                }
            }
        }

        /// <summary>
        /// A double passed through; zero on a dead wrapper.
        /// </summary>
        public double Facetres
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).facetres();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setFacetres(value);
                }
            }
        }

        public string Filename
        {
            get
            {
                // Starts empty so a dead wrapper yields "" and not null.
                string name = string.Empty;
                // name is an out argument, so the native call replaces the empty default whenever
                // m_imp is present. The empty string survives only on a dead wrapper.
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).getFilename(out name);
                }
                return name;
            }
        }

        public double Filletrad
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).filletrad();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setFilletrad(value);
                }
            }
        }

        public bool Fillmode
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).fillmode();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setFillmode(value);
                }
            }
        }

        public string FingerprintGuid
        {
            get
            {
                string fingerPrint = string.Empty;
                // This getter does not guard m_imp, so it fails on a dead wrapper. Interop.Check
                // turns a native error status into an exception.
                Interop.Check((int)((GcDbDatabase)m_imp).getFingerprintGuid(out fingerPrint));
                return fingerPrint;
            }
            // Interop.Check turns a failed status from setFingerprintGuid into an exception, so a
            // rejected value is reported rather than ignored.
            set
            {
                Interop.Check((int)((GcDbDatabase)m_imp).setFingerprintGuid(value));
            }
        }
        /// <summary>
        /// A read-only dictionary id; Null on a dead wrapper.
        /// </summary>
        public ObjectId GroupDictionaryId
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).groupDictionaryId());
                }
                return ObjectId.Null;
            }
        }

        /// <summary>
        /// The setter narrows to byte, so 256 is stored as 0 in an unchecked context.
        /// </summary>
        public int HaloGap
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).haloGap();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setHaloGap((byte)value);
                }
            }
        }
        /// <summary>
        /// Public name kept for callers; it reads the same flag as the internal property below.
        /// </summary>
        public bool DwgFileWasSavedByAutodeskSoftware
        {
            get
            {
                return DwgFileWasSavedBySolvaniaSoftware;
            }
        }

        internal bool DwgFileWasSavedBySolvaniaSoftware
        {
            get
            {
                // This reads the native flag through GetImpObj with no m_imp check. The public
                // property above only forwards to it.
                return GetImpObj().dwgFileWasSavedBySolvaniaSoftware();
            }
        }
        public Handle Handseed
        {
            get
            {
                // A new Handle is built from the native handseed on each read, with no m_imp
                // check, unlike most getters here.
                return new Handle((GcDbHandle)((GcDbDatabase)m_imp).handseed());
            }
        }

        /// <summary>
        /// The setter narrows to byte like HaloGap; -1 is stored as 255.
        /// </summary>
        public int HideText
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).hideText();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setHideText((byte)value);
                }
            }
        }

        /// <summary>
        /// A guarded boolean, false on a dead wrapper.
        /// </summary>
        public bool HpInherit
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).hpInherit();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setHpInherit(value);
                }
            }
        }
        /// <summary>
        /// A Point2d getter that throws NullPtr like the 3D point getters. Its setter drops the
        /// write on a dead wrapper instead.
        /// </summary>
        public Point2d HpOrigin
        {
            get
            {
                if (m_imp != null)
                {
                    return new Point2d(((GcDbDatabase)m_imp).hpOrigin());
                }
                throw new Exception(ErrorStatus.NullPtr);
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setHpOrigin((LordeLioPoint2d)value.GetImpObj());
                }
            }
        }

        /// <summary>
        /// Same pattern as FingerprintGuid: the out string is seeded empty, a failed status becomes
        /// an exception through Interop.Check, and there is no m_imp guard.
        /// </summary>
        public string HyperlinkBase
        {
            get
            {
                string hyperlinkBase = string.Empty;
                Interop.Check((int)((GcDbDatabase)m_imp).getHyperlinkBase(out hyperlinkBase));
                return hyperlinkBase;
            }
            set
            {
                Interop.Check((int)((GcDbDatabase)m_imp).setHyperlinkBase(value));
            }
        }
        /// <summary>
        /// Throws NullPtr on a dead wrapper like Extmax. The setter is guarded and silent.
        /// </summary>
        public Point3d Insbase
        {
            get
            {
                if (m_imp != null)
                {
                    return new Point3d(((GcDbDatabase)m_imp).insbase());
                }
                throw new Exception(ErrorStatus.NullPtr);
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setInsbase((LordeLioPoint3d)value.GetImpObj());
                }
            }
        }

        /// <summary>
        /// The enum is cast in both directions, and Undefined is the dead-wrapper fallback.
        /// </summary>
        public UnitsValue Insunits
        {
            get
            {
                if (m_imp != null)
                {
                    return (UnitsValue)((GcDbDatabase)m_imp).insunits();
                }
                return UnitsValue.Undefined;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setInsunits((GcDb.UnitsValue)value);
                }
            }
        }

        /// <summary>
        /// The native members are interfereColor and setInterfereColor. Each read builds a new
        /// Color with the flag true, and null comes back when m_imp is null.
        /// </summary>
        public Color Interferecolor
        {
            get
            {
                if (m_imp != null)
                {
                    return new Color(((GcDbDatabase)m_imp).interfereColor(), true);
                }
                return null;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setInterfereColor((GcCmColor)value.m_imp);
                }
            }
        }

        /// <summary>
        /// Interfereobjvs and Interferevpvs hold visual style ids and forward them unchanged. The
        /// native names spell out ObjVisStyle and VpVisStyle.
        /// </summary>
        public ObjectId Interfereobjvs
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).interfereObjVisStyle());
                }
                return ObjectId.Null;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setInterfereObjVisStyle((GcDbObjectId)value.GetImpObj());
                }
            }
        }

        public ObjectId Interferevpvs
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).interfereVpVisStyle());
                }
                return ObjectId.Null;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setInterfereVpVisStyle((GcDbObjectId)value.GetImpObj());
                }
            }
        }

        /// <summary>
        /// The setter casts to UInt16. In an unchecked context -1 is stored as 65535 and 65536 as
        /// 0.
        /// </summary>
        public int IntersectColor
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).intersectColor();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setIntersectColor((UInt16)value);
                }
            }
        }

        /// <summary>
        /// The setter narrows to byte; 300 is stored as 44 (300 − 256).
        /// </summary>
        public int IntersectDisplay
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).intersectDisplay();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setIntersectDisplay((byte)value);
                }
            }
        }

        /// <summary>
        /// A read-only guarded boolean. The native member is isEMR in upper case.
        /// </summary>
        public bool IsEmr
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).isEMR();
                }
                return false;
            }
        }

        /// <summary>
        /// The setter narrows to short, like Attmode.
        /// </summary>
        public int Isolines
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).isolines();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setIsolines((short)value);
                }
            }
        }
        public bool IsPartiallyOpened
        {
            get
            {
                // The && short-circuits, so the native call is skipped when m_imp is null and the
                // result is false.
                return m_imp != null && ((GcDbDatabase)m_imp).isPartiallyOpened();
            }
        }

        /// <summary>
        /// The enum is cast in both directions. StyleNone is the dead-wrapper fallback.
        /// </summary>
        public JoinStyle JoinStyle
        {
            get
            {
                if (m_imp != null)
                {
                    return (JoinStyle)((GcDbDatabase)m_imp).joinStyle();
                }
                return JoinStyle.StyleNone;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setJoinStyle((GcDb.JoinStyle)value);
                }
            }
        }

        public MaintenanceReleaseVersion LastSavedAsMaintenanceVersion
        {
            get
            {
                // The namespace-qualified name is needed because, inside this class,
                // MaintenanceReleaseVersion also names an int property. The qualifier makes the
                // cast target the enum type.
                return (DatabaseServices.MaintenanceReleaseVersion)((GcDbDatabase)m_imp).lastSavedAsMaintenanceVersion();
            }
        }

        public DwgVersion LastSavedAsVersion
        {
            get
            {
                // There is no m_imp guard. The native version value is cast to DwgVersion
                // unchanged, so both enums must share underlying values.
                return (DwgVersion)((GcDbDatabase)m_imp).lastSavedAsVersion();
            }
        }

        /// <summary>
        /// Latitude and Longitude are separate doubles, forwarded with no range check in this
        /// wrapper.
        /// </summary>
        public double Latitude
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).latitude();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setLatitude(value);
                }
            }
        }

        /// <summary>
        /// A read-only id; Null on a dead wrapper.
        /// </summary>
        public ObjectId LayerZero
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).layerZero());
                }
                return ObjectId.Null;
            }
        }

        public ObjectId LayoutDictionaryId
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).layoutDictionaryId());
                }
                return ObjectId.Null;
            }
        }

        public double LensLength
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).lensLength();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setLensLength(value);
                }
            }
        }

        /// <summary>
        /// The setter narrows to byte.
        /// </summary>
        public int LightGlyphDisplay
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).lightGlyphDisplay();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setLightGlyphDisplay((byte)value);
                }
            }
        }

        /// <summary>
        /// byte on both sides, so there is no narrowing; 0 on a dead wrapper.
        /// </summary>
        public byte LightingUnits
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).lightingUnits();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setLightingUnits(value);
                }
            }
        }

        public bool LightsInBlocks
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).lightsInBlocks();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setLightsInBlocks(value);
                }
            }
        }

        public bool Limcheck
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).limcheck();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setLimcheck(value);
                }
            }
        }
        /// <summary>
        /// A Point2d getter that throws NullPtr with no database. Limmin and Limmax are set on
        /// their own, with no ordering check.
        /// </summary>
        public Point2d Limmax
        {
            get
            {
                if (m_imp != null)
                {
                    return new Point2d(((GcDbDatabase)m_imp).limmax());
                }
                throw new Exception(ErrorStatus.NullPtr);
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setLimmax((LordeLioPoint2d)value.GetImpObj());
                }
            }
        }

        public Point2d Limmin
        {
            get
            {
                if (m_imp != null)
                {
                    return new Point2d(((GcDbDatabase)m_imp).limmin());
                }
                throw new Exception(ErrorStatus.NullPtr);
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setLimmin((LordeLioPoint2d)value.GetImpObj());
                }
            }
        }

        public bool LineWeightDisplay
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).lineWeightDisplay();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setLineWeightDisplay(value);
                }
            }
        }

        /// <summary>
        /// LoftAng1, LoftAng2, LoftMag1 and LoftMag2 are independent doubles forwarded unchanged.
        /// </summary>
        public double LoftAng1
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).loftAng1();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setLoftAng1(value);
                }
            }
        }

        public double LoftAng2
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).loftAng2();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setLoftAng2(value);
                }
            }
        }

        public double LoftMag1
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).loftMag1();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setLoftMag1(value);
                }
            }
        }

        public double LoftMag2
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).loftMag2();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setLoftMag2(value);
                }
            }
        }

        /// <summary>
        /// The setter narrows to byte.
        /// </summary>
        public int LoftNormals
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).loftNormals();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setLoftNormals((byte)value);
                }
            }
        }

        /// <summary>
        /// The setter casts to UInt16, so a negative value such as -2 is stored as 65534 in an
        /// unchecked context.
        /// </summary>
        public int LoftParam
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).loftParam();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setLoftParam((UInt16)value);
                }
            }
        }

        public double Longitude
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).longitude();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setLongitude(value);
                }
            }
        }

        /// <summary>
        /// Zero is returned on a dead wrapper rather than a neutral scale of one.
        /// </summary>
        public double Ltscale
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).ltscale();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setLtscale(value);
                }
            }
        }

        /// <summary>
        /// The setter narrows to short, like Attmode.
        /// </summary>
        public int Lunits
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).lunits();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setLunits((short)value);
                }
            }
        }

        public int Luprec
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).luprec();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setLuprec((short)value);
                }
            }
        }

        /// <summary>
        /// No null guard: fails when the native database is gone.
        /// </summary>
        public int MaintenanceReleaseVersion
        {
            get
            {
                // The native value is cast to int, and there is no m_imp guard, as the summary
                // states.
                return (int)((GcDbDatabase)m_imp).maintenanceReleaseVersion();
            }
        }

        public ObjectId MaterialDictionaryId
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).materialDictionaryId());
                }
                return ObjectId.Null;
            }
        }

        /// <summary>
        /// The setter narrows to short.
        /// </summary>
        public int Maxactvp
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).maxactvp();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setMaxactvp((short)value);
                }
            }
        }

        /// <summary>
        /// The enum is cast in both directions. English is the dead-wrapper fallback.
        /// </summary>
        public MeasurementValue Measurement
        {
            get
            {
                if (m_imp != null)
                {
                    return (MeasurementValue)((GcDbDatabase)m_imp).measurement();
                }
                return MeasurementValue.English;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setMeasurement((GcDb.MeasurementValue)value);
                }
            }
        }

        public string Menu
        {
            get
            {
                string menu = string.Empty;
                // A read-only string through Interop.Check, with no m_imp guard, as with
                // HyperlinkBase.
                Interop.Check((int)((GcDbDatabase)m_imp).getMenu(out menu));
                return menu;
            }
        }

        public bool Mirrtext
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).mirrtext();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setMirrtext(value);
                }
            }
        }

        /// <summary>
        /// The managed getter calls mleaderstyle, and the setter calls setMLeaderstyle. The id is
        /// forwarded unchanged.
        /// </summary>
        public ObjectId MLeaderstyle
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).mleaderstyle());
                }
                return ObjectId.Null;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setMLeaderstyle((GcDbObjectId)value.GetImpObj());
                }
            }
        }

        public ObjectId MLeaderStyleDictionaryId
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).mleaderStyleDictionaryId());
                }
                return ObjectId.Null;
            }
        }

        public ObjectId MLStyleDictionaryId
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).mLStyleDictionaryId());
                }
                return ObjectId.Null;
            }
        }

        /// <summary>
        /// The managed name is MsLtScale, while the native members are msltscale and setMsltscale.
        /// </summary>
        public bool MsLtScale
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).msltscale();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setMsltscale(value);
                }
            }
        }

        public ObjectId NamedObjectsDictionaryId
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).namedObjectsDictionaryId());
                }
                return ObjectId.Null;
            }
        }

        public double NorthDirection
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).northDirection();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setNorthDirection(value);
                }
            }
        }

        /// <summary>
        /// This property is read-only. Zero comes back when m_imp is null.
        /// </summary>
        public int NumberOfSaves
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).numberOfSaves();
                }
                return 0;
            }
        }

        /// <summary>
        /// The setter casts to UInt16, like IntersectColor.
        /// </summary>
        public int ObscuredColor
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).obscuredColor();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setObscuredColor((UInt16)value);
                }
            }
        }

        /// <summary>
        /// The setter narrows to byte.
        /// </summary>
        public int ObscuredLineType
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).obscuredLineType();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setObscuredLineType((byte)value);
                }
            }
        }

        public bool OleStartUp
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).oleStartUp();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setOleStartUp(value);
                }
            }
        }

        /// <summary>
        /// The OriginalFile getters, like LastSavedAsVersion, have no m_imp guard and cast native
        /// values straight to the managed enums.
        /// </summary>
        public MaintenanceReleaseVersion OriginalFileMaintenanceVersion
        {
            get
            {
                return (DatabaseServices.MaintenanceReleaseVersion)((GcDbDatabase)m_imp).originalFileMaintenanceVersion();
            }
        }

        public string OriginalFileName
        {
            get
            {
                // There is no fallback. A dead wrapper fails at the native call rather than
                // returning empty, as Filename would.
                return ((GcDbDatabase)m_imp).originalFileName();
            }
        }

        public MaintenanceReleaseVersion OriginalFileSavedByMaintenanceVersion
        {
            get
            {
                return (DatabaseServices.MaintenanceReleaseVersion)((GcDbDatabase)m_imp).originalFileSavedByMaintenanceVersion();
            }
        }

        public DwgVersion OriginalFileSavedByVersion
        {
            get
            {
                return (DwgVersion)((GcDbDatabase)m_imp).originalFileSavedByVersion();
            }
        }

        public DwgVersion OriginalFileVersion
        {
            get
            {
                return (DwgVersion)((GcDbDatabase)m_imp).originalFileVersion();
            }
        }

        public bool Orthomode
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).orthomode();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setOrthomode(value);
                }
            }
        }

        /// <summary>
        /// A read-only id; Null on a dead wrapper.
        /// </summary>
        public ObjectId PaperSpaceVportId
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).paperSpaceVportId());
                }
                return ObjectId.Null;
            }
        }

        /// <summary>
        /// The setter narrows to short.
        /// </summary>
        public int Pdmode
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).pdmode();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setPdmode((short)value);
                }
            }
        }

        public double Pdsize
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).pdsize();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setPdsize(value);
                }
            }
        }

        public double Pelevation
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).pelevation();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setPelevation(value);
                }
            }
        }

        /// <summary>
        /// The paper-space extents throw NullPtr on read with no database, just as the model-space
        /// Extmax and Extmin do.
        /// </summary>
        public Point3d Pextmax
        {
            get
            {
                if (m_imp != null)
                {
                    return new Point3d(((GcDbDatabase)m_imp).pextmax());
                }
                throw new Exception(ErrorStatus.NullPtr);
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setPextmax((LordeLioPoint3d)value.GetImpObj());
                }
            }
        }

        public Point3d Pextmin
        {
            get
            {
                if (m_imp != null)
                {
                    return new Point3d(((GcDbDatabase)m_imp).pextmin());
                }
                throw new Exception(ErrorStatus.NullPtr);
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setPextmin((LordeLioPoint3d)value.GetImpObj());
                }
            }
        }

        public Point3d Pinsbase
        {
            get
            {
                if (m_imp != null)
                {
                    return new Point3d(((GcDbDatabase)m_imp).pinsbase());
                }
                throw new Exception(ErrorStatus.NullPtr);
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setPinsbase((LordeLioPoint3d)value.GetImpObj());
                }
            }
        }

        public bool Plimcheck
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).plimcheck();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setPlimcheck(value);
                }
            }
        }
        /// <summary>
        /// Plimmax and Plimmin throw NullPtr on read and drop writes with no database.
        /// </summary>
        public Point2d Plimmax
        {
            get
            {
                if (m_imp != null)
                {
                    return new Point2d(((GcDbDatabase)m_imp).plimmax());
                }
                throw new Exception(ErrorStatus.NullPtr);
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setPlimmax((LordeLioPoint2d)value.GetImpObj());
                }
            }
        }

        public Point2d Plimmin
        {
            get
            {
                if (m_imp != null)
                {
                    return new Point2d(((GcDbDatabase)m_imp).plimmin());
                }
                throw new Exception(ErrorStatus.NullPtr);
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setPlimmin((LordeLioPoint2d)value.GetImpObj());
                }
            }
        }

        /// <summary>
        /// A guarded boolean, false on a dead wrapper.
        /// </summary>
        public bool PlineEllipse
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).plineEllipse();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setPlineEllipse(value);
                }
            }
        }

        public bool Plinegen
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).plinegen();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setPlinegen(value);
                }
            }
        }

        public double Plinewid
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).plinewid();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setPlinewid(value);
                }
            }
        }

        public ObjectId PlotSettingsDictionaryId
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).plotSettingsDictionaryId());
                }
                return ObjectId.Null;
            }
        }

        /// <summary>
        /// This property is read-only. There is no setter to change the mode through this wrapper.
        /// </summary>
        public bool PlotStyleMode
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).plotStyleMode();
                }
                return false;
            }
        }

        public ObjectId PlotStyleNameDictionaryId
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).plotStyleNameDictionaryId());
                }
                return ObjectId.Null;
            }
        }

        public string ProjectName
        {
            get
            {
                string proName = string.Empty;
                // Same pattern as HyperlinkBase: an out string, Interop.Check, and no m_imp guard.
                Interop.Check((int)((GcDbDatabase)m_imp).getProjectName(out proName));
                return proName;
            }
            set
            {
                Interop.Check((int)((GcDbDatabase)m_imp).setProjectName(value));
            }
        }

        /// <summary>
        /// A guarded boolean, independent of MsLtScale.
        /// </summary>
        public bool Psltscale
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).psltscale();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setPsltscale(value);
                }
            }
        }

        public double PsolHeight
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).psolHeight();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setPsolHeight(value);
                }
            }
        }

        public double PsolWidth
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).psolWidth();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setPsolWidth(value);
                }
            }
        }

        /// <summary>
        /// PucsBase can be set, but Pucsname below is read-only. The paper-space UCS as a whole is
        /// written through the Pucs property further down.
        /// </summary>
        public ObjectId PucsBase
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).pucsBase());
                }
                return ObjectId.Null;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setPucsBase((GcDbObjectId)value.GetImpObj());
                }
            }
        }

        /// <summary>
        /// This property is read-only. Null is returned on a dead wrapper.
        /// </summary>
        public ObjectId Pucsname
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).pucsname());
                }
                return ObjectId.Null;
            }
        }

        /// <summary>
        /// This property is read-only and throws NullPtr with no database. Pucs sets the origin and
        /// axes together, and this getter reads only the origin back.
        /// </summary>
        public Point3d Pucsorg
        {
            get
            {
                if (m_imp != null)
                {
                    return new Point3d(((GcDbDatabase)m_imp).pucsorg());
                }
                throw new Exception(ErrorStatus.NullPtr);
            }
        }

        /// <summary>
        /// Pucsxdir and Pucsydir each read one axis of the paper-space UCS. Both throw NullPtr on a
        /// dead wrapper.
        /// </summary>
        public Vector3d Pucsxdir
        {
            get
            {
                if (m_imp != null)
                {
                    return new Vector3d(((GcDbDatabase)m_imp).pucsxdir());
                }
                throw new Exception(ErrorStatus.NullPtr);
            }
        }

        public Vector3d Pucsydir
        {
            get
            {
                if (m_imp != null)
                {
                    return new Vector3d(((GcDbDatabase)m_imp).pucsydir());
                }
                throw new Exception(ErrorStatus.NullPtr);
            }
        }

        public bool Qtextmode
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).qtextmode();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setQtextmode(value);
                }
            }
        }

        public bool Regenmode
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).regenmode();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setRegenmode(value);
                }
            }
        }

        public bool RetainOriginalThumbnailBitmap
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).retainOriginalThumbnailBitmap();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setRetainOriginalThumbnailBitmap(value);
                }
            }
        }

        /// <summary>
        /// The setter narrows to short.
        /// </summary>
        public int Saveproxygraphics
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).saveproxygraphics();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setSaveproxygraphics((short)value);
                }
            }
        }
        /// <summary>
        /// The native method is getSectionManager, but its result is cast to GcDbObjectId and
        /// wrapped as an id, not as a manager object.
        /// </summary>
        public ObjectId SectionManagerId
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).getSectionManager());
                }
                return ObjectId.Null;
            }
        }

        /// <summary>
        /// Shadedge and Shadedif both narrow to short in the setter.
        /// </summary>
        public int Shadedge
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).shadedge();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setShadedge((short)value);
                }
            }
        }

        public int Shadedif
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).shadedif();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setShadedif((short)value);
                }
            }
        }

        public double ShadowPlaneLocation
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).shadowPlaneLocation();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setShadowPlaneLocation(value);
                }
            }
        }

        /// <summary>
        /// ShowHist and SolidHist both narrow to byte in the setter.
        /// </summary>
        public int ShowHist
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).showHist();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setShowHist((byte)value);
                }
            }
        }

        public double Sketchinc
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).sketchinc();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setSketchinc(value);
                }
            }
        }

        public bool Skpoly
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).skpoly();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setSkpoly(value);
                }
            }
        }

        public int SolidHist
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).solidHist();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setSolidHist((byte)value);
                }
            }
        }

        /// <summary>
        /// The setter narrows to byte.
        /// </summary>
        public int SortEnts
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).sortEnts();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setSortEnts((byte)value);
                }
            }
        }

        public bool Splframe
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).splframe();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setSplframe(value);
                }
            }
        }

        /// <summary>
        /// Splinesegs and Splinetype both narrow to short in the setter.
        /// </summary>
        public int Splinesegs
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).splinesegs();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setSplinesegs((short)value);
                }
            }
        }

        public int Splinetype
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).splinetype();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setSplinetype((short)value);
                }
            }
        }

        public double StepSize
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).stepSize();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setStepSize(value);
                }
            }
        }

        public double StepsPerSec
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).stepsPerSec();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setStepsPerSec(value);
                }
            }
        }

        public string StyleSheet
        {
            get
            {
                string styleSheet = string.Empty;
                // Same pattern as ProjectName: an out string seeded empty, Interop.Check, and no
                // m_imp guard.
                Interop.Check((int)((GcDbDatabase)m_imp).getStyleSheet(out styleSheet));
                return styleSheet;
            }
            set
            {
                Interop.Check((int)((GcDbDatabase)m_imp).setStyleSheet(value));
            }
        }

        /// <summary>
        /// Surftab1, Surftab2, Surftype, Surfu and Surfv all narrow to short in the setter, like
        /// Attmode.
        /// </summary>
        public int Surftab1
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).surftab1();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setSurftab1((short)value);
                }
            }
        }

        public int Surftab2
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).surftab2();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setSurftab2((short)value);
                }
            }
        }
        public int Surftype
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).surftype();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setSurftype((short)value);
                }
            }
        }

        public int Surfu
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).surfu();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setSurfu((short)value);
                }
            }
        }
        public int Surfv
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).surfv();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setSurfv((short)value);
                }
            }
        }
        public DatabaseSummaryInfo SummaryInfo
        {
            get
            {
                GcDbDatabaseSummaryInfo pInfo = null;
                // The native call fills pInfo. The data is copied into a managed object before the
                // native object is disposed, so the returned info outlives it.
                pribemex.gcdbGetSummaryInfo(((GcDbDatabase)GetImpObj()), out pInfo);
                // getGcIntPtr hands the native pointer to CopyFromUnmanagedObject while pInfo is
                // still alive. Dispose happens only after the copy.
                DatabaseSummaryInfo info = DatabaseSummaryInfo.CopyFromUnmanagedObject(((GcRxObject)pInfo).getGcIntPtr());
                ((GcRxObject)pInfo).Dispose();
                pInfo = null;
                return info;
            }
            set
            {
                // The setter fetches its own pInfo instead of reusing one from a getter call,
                // because the getter disposes its object before returning.
                GcDbDatabaseSummaryInfo pInfo = null;
                pribemex.gcdbGetSummaryInfo(((GcDbDatabase)GetImpObj()), out pInfo);
                // Read-modify-write: the current native summary is fetched, overwritten with the
                // managed values, then put back. Fields the managed object does not copy keep
                // their stored values.
                value.CopyToUnmanagedObject(((GcRxObject)pInfo).getGcIntPtr());
                // The put must come before Dispose, or the written data is lost.
                pribemex.gcdbPutSummaryInfo(pInfo);
                ((GcRxObject)pInfo).Dispose();
                pInfo = null;
            }
        }

        /// <summary>
        /// The table style id is forwarded unchanged, with no check of its type.
        /// </summary>
        public ObjectId Tablestyle
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).tablestyle());
                }
                return ObjectId.Null;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setTablestyle((GcDbObjectId)value.GetImpObj());
                }
            }
        }

        public ObjectId TableStyleDictionaryId
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).tableStyleDictionaryId());
                }
                return ObjectId.Null;
            }
        }

        public double Thickness
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).thickness();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setThickness(value);
                }
            }
        }

        /// <summary>
        /// CurrentViewportTableRecordId reads tilemode and returns Null when it is false, so
        /// setting this to false makes that getter report Null.
        /// </summary>
        public bool TileMode
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).tilemode();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setTilemode(value);
                }
            }
        }

        /// <summary>
        /// The setter narrows to byte.
        /// </summary>
        public int TileModeLightSynch
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).tileModeLightSynch();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setTileModeLightSynch((byte)value);
                }
            }
        }

        /// <summary>
        /// The enum is cast in both directions, and UTC is the dead-wrapper fallback.
        /// SetTimeZoneAsUtcOffset further down sets the zone from a numeric offset.
        /// </summary>
        public TimeZone TimeZone
        {
            get
            {
                if (m_imp != null)
                {
                    return (TimeZone)((GcDbDatabase)m_imp).timeZone();
                }
                return TimeZone.UTC;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setTimeZone((GcDb.TimeZone)value);
                }
            }
        }

        public double Tracewid
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).tracewid();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setTracewid(value);
                }
            }
        }

        public TransactionManager TransactionManager
        {
            get
            {
                if (m_imp != null)
                {
                    // Each read wraps the native transaction manager in a new managed object. It
                    // returns null on a dead wrapper rather than throwing, so callers must check
                    // before starting a transaction.
                    return new TransactionManager(((GcDbDatabase)m_imp).transactionManager());
                }
                return null;
            }
        }

        /// <summary>
        /// The setter narrows to short.
        /// </summary>
        public int Treedepth
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).treedepth();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setTreedepth((short)value);
                }
            }
        }

        /// <summary>
        /// The getter calls tstackalign and the setter setTStackAlign. The int is passed without a
        /// cast, unlike the short-backed properties.
        /// </summary>
        public int TStackAlign
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).tstackalign();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setTStackAlign(value);
                }
            }
        }

        public int TstackSize
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).tstacksize();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setTStackSize(value);
                }
            }
        }

        /// <summary>
        /// UcsBase can be set; Ucsname is read-only. The origin and axes are written together
        /// through the Ucs property.
        /// </summary>
        public ObjectId UcsBase
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).ucsBase());
                }
                return ObjectId.Null;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setUcsBase((GcDbObjectId)value.GetImpObj());
                }
            }
        }

        public ObjectId Ucsname
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).ucsname());
                }
                return ObjectId.Null;
            }
        }

        /// <summary>
        /// Ucsorg, Ucsxdir and Ucsydir each read one part of the model-space UCS and throw NullPtr
        /// on a dead wrapper.
        /// </summary>
        public Point3d Ucsorg
        {
            get
            {
                if (m_imp != null)
                {
                    return new Point3d(((GcDbDatabase)m_imp).ucsorg());
                }
                throw new Exception(ErrorStatus.NullPtr);
            }
        }

        public Vector3d Ucsxdir
        {
            get
            {
                if (m_imp != null)
                {
                    return new Vector3d(((GcDbDatabase)m_imp).ucsxdir());
                }
                throw new Exception(ErrorStatus.NullPtr);
            }
        }

        public Vector3d Ucsydir
        {
            get
            {
                if (m_imp != null)
                {
                    return new Vector3d(((GcDbDatabase)m_imp).ucsydir());
                }
                throw new Exception(ErrorStatus.NullPtr);
            }
        }

        /// <summary>
        /// The setter narrows to short.
        /// </summary>
        public int Unitmode
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).unitmode();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setUnitmode((short)value);
                }
            }
        }

        /// <summary>
        /// The setter narrows to byte.
        /// </summary>
        public int UpdateThumbnail
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).updateThumbnail();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setUpdateThumbnail((byte)value);
                }
            }
        }

        /// <summary>
        /// Useri1 to Useri5 narrow to short in the setter. In an unchecked context 40000 is stored
        /// as -25536 (40000 − 65536) and reads back as that value.
        /// </summary>
        public int Useri1
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).useri1();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setUseri1((short)value);
                }
            }
        }

        public int Useri2
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).useri2();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setUseri2((short)value);
                }
            }
        }

        public int Useri3
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).useri3();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setUseri3((short)value);
                }
            }
        }

        public int Useri4
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).useri4();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setUseri4((short)value);
                }
            }
        }

        public int Useri5
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).useri5();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setUseri5((short)value);
                }
            }
        }

        /// <summary>
        /// Userr1 to Userr5 are doubles stored without conversion, so they round-trip exactly.
        /// </summary>
        public double Userr1
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).userr1();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setUserr1(value);
                }
            }
        }

        public double Userr2
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).userr2();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setUserr2(value);
                }
            }
        }

        public double Userr3
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).userr3();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setUserr3(value);
                }
            }
        }

        public double Userr4
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).userr4();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setUserr4(value);
                }
            }
        }

        public double Userr5
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).userr5();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setUserr5(value);
                }
            }
        }

        /// <summary>
        /// A guarded boolean, false on a dead wrapper.
        /// </summary>
        public bool Usrtimer
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).usrtimer();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setUsrtimer(value);
                }
            }
        }

        public string VersionGuid
        {
            get
            {
                string verGuid = string.Empty;
                // Same pattern as FingerprintGuid, with no m_imp guard and failures raised through
                // Interop.Check.
                Interop.Check((int)((GcDbDatabase)m_imp).getVersionGuid(out verGuid));
                return verGuid;
            }
            set
            {
                Interop.Check((int)((GcDbDatabase)m_imp).setVersionGuid(value));
            }
        }

        /// <summary>
        /// A double forwarded unchanged; zero on a dead wrapper.
        /// </summary>
        public double ViewportScaleDefault
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).viewportScaleDefault();
                }
                return 0;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setViewportScaleDefault(value);
                }
            }
        }

        public bool Visretain
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).visretain();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setVisretain(value);
                }
            }
        }

        public ObjectId VisualStyleDictionaryId
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).visualStyleDictionaryId());
                }
                return ObjectId.Null;
            }
        }

        public bool Worldview
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).worldview();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setWorldview(value);
                }
            }
        }

        public bool XclipFrame
        {
            get
            {
                if (m_imp == null)
                    return false;
                // Native value is a byte; any nonzero value reads as true, and writes store
                // exactly 0 or 1.
                return ((GcDbDatabase)m_imp).xclipFrame() != 0;
            }
            set
            {
                if (m_imp == null)
                    return;

                ((GcDbDatabase)m_imp).setXclipFrame((byte)(value ? 1 : 0));
            }
        }

        /// <summary>
        /// A read-only id; Null on a dead wrapper.
        /// </summary>
        public ObjectId XrefBlockId
        {
            get
            {
                if (m_imp != null)
                {
                    return new ObjectId((GcDbObjectId)((GcDbDatabase)m_imp).xrefBlockId());
                }
                return ObjectId.Null;
            }
        }

        public bool XrefEditEnabled
        {
            get
            {
                if (m_imp != null)
                {
                    return ((GcDbDatabase)m_imp).xrefEditEnabled();
                }
                return false;
            }
            set
            {
                if (m_imp != null)
                {
                    ((GcDbDatabase)m_imp).setXrefEditEnabled(value);
                }
            }
        }
        public SecurityParameters SecurityParameters
        {
            get
            {
                // The getter has no m_imp guard and builds a new SecurityParameters from the
                // native params on every read. Changing the returned object does not write back
                // until it is assigned to this property.
                return new SecurityParameters(GcCxxAdapter.getGcSecurityParams(GetImpObj()));
            }
            set
            {
                // A fresh native params object is filled from the managed value and passed in. The
                // getter builds a new managed object on every read.
                GcSecurityParams param = new GcSecurityParams();
                value.GetGcSecurityParams(param);
                GcCxxAdapter.setGcSecurityParams(GetImpObj(), param);
            }
        }
        /// <summary>
        /// Write-only: the system is set from origin and axes with no getter to read it back.
        /// </summary>
        public CoordinateSystem3d Pucs
        {
            set
            {
                GetImpObj().setPucs((LordeLioPoint3d)value.Origin.GetImpObj(), (LordeLioVector3d)value.Xaxis.GetImpObj(),
                                    (LordeLioVector3d)value.Yaxis.GetImpObj());
            }
        }
        /// <summary>
        /// Write-only like Pucs. The CoordinateSystem3d is split into its origin and two axes, and
        /// Ucsorg, Ucsxdir and Ucsydir read those parts back one at a time.
        /// </summary>
        public CoordinateSystem3d Ucs
        {
            set
            {
                GetImpObj().setUcs((LordeLioPoint3d)value.Origin.GetImpObj(), (LordeLioVector3d)value.Xaxis.GetImpObj(),
                                    (LordeLioVector3d)value.Yaxis.GetImpObj());
            }
        }

        public ObjectId DataLinkDictionaryId
        {
            get
            {
                // Unlike the other dictionary id getters, this one goes through GetImpObj with no
                // m_imp check or Null fallback.
                return new ObjectId((GcDbObjectId)((GcDbDatabase)GetImpObj()).dataLinkDictionaryId());
            }
        }

        public DataLinkManager DataLinkManager
        {
            get
            {
                GcDbDataLinkManager impObj = ((GcDbDatabase)GetImpObj()).getDataLinkManager();
                // Returns null when the database has no data link manager. The wrapper does not
                // own the native manager.
                if (impObj == null)
                    return null;
                return new DataLinkManager(impObj, false);
            }
        }
        /// <summary>
        /// Same as DataLinkManager: null when there is no native manager, and otherwise a wrapper
        /// made with the flag false.
        /// </summary>
        public LayerStateManager LayerStateManager
        {
            get
            {
                GcDbLayerStateManager impObj = GetImpObj().getLayerStateManager();
                if (impObj == null)
                    return null;
                return new LayerStateManager(impObj, false);
            }
        }

        public Solvania.Renvevel.LayerManager.LayerFilterTree LayerFilters
        {
            get
            {
                Solvania.Renvevel.LayerManager.LayerFilter root;
                Solvania.Renvevel.LayerManager.LayerFilter current;
                GcLyLayerFilter pRoot;
                GcLyLayerFilter pCurrent;
                // The filter manager returns the root and current filters. Both are wrapped
                // without ownership because the manager keeps them.
                Interop.Check((int)pribemex.gclyGetLayerFilterManager(this.GetImpObj()).getFilters(out pRoot, out pCurrent));
                current = new Solvania.Renvevel.LayerManager.LayerFilter(pCurrent, false);
                root = new Solvania.Renvevel.LayerManager.LayerFilter(pRoot, false);
                // The returned tree only pairs the two wrappers. Assigning a tree back through the
                // setter below is how root and current are changed together.
                return new Solvania.Renvevel.LayerManager.LayerFilterTree(root, current);
            }
            set
            {
                // Writes root and current back in one call so the tree stays consistent.
                pribemex.gclyGetLayerFilterManager(this.GetImpObj()).setFilters(value.Root.GetImpObj(), value.Current.GetImpObj());
            }
        }

        public StringCollection GetVisualStyleList()
        {
            GcStringArray getGcStringArray = new GcStringArray();
            GcadExp.ErrorStatus err;
            GcDbDatabase pDb = GetImpObj();
            // The native call fills getGcStringArray in place; the status is checked before the
            // array is read.
            err = GcCxxAdapter.getDbVisualStyleList(pDb, getGcStringArray);
            // Returns null, not an empty collection, when the native lookup fails.
            if (err != GcadExp.ErrorStatus.eOk)
            {
                return null;
            }
            int i;
            // length() is read once before the loop. With zero entries the loop is skipped and an
            // empty collection comes back, which differs from the null returned on failure.
            int length = (int)getGcStringArray.length();
            StringCollection stringCollection = new StringCollection();
            for (i = 0; i < length; i++)
            {
                // Each entry is read through at(i).kwszPtr() and cast to string before it is
                // added, in native array order.
                string str = (string)getGcStringArray.at(i).kwszPtr();
                stringCollection.Add(str);
            }
            return stringCollection;
        }

        public bool IsBeingDestroyed
        {
            get
            {
                // Neither IsBeingDestroyed nor NeedsRecovery checks m_imp. Both call straight
                // through GetImpObj.
                return GetImpObj().isBeingDestroyed();
            }
        }

        public bool NeedsRecovery
        {
            get
            {
                return GetImpObj().needsRecovery();
            }
        }

        public ObjectContextManager ObjectContextManager
        {
            get
            {
                // Every read wraps the native context manager in a new ObjectContextManager with
                // the flag false.
                return new ObjectContextManager(GetImpObj().objectContextManager(), false);
            }
        }

        // internal used
        internal static Database Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            // A zero pointer yields null, so callers never get a wrapper around nothing.
            if (unmanagedPointer == IntPtr.Zero)
                return null;

            return new Database(unmanagedPointer, autoDelete);
        }

        /// <summary>
        /// The native object and autoDelete go to the base constructor. DeleteUnmanagedObject frees
        /// the native database only when AutoDelete is true and the wrapper is not yet disposed.
        /// </summary>
        internal Database(GcDbDatabase db, bool autoDelete) :
        base(db, autoDelete)
        { }

        /// <summary>
        /// The same ownership flag goes to both the native wrapper and the managed base.
        /// </summary>
        internal Database(IntPtr unmanagedObjectPtr, bool autoDelete)
            : this(new GcDbDatabase(unmanagedObjectPtr, autoDelete), autoDelete) { }

        /// <summary>
        /// Databases created here own their native object and free it on dispose.
        /// </summary>
        public Database() : this(new GcDbDatabase(), true) { }
        /// <summary>
        /// Both flags go to the native constructor unchanged. As with the parameterless
        /// constructor, this wrapper is created with ownership true.
        /// </summary>
        public Database(bool buildDefaultDrawing, bool noDocument)
            : this(new GcDbDatabase(buildDefaultDrawing, noDocument), true)
        { }


        public void AbortDeepClone(out IdMapping idMap)
        {
            // idMap is an out parameter, so both branches must assign it. A fresh empty native map
            // is created on each call and passed to abortDeepClone.
            GcDbDatabase imp = (GcDbDatabase)m_imp;
            if (imp != null)
            {
                GcDbIdMapping pIdMap = new GcDbIdMapping();
                imp.abortDeepClone(pIdMap);
                // The mapping wraps the native map without ownership.
                idMap = new IdMapping(pIdMap, false);
            }
            else
            {
                idMap = null;
            }
        }
        /// <summary>
        /// The caller must close appendIt afterwards. On a dead database or an object with no
        /// native part, Null is returned and nothing is added.
        /// </summary>
        public ObjectId AddDBObject([CallerMustCloseAttribute] DBObject appendIt)
        {
            GcDbDatabase imp = (GcDbDatabase)m_imp;
            // appendIt.m_imp is read before the null checks, so a null appendIt throws right here
            // rather than returning Null.
            GcDbObject obj = (GcDbObject)appendIt.m_imp;
            if ((imp != null) && (obj != null))
            {
                GcDbObjectId retVal = new GcDbObjectId();
                // Interop.Check runs before the id is wrapped. A failed add throws, and no
                // ObjectId is returned for it.
                Interop.Check((int)((GcDbDatabase)imp).addGcDbObject(retVal, obj));
                return new ObjectId((GcDbObjectId)retVal);
            }
            return ObjectId.Null;
        }
        public string ClassDxfName(RXClass getMyDxfName)
        {
            GcDbDatabase imp = (GcDbDatabase)m_imp;
            // getMyDxfName.m_imp is read before the checks, so a null RXClass argument throws here
            // rather than reaching the empty-string fallback.
            GcRxClass pClass = (GcRxClass)getMyDxfName.m_imp;
            if ((imp != null) && (pClass != null))
            {
                return ((GcDbDatabase)imp).classDxfName(pClass);
            }
            // Empty string means no database or no native class, not a class with an empty DXF
            // name.
            return string.Empty;
        }
        /// <summary>
        /// closeFile is forwarded unchanged. On a dead wrapper the call does nothing.
        /// </summary>
        public void CloseInput(bool closeFile)
        {
            GcDbDatabase imp = (GcDbDatabase)m_imp;
            if (imp != null)
                imp.closeInput(closeFile);
        }

        public ObjectId AttachXref(string fileName, string blockName)
        {
            // The empty native id is filled by gcdbAttachXref; it is wrapped only after the status
            // check passes.
            GcDbObjectId retObjId = new GcDbObjectId() { };
            GcadExp.ErrorStatus errStatus = pribemex.gcdbAttachXref(GetImpObj(), fileName, blockName, retObjId);
            // A failed attach throws; the id is returned only on success.
            if (errStatus != GcadExp.ErrorStatus.eOk)
                throw new Exception(errStatus);

            return new ObjectId(retObjId);
        }

        public void ReloadXrefs(ObjectIdCollection xrefIds)
        {
            // Only the id collection is passed. This database's native object does not take part
            // in the call, so the collection decides which xrefs are reloaded.
            GcCxxAdapter.reloadXrefsEx(xrefIds.GetImpObj());
        }

        public ObjectId OverlayXref(string fileName, string blockName)
        {
            // Length is passed as character count of the managed string.
            GcString pFileName = new GcString(fileName, (uint)fileName.Length);
            // fileName.Length counts UTF-16 code units, so a character outside the basic plane
            // counts as 2. A null fileName or blockName throws at .Length before any native call.
            GcString pBlockName = new GcString(blockName, (uint)blockName.Length);

            // The result of overlayXrefEx is wrapped directly as an ObjectId. No error status is
            // examined on this path, unlike AttachXref.
            return new ObjectId(GcCxxAdapter.overlayXrefEx(GetImpObj(), pFileName, pBlockName));
        }
        /// <summary>
        /// Like ReloadXrefs, only the id collection and insertBind reach the native call. A status
        /// other than eOk is thrown as an Exception carrying that status.
        /// </summary>
        public void BindXrefs(ObjectIdCollection xrefIds, bool insertBind)
        {
            GcadExp.ErrorStatus er = GcCxxAdapter.bindXrefsEx(xrefIds.GetImpObj(), insertBind);
            if (er != GcadExp.ErrorStatus.eOk)
                throw new Exception(er);
        }
        public void DetachXref(ObjectId xrefId)
        {
            // The id's native form is passed alone, and a failed status is thrown as an Exception
            // carrying it.
            GcadExp.ErrorStatus er = GcCxxAdapter.detachXrefEx(xrefId.GetImpObj());
            if (er != GcadExp.ErrorStatus.eOk)
                throw new Exception(er);
        }

        public void DeepCloneObjects(ObjectIdCollection identifiers, ObjectId id, IdMapping mapping, bool deferTranslation)
        {
            GcDbDatabase imp = (GcDbDatabase)m_imp;
            if (imp != null)
            {
                // With a null mapping, the ?. gives null and ?? makes a fresh GcDbIdMapping, whose
                // results the caller never receives.
                GcDbIdMapping pDeepClonedIds = (GcDbIdMapping)mapping?.m_imp ?? new GcDbIdMapping();
                imp.deepCloneObjects((GcDbObjectIdArray)identifiers.m_imp, id.GetImpObj(), pDeepClonedIds, deferTranslation);
                // The caller's map is filled in place. Assigning a parameter that is not ref has
                // no effect for the caller.
                mapping = new IdMapping(pDeepClonedIds, false);
            }
        }

        public void DisablePartialOpen()
        {
            GcDbDatabase imp = (GcDbDatabase)m_imp;
            if (imp != null)
                imp.disablePartialOpen();
        }
        /// <summary>
        /// The disable flag is forwarded as given, so passing false turns recording back on through
        /// the same call.
        /// </summary>
        public void DisableUndoRecording(bool disable)
        {
            GcDbDatabase imp = (GcDbDatabase)m_imp;
            if (imp != null)
                imp.disableUndoRecording(disable);
        }

        public void DxfIn(string fileName, string logFilename)
        {
            GcDbDatabase imp = (GcDbDatabase)m_imp;
            // fileName and logFilename are forwarded unchanged, and nothing is done on a dead
            // wrapper.
            if (imp != null)
                imp.dxfIn(fileName, logFilename);
        }

        public void DxfOut(string fileName, int precision, bool saveThumbnailImage)
        {
            GcString pFileName = new GcString(fileName, (uint)fileName.Length);
            // This overload writes DXF at the fixed version AC1032, whatever the database version
            // is.
            GcRxDbCoreSvr.svr().dbSvr().writeFile(GetImpObj(), pFileName,
                                                  GcDbEx.SaveFileTypeEx.kDxf, GcDb.GcDbDwgVersion.kDHL_1032, saveThumbnailImage, precision);
        }

        public void DxfOut(string fileName, int precision, DwgVersion version)
        {
            GcString pFileName = new GcString(fileName, (uint)fileName.Length);
            // version is cast to the native version enum, so both enums must share underlying
            // values. The thumbnail flag is fixed at false in this overload.
            GcRxDbCoreSvr.svr().dbSvr().writeFile(GetImpObj(), pFileName,
                                                GcDbEx.SaveFileTypeEx.kDxf, (GcDb.GcDbDwgVersion)version, false, precision);
        }

        internal void DxfOut(string fileName, int precision,
                   DwgVersion version, bool saveThumbnailImage)
        {
            GcDbDatabase imp = (GcDbDatabase)m_imp;
            // Unlike the two public overloads, this one calls imp.dxfOut rather than the core
            // server's writeFile, and it does nothing when m_imp is null.
            if (imp != null)
                imp.dxfOut(fileName, precision, (GcDb.GcDbDwgVersion)version, saveThumbnailImage);
        }

        public void ForceWblockDatabaseCopy()
        {
            GcDbDatabase imp = (GcDbDatabase)m_imp;
            // Forwarded with no status check, and skipped on a dead wrapper.
            if (imp != null)
                imp.forceWblockDatabaseCopy();
        }

        public ObjectId GetDimensionStyleChildId(RXClass classDescriptor,
                                                ObjectId parentStyle)
        {
            GcDbDatabase imp = (GcDbDatabase)m_imp;
            if (imp != null)
            {
                // classDescriptor.m_imp is cast with no null check, unlike ClassDxfName. The
                // parent style id goes through unchanged.
                return new ObjectId((GcDbObjectId)((GcDbDatabase)imp).getDimstyleChildId((GcRxClass)classDescriptor.m_imp, parentStyle.GetImpObj()));
            }

            return ObjectId.Null;
        }

        public ObjectId GetDimensionStyleParentId(ObjectId childStyle)
        {
            GcDbDatabase imp = (GcDbDatabase)m_imp;
            if (imp != null)
            {
                // The child style id is forwarded, and the parent comes back as a new ObjectId.
                return new ObjectId((GcDbObjectId)((GcDbDatabase)imp).getDimstyleParentId(childStyle.GetImpObj()));
            }
            return ObjectId.Null;
        }

        public ObjectIdCollection GetDimRecentStyleList()
        {
            GcDbObjectIdArray ids = new GcDbObjectIdArray();
            if (((GcDbDatabase)m_imp).getDimRecentStyleList(ids) != GcadExp.ErrorStatus.eOk)
            {
                // Any native failure is reported as NotImplementedYet, not the actual status.
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
            // The collection is built with the flag true over ids, the native array created at the
            // top of this method.
            return new ObjectIdCollection(ids, true);
        }

        public LineWeight GetNearestLineWeight(int weight)
        {
            if (((GcDbDatabase)m_imp) != null)
            {
                // getNearestLineWeight is static on GcDbDatabase, so m_imp serves only as a
                // liveness check. A dead wrapper gets ByLayer instead.
                return (LineWeight)GcDbDatabase.getNearestLineWeight(weight);
            }
            return LineWeight.ByLayer;
        }

        public ObjectId GetObjectId(bool createIfNotFound,
                                    Handle objHandle,
                                    int identifier)
        {
            GcDbDatabase imp = (GcDbDatabase)m_imp;
            if (imp != null)
            {
                // Interop.Check throws on a failed status. Unlike TryGetObjectId, this method
                // never reports a lookup miss through its return value.
                GcDbObjectId objIds = new GcDbObjectId();
                // The identifier is cast to uint, so negative values wrap around. Example: -1
                // becomes 4294967295.
                Interop.Check((int)((GcDbDatabase)imp).getGcDbObjectId(objIds, createIfNotFound, objHandle.GetImpObj(), (uint)identifier));
                return new ObjectId((GcDbObjectId)objIds);
            }

            return ObjectId.Null;
        }

        public List<DwgVersion> GetSupportedDxfOutVersions()
        {
            // A new list is returned on each call, so callers may change it freely. The save list
            // holds the same versions.
            return new List<DwgVersion>()
                {
                    DwgVersion.AC1012, DwgVersion.AC1013, DwgVersion.AC1014,
                    DwgVersion.AC1500, DwgVersion.AC1015, DwgVersion.AC1800,
                    DwgVersion.AC1021, DwgVersion.AC1024, DwgVersion.AC1027
                };
        }

        public List<DwgVersion> GetSupportedSaveVersions()
        {
            // Holds the same nine entries as GetSupportedDxfOutVersions, built as a separate list
            // so the two can be changed independently by callers.
            return new List<DwgVersion>()
                {
                    DwgVersion.AC1012, DwgVersion.AC1013, DwgVersion.AC1014,
                    DwgVersion.AC1500, DwgVersion.AC1015, DwgVersion.AC1800,
                    DwgVersion.AC1021, DwgVersion.AC1024, DwgVersion.AC1027
                };
        }

        public ObjectIdCollection GetViewports(bool bGetPaperspaceVports)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public void Insert(Matrix3d transform,
                           Database dataBase,
                           bool preserveSourceDatabase)
        {
            GcDbDatabase imp = (GcDbDatabase)m_imp;
            // dataBase.m_imp is read only inside the guarded call, so a null dataBase throws there
            // when this database is alive and is ignored when it is not.
            if (imp != null)
                imp.insert(transform.GetImpObj(), (GcDbDatabase)dataBase.m_imp, preserveSourceDatabase);
        }

        public ObjectId Insert(string blockName,
                             Database dataBase,
                             bool preserveSourceDatabase)
        {
            GcDbDatabase imp = (GcDbDatabase)m_imp;
            if (imp != null)
            {
                GcDbObjectId id = new GcDbObjectId();
                // The id filled by the native insert is returned. Interop.Check throws before
                // wrapping when the status is not success.
                Interop.Check((int)((GcDbDatabase)imp).insert(id, blockName, (GcDbDatabase)dataBase.m_imp, preserveSourceDatabase));
                return new ObjectId((GcDbObjectId)id);
            }

            return ObjectId.Null;
        }

        public ObjectId Insert(string sourceBlockName,
                             string destinationBlockName,
                             Database dataBase,
                             bool preserveSourceDatabase)
        {
            GcDbDatabase imp = (GcDbDatabase)m_imp;
            if (imp != null)
            {
                GcDbObjectId id = new GcDbObjectId();
                // Both block names and preserveSourceDatabase are forwarded unchanged. Failure
                // handling matches the one-name overload.
                Interop.Check((int)((GcDbDatabase)imp).insert(id, sourceBlockName, destinationBlockName, (GcDbDatabase)dataBase.m_imp, preserveSourceDatabase));
                return new ObjectId((GcDbObjectId)id);
            }

            return ObjectId.Null;
        }

        public static bool IsObjectNonPersistent(ObjectId id)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public bool IsValidLineWeight(int weight)
        {
            // A static native check that does not use this instance's m_imp, so it gives the same
            // answer on a dead wrapper.
            return GcDbDatabase.isValidLineWeight(weight);
        }

        public void LoadLineTypeFile(string lineTypeName, string filename)
        {
            GcDbDatabase imp = (GcDbDatabase)m_imp;
            // Interop.Check turns a failed load into an exception. A dead wrapper skips the load
            // without any error.
            if (imp != null)
                Interop.Check((int)((GcDbDatabase)imp).loadLineTypeFile(lineTypeName, filename));

        }

        public void Purge(ObjectIdCollection ids)
        {
            GcDbDatabase imp = (GcDbDatabase)m_imp;
            // The collection's native array is passed to purge as it is, with no copy made in this
            // method.
            if (imp != null)
                imp.purge((GcDbObjectIdArray)ids.m_imp);
        }

        /// <summary>
        /// Maps FileShare to the native open-mode codes. Any value not listed, including combined
        /// flags such as Delete, gives -1. The caller rejects -1 as an argument error.
        /// </summary>
        internal int GetFileShareMode(FileShare fileSharing)
        {
            switch (fileSharing)
            {
                // The switch matches exact enum values. Read | Write equals ReadWrite numerically
                // (1 | 2 = 3), so it takes the 0x40 case, while Read | Delete matches no case.
                case FileShare.Read:
                    return 0x20;
                case FileShare.Write:
                    return 0x30;
                case FileShare.ReadWrite:
                    return 0x40;
                case FileShare.None:
                    return 0x10;
                default:
                    return -1;
            }
        }

        /// <summary>
        ///  Use this method to open dwg file.
        /// </summary>
        /// <param name="fileName">The file name of the drawing to be opened</param>
        /// <param name="fileSharing">The permissions for opening the file</param>
        /// <param name="allowCPConversion">Indicates whether code page conversions are allowed</param>
        /// <param name="password">The password used to open the file</param>
        public void ReadDwgFile(string fileName,
                                FileShare fileSharing,
                                bool allowCPConversion,
                                string password)
        {
            // The mode is checked before touching the database, so an unsupported share flag
            // throws even on a dead wrapper.
            int fileShareMode = GetFileShareMode(fileSharing);
            if (fileShareMode == -1)
                throw new ArgumentException();

            // The mode code is cast to GcDbDatabase.OpenMode. The managed and native values are
            // tied only by the switch in GetFileShareMode.
            GcDbDatabase imp = (GcDbDatabase)m_imp;
            if (imp != null)
                Interop.Check((int)((GcDbDatabase)imp).readDwgFile(fileName, (GcDbDatabase.OpenMode)fileShareMode, allowCPConversion, password));
        }
        /// <summary>
        /// Here FileOpenMode is cast directly to the native OpenMode, so its underlying values must
        /// match the native ones. No -1 check applies.
        /// </summary>
        public void ReadDwgFile(string fileName,
                                FileOpenMode mode,
                                bool allowCPConversion,
                                string password)
        {
            GcDbDatabase imp = (GcDbDatabase)m_imp;
            if (imp != null)
                Interop.Check((int)((GcDbDatabase)imp).readDwgFile(fileName, (GcDbDatabase.OpenMode)mode, allowCPConversion, password));
        }

        public void ReclaimMemoryFromErasedObjects(ObjectIdCollection ids)
        {
        }

        public void RestoreForwardingXrefSymbols()
        {
            GcDbDatabase imp = (GcDbDatabase)m_imp;
            // Forwarded with no status check, and skipped on a dead wrapper;
            // RestoreOriginalXrefSymbols below follows the same pattern.
            if (imp != null)
                imp.restoreForwardingXrefSymbols();
        }

        public void RestoreOriginalXrefSymbols()
        {
            GcDbDatabase imp = (GcDbDatabase)m_imp;
            if (imp != null)
                imp.restoreOriginalXrefSymbols();
        }

        public void ResolveXrefs(bool useThreadEngine, bool doNewOnly)
        {
            // Goes through GetImpObj with no m_imp check. The two flags are forwarded unchanged.
            pribemex.gcdbResolveCurrentXRefs(GetImpObj(), useThreadEngine, doNewOnly);
        }

        public void Save()
        {
            GcDbDatabase imp = (GcDbDatabase)m_imp;
            // A failed save throws through Interop.Check, while a dead wrapper skips the save with
            // no error.
            if (imp != null)
                Interop.Check((int)((GcDbDatabase)imp).save());
        }

        public void SaveAs(string fileName, DwgVersion version)
        {
            // Defaults: no thumbnail, DXF precision 16.
            SaveAs(fileName, version, false, 16);
        }

        public void SaveAs(string fileName, SecurityParameters security)
        {
            if (security != null)
            {
                // The security settings are stored on the database and also passed to saveAs for
                // this save.
                this.SecurityParameters = security;
            }

            // param is always created. With null security it stays in its default state and is
            // still passed to saveAs.
            SecurityParams param = new SecurityParams();
            if (security != null)
                security.GetSecurityParams(param);
            GetImpObj().saveAs(fileName, param);
        }
        /// <summary>
        /// The order matches the two-argument security overload: the settings are stored on the
        /// database first, then copied into param for this save. bBakAndRename and the cast version
        /// are also passed to saveAs.
        /// </summary>
        public void SaveAs(string fileName, bool bBakAndRename, DwgVersion version, SecurityParameters security)
        {
            if (security != null)
            {
                this.SecurityParameters = security;
            }

            SecurityParams param = new SecurityParams();
            if (security != null)
                security.GetSecurityParams(param);
            GetImpObj().saveAs(fileName, bBakAndRename, (GcDb.GcDbDwgVersion)version, param);
        }

        /// <summary>
        /// Forwards with precision 16, the same default that the public SaveAs(string, DwgVersion)
        /// uses.
        /// </summary>
        [Category("For Solvania only")]
        internal void SaveAs(string fileName, DwgVersion version,
                             bool saveThumbnailImage)
        {
            SaveAs(fileName, version, saveThumbnailImage, 16);
        }

        [Category("For Solvania only")]
        internal void SaveAs(string fileName, DwgVersion version,
                             bool saveThumbnailImage, int dxfPrecision)
        {
            // Note that st, saveThumbnailImage and the given precision are not forwarded. Only the
            // name and version reach the save.
            SaveAs(fileName, SaveType.Save12, version, saveThumbnailImage, 16);
        }

        [Category("For Solvania only")]
        internal void SaveAs(string fileName, SaveType st,
                             DwgVersion version,
                             bool saveThumbnailImage,
                             int dxfPrecision)
        {
            GcDbDatabase imp = (GcDbDatabase)m_imp;
            if (imp != null)
                Interop.Check((int)((GcDbDatabase)imp).saveAs(
                    fileName, false, (GcDb.GcDbDwgVersion)version));
        }

        public TimeZone SetTimeZoneAsUtcOffset(double offset)
        {
            // Interop.Check throws on a rejected offset before the zone is read back, so the
            // returned value always follows a successful set.
            Interop.Check((int)GetImpObj().setTimeZoneAsUtcOffset(offset));
            // Returns the zone the database settled on, which may differ from the exact offset
            // given.
            return (TimeZone)GetImpObj().timeZone();
        }

        public void SetDimstyleData(DimStyleTableRecord style)
        {
            // Goes through GetImpObj with no m_imp check. A null style throws at style.GetImpObj()
            // before the native call.
            GetImpObj().setDimstyleData((GcDbDimStyleTableRecord)style.GetImpObj());
        }

        public DateTime Tdcreate
        {
            get
            {
                // Each date getter converts the native date through NorvaRioConvertor on every
                // read. Tdcreate, Tducreate, Tdupdate and Tduupdate read four separate native
                // fields.
                return NorvaRioConvertor.OdDbDateToSystemDate(GetImpObj().tdcreate());
            }
        }

        public DateTime Tducreate
        {
            get
            {
                return NorvaRioConvertor.OdDbDateToSystemDate(GetImpObj().tducreate());
            }
        }

        public DateTime Tdupdate
        {
            get
            {
                return NorvaRioConvertor.OdDbDateToSystemDate(GetImpObj().tdupdate());
            }
        }
        public DateTime Tduupdate
        {
            get
            {
                return NorvaRioConvertor.OdDbDateToSystemDate(GetImpObj().tduupdate());
            }
        }

        public bool TryGetObjectId(Handle objHandle, out ObjectId id)
        {

            // Unlike GetObjectId, this lookup passes 0 as the identifier, and its status is
            // compared directly rather than passed to Interop.Check.
            GcDbObjectId objId = new GcDbObjectId();
            // A lookup never creates an object here. A failed status and a null id are both
            // reported as false, and no exception is thrown.
            if (((GcDbDatabase)m_imp).getGcDbObjectId(objId, false, objHandle.GetImpObj(), 0) != GcadExp.ErrorStatus.eOk)
            {
                id = ObjectId.Null;
                return false;
            }

            if (objId.isNull())
            {
                id = ObjectId.Null;
                return false;
            }

            // Only this path gives id a real value. An out parameter must be assigned on all three
            // return paths, hence the repeated ObjectId.Null.
            id = new ObjectId(objId);
            return true;
        }

        public void UpdateExt(bool doBestFit)
        {
            GcDbDatabase imp = (GcDbDatabase)m_imp;
            // doBestFit is forwarded unchanged, and the call is skipped on a dead wrapper.
            if (imp != null)
                imp.updateExt(doBestFit);
        }

        public Database Wblock()
        {
            GcDbDatabase imp = (GcDbDatabase)m_imp;
            if (imp != null)
            {
                GcDbDatabase db = null;
                // Interop.Check throws on failure before any wrapper is made, so a failed wblock
                // leaves no managed Database to dispose.
                Interop.Check((int)((GcDbDatabase)imp).wblock(out db));
                // The new database owns its native object, so disposing it frees the written copy.
                return new Database(db, true);
            }
            return null;
        }

        public Database Wblock(ObjectId blockId)
        {
            GcDbDatabase imp = (GcDbDatabase)m_imp;
            if (imp != null)
            {
                GcDbDatabase db = null;
                // Same as the parameterless Wblock, with the block id's native form added. The
                // result is owned by the new wrapper.
                Interop.Check((int)((GcDbDatabase)imp).wblock(out db, blockId.GetImpObj()));
                return new Database(db, true);
            }
            return null;
        }

        public Database Wblock(ObjectIdCollection outObjIds, Point3d basePoint)
        {
            GcDbDatabase imp = (GcDbDatabase)m_imp;
            if (imp != null)
            {
                GcDbDatabase db = null;
                // outObjIds.m_imp is cast to GcDbObjectIdArray, and basePoint.GetImpObj() is
                // forwarded. Failure throws before a wrapper exists.
                Interop.Check((int)((GcDbDatabase)imp).wblock(out db, (GcDbObjectIdArray)outObjIds.m_imp, basePoint.GetImpObj()));
                return new Database(db, true);
            }
            return null;
        }

        public void Wblock(Database outputDataBase,
        ObjectIdCollection outObjIds,
        Point3d basePoint,
        DuplicateRecordCloning cloning)
        {
            // The map is given the destination first, because the clone call receives no separate
            // database argument, only an owner id inside that database.
            GcDbIdMapping pIdMap = new GcDbIdMapping();
            pIdMap.setDestDb((GcDbDatabase)outputDataBase.GetImpObj());
            // Objects are cloned into the output database's current space with no deferred
            // translation. The id map is not given back to the caller.
            ObjectId btrId = outputDataBase.CurrentSpaceId;
            // btrId comes from outputDataBase, not from this database, so the objects land in the
            // output's current space. A failed clone throws through Interop.Check.
            Interop.Check((int)GetImpObj().wblockCloneObjects((GcDbObjectIdArray)outObjIds.GetImpObj(), (GcDbObjectId)btrId.GetImpObj(), pIdMap, (GcDb.DuplicateRecordCloning)cloning, false));
        }

        public void WblockCloneObjects(ObjectIdCollection identifiers,
                                    ObjectId id,
                                    IdMapping mapping,
                                    DuplicateRecordCloning cloning,
                                    bool deferTranslation)
        {
            GcDbDatabase imp = (GcDbDatabase)m_imp;
            if (imp != null)
            {
                // The quiet flag for ignored duplicate block definitions is turned on only for the
                // clone. It is restored before Interop.Check so that a failure cannot leave it
                // changed.
                bool dupBlockDefIgnoredQuiet = GcCxxAdapter.setDupBlockDefIgnoredQuietEx(true);
                // With a null mapping, a fresh native map is used, and its contents never reach
                // the caller.
                GcDbIdMapping pWblockedIds = (GcDbIdMapping)mapping?.m_imp ?? new GcDbIdMapping();
                GcadExp.ErrorStatus err = imp.wblockCloneObjects((GcDbObjectIdArray)identifiers.m_imp,
                                                    id.GetImpObj(),
                                                    pWblockedIds,
                                                    (GcDb.DuplicateRecordCloning)cloning,
                                                    deferTranslation);
                GcCxxAdapter.setDupBlockDefIgnoredQuietEx(dupBlockDefIgnoredQuiet);
                Interop.Check((int)err);
                // As in DeepCloneObjects, the caller's map is filled in place; mapping is not a
                // ref parameter, so this assignment is not seen by the caller.
                mapping = new IdMapping(pWblockedIds, false);
            }
        }

        protected override void DeleteUnmanagedObject()
        {
            // Event handlers are detached first so that no notifications reach managed code while
            // the native database is being torn down.
            CMgdDatabaseEventImpl impl = CMgdDatabaseEventImpl.GetEventImpl(GetImpObj());
            // GetEventImpl, unlike GetOrCreateEventImpl, is used here, so teardown does not create
            // an impl only to empty it.
            if (impl != null)
            {
                impl.RemoveAllEvents();
            }
            if (m_imp != null)
            {
                // Only owned, not yet disposed native databases are freed. Wrappers made with
                // autoDelete false leave the native object alive.
                if (AutoDelete && !IsDisposed)
                {
                    ((GcRxObject)GetImpObj())?.Dispose();
                }
            }
        }

        internal GcDbDatabase GetImpObj()
        {
            // The as cast gives null both when m_imp is null and when it holds some other type, so
            // every caller of GetImpObj sees null in either case.
            return m_imp as GcDbDatabase;
        }
    }
}
