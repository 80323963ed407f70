/*
 * Turns native database notifications into managed events. CUnMgdDatabaseEventImpl wraps an event
 * adapter and CDatabaseReactorImpl wraps a database-reactor adapter; each registers one handler
 * per notification in its constructor. Every handler wraps the raw pointers it receives into
 * managed types (Database, ObjectId, IdMapping, strings from pribemex.ConvertGCHARToString) and
 * passes them to a Fire method of the CMgdDatabaseEventImpl held in m_pManaged. Most event-adapter
 * handlers first call CheckDatabase and drop the notification unless that object's database is the
 * host's working database, while the reactor handlers forward everything. m_pManaged must be set
 * before any callback arrives and is cleared when the native object is deleted.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Receives file, save, DXF, insert, wblock, deep-clone and xref notifications from the native
    /// event adapter and relays them to the managed event object in m_pManaged. Every handler reads
    /// m_pManaged, directly or through CheckDatabase, so a callback arriving after
    /// DeleteUnmanagedObject has cleared it cannot be relayed.
    /// </summary>
    [Wrapper("DaltaNiaDatabaseEventAdapter")]
    internal sealed class CUnMgdDatabaseEventImpl : DisposableWrapper
    {
        /// <summary>
        /// One bit per notification that has listeners. The database-reactor bits (ReactorFlags)
        /// follow these, so both sets share one bit space in the flags.
        /// </summary>
        internal enum eventReactorFlags : long
        {
            /// <summary>
            /// Each member is a single distinct bit, so several notifications can be combined in
            /// one long with bitwise OR and tested with AND.
            /// </summary>
            kAbortDxfIn = 1L << 0,
            kAbortDxfOut = 1L << 1,
            kAbortSave = 1L << 2,
            kBeginDeepClone = 1L << 3,
            kBeginDeepCloneTranslation = 1L << 4,
            kBeginDxfIn = 1L << 5,
            kBeginDxfOut = 1L << 6,
            kBeginInsert = 1L << 7,
            kBeginSave = 1L << 8,
            kBeginWblockBlock = 1L << 9,
            kBeginWblockEntireDatabase = 1L << 10,
            kBeginWblockObjects = 1L << 11,
            kBeginWblockSelectedObjects = 1L << 12,
            kDatabaseToBeDestroyed = 1L << 13,
            kDeepCloneAborted = 1L << 14,
            kDeepCloneEnded = 1L << 15,
            kDwgFileOpened = 1L << 16,
            kDxfInComplete = 1L << 17,
            kDxfOutComplete = 1L << 18,
            kInitialDwgFileOpenComplete = 1L << 19,
            kInsertAborted = 1L << 20,
            kInsertEnded = 1L << 21,
            kInsertMappingAvailable = 1L << 22,
            kPartialOpenNotice = 1L << 23,
            kSaveComplete = 1L << 24,
            kWblockAborted = 1L << 25,
            kWblockEnded = 1L << 26,
            kWblockMappingAvailable = 1L << 27,
            kWblockNotice = 1L << 28,
            kXrefAttachEnded = 1L << 29,
            kXrefBeginAttached = 1L << 30,
            kXrefBeginOtherAttached = 1L << 31,
            /// <summary>
            /// The enum is long because bits from 32 upward do not fit in an int: 1L &lt;&lt; 32 is
            /// 4294967296, whereas the int expression 1 &lt;&lt; 32 evaluates to 1 in C# since int
            /// shift counts are taken modulo 32.
            /// </summary>
            kXrefBeginRestore = 1L << 32,
            kXrefComandeered = 1L << 33,
            kXrefPreXrefLockFile = 1L << 34,
            kXrefRedirected = 1L << 35,
            kXrefRestoreAborted = 1L << 36,
            kXrefRestoreEnded = 1L << 37,
            kXrefSubCommandAborted = 1L << 38,
            kXrefSubCommandEnd = 1L << 39,
            kXrefSubCommandStart = 1L << 40
        }

        /// <summary>
        /// Bit set drawn from eventReactorFlags.
        /// </summary>
        internal long flags;

        /// <summary>
        /// Managed event object every handler forwards to; CheckDatabase also reads its m_db to
        /// pick which notifications pass.
        /// </summary>
        internal CMgdDatabaseEventImpl m_pManaged;

        /// <summary>
        /// The base receives a new native adapter together with true; that flag is what
        /// DeleteUnmanagedObject later reads as AutoDelete before disposing the adapter.
        /// </summary>
        internal CUnMgdDatabaseEventImpl()
            : base(new DaltaNiaDatabaseEventAdapter(), true)
        {
            // GetImpObj casts back the adapter just given to the base constructor, so the
            // registrations below go to that same native object.
            DaltaNiaDatabaseEventAdapter impObj = GetImpObj();
            // Each call below hands one instance method to the adapter as its callback, 41 in all,
            // so every native notification lands on the matching handler of this wrapper.
            impObj.dwgFileOpenedCallback(DwgFileOpened);
            impObj.initialDwgFileOpenCompleteCallback(InitialDwgFileOpenComplete);
            impObj.databaseConstructedCallback(DatabaseConstructed);
            impObj.databaseToBeDestroyedCallback(DatabaseToBeDestroyed);
            impObj.beginSaveCallback(BeginSave);
            impObj.saveCompleteCallback(SaveComplete);
            impObj.abortSaveCallback(AbortSave);
            impObj.beginDxfInCallback(BeginDxfIn);
            impObj.abortDxfInCallback(AbortDxfIn);
            impObj.dxfInCompleteCallback(DxfInComplete);
            impObj.beginDxfOutCallback(BeginDxfOut);
            impObj.abortDxfOutCallback(AbortDxfOut);
            impObj.dxfOutCompleteCallback(DxfOutComplete);
            impObj.beginInsertWithNameCallback(BeginInsertWithName);
            impObj.beginInsertWithMatrix3dCallback(BeginInsertWithMatrix3d);
            impObj.otherInsertCallback(OtherInsert);
            impObj.abortInsertCallback(AbortInsert);
            impObj.endInsertCallback(EndInsert);
            impObj.wblockNoticeCallback(WblockNotice);
            impObj.beginWblockWithPoint3dCallback(BeginWblockWithPoint3d);
            impObj.beginWblockWithIdCallback(BeginWblockWithId);
            impObj.beginWblockCallback(BeginWblock);
            impObj.otherWblockCallback(OtherWblock);
            impObj.abortWblockCallback(AbortWblock);
            impObj.endWblockCallback(EndWblock);
            impObj.beginWblockObjectsCallback(BeginWblockObjects);
            impObj.beginDeepCloneCallback(BeginDeepClone);
            impObj.beginDeepCloneXlationCallback(BeginDeepCloneXlation);
            impObj.abortDeepCloneCallback(AbortDeepClone);
            impObj.endDeepCloneCallback(EndDeepClone);
            impObj.partialOpenNoticeCallback(PartialOpenNotice);
            impObj.abortAttachCallback(AbortAttach);
            impObj.beginAttachCallback(BeginAttach);
            impObj.otherAttachCallback(OtherAttach);
            impObj.endAttachCallback(EndAttach);
            impObj.redirectedCallback(Redirected);
            impObj.comandeeredCallback(Comandeered);
            impObj.beginRestoreCallback(BeginRestore);
            impObj.abortRestoreCallback(AbortRestore);
            impObj.endRestoreCallback(EndRestore);
            impObj.xrefSubcommandBindItemCallback(XrefSubcommandBindItem);
        }

        /// <summary>
        /// Forwards the opened file name as a DatabaseIOEventArgs; unlike most handlers here it
        /// does not go through CheckDatabase, so it fires for any database.
        /// </summary>
        internal void DwgFileOpened(IntPtr pDb, IntPtr filename)
        {
              Database db = new Database(pDb, false);
              // The native character pointer is converted to a managed string before it is put
              // into the event arguments.
              string stringFilename = pribemex.ConvertGCHARToString(filename);
              m_pManaged.FireDwgFileOpened(db, new DatabaseIOEventArgs(stringFilename));
        }
        /// <summary>
        /// Relayed only when CheckDatabase finds the managed object's database is the current
        /// working database.
        /// </summary>
        internal void InitialDwgFileOpenComplete(IntPtr pDb)
        {
            if (!CheckDatabase())
                return;
            Database db = new Database(pDb, false);
            m_pManaged.FireInitialDwgFileOpenComplete(db, new System.EventArgs());
        }
        /// <summary>
        /// Passes the check but fires through a static method of CMgdDatabaseEventImpl rather than
        /// through m_pManaged, so it does not depend on a particular managed event instance beyond
        /// the check itself.
        /// </summary>
        internal void DatabaseConstructed(IntPtr pDb)
        {            
            if (!CheckDatabase())
                    return;
            CMgdDatabaseEventImpl.FireDatabaseConstructed(new Database(pDb, false), new System.EventArgs());
        }

        /// <summary>
        /// Fires without the working-database check, so destruction of any database is reported.
        /// </summary>
        internal void DatabaseToBeDestroyed(IntPtr pDb)
        {
            Database db = new Database(pDb, false);            
            m_pManaged.FireDatabaseToBeDestroyed(db, new System.EventArgs());
        }

        /// <summary>
        /// The intended save name arrives as a native string and is passed on in
        /// DatabaseIOEventArgs; SaveComplete does the same with the name actually written.
        /// </summary>
        internal void BeginSave(IntPtr pDb, IntPtr intendedName)
        {
                if (!CheckDatabase())
                    return;
                Database db = new Database(pDb, false);
                string stringIntendedName = pribemex.ConvertGCHARToString(intendedName);
                m_pManaged.FireBeginSave(db, new DatabaseIOEventArgs(stringIntendedName));
        }

        internal void SaveComplete(IntPtr pDb, IntPtr actualName)
        {
                if (!CheckDatabase())
                    return;
                Database db = new Database(pDb, false);
                string stringActualName = pribemex.ConvertGCHARToString(actualName);
                m_pManaged.FireSaveComplete(db, new DatabaseIOEventArgs(stringActualName));
        }

        internal void AbortSave(IntPtr pDb)
        {
                if (!CheckDatabase())
                    return;
                Database db = new Database(pDb, false);
                m_pManaged.FireAbortSave(db, new System.EventArgs());
        }
      
        /// <summary>
        /// The three DXF-in handlers and the three DXF-out handlers below forward with plain
        /// EventArgs and skip CheckDatabase.
        /// </summary>
        internal void BeginDxfIn(IntPtr pDb)
        {
            Database db = new Database(pDb, false);
            m_pManaged.FireBeginDxfIn(db, new System.EventArgs());
        }

        internal void AbortDxfIn(IntPtr pDb)
        {
            Database db = new Database(pDb, false);
            m_pManaged.FireAbortDxfIn(db, new System.EventArgs());
        }

        internal void DxfInComplete(IntPtr pDb)
        {
            Database db = new Database(pDb, false);
            m_pManaged.FireDxfInComplete(db, new System.EventArgs());
        }

        internal void BeginDxfOut(IntPtr pDb)
        {
            Database db = new Database(pDb, false);
            m_pManaged.FireBeginDxfOut(db, new System.EventArgs());
        }

        internal void AbortDxfOut(IntPtr pDb)
        {
            Database db = new Database(pDb, false);
            m_pManaged.FireAbortDxfOut(db, new System.EventArgs());
        }

        internal void DxfOutComplete(IntPtr pDb)
        {
            Database db = new Database(pDb, false);
            m_pManaged.FireDxfOutComplete(db, new System.EventArgs());
        }



        /// <summary>
        /// Reports the insert with only the source database in BeginInsertEventArgs; the block name
        /// is converted but not part of the arguments, and the target database becomes the sender.
        /// </summary>
        internal void BeginInsertWithName(IntPtr pToDb, IntPtr blockName, IntPtr pFromDb)
        {
                if (!CheckDatabase())
                    return;
                Database dbForward = new Database(pToDb, false);
                string blockname = pribemex.ConvertGCHARToString(blockName);
                Database dbBack = new Database(pFromDb, false);
                m_pManaged.FireBeginInsert(dbForward, new BeginInsertEventArgs(dbBack));
        }

        /// <summary>
        /// The native 4x4 transform is read as a flat block of doubles to build a managed Matrix3d,
        /// while the event itself is raised the same way as BeginInsertWithName, with the source
        /// database only.
        /// </summary>
        internal void BeginInsertWithMatrix3d(IntPtr pToDb, IntPtr xfm, IntPtr pFromDb)
        {
                if (!CheckDatabase())
                    return;
                Database dbForward = new Database(pToDb, false);
                Database dbBack = new Database(pFromDb, false);
                // getPointerAt(0, 0) yields the address of the first matrix entry, from which the
                // following copy reads consecutively.
                IntPtr pdXfm = new LordeLioMatrix3d(xfm, false).getPointerAt(0, 0);
                double[] xfmArray = new double[16];
                // Copies exactly 16 doubles (4 rows by 4 columns, 128 bytes) from native memory
                // into the managed array.
                System.Runtime.InteropServices.Marshal.Copy(pdXfm, xfmArray, 0, 16);
                Solvania.Renvevel.Geometry.Matrix3d transform =
                    new Solvania.Renvevel.Geometry.Matrix3d(xfmArray);
                m_pManaged.FireBeginInsert(dbForward, new BeginInsertEventArgs(dbBack));
        }

        /// <summary>
        /// Raised once the id mapping for an insert is available; the mapping wraps the native map
        /// pointer and goes out as IdMappingEventArgs with the target database as sender.
        /// </summary>
        internal void OtherInsert(IntPtr pToDb, IntPtr idMap, IntPtr pFromDb)
        {
                if (!CheckDatabase())
                    return;
                Database dbForward = new Database(pToDb, false);
                // IdMapping wraps a GcDbIdMapping built over the native pointer; the same wrapping
                // pattern appears in every mapping handler below.
                IdMapping map = new IdMapping(new GcDbIdMapping(idMap, false), false);
                Database dbBack = new Database(pFromDb, false);
                m_pManaged.FireInsertMappingAvailable(dbForward, new IdMappingEventArgs(map));
        }

        internal void AbortInsert(IntPtr pToDb)
        {
                if (!CheckDatabase())
                    return;
                Database dbForward = new Database(pToDb, false);
                m_pManaged.FireInsertAborted(dbForward, new System.EventArgs());
        }

        /// <summary>
        /// Receives two object ids rather than a database; the sending database is found from the
        /// new id.
        /// </summary>
        internal void Redirected(IntPtr newId, IntPtr oldId)
        {
            if(!CheckDatabase())
                return;
            // The new id wrapper is kept in a local so its database() can be queried after it is
            // turned into an ObjectId.
            GcDbObjectId id = new GcDbObjectId(newId, true);
            ObjectId newObjectId = new ObjectId(id);
            ObjectId oldObjectId = new ObjectId(new GcDbObjectId(oldId, true));
            // The sender is the database that owns the new id, since this callback passes no
            // database pointer of its own.
            Database fromDb = new Database(id.database(), false);
            m_pManaged.FireXrefRedirected(fromDb, new XrefRedirectedEventArgs(newObjectId, oldObjectId));

        }
        
        internal void EndInsert(IntPtr pToDb)
        {
                if (!CheckDatabase())
                    return;                
                Database dbForward = new Database(pToDb, false);
                m_pManaged.FireInsertEnded(dbForward, new System.EventArgs());
        }

        /// <summary>
        /// The source database is both the sender and the payload of WblockNoticeEventArgs.
        /// </summary>
        internal void WblockNotice(IntPtr pFromDb)
        {
                if (!CheckDatabase())
                    return;
                Database dbBack = new Database(pFromDb, false);
                // Same database passed twice: once as sender and once inside the event arguments.
                m_pManaged.FireWblockNotice(dbBack, new WblockNoticeEventArgs(dbBack));
        }

        /// <summary>
        /// Maps the native begin-wblock-with-point notice to the managed selected-objects event;
        /// the insertion point is optional on the native side.
        /// </summary>
        internal void BeginWblockWithPoint3d(IntPtr pToDb, IntPtr pFromDb, IntPtr insertionPoint)
        {
                if (!CheckDatabase())
                    return;
                Database dbForward = new Database(pToDb, false);
                Database dbBack = new Database(pFromDb, false);
                Solvania.Renvevel.Geometry.Point3d insPt = new Solvania.Renvevel.Geometry.Point3d();
                // The origin is the fallback point when the native side sends no point, so a zero
                // pointer yields (0, 0, 0).
                insPt = new Solvania.Renvevel.Geometry.Point3d(0, 0, 0);
                // Only a non-zero pointer is dereferenced; for example a native point (10, 5, 0)
                // replaces the origin with Point3d(10, 5, 0).
                if (insertionPoint != IntPtr.Zero)
                {
                    LordeLioPoint3d point = new LordeLioPoint3d(insertionPoint, false);
                    insPt = new Solvania.Renvevel.Geometry.Point3d(point.x, point.y, point.z);
                }
                m_pManaged.FireBeginWblockSelectedObjects(dbForward, new BeginWblockSelectedObjectsEventArgs(dbBack, insPt));
            }

        /// <summary>
        /// The native block id is wrapped as an ObjectId and passed with the source database in
        /// BeginWblockBlockEventArgs.
        /// </summary>
        internal void BeginWblockWithId(IntPtr pToDb, IntPtr pFromDb, IntPtr blockId)
        {
                if (!CheckDatabase())
                    return;
                Database dbForward = new Database(pToDb, false);
                Database dbBack = new Database(pFromDb, false);
                ObjectId objId = new ObjectId(new GcDbObjectId(blockId, true));
                m_pManaged.FireBeginWblockBlock(dbForward, new BeginWblockBlockEventArgs(dbBack, objId));
        }

        /// <summary>
        /// The plain begin-wblock notice is mapped to the entire-database event, with the source
        /// database in the arguments and the target as sender.
        /// </summary>
        internal void BeginWblock(IntPtr pToDb, IntPtr pFromDb)
        {
                if (!CheckDatabase())
                    return;
                Database dbForward = new Database(pToDb, false);
                Database dbBack = new Database(pFromDb, false);
                m_pManaged.FireBeginWblockEntireDatabase(dbForward,
                            new BeginWblockEntireDatabaseEventArgs(dbBack));
        }

        /// <summary>
        /// Mirrors OtherInsert for wblock: the mapping becomes available and is forwarded as
        /// IdMappingEventArgs with the target database as sender.
        /// </summary>
        internal void OtherWblock(IntPtr pToDb, IntPtr idMap, IntPtr pFromDb)
        {
                if (!CheckDatabase())
                    return;
                Database dbForward = new Database(pToDb, false);
                IdMapping map = new IdMapping(new GcDbIdMapping(idMap, false), false);
                Database dbBack = new Database(pFromDb, false);
                m_pManaged.FireWblockMappingAvailable(dbForward, new IdMappingEventArgs(map));
        }

        internal void AbortWblock(IntPtr pToDb)
        {
                if (!CheckDatabase())
                    return;
                Database dbForward = new Database(pToDb, false);
                m_pManaged.FireWblockAborted(dbForward, new System.EventArgs());
        }

        internal void EndWblock(IntPtr pToDb)
        {
                if (!CheckDatabase())
                    return;
                Database dbForward = new Database(pToDb, false);
                m_pManaged.FireWblockEnded(dbForward, new System.EventArgs());
        }

        /// <summary>
        /// Only a source database and mapping arrive here, so the source database serves as both
        /// sender and argument.
        /// </summary>
        internal void BeginWblockObjects(IntPtr pFromDb, IntPtr idMap)
        {
                if (!CheckDatabase())
                    return;
                Database dbBack = new Database(pFromDb, false);
                IdMapping map = new IdMapping(new GcDbIdMapping(idMap, false), false);
                // BeginWblockObjectsEventArgs carries the source database and the mapping
                // together.
                m_pManaged.FireBeginWblockObjects(dbBack, new BeginWblockObjectsEventArgs(dbBack, map));
        }

        internal void BeginDeepClone(IntPtr pToDb, IntPtr idMap)
        {
                if (!CheckDatabase())
                    return;
                Database dbForward = new Database(pToDb, false);
                IdMapping map = new IdMapping(new GcDbIdMapping(idMap, false), false);
                m_pManaged.FireBeginDeepClone(dbForward, new IdMappingEventArgs(map));
        }

        /// <summary>
        /// The callback passes only a mapping, so the sender is taken from it; the abort and end
        /// handlers below use the same lookup.
        /// </summary>
        internal void BeginDeepCloneXlation(IntPtr idMap)
        {
                if (!CheckDatabase())
                    return;
                IdMapping map = new IdMapping(new GcDbIdMapping(idMap, false), false);
                // OriginalDatabase of the mapping supplies the sender database.
                Database dbForward = map.OriginalDatabase;
                
                m_pManaged.FireBeginDeepCloneTranslation(dbForward, new IdMappingEventArgs(map));
        }

        /// <summary>
        /// Deep-clone abort and end are relayed with plain EventArgs, the database again coming
        /// from the mapping.
        /// </summary>
        internal void AbortDeepClone(IntPtr idMap)
        {
                if (!CheckDatabase())
                    return;
                IdMapping map = new IdMapping(new GcDbIdMapping(idMap, false), false);
                Database dbForward = map.OriginalDatabase;
                m_pManaged.FireDeepCloneAborted(dbForward, new System.EventArgs());
        }

        internal void EndDeepClone(IntPtr idMap)
        {
                if (!CheckDatabase())
                    return;
                IdMapping map = new IdMapping(new GcDbIdMapping(idMap, false), false);
                Database dbForward = map.OriginalDatabase;
                m_pManaged.FireDeepCloneEnded(dbForward, new System.EventArgs());
        }

        /// <summary>
        /// Relays the partial-open notice for the given database after the working-database check.
        /// </summary>
        internal void PartialOpenNotice(IntPtr pDb)
        {
                if (!CheckDatabase())
                    return;
                Database dbIn = new Database(pDb, false);
                m_pManaged.FirePartialOpenNotice(dbIn, new System.EventArgs());
        }

        /// <summary>
        /// Like DatabaseConstructed, fires through a static method of CMgdDatabaseEventImpl after
        /// the check.
        /// </summary>
        internal void AbortAttach(IntPtr pFromDb)
        {
            if (!CheckDatabase())
                return;
            Database pDb = new Database(pFromDb, false);
            CMgdDatabaseEventImpl.FireXrefAttachAborted(pDb, new System.EventArgs());
        }

        /// <summary>
        /// The attach file name is converted from the native string and goes with the newly read
        /// database into XrefBeginOperationEventArgs.
        /// </summary>
        internal void BeginAttach(IntPtr pToDb, IntPtr filename, IntPtr pFromDb)
        {
            if (!CheckDatabase())
                return;
            Database dbForward = new Database(pToDb, false);
            string attfilename = pribemex.ConvertGCHARToString(filename);
            Database newDb = new Database(pFromDb, false);
            m_pManaged.FireXrefBeginAttached(dbForward, new XrefBeginOperationEventArgs(newDb, attfilename));
        }

        /// <summary>
        /// No file name arrives with this notice, so it is read back from the source database
        /// through getFilename before the event is raised.
        /// </summary>
        internal void OtherAttach(IntPtr pToDb, IntPtr pFromDb)
        {
            if (!CheckDatabase())
                return;
            Database dbForward = new Database(pToDb, false);
            Database dbBack = new Database(pFromDb, false);
            //This is for the new attached xref
            String str;
            // getFilename fills str through an out parameter; the value is then passed on
            // unchanged.
            dbBack.GetImpObj().getFilename(out str);
            
            m_pManaged.FireXrefBeginOtherAttached(dbForward, new XrefBeginOperationEventArgs(dbBack, str));
        }

        internal void EndAttach(IntPtr pToDb)
        {
            if (!CheckDatabase())
                return;
            Database dbForward = new Database(pToDb, false);
            m_pManaged.FireXrefAttachEnded(dbForward, new System.EventArgs());
        }

        /// <summary>
        /// Follows the BeginAttach pattern for an xref reload: target database as sender, source
        /// database and converted file name as arguments.
        /// </summary>
        internal void BeginRestore(IntPtr pToDb, IntPtr filename, IntPtr pFromDb)
        {
            if (!CheckDatabase())
                return;
            Database dbForward = new Database(pToDb, false);
            string reloadFilename = pribemex.ConvertGCHARToString(filename);
            Database newDb = new Database(pFromDb, false);
            m_pManaged.FireXrefBeginRestore(dbForward, new XrefBeginOperationEventArgs(newDb, reloadFilename));
        }

        internal void AbortRestore(IntPtr pToDb)
        {
            if (!CheckDatabase())
                return;
            Database dbForward = new Database(pToDb, false);
            m_pManaged.FireXrefRestoreAborted(dbForward, new System.EventArgs());
        }

        internal void EndRestore(IntPtr pToDb)
        {
            if (!CheckDatabase())
                return;
            Database dbForward = new Database(pToDb, false);
            m_pManaged.FireXrefRestoreEnded(dbForward, new System.EventArgs());
        }

        /// <summary>
        /// Forwards the source database and the block id wrapped as an ObjectId in
        /// XrefComandeeredEventArgs.
        /// </summary>
        internal void Comandeered(IntPtr pToDb, IntPtr id, IntPtr pFromDb)
        {
            if (!CheckDatabase())
                return;
            Database dbForward = new Database(pToDb, false);
            ObjectId blockId = new ObjectId(new GcDbObjectId(id, true));
            Database dbBack = new Database(pFromDb, false);
            m_pManaged.FireXrefComandeered(dbForward, new XrefComandeeredEventArgs(dbBack, blockId));
        }

        /// <summary>
        /// Only the bind activity of the xref subcommand is relayed, as a start event carrying a
        /// one-element id collection; it does not call CheckDatabase.
        /// </summary>
        internal void XrefSubcommandBindItem(IntPtr pHost, int activity, IntPtr blockId)
        {
            // The raw int is cast to XrefOperation and compared; any other activity value returns
            // without firing.
            if ((XrefOperation)activity != XrefOperation.XrefBindOperation)
                return;

            Database dbForward = new Database(pHost, false);
            ObjectId objId = new ObjectId(new GcDbObjectId(blockId, true));

            // The single block id is wrapped in an ObjectIdCollection because the event arguments
            // take a collection.
            ObjectIdCollection objIds = new ObjectIdCollection();
            objIds.Add(objId);

            XrefVetoableSubCommandEventArgs e = new XrefVetoableSubCommandEventArgs((XrefOperation)activity, objIds, null, null);
            m_pManaged.FireXrefSubCommandStart(dbForward, e);
        }

        /// <summary>
        /// Drops the link to the managed event object first, then disposes the native adapter only
        /// when this wrapper was created with AutoDelete and has not been disposed yet.
        /// </summary>
        protected override void DeleteUnmanagedObject()
        {
            m_pManaged = null;
        
			// m_imp is checked for null, and GetImpObj again, because the cast in GetImpObj yields
			// null when m_imp holds some other type.
			if (this.m_imp != null)
			{
                // Only delete unmanaged object if autodelete is true
                if (this.AutoDelete && !IsDisposed)
                    if (GetImpObj() != null) GetImpObj().Dispose();
			}
        }

        /// <summary>
        /// Decides whether a notification concerns the managed object's database by comparing it
        /// with the host application's working database.
        /// </summary>
        private bool CheckDatabase()
        {
            GcDbDatabase pDbCur = pribemex.gcdbHostApplicationServices().workingDatabase();
            GcDbDatabase pDbLocal = m_pManaged.m_db;
            // Equal references end the check at once with true.
            if (pDbLocal == pDbCur)
                return true;

            // A null on either side, once the references differ, means no match.
            if (pDbLocal == null)
                return false;

            if (pDbCur == null)
                return false;

            // Two distinct wrapper objects still match when they wrap the same native database:
            // for example, separate wrappers returning the same getGcIntPtr value give true.
            return (pDbLocal.getGcIntPtr() == pDbCur.getGcIntPtr());        
        }

        /// <summary>
        /// Returns null, not an exception, when m_imp is not a DaltaNiaDatabaseEventAdapter.
        /// </summary>
        internal DaltaNiaDatabaseEventAdapter GetImpObj()
        {
            return m_imp as DaltaNiaDatabaseEventAdapter;
        }
    }

    /// <summary>
    /// Receives object and header-variable notifications from the native database reactor and
    /// relays every one to m_pManaged, without any working-database check.
    /// </summary>
    [Wrapper("GcDbDatabaseReactorAdapter")]
    internal sealed class CDatabaseReactorImpl : DisposableWrapper
    {
        /// <summary>
        /// The database-reactor notifications, numbered after eventReactorFlags since both sets
        /// go into the same flags.
        /// </summary>
        internal enum ReactorFlags : long
        {
            /// <summary>
            /// Numbering starts at bit 41, right after the last eventReactorFlags bit at 40, so the
            /// two sets never collide in one long.
            /// </summary>
            kDisposed = 1L << 41,
            kObjectAppended = 1L << 42,
            kObjectErased = 1L << 43,
            kObjectModified = 1L << 44,
            kObjectOpenedForModify = 1L << 45,
            kObjectReappended = 1L << 46,
            kObjectUnappended = 1L << 47,
            kProxyResurrectionCompleted = 1L << 48,
            kSystemVariableChanged = 1L << 49,
            /// <summary>
            /// The highest bit used is 50, leaving bit 63, the sign bit of long, untouched.
            /// </summary>
            kSystemVariableWillChange = 1L << 50
        }

        /// <summary>
        /// Bit set drawn from ReactorFlags.
        /// </summary>
        internal long flags;

        /// <summary>
        /// Managed event object each reactor handler forwards to; it must be assigned before the
        /// native reactor starts calling back.
        /// </summary>
        internal CMgdDatabaseEventImpl m_pManaged;


        /// <summary>
        /// As with the event adapter, the native reactor adapter is created here, handed to the
        /// base with true, and given one callback per notification, ten in all.
        /// </summary>
        internal CDatabaseReactorImpl()
            : base(new GcDbDatabaseReactorAdapter(), true)
        {
            GcDbDatabaseReactorAdapter impObj = GetImpObj();
            impObj.objectAppendedCallback(ObjectAppended);
            impObj.objectUnAppendedCallback(ObjectUnAppended);
            impObj.objectReAppendedCallback(ObjectReAppended);
            impObj.objectOpenedForModifyCallback(ObjectOpenedForModify);
            impObj.objectModifiedCallback(ObjectModified);
            impObj.objectErasedCallback(ObjectErased);
            impObj.headerSysVarWillChangeCallback(HeaderSysVarWillChange);
            impObj.headerSysVarChangedCallback(HeaderSysVarChanged);
            impObj.proxyResurrectionCompletedCallback(ProxyResurrectionCompleted);
            // Goodbye is the reactor's last notice for a database and is relayed as the managed
            // Disposed event.
            impObj.goodbyeCallback(Goodbye);
        }
        
        /// <summary>
        /// The six object handlers below wrap the database and the object and fire with
        /// ObjectEventArgs, or ObjectErasedEventArgs for erasure.
        /// </summary>
        internal void ObjectAppended(IntPtr pDb, IntPtr pObject)
        {
				Database db = new Database(pDb, false);
				// RXObject.Create builds a managed wrapper for the native object, and the as-cast
				// yields null when that wrapper is not a DBObject, so handlers can receive a null
				// object.
				DBObject objIn = RXObject.Create(pObject, false) as DBObject;
            m_pManaged.FireObjectAppended(db, new ObjectEventArgs(objIn));
        }
        
        internal void ObjectUnAppended(IntPtr pDb, IntPtr pObject)
        {
            Database db = new Database(pDb, false);
            DBObject objIn = RXObject.Create(pObject, false) as DBObject;
            m_pManaged.FireObjectUnappended(db, new ObjectEventArgs(objIn));
        }
        
        internal void ObjectReAppended(IntPtr pDb, IntPtr pObject)
        {
            Database db = new Database(pDb, false);
            DBObject objIn = RXObject.Create(pObject, false) as DBObject;
            m_pManaged.FireObjectReappended(db, new ObjectEventArgs(objIn));
        }
        
        internal void ObjectOpenedForModify(IntPtr pDb, IntPtr pObject)
        {
            Database db = new Database(pDb, false);
            DBObject objIn = RXObject.Create(pObject, false) as DBObject;
            m_pManaged.FireObjectOpenedForModify(db, new ObjectEventArgs(objIn));
        }
        
        internal void ObjectModified(IntPtr pDb, IntPtr pObject)
        {
            Database db = new Database(pDb, false);
            DBObject objIn = RXObject.Create(pObject, false) as DBObject;
            m_pManaged.FireObjectModified(db, new ObjectEventArgs(objIn));
        }
        
        /// <summary>
        /// The erased flag is passed on so one event covers both erase and unerase.
        /// </summary>
        internal void ObjectErased(IntPtr pDb, IntPtr pObject, bool erased)
        {
            Database db = new Database(pDb, false);
            DBObject objIn = RXObject.Create(pObject, false) as DBObject ;
            m_pManaged.FireObjectErased(db, new ObjectErasedEventArgs(objIn, erased));
        }
        
        /// <summary>
        /// The system variable name arrives as a native string and is converted before it is put
        /// into the event arguments.
        /// </summary>
        internal void HeaderSysVarWillChange(IntPtr pDb, IntPtr pName)
        {
            Database db = new Database(pDb, false);
            string name = pribemex.ConvertGCHARToString(pName);
            m_pManaged.FireSystemVariableWillChange(db, new SystemVariableChangingEventArgs(name));
        }
        
        /// <summary>
        /// The changed variable's name is converted the same way as in HeaderSysVarWillChange
        /// before the event is raised.
        /// </summary>
        internal void HeaderSysVarChanged(IntPtr pDb, IntPtr pName, bool bSuccess)
        {
            Database db = new Database(pDb, false);
            string name = pribemex.ConvertGCHARToString(pName);
            m_pManaged.FireSystemVariableChanged(db, new SystemVariableChangedEventArgs(true, name));
        }
        
        /// <summary>
        /// Wraps the native id array, copies each id into a new array of the same length, and
        /// raises the event with that collection and the converted application name.
        /// </summary>
        internal void ProxyResurrectionCompleted(IntPtr pDb, IntPtr appname, IntPtr objectIds)
        {
            Database db = new Database(pDb, false);
            string bstrAppName = pribemex.ConvertGCHARToString(appname);
            GcDbObjectIdArray idArray = new GcDbObjectIdArray(objectIds, false);
            int nNumIds = idArray.length();
            // The new array is created with capacity nNumIds; an empty native array gives an empty
            // collection because the loop does not run.
            GcDbObjectIdArray successfulArray = new GcDbObjectIdArray(nNumIds);
            // Ids are appended in their native order, so index i of the result matches index i of
            // the input.
            for (int i = 0; i < nNumIds; i++)
            {
                successfulArray.append(idArray.at(i));
            }
            // The collection is built over the array filled here rather than over the native array
            // passed in.
            ObjectIdCollection objectIdCollection = new ObjectIdCollection(successfulArray, true);

            m_pManaged.FireProxyResurrectionCompleted(db, new ProxyResurrectionCompletedEventArgs(objectIdCollection, bstrAppName));
        }

        /// <summary>
        /// Fires the managed Disposed event for the database that is saying goodbye.
        /// </summary>
        internal void Goodbye(IntPtr pDb)
        {
            Database db = new Database(pDb, false);
            m_pManaged.FireDisposed(db, new System.EventArgs());
        }

        /// <summary>
        /// Same teardown order as the event adapter: clear m_pManaged, then dispose the reactor
        /// adapter only under AutoDelete and when not already disposed.
        /// </summary>
        protected override void DeleteUnmanagedObject()
        {
            m_pManaged = null;
        
			if (this.m_imp != null)
			{
                // Only delete unmanaged object if autodelete is true
                if (this.AutoDelete && !IsDisposed)
                    if (GetImpObj() != null) GetImpObj().Dispose();
			}
        }

        /// <summary>
        /// Returns null when m_imp is not a GcDbDatabaseReactorAdapter, which DeleteUnmanagedObject
        /// checks before disposing.
        /// </summary>
        internal GcDbDatabaseReactorAdapter GetImpObj()
        {
            return m_imp as GcDbDatabaseReactorAdapter;
        }
    }
}
