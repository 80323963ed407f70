namespace Solvania.Renvevel.DatabaseServices
{
    using System;
    using System.Collections;
    
    using Solvania.Renvevel.Geometry;

    using Solvania.Renvevel.Runtime;
    using Interop = Solvania.Renvevel.Runtime.Interop;


    /// <summary>
    /// A block table record containing entities,
    /// implements IEnumerable.
    /// </summary>
    [Wrapper("AcDbBlockTableRecord")]
    public class BlockTableRecord : SymbolTableRecord, IEnumerable
    {
        internal static int m_nInsPtCount;

        internal bool m_bSkipDeleted;

        static public string ModelSpace = "*MODEL_SPACE";
        static public string PaperSpace = "*PAPER_SPACE";

        /// <summary>
        /// Gets the BlockBegin ObjectId for this entry
        /// </summary>
        public ObjectId BlockBeginId
        {
            get
            {
                // A null implementation yields ObjectId.Null rather than throwing, as the other id
                // getters here do.
                GcDbBlockTableRecord GcDbBlockRecord = (GcDbBlockTableRecord)m_imp;
                if (GcDbBlockRecord == null)
                    return ObjectId.Null;

                GcDbBlockBegin pDbBlockBegin = null;
                // Check throws on a failed open, so the later calls assume the block begin was
                // opened.
                Interop.Check((int)GcDbBlockRecord.openBlockBegin(out pDbBlockBegin, GcDb.OpenMode.kForRead));
                // Turning off memory ownership before Dispose means disposing the wrapper drops
                // only the managed handle; close() is what releases the opened object.
                pDbBlockBegin.setIsCMemOwn(false);

                GcDbObjectId objectId = pDbBlockBegin.objectId();
                // Close must come before Dispose, because the object id has already been copied
                // out and the open object has to be released by the database, not freed by the
                // wrapper.
                pDbBlockBegin.close();
                pDbBlockBegin.Dispose();

                return new ObjectId(objectId);
            }
        }

        /// <summary>
        /// Gets the BlockEnd ObjectId for this entry
        /// </summary>
        public ObjectId BlockEndId
        {
            get
            {
                GcDbBlockTableRecord GcDbBlockRecord = (GcDbBlockTableRecord)m_imp;
                if (GcDbBlockRecord == null)
                    return ObjectId.Null;

                GcDbBlockEnd pDbBlockEnd = null;
                // Same open, copy id, close, dispose sequence as BlockBeginId, using the block end
                // object.
                Interop.Check((int)GcDbBlockRecord.openBlockEnd(out pDbBlockEnd, GcDb.OpenMode.kForRead));
                pDbBlockEnd.setIsCMemOwn(false);

                GcDbObjectId objectId = pDbBlockEnd.objectId();
                pDbBlockEnd.close();
                pDbBlockEnd.Dispose();

                return new ObjectId(objectId);
            }
        }

        /// <summary>
        /// Gets or sets the block scaling property for this entry
        /// </summary>
        public BlockScaling BlockScaling
        {
            get
            {
                GcDbBlockTableRecord GcDbBlockRecord = (GcDbBlockTableRecord)m_imp;
                // With no implementation, Any is reported, so callers never see an exception from
                // this getter.
                return GcDbBlockRecord == null ? BlockScaling.Any : (BlockScaling)GcDbBlockRecord.blockScaling();
            }
            set
            {
                ((GcDbBlockTableRecord)m_imp)?.setBlockScaling((GcDbBlockTableRecord.BlockScaling)value);
            }
        }

        /// <summary>
        /// Gets or sets the comments for this block
        /// </summary>
        public string Comments
        {
            get
            {
                // Starts as an empty string so that a null implementation returns empty rather
                // than null.
                string gsStr = string.Empty;
                ((GcDbBlockTableRecord)m_imp)?.comments(out gsStr);
                return gsStr;
            }
            set
            {
                ((GcDbBlockTableRecord)m_imp)?.setComments(value);
            }
        }

        /// <summary>
        /// Gets the draw order table ObjectId
        /// </summary>
        public ObjectId DrawOrderTableId
        {
            get
            {
                GcDbBlockTableRecord GcDbBlockRecord = (GcDbBlockTableRecord)m_imp;
                if (GcDbBlockRecord == null)
                    return ObjectId.Null;

                GcDbSortentsTable pSortents = null;
                // The final true asks for the sort entities table to be created if it does not
                // exist yet.
                Gcad.ErrorStatus es = GcDbBlockRecord.getSortentsTable(out pSortents, GcDb.OpenMode.kForRead, true);
                // The pointer may stay null on failure, hence the null-conditional before
                // releasing ownership.
                pSortents?.setIsCMemOwn(false);

                switch (es)
                {
                    // Only the success path touches pSortents; the table is closed after its id is
                    // read.
                    case Gcad.ErrorStatus.eOk:
                        GcDbObjectId id = pSortents.objectId();
                        pSortents.close();
                        return new ObjectId(id);
                    // eNullObjectId is treated as there being no draw order table, not as an
                    // error.
                    case Gcad.ErrorStatus.eNullObjectId:
                        return ObjectId.Null;
                    default:
                        // Any other status throws through Check; the return after the switch is
                        // only reached if Check does not throw.
                        Interop.Check((int)es);
                        break;
                }

                return ObjectId.Null;
            }
        }

        /// <summary>
        /// Gets or sets the explodable property for this block
        /// </summary>
        public bool Explodable
        {
            get
            {
                return ((GcDbBlockTableRecord)m_imp)?.explodable() ?? false;
            }
            set
            {
                ((GcDbBlockTableRecord)m_imp)?.setExplodable(value);
            }
        }

        /// <summary>
        /// Returns if this block has any attribute definitions
        /// </summary>
        public bool HasAttributeDefinitions
        {
            get
            {
                return ((GcDbBlockTableRecord)m_imp)?.hasAttributeDefinitions() ?? false;
            }
        }

        /// <summary>
        /// Indicates whether the block has any preview image data
        /// </summary>
        public bool HasPreviewIcon
        {
            get
            {
                return ((GcDbBlockTableRecord)m_imp)?.hasPreviewIcon() ?? false;
            }
        }

        /// <summary>
        /// Gets a blocktablerecord which will not filter deleted records
        /// </summary>
        public BlockTableRecord IncludingErased
        {
            get
            {
                // The copy shares the same unmanaged record without owning it, so it only changes
                // which enumerators it produces.
                BlockTableRecord btr = Copy();
                // Enumerators from this copy will also visit erased entities.
                btr.m_bSkipDeleted = false;
                return btr;
            }
        }

        /// <summary>
        /// Indicates whether the block is anonymous
        /// </summary>
        public bool IsAnonymous
        {
            get
            {
                return ((GcDbBlockTableRecord)m_imp)?.isAnonymous() ?? false;
            }
        }

        /// <summary>
        /// True if this block is an xref  and has been loaded,
        /// otherwise, returns false.
        /// </summary>
        public bool IsFromExternalReference
        {
            get
            {
                return ((GcDbBlockTableRecord)m_imp)?.isFromExternalReference() ?? false;
            }
        }

        /// <summary>
        /// True if this block is an overlaid xref  and has been loaded,
        /// otherwise, returns false.
        /// </summary>
        public bool IsFromOverlayReference
        {
            get
            {
                return ((GcDbBlockTableRecord)m_imp)?.isFromOverlayReference() ?? false;
            }
        }

        /// <summary>
        /// Gets whether this is a layout of the drawing
        /// </summary>
        public bool IsLayout
        {
            get
            {
                return ((GcDbBlockTableRecord)m_imp)?.isLayout() ?? false;
            }
        }

        /// <summary>
        /// Token indicating whether this is an unloaded xref block.
        /// </summary>
        public bool IsUnloaded
        {
            get
            {
                return ((GcDbBlockTableRecord)m_imp)?.isUnloaded() ?? false;
            }
            set
            {
                ((GcDbBlockTableRecord)m_imp)?.setIsUnloaded(value);
            }
        }

        /// <summary>
        /// if this is a layout, gets the ObjectId of associated layout
        /// otherwise, ObjectId.Null
        /// </summary>
        public ObjectId LayoutId
        {
            get
            {
                GcDbBlockTableRecord GcDbBlockRecord = (GcDbBlockTableRecord)m_imp;
                if (GcDbBlockRecord != null)
                    return new ObjectId(GcDbBlockRecord.getLayoutId());

                return ObjectId.Null;
            }

            set
            {
                GcDbBlockTableRecord GcDbBlockRecord = (GcDbBlockTableRecord)m_imp;
                // A null unmanaged id leaves the layout unchanged instead of clearing it.
                GcDbObjectId GcDbId = value.GetImpObj();
                if (GcDbBlockRecord != null && GcDbId != null)
                {
                    GcDbBlockRecord.setLayoutId(GcDbId);
                }
            }
        }

        /// <summary>
        /// Gets or sets the origin of the block
        /// </summary>
        public Point3d Origin
        {
            get
            {
                GcDbBlockTableRecord GcDbBlockRecord = (GcDbBlockTableRecord)m_imp;
                if (GcDbBlockRecord != null)
                    return new Point3d(GcDbBlockRecord.origin());

                // Unlike the other getters, Origin throws on a missing implementation, because no
                // point can serve as a neutral default.
                throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NullPtr);
            }

            set
            {
                ((GcDbBlockTableRecord)m_imp)?.setOrigin(value.GetImpObj());
            }
        }

        /// <summary>
        /// Gets or sets the pathname for the xref for this block
        /// </summary>
        public string PathName
        {
            get
            {
                // An empty string stands for no path when there is no implementation.
                string retStr = string.Empty;
                ((GcDbBlockTableRecord)m_imp)?.pathName(out retStr);
                return retStr;
            }
            set
            {
                ((GcDbBlockTableRecord)m_imp)?.setPathName(value);
            }
        }

        /// <summary>
        /// Gets or sets the units for this block
        /// </summary>
        public UnitsValue Units
        {
            get
            {
                GcDbBlockTableRecord GcDbBlockRecord = (GcDbBlockTableRecord)m_imp;
                // Undefined is returned when there is no implementation.
                return GcDbBlockRecord == null ? UnitsValue.Undefined : (UnitsValue)GcDbBlockRecord.blockInsertUnits();
            }
            set
            {
                ((GcDbBlockTableRecord)m_imp)?.setBlockInsertUnits((GcDb.UnitsValue)value);
            }
        }

        /// <summary>
        /// Gets the Xref status of this block
        /// </summary>
        public XrefStatus XrefStatus
        {
            get
            {
                GcDbBlockTableRecord GcDbBlockRecord = (GcDbBlockTableRecord)m_imp;
                // NotAnXref is returned when there is no implementation.
                return GcDbBlockRecord == null ? XrefStatus.NotAnXref : (XrefStatus)GcDbBlockRecord.xrefStatus();
            }
        }

        internal bool SkipDeleted
        {
            get
            {
                return m_bSkipDeleted;
            }
        }

        /// <summary>
        /// Gets whether this block is a dynamic block
        /// </summary>
        public bool IsDynamicBlock
        {
            get
            {
                // A block counts as dynamic only if it carries an evaluation graph under this
                // fixed key.
                return GcDbEvalGraph.hasGraph(GetImpObj(), "ACAD_ENHANCEDBLOCK");
            }
        }

        /// <summary>
        /// With all properties being readonly, this constructor 
        /// should only be used by clients who know certain BlockTableRecordS exist.
        /// </summary>
        /// <param name="unmanagedObjPtr">
        /// Internal use only.
        /// </param>
        /// <param name="autoDelete">
        /// Internal use only.
        /// </param>
        internal BlockTableRecord(IntPtr unmanagedObjPtr, bool autoDelete)
            : this(new GcDbBlockTableRecord(unmanagedObjPtr, autoDelete), autoDelete)
        {
        }

        internal BlockTableRecord(GcDbBlockTableRecord blkTbRec, bool autoDelete)
            : base(blkTbRec, autoDelete)
        {
            // This is a static field, so building any record resets the count shared by all
            // instances.
            m_nInsPtCount = 0;
            // By default, enumeration skips erased entities; IncludingErased produces a copy that
            // does not.
            m_bSkipDeleted = true;
        }

        /// <summary>
        /// Constructs an BlockTableRecord.
        /// </summary>
        public BlockTableRecord()
            : this(new GcDbBlockTableRecord(), true)
        {
        }

        /// <summary>
        /// Appends the given entity to this BlockTableRecord.
        /// </summary>
        /// <param name="entity">
        /// The entity t.
        /// </param>
        /// <returns>The ObjectId of the appended entity.</returns>
        public ObjectId AppendEntity(
            [CallerMustCloseAttribute] Entity entity)
        {
            // The entity must have no database yet or belong to this record's database; anything
            // else throws WrongDatabase. A null implementation also falls through to that
            // exception.
            if (entity.Database == null || entity.Database.m_imp == null || ((GcDbDatabase)entity.Database.m_imp).getGcIntPtr() == ((GcDbDatabase)Database.m_imp).getGcIntPtr())
            {
                GcDbObjectId id = new GcDbObjectId();

                GcDbBlockTableRecord GcDbBlockRecord = (GcDbBlockTableRecord)m_imp;
                if (GcDbBlockRecord != null)
                {
                    // Check throws on failure before ownership is given up, so a failed append
                    // leaves the entity under managed ownership.
                    Interop.Check((int)GcDbBlockRecord.appendGcDbEntity(id, (GcDbEntity)entity.m_imp));
                    // Once appended, the database owns the entity, so the wrapper must not delete
                    // the unmanaged object.
                    entity.AutoDelete = false;
                    return new ObjectId(id);
                }
            }

            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.WrongDatabase);
        }

        /// <summary>
        /// Gets an enumerator for this BlockTableRecord 
        /// implementing GetEnumerator pattern 
        /// </summary>
        /// <returns>
        /// The new BlockTableRecordEnumerator.
        /// </returns>
        public BlockTableRecordEnumerator GetEnumerator()
        {
            GcDbBlockTableRecord GcDbBlockRecord = (GcDbBlockTableRecord)m_imp;
            if (GcDbBlockRecord != null)
            {
                GcDbBlockTableRecordIterator pIt = null;
                // The skip flag is passed both to create the iterator and to the enumerator, which
                // uses it again on every step.
                Interop.Check((int)GcDbBlockRecord.newIterator(out pIt, true, m_bSkipDeleted));
                return new BlockTableRecordEnumerator(pIt, m_bSkipDeleted);
            }

            // A null implementation returns a null enumerator, which foreach will dereference.
            return null;
        }

        IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Change the ownership to my database from a foreign database,
        /// which indicates the input entities belong to a foreign database
        /// </summary>
        /// <param name="entitiesToMove">
        /// The ObjectId collection of entities to move.
        /// (Only modifyable DBObjects and UndoModify'd 
        /// DBObjects can be passed in; others will yield
        /// eWrongDatabase as the return code)
        /// </param>
        public void AssumeOwnershipOf(ObjectIdCollection entitiesToMove)
        {
            GcDbBlockTableRecord GcDbBlockRecord = (GcDbBlockTableRecord)m_imp;
            if (GcDbBlockRecord != null)
                Interop.Check((int)GcDbBlockRecord.assumeOwnershipOf((GcDbObjectIdArray)entitiesToMove.m_imp));
        }

        /// <summary>
        /// Gets all of the recorded BlkRef of a given block recordat a time.
        /// </summary>
        /// <param name="directOnly">
        /// whether return all block references or
        /// only the directly referencing block references
        /// </param>
        /// <param name="forceValidity">
        /// if it is currently false and forceValidity is true, 
        /// the method build a brand new array of current block reference ids.
        /// this is a very expensive 
        /// operation and should be used only when accuracy 
        /// of the ids is a prerequisite.
        /// </param>
        /// <returns>
        /// ObjectIdCollection of the BlockReferences
        /// </returns>
        public ObjectIdCollection GetBlockReferenceIds(bool directOnly, bool forceValidity)
        {
            GcDbBlockTableRecord GcDbBlockRecord = (GcDbBlockTableRecord)m_imp;
            if (GcDbBlockRecord != null)
            {
                GcDbObjectIdArray ids = new GcDbObjectIdArray();

                Interop.Check((int)GcDbBlockRecord.getBlockReferenceIds(ids, directOnly, forceValidity));
                // The collection is created with ownership of the new unmanaged id array.
                return new ObjectIdCollection(ids, true);
            }

            return null;
        }

        /// <summary>
        /// Gets all the erased block reference in this block
        /// </summary>
        /// <returns>
        /// ObjectIdCollection of erased block reference in this block
        /// </returns>
        public ObjectIdCollection GetErasedBlockReferenceIds()
        {
            GcDbBlockTableRecord GcDbBlockRecord = (GcDbBlockTableRecord)m_imp;
            if (GcDbBlockRecord != null)
            {
                GcDbObjectIdArray ids = new GcDbObjectIdArray();

                Interop.Check((int)GcDbBlockRecord.getErasedBlockReferenceIds(ids));
                return new ObjectIdCollection(ids, true);
            }

            return null;
        }

        /// <summary>
        /// Gets the Xref Database for this block record
        /// </summary>
        /// <param name="incrementUnresolved">
        /// indicating if the counter of 
        /// the unresolved xref should increment
        /// </param>
        /// <returns>
        /// Database object if this is an attached Xref block record.
        /// Returns null if this is not an Xref.
        /// </returns>
        public Database GetXrefDatabase(bool incrementUnresolved)
        {
            GcDbBlockTableRecord GcDbBlockRecord = (GcDbBlockTableRecord)m_imp;
            if (GcDbBlockRecord != null)
            {
                var xrefDb = GcDbBlockRecord.xrefDatabase(incrementUnresolved);
                if (xrefDb == null)
                    return null;
                return new Database(xrefDb, false);
            }

            return null;
        }

        /// <summary>
        /// Makes anonymous block references in this block reflect the latest structure of the block definition. 
        /// </summary>
        public void UpdateAnonymousBlocks()
        {
            // A dynamic block record is built from this record's object id to run the update.
            new GcDbDynBlockTableRecord(GetImpObj().objectId()).updateAnonymousBlocks();
        }

        /// <summary>
        /// Gets ObjectId collection of the block references which 
        /// refer the passed dynamic block table record as block table record.
        /// </summary>
        /// <returns>
        /// Returns the ObjectId collection of the anonymous block references.
        /// </returns>
        public ObjectIdCollection GetAnonymousBlockIds()
        {
            GcDbObjectIdArray ids = new GcDbObjectIdArray();

            GcCxxAdapter.getAnonymousBlockIds(GetImpObj(), ids);
            return new ObjectIdCollection(ids, true);
        }

        /// <summary>
        /// Creates a copy of ourselves, without taking 
        /// ownership of the unmanagedObj poiner.
        /// </summary>
        internal protected virtual BlockTableRecord Copy()
        {
            // Non-owning copy; the object initializer carries over the erased-entity filter, which
            // the constructor would otherwise reset to true.
            return new BlockTableRecord(GetImpObj(), false)
            {
                m_bSkipDeleted = this.m_bSkipDeleted
            };
        }

        /// <summary>
        /// The mananged implementation of the block table record
        /// </summary>
        /// <returns>Returns the managed implementation of the block table record</returns>
        internal GcDbBlockTableRecord GetImpObj()
        {
            return m_imp as GcDbBlockTableRecord;
        }
    }

    /// <summary>
    /// BlockTableRecordEnumerator supports a SIMPLE iteration over a
    /// BlockTableRecord which provides the foundation for
    /// foreach style iteration over this Enumerator
    /// </summary>	
    [Wrapper("AcDbBlockTableRecordIterator")]
    public sealed class BlockTableRecordEnumerator : DisposableWrapper, System.Collections.Generic.IEnumerator<Solvania.Renvevel.DatabaseServices.ObjectId>
    {
        /// <summary>
        /// The iterator starts on the first item, so the first MoveNext only clears this flag and
        /// does not step.
        /// </summary>
        bool m_bBeforeFirst;
        bool m_bSkipDeleted;

        /// <summary>
        /// Gets the ObjectId for the current item
        /// </summary>
        public ObjectId Current
        {
            get
            {
                var itr = GetImpObj();
                // Current throws before the first MoveNext and after the end, as IEnumerator
                // requires.
                if (itr == null || m_bBeforeFirst || itr.done())
                {
                    throw new InvalidOperationException();
                }

                GcDbObjectId id = new GcDbObjectId();
                Interop.Check((int)itr.getEntityId(id));
                return new ObjectId(id);
            }
        }

        object System.Collections.IEnumerator.Current
        {
            get { return Current; }
        }

        internal BlockTableRecordEnumerator(
            GcDbBlockTableRecordIterator blkTbRecItr, bool skipDeleted)
        {
            m_imp = blkTbRecItr;
            AutoDelete = true;
            // The iterator is positioned at its start here; m_bBeforeFirst stops MoveNext from
            // skipping the first entity.
            blkTbRecItr?.start();
            m_bSkipDeleted = skipDeleted;
            m_bBeforeFirst = true;
        }

        /// <summary>
        /// Advances to the next item in the BlockTableRecord.
        /// </summary>
        /// <returns>
        /// Returns true if there was another item in the BlockTableRecord, otherwise false.
        /// </returns>
        public bool MoveNext()
        {
            var itr = GetImpObj();
            if (itr == null) return false;

            if (m_bBeforeFirst)
            {
                m_bBeforeFirst = false;
            }
            else
            {
                // Steps forward in the same direction and with the same erased filter used when
                // the iterator was created.
                itr.step(true, m_bSkipDeleted);
            }

            return (!itr.done());

        }

        /// <summary>
        /// Resets the enumerator to before the first item.
        /// </summary>
        public void Reset()
        {
            var itr = GetImpObj();
            if (itr != null)
            {
                m_bBeforeFirst = true;
                // Sets the flag and rewinds together, so the next MoveNext returns the first item
                // again.
                itr.start();
            }
        }

        /// <summary>
        /// Gets or sets the managed AutoDelete state of the object
        /// </summary>
        public bool AutoDelete
        {
            get
            {
                return GetImpObj()?.getIsCMemOwn() ?? false;
            }
            internal set
            {
                GetImpObj()?.setIsCMemOwn(value);
            }
        }

        /// <summary>
        /// Gets a boolean value indicating whether the
        /// underlying unamanged object is deleted or not.
        /// </summary>
        public bool IsDisposed
        {
            get
            {
                // Counts as disposed when there is no wrapper or its native pointer is zero.
                if ((GetImpObj()?.getGcIntPtr() ?? IntPtr.Zero) != IntPtr.Zero)
                    return false;
                return true;
            }
        }

        /// <summary>
        /// Returns the unmanaged object pointer for this object
        /// </summary>
        public IntPtr UnmanagedObject
        {
            get
            {
                return GetImpObj()?.getGcIntPtr() ?? IntPtr.Zero;
            }
        }

        /// <summary>
        /// Deletes the unmanaged object and resets 
        /// the managed object pointer (m_unmanagedObj)
        /// </summary>
        protected override void DeleteUnmanagedObject()
        {
            if (m_imp == null)
                return;

            // Frees the iterator only when this wrapper owns it and the native object still
            // exists, so no pointer is released twice.
            if (AutoDelete && !IsDisposed)
                GetImpObj()?.Dispose();
        }

        /// <summary>
        /// Internal use only
        /// </summary>
        internal override void Attach(IntPtr unmanagedPointer, bool autoDelete)
        {
            m_imp = new GcDbBlockTableRecordIterator(unmanagedPointer, autoDelete);
            this.AutoDelete = autoDelete;
        }

        /// <summary>
        /// Returns true if the object references are equal
        /// </summary>
        public override bool Equals(object obj)
        {
            BlockTableRecordEnumerator BlockTableRecordEnumerator = obj as BlockTableRecordEnumerator;
            if (BlockTableRecordEnumerator == null)
                return false;

            if (ReferenceEquals(this, BlockTableRecordEnumerator))
                return true;

            var imp1 = BlockTableRecordEnumerator.GetImpObj();
            var imp2 = GetImpObj();
            // Also true when both implementations are null.
            if (ReferenceEquals(imp1, imp2))
                return true;

            if (imp1 == null || imp2 == null)
                return false;

            // Two wrappers are equal when they point at the same native iterator, which matches
            // GetHashCode.
            return imp1.getGcIntPtr() == imp2.getGcIntPtr();
        }

        /// <summary>
        /// Returns a unique number for the object (for 
        /// use in hastables, etc)
        /// </summary>
        public override int GetHashCode()
        {
            return GetImpObj()?.getGcIntPtr().GetHashCode() ?? 0;
        }

        /// <summary>
        /// The mananged implementation of the block table record iterator
        /// </summary>
        /// <returns>Returns the managed implementation of the block table record iterator</returns>
        internal GcDbBlockTableRecordIterator GetImpObj()
        {
            return m_imp as GcDbBlockTableRecordIterator;
        }

    }

    /// <summary>
    /// Defines how a BlockTableRecord parameter 
    /// will interact with the close state of the object.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class CallerMustCloseAttribute : System.Attribute
    {
    }
}
