using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Defines the Db Object entity.
    /// </summary>
    [Runtime.Wrapper("AcDbObject")]
    public abstract partial class DBObject : GraphicsInterface.Drawable
    {
        private bool m_isClosed;

        /// <summary>
        /// Returns the ObjectIds of the persistent reactors attached to the object.
        /// </summary>
        public ObjectIdCollection GetPersistentReactorIds()
        {
            // The native call fills the array with the ids of the attached persistent reactors.
            GcDbObjectIdArray arr = new GcDbObjectIdArray();
            GcRxDbCoreSvr.svr().dbObjectSvr().getPersistentReactors(GetImpObj(), arr);
            // The collection takes ownership of the filled native array.
            return new ObjectIdCollection(arr, true);
        }

        /// <summary>
        /// Asks the native layer whether the object behind the id is a custom object; id must refer
        /// to a native id.
        /// </summary>
        public static bool IsCustomObject(ObjectId id)
        {
            return pribemex.gcdbIsCustomObject(id.GetImpObj());
        }

        /// <summary>
        /// Returns the database that owns the object.
        /// </summary>
        public Database Database
        {
            get
            {
                // A fresh, non-owning Database wrapper is made on every call, so two reads give
                // distinct wrappers for the same database.
                GcDbObject rx = (GcDbObject)m_imp;
                if (rx != null)
                {
                    var gcdb = rx.database();
                    return gcdb == null ? null : new Database(gcdb, false);
                }
                else
                    return null;

            }
        }

        /// <summary>
        /// Returns the Drawable entity that this object is a component of or listed as.
        /// </summary>
        public GraphicsInterface.Drawable Drawable
        {
            get
            {
                GcDbObject rx = (GcDbObject)m_imp;
                if (rx != null)
                {
                    var gcGiDrawable = rx.drawable();
                    // The drawable is wrapped without ownership; if the created wrapper is not a
                    // Drawable the result is null.
                    return gcGiDrawable != null ? Runtime.RXObject.Create((GcRxObject)gcGiDrawable, false) as GraphicsInterface.Drawable : null;
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// Returns the ObjectId of the extension dictionary of the object.
        /// </summary>
        [Category("Misc")]
        public ObjectId ExtensionDictionary
        {
            get
            {
                GcDbObject rx = (GcDbObject)m_imp;
                if (rx != null)
                    return new ObjectId(rx.extensionDictionary());
                else
                    return ObjectId.Null;
            }
        }

        /// <summary>
        /// Returns the Handle of the object.
        /// </summary>
        [Category("Misc")]
        public Handle Handle
        {
            get
            {
                GcDbObject rx = (GcDbObject)m_imp;
                // Unlike the other identity getters, a missing native object throws NullPtr here
                // instead of returning a null value.
                if (rx != null)
                {
                    // The handle is filled in by the native call into this fresh holder.
                    var gcDbObjectId = new GcDbHandle();
                    rx.getGcDbHandle(gcDbObjectId);
                    return new Handle(gcDbObjectId);
                }
                else
                    throw new Runtime.Exception(Runtime.ErrorStatus.NullPtr);
            }
        }

        /// <summary>
        /// Determines if this object has fields associated with it
        /// </summary>
        [Category("Misc")]
        public bool HasFields
        {
            // These flag getters all read false when no native object is attached, so false can
            // mean either a cleared flag or a missing object.
            get { return ((GcDbObject)m_imp)?.hasFields() ?? false; }
        }

        /// <summary>
        /// Gets or sets whether the object overrides its save version.
        /// </summary>
        public bool HasSaveVersionOverride
        {
            get { return ((GcDbObject)m_imp)?.hasSaveVersionOverride() ?? false; }
            set { ((GcDbObject)m_imp)?.setHasSaveVersionOverride(value); }
        }

        /// <summary>
        /// Returns the ObjectId of the object.
        /// </summary>
        public ObjectId Id
        {
            get
            {
                GcDbObject rx = (GcDbObject)m_imp;
                if (rx != null)
                    return new ObjectId(rx.objectId());
                else
                    return ObjectId.Null;
            }
        }

        /// <summary>
        /// Returns the ObjectId of the object.
        /// </summary>
        [Category("Misc")]
        public ObjectId ObjectId
        {
            get
            {
                GcDbObject rx = (GcDbObject)m_imp;
                if (rx != null)
                    return new ObjectId(rx.objectId());
                else
                    return ObjectId.Null;
            }
        }

        /// <summary>
        /// Returns the ObjectId of the owner of the object.
        /// </summary>
        [Category("Misc")]
        public ObjectId OwnerId
        {
            get
            {
                GcDbObject rx = (GcDbObject)m_imp;
                if (rx != null)
                    return new ObjectId(rx.ownerId());
                else
                    return ObjectId.Null;
            }
        }

        /// <summary>
        /// Determines if the object is a proxy.
        /// </summary>
        [Category("Misc")]
        public bool IsAProxy
        {
            get { return ((GcDbObject)m_imp)?.isAProxy() ?? false; }
        }

        /// <summary>
        /// Determines if the object is being cancelled.
        /// </summary>
        public bool IsCancelling
        {
            get { return ((GcDbObject)m_imp)?.isCancelling() ?? false; }
        }

        /// <summary>
        /// Determines if the object is erased.
        /// </summary>
        public bool IsErased
        {
            get { return ((GcDbObject)m_imp)?.isErased() ?? false; }
        }

        /// <summary>
        /// Determines if the erase flag was toggled in the undo operation.
        /// </summary>
        public bool IsEraseStatusToggled
        {
            get { return ((GcDbObject)m_imp)?.isEraseStatusToggled() ?? false; }
        }

        /// <summary>
        /// Determines if the object was modified.
        /// </summary>
        public bool IsModified
        {
            get { return ((GcDbObject)m_imp)?.isModified() ?? false; }
        }

        /// <summary>
        /// Determines if the modification occurred in the object's graphics.
        /// </summary>
        public bool IsModifiedGraphics
        {
            get { return ((GcDbObject)m_imp)?.isModifiedGraphics() ?? false; }
        }

        /// <summary>
        /// Determines if the XData of the object was modified.
        /// </summary>
        public bool IsModifiedXData
        {
            get { return ((GcDbObject)m_imp)?.isModifiedXData() ?? false; }
        }

        /// <summary>
        /// Determines if the object is newly created.
        /// </summary>
        public bool IsNewObject
        {
            get { return ((GcDbObject)m_imp)?.isNewObject() ?? false; }
        }

        /// <summary>
        /// Determines if notification is enabled.
        /// </summary>
        public bool IsNotifyEnabled
        {
            get { return ((GcDbObject)m_imp)?.isNotifyEnabled() ?? false; }
        }

        /// <summary>
        /// Determines if notification is active.
        /// </summary>
        public bool IsNotifying
        {
            get { return ((GcDbObject)m_imp)?.isNotifying() ?? false; }
        }

        /// <summary>
        /// Determines if the member variables for ObjectIds are in flux.
        /// </summary>
        public bool IsObjectIdsInFlux
        {
            get { return ((GcDbObject)m_imp)?.isGcDbObjectIdsInFlux() ?? false; }
        }

        /// <summary>
        /// Determines if the object has a physical object that represents it in memory.
        /// </summary>
        public bool IsPersistent
        {
            // The native object is cast to the drawable interface before the query.
            get { return ((GcGiDrawable)(GcDbObject)m_imp)?.isPersistent() ?? false; }
        }

        /// <summary>
        /// Determines if the object can be read.
        /// </summary>
        public bool IsReadEnabled
        {
            get { return ((GcDbObject)m_imp)?.isReadEnabled() ?? false; }
        }

        /// <summary>
        /// Determines if the object is really being closed.
        /// </summary>
        public bool IsReallyClosing
        {
            get { return ((GcDbObject)m_imp)?.isReallyClosing() ?? false; }
        }

        /// <summary>
        /// Determines if the object is resident in a transaction.
        /// </summary>
        public bool IsTransactionResident
        {
            get { return ((GcDbObject)m_imp)?.isTransactionResident() ?? false; }
        }

        /// <summary>
        /// Determines if an undo operation is active.
        /// </summary>
        public bool IsUndoing
        {
            get { return ((GcDbObject)m_imp)?.isUndoing() ?? false; }
        }

        /// <summary>
        /// Determines if the object can be modified.
        /// </summary>
        public bool IsWriteEnabled
        {
            get { return ((GcDbObject)m_imp)?.isWriteEnabled() ?? false; }
        }

        /// <summary>
        /// Возвращает правила клонирования повторяющихся записей
        /// </summary>
        [Category("Misc")]
        public DuplicateRecordCloning MergeStyle
        {
            get
            {
                GcDbObject rx = (GcDbObject)m_imp;
                if (rx != null)
                    return (DuplicateRecordCloning)rx.mergeStyle();
                else
                    return DuplicateRecordCloning.Ignore;
            }
        }

        /// <summary>
        /// Определение версии рождения объекта
        /// </summary>
        public virtual FullDwgVersion ObjectBirthVersion
        {
            get
            {
                // With no native object the defaults are returned unchanged as the version.
                var dwgVer = default(GcDb.GcDbDwgVersion);
                var mmVer = default(GcDb.MaintenanceReleaseVersion);

                GcDbObject rx = (GcDbObject)m_imp;
                if (rx != null)
                    Runtime.Interop.Check((int)rx.getObjectBirthVersion(out dwgVer, out mmVer));
                return new FullDwgVersion(dwgVer, mmVer);
            }
        }

        /// <summary>
        /// Returns the undo filer of the object while it is open for write.
        /// </summary>
        public DwgFiler UndoFiler
        {
            get
            {
                // The undo filer exists only while the object is open for write; in any other
                // state this returns null without asking the native object.
                if (!IsWriteEnabled) return null;
                var rx = (GcDbObject)m_imp;
                if (rx != null)
                {
                    var gcDbDwgFiler = rx.undoFiler();
                    return gcDbDwgFiler == null ? null : new DwgFiler(gcDbDwgFiler, false);
                }
                return null;
            }
        }

        /// <summary>
        /// Returns or sets the XData for the object.
        /// </summary>
        public virtual ResultBuffer XData
        {
            get
            {
                // This accessor calls GetImpObj directly with no null check, so a wrapper without
                // a native object throws instead of returning null.
                var buffer = GetImpObj().xData();
                // Unlike the per-application overload, ownership of the buffer is not cleared on
                // the proxy here before wrapping.
                return buffer == null ? null : ResultBuffer.Create(buffer.getGcIntPtr(), true);
            }
            set
            {
                // A null value throws a NullReferenceException before the native call, because
                // GetImpObj is called on the value.
                Runtime.Interop.Check((int)GetImpObj().setXData(value.GetImpObj()));
            }
        }

        /// <summary>
        /// Determines if the object is Annotative.
        /// </summary>
        public AnnotativeStates Annotative
        {
            get
            {
                // Objects without the annotative protocol extension report NotApplicable rather
                // than False.
                var pDbAnnotativeObjPE = GcDbAnnotativeObjectPE.cast(((GcRxObject)GetImpObj()).queryX(GcDbAnnotativeObjectPE.desc()));
                if (pDbAnnotativeObjPE == null)
                    return AnnotativeStates.NotApplicable;
                else
                {
                    if (pDbAnnotativeObjPE.annotative(GetImpObj()) == false)
                        return AnnotativeStates.False;
                    else
                        return AnnotativeStates.True;
                }
            }
            set
            {
                // Setting NotApplicable, or setting any value on an object without the extension,
                // is silently ignored.
                if (AnnotativeStates.NotApplicable != value)
                {
                    var pDbAnnotativeObjPE = GcDbAnnotativeObjectPE.cast(((GcRxObject)GetImpObj()).queryX(GcDbAnnotativeObjectPE.desc()));
                    if (pDbAnnotativeObjPE != null)
                        pDbAnnotativeObjPE.setAnnotative(GetImpObj(), value == AnnotativeStates.True);
                }
            }
        }

        /// <summary>
        /// Representative constructor, please, do not use explicitly.
        /// </summary>
        internal DBObject(GcDbObject obj, bool autoDelete) : base(obj, autoDelete)
        {
            m_isClosed = false;
        }

        /// <summary>
        /// Representative constructor, please, do not use explicitly.
        /// </summary>
        internal DBObject(IntPtr unmanagedObjPtr, bool autoDelete) : this(new GcDbObject(unmanagedObjPtr, autoDelete), autoDelete) { }

        /// <summary>
        /// Applies a partial undo record read from the undo filer.
        /// </summary>
        public virtual void ApplyPartialUndo(DwgFiler undoFiler, Runtime.RXClass classObj)
        {
            GcDbObject rx = (GcDbObject)m_imp;
            // Casting to DisposableWrapper makes the null test use that type's comparison, so a
            // wrapper whose native object is gone counts as null as well; the call is then skipped
            // without error.
            if (rx != null && (Runtime.DisposableWrapper)undoFiler != null && (Runtime.DisposableWrapper)classObj != null)
                rx.applyPartialUndo((GcDbDwgFiler)undoFiler.m_imp, (GcRxClass)classObj.m_imp);
        }

        protected void AssertNotifyEnabled()
        {
            ((GcDbObject)m_imp)?.assertNotifyEnabled();
        }

        protected void AssertReadEnabled()
        {
            ((GcDbObject)m_imp)?.assertReadEnabled();
        }

        protected void AssertWriteEnabled(bool autoUndo, bool recordModified)
        {
            ((GcDbObject)m_imp)?.assertWriteEnabled(autoUndo, recordModified);
        }

        [Obsolete("Use Transaction instead")]
        public void Cancel()
        {
            GcDbObject rx = (GcDbObject)m_imp;
            if (rx != null)
                Runtime.Interop.Check((int)rx.cancel());
        }

        [Obsolete("Use Transaction instead")]
        public void Close()
        {
            // Close runs at most once per wrapper, and never when the wrapper owns the native
            // object, because DeleteUnmanagedObject closes owned objects itself; calling close
            // twice on the same native object must be avoided.
            if (AutoDelete || m_isClosed) return;

            GcDbObject rx = (GcDbObject)m_imp;
            if (rx != null)
            {
                Runtime.Interop.Check((int)rx.close());
                // The flag is set only after close succeeds, so a failed close throws from Check
                // and leaves the wrapper able to try again.
                m_isClosed = true;
            }
        }

        [Obsolete("Use Transaction instead")]
        public void CloseAndPage(bool onlyWhenClean)
        {
            GcDbObject rx = (GcDbObject)m_imp;
            if (rx != null)
                Runtime.Interop.Check((int)rx.closeAndPage(onlyWhenClean));
        }

        /// <summary>
        /// Creates an extension dictionary for the object.
        /// </summary>
        public void CreateExtensionDictionary()
        {
            GcDbObject rx = (GcDbObject)m_imp;
            if (rx != null)
                Runtime.Interop.Check((int)rx.createExtensionDictionary());
        }

        /// <summary>
        /// Decomposes an object before saving.
        /// </summary>
        public virtual DecomposeForSaveReplacementRecord DecomposeForSave(DwgVersion version)
        {
            GcDbObject robj = null;
            var dbObjectId = new GcDbObjectId();
            bool erased = false;
            ((GcDbObject)m_imp)?.decomposeForSave((GcDb.GcDbDwgVersion)version, out robj, dbObjectId, out erased);

            // The native call either hands back a replacement object or only an id; with a
            // replacement object the id is ignored, and without one the record holds the id, which
            // may be null.
            if (robj == null)
                return new DecomposeForSaveReplacementRecord(new ObjectId(dbObjectId), erased);
            else
                return new DecomposeForSaveReplacementRecord(Runtime.RXObject.Create(GcDbObject.swigRelease(robj).Handle, true) as DBObject, erased);
        }

        /// <summary>
        /// Creates a deep clone of the DBObject.
        /// </summary>
        /// <param name="ownerPointer">The owner of the clone.</param>
        /// <param name="idMap">The id mapping of the cloning operation.</param>
        /// <param name="isPrimary">Indicates whether the object is cloned as a primary object.</param>
        public virtual DBObject DeepClone(DBObject ownerPointer, IdMapping idMap, bool isPrimary)
        {
            // A null owner is passed through as a null native owner.
            GcDbObject imp = ownerPointer?.GetImpObj();
            GcDbObject result = null;
            var rx = (GcDbObject)m_imp;
            if (rx != null)
            {
                // Check throws on a failed clone, so the result is only wrapped after success.
                Runtime.Interop.Check((int)rx.deepClone(imp, out result, idMap.GetImpObj(), isPrimary));
                // The clone is released from its temporary proxy and wrapped with ownership, so
                // the caller's wrapper frees it; idMap must not be null.
                return Runtime.RXObject.Create(GcDbObject.swigRelease(result).Handle, true) as DBObject;
            }
            return null;
        }

        public void DisableUndoRecording(bool disable)
        {
            ((GcDbObject)m_imp)?.disableUndoRecording(disable);
        }

        public void DowngradeOpen()
        {
            GcDbObject rx = (GcDbObject)m_imp;
            if (rx != null)
                Runtime.Interop.Check((int)rx.downgradeOpen());
        }

        public void DowngradeToNotify(bool wasWritable)
        {
            GcDbObject rx = (GcDbObject)m_imp;
            if (rx != null)
                Runtime.Interop.Check((int)rx.downgradeToNotify(wasWritable));
        }

        /// <summary>
        /// Reads .DWG file data from the filer.
        /// </summary>
        public void DwgIn(DwgFiler filer)
        {
            GcDbObject rx = (GcDbObject)m_imp;
            // When the filer or native object is missing, nothing is read and no error is raised.
            if (rx != null && (Runtime.DisposableWrapper)filer != null)
                Runtime.Interop.Check((int)rx.dwgIn((GcDbDwgFiler)filer.m_imp));
        }

        /// <summary>
        /// Writes .DWG file data to the filer.
        /// </summary>
        public void DwgOut(DwgFiler filer)
        {
            GcDbObject rx = (GcDbObject)m_imp;
            if (rx != null && (Runtime.DisposableWrapper)filer != null)
                Runtime.Interop.Check((int)rx.dwgOut((GcDbDwgFiler)filer.m_imp));
        }

        /// <summary>
        /// Reads .DXF file data from the filer.
        /// </summary>
        public void DxfIn(DxfFiler filer)
        {
            GcDbObject rx = (GcDbObject)m_imp;
            if (rx != null && (Runtime.DisposableWrapper)filer != null)
                Runtime.Interop.Check((int)rx.dxfIn((GcDbDxfFiler)filer.m_imp));
        }

        /// <summary>
        /// Writes .DXF file data to the filer.
        /// </summary>
        public void DxfOut(DxfFiler filer)
        {
            GcDbObject rx = (GcDbObject)m_imp;
            if (rx != null && (Runtime.DisposableWrapper)filer != null)
                Runtime.Interop.Check((int)rx.dxfOut((GcDbDxfFiler)filer.m_imp, true, null));
        }

        protected virtual void DwgInFields(DwgFiler filer)
        {
            GcDbObject rx = (GcDbObject)m_imp;
            if (rx != null && (Runtime.DisposableWrapper)filer != null)
                Runtime.Interop.Check((int)rx.dwgInFields((GcDbDwgFiler)filer.m_imp));
        }

        protected virtual void DwgOutFields(DwgFiler filer)
        {
            GcDbObject rx = (GcDbObject)m_imp;
            if (rx != null && (Runtime.DisposableWrapper)filer != null)
                Runtime.Interop.Check((int)rx.dwgOutFields((GcDbDwgFiler)filer.m_imp));
        }

        /// <summary>
        /// Reads the fields of the object from the .DXF filer.
        /// </summary>
        protected virtual void DxfInFields(DxfFiler filer)
        {
            GcDbObject rx = (GcDbObject)m_imp;
            if (rx != null && (Runtime.DisposableWrapper)filer != null)
                Runtime.Interop.Check((int)rx.dxfInFields((GcDbDxfFiler)filer.m_imp));
        }

        protected virtual void DxfOutFields(DxfFiler filer)
        {
            GcDbObject rx = (GcDbObject)m_imp;
            if (rx != null && (Runtime.DisposableWrapper)filer != null)
                Runtime.Interop.Check((int)rx.dxfOutFields((GcDbDxfFiler)filer.m_imp));
        }

        public void Erase()
        {
            Erase(true);
        }

        public void Erase(bool erasing)
        {
            GcDbObject rx = (GcDbObject)m_imp;
            if (rx != null)
                Runtime.Interop.Check((int)rx.erase(erasing));
        }

        public ObjectId GetField()
        {
            // The parameterless overload looks up the field stored under the property name "TEXT".
            return GetField("TEXT");
        }

        public ObjectId GetField(string propertyName)
        {
            // With no native object the empty id is returned, which equals a null id.
            var gcObjId = new GcDbObjectId();
            var rx = (GcDbObject)m_imp;
            if (rx != null)
            {
                Runtime.Interop.Check((int)rx.getField(propertyName, gcObjId));
            }
            return new ObjectId(gcObjId);
        }

        /// <summary>
        /// Определение версии файла, в котором записан объект
        /// </summary>
        public virtual FullDwgVersion GetObjectSaveVersion(DwgFiler filer)
        {
            var dwgVer = default(GcDb.GcDbDwgVersion);
            var mmVer = default(GcDb.MaintenanceReleaseVersion);

            var rx = (GcDbObject)m_imp;
            // Missing filer or native object leaves both version parts at their defaults.
            if (rx != null && (Runtime.DisposableWrapper)filer != null)
                Runtime.Interop.Check((int)rx.getObjectSaveVersion((GcDbDwgFiler)filer.m_imp, out dwgVer, out mmVer));
            return new FullDwgVersion(dwgVer, mmVer);
        }

        /// <summary>
        /// Определение версии файла, в котором записан объект
        /// </summary>
        public virtual FullDwgVersion GetObjectSaveVersion(DxfFiler filer)
        {
            var dwgVer = default(GcDb.GcDbDwgVersion);
            var mmVer = default(GcDb.MaintenanceReleaseVersion);

            var rx = (GcDbObject)m_imp;
            if (rx != null && (Runtime.DisposableWrapper)filer != null)
                Runtime.Interop.Check((int)rx.getObjectSaveVersion((GcDbDxfFiler)filer.m_imp, out dwgVer, out mmVer));
            return new FullDwgVersion(dwgVer, mmVer);
        }

        /// <summary>
        /// Add new persistent reactor.
        /// <seealso cref="GetPersistentReactorIds()"/> to get the reactor ids.
        /// </summary>
        public Gcad.ErrorStatus AddPersistentReactor(ObjectId objId)
        {
            // When there is no native object the call returns status 16 instead of throwing, so
            // callers must check the returned status themselves.
            return ((GcDbObject)m_imp)?.addPersistentReactor(objId.GetImpObj()) ?? (Gcad.ErrorStatus)16;
        }

        /// <summary>
        /// Remove persistent reactor
        /// </summary>
        public void RemovePersistentReactor(ObjectId objId)
        {
            GcDbObject rx = (GcDbObject)m_imp;
            if (rx != null)
                Runtime.Interop.Check((int)rx.removePersistentReactor(objId.GetImpObj()));
        }

        [Obsolete("Use GetTransientReactors() instead.")]
        public List<Runtime.RXObject> GetReactors()
        {
            return GetTransientReactors();
        }

        /// <summary>
        /// Returns the transient reactors attached to the object, wrapped without ownership.
        /// </summary>
        public List<Runtime.RXObject> GetTransientReactors()
        {
            List<Runtime.RXObject> reactors = new List<Runtime.RXObject>();
            LordeLioVoidPtrArray arr = GetImpObj().reactors();
            for (int i = 0; arr != null && i < arr.length(); i++)
            {
                Runtime.RXObject reactor = Runtime.RXObject.Create(arr.at(i), false);
                if (reactor != null)
                    reactors.Add(reactor);
            }
            return reactors;
        }

        /// <summary>
        /// Передает право собственности на данный объект и идентификатор к новому объекту.
        /// </summary>
        public void HandOverTo([CallerMustClose] DBObject newPointer, bool keepXData, bool keepExtensionDictionary)
        {
            GcDbObject rx = GetImpObj();
            if (rx != null && (Runtime.DisposableWrapper)newPointer != null)
            {
                var gcad = rx.handOverTo(newPointer.GetImpObj(), keepXData, keepExtensionDictionary);
                // Here the handover is judged successful only on status 36, not on the usual
                // success code; any other status, including zero, is raised as an exception.
                if (gcad != (Gcad.ErrorStatus)36)
                    throw new Runtime.Exception(gcad);
            }
        }

        /// <summary>
        /// Determines if the given persistent reactor is attached to the object.
        /// </summary>
        public bool HasPersistentReactor(ObjectId objId)
        {
            return ((GcDbObject)m_imp)?.hasPersistentReactor(objId.GetImpObj()) ?? false;
        }

        public void ReleaseExtensionDictionary()
        {
            GcDbObject rx = (GcDbObject)m_imp;
            if (rx != null)
                Runtime.Interop.Check((int)rx.releaseExtensionDictionary());
        }

        public ObjectId RemoveField()
        {
            // Removes the field stored under "TEXT" and returns its id.
            return RemoveField("TEXT");
        }

        public void RemoveField(ObjectId id)
        {
            GcDbObject rx = (GcDbObject)m_imp;
            if (rx != null)
                Runtime.Interop.Check((int)rx.removeField(id.GetImpObj()));
        }

        /// <summary>
        /// The returned id is the removed field; an empty id when nothing was removed or no native
        /// object exists.
        /// </summary>
        public ObjectId RemoveField(string propertyName)
        {
            var gcObjId = new GcDbObjectId();
            var rx = (GcDbObject)m_imp;
            if (rx != null)
            {
                Runtime.Interop.Check((int)rx.removeField(propertyName, gcObjId));
            }
            return new ObjectId(gcObjId);
        }

        /// <summary>
        /// To notify of the change in the objectId's members
        /// </summary>
        public void SetObjectIdsInFlux()
        {
            ((GcDbObject)m_imp)?.setGcDbObjectIdsInFlux();
        }

        /// <summary>
        /// Swaps the identity of this object with the object of the given id.
        /// </summary>
        public void SwapIdWith(ObjectId otherId, bool swapExtendedData, bool swapExtensionDictionary)
        {
            GcDbObject rx = (GcDbObject)m_imp;
            if (rx != null)
                Runtime.Interop.Check((int)rx.swapIdWith(otherId.GetImpObj(), swapExtendedData, swapExtensionDictionary));
        }

        /// <summary>
        /// Promote from notify to read
        /// </summary>
        public bool UpgradeFromNotify()
        {
            // Reports whether the object was open for write before it was downgraded to notify;
            // false when no native object exists.
            bool wasWritable = false;
            GcDbObject rx = (GcDbObject)m_imp;
            if (rx != null)
                Runtime.Interop.Check((int)rx.upgradeFromNotify(out wasWritable));
            return wasWritable;
        }

        /// <summary>
        /// Upgrades the object from read
        /// </summary>
        public void UpgradeOpen()
        {
            GcDbObject rx = (GcDbObject)m_imp;
            if (rx != null)
                Runtime.Interop.Check((int)rx.upgradeOpen());
        }

        public virtual DBObject WblockClone(Runtime.RXObject ownerPointer, IdMapping idMap, bool isPrimary)
        {
            GcRxObject imp = ownerPointer?.GetImpObj();
            GcDbObject result = null;
            var rx = (GcDbObject)m_imp;
            if (rx != null)
            {
                // The status is checked before the result is wrapped, so a failed clone never
                // reaches swigRelease.
                var pNewObj = rx.wblockClone(imp, out result, idMap.GetImpObj());
                Runtime.Interop.Check((int)pNewObj);
                return Runtime.RXObject.Create(GcDbObject.swigRelease(result).Handle, true) as DBObject;
            }
            return null;
        }

        /// <summary>
        /// Retrieves the invoking automation object.
        /// </summary>
        [Category("Misc")]
        public object AcadObject
        {
            // The wrapper itself stands as the automation object.
            get { return this; }
        }

        /// <summary>
        /// Returns the XData of a particular application for this object.
        /// </summary>
        public ResultBuffer GetXDataForApplication(string applicationName)
        {
            var buffer = GetImpObj().xData(applicationName);
            if (buffer == null) return null;
            // The native buffer is marked as not owned by its proxy before it is wrapped, so the
            // ResultBuffer created with ownership is the only owner that frees it.
            buffer.setIsCMemOwn(false);
            return ResultBuffer.Create(buffer.getGcIntPtr(), true);
        }

        /// <summary>
        /// Add a new context with current annotation scale to the object list of supported contexts.
        /// </summary>
        /// <param name="context">The context to be added.</param>
        public void AddContext(ObjectContext context)
        {
            // Objects without the context protocol extension ignore the request, so adding or
            // removing a context is a no-op for them.
            var obj = GcDbObjectContextInterface.cast(((GcRxObject)GetImpObj()).queryX(GcDbObjectContextInterface.desc()));
            if (obj == null)
                return;
            obj.addContext(GetImpObj(), context.GetImpObj());
        }

        /// <summary>
        /// Remove a context from the object list of supported context.
        /// </summary>
        /// <param name="context">The context to be removed.</param>
        public void RemoveContext(ObjectContext context)
        {
            var obj = GcDbObjectContextInterface.cast(((GcRxObject)GetImpObj()).queryX(GcDbObjectContextInterface.desc()));
            if (obj == null)
                return;
            obj.removeContext(GetImpObj(), context.GetImpObj());
        }

        /// <summary>
        /// Tell if the context is part of the object list of supported context.
        /// </summary>
        /// <param name="context">The context to lookup for.</param>
        /// <returns>true if the context is found in list; false otherwise.</returns>
        public bool HasContext(ObjectContext context)
        {
            // An object that cannot hold contexts never has one.
            var obj = GcDbObjectContextInterface.cast(((GcRxObject)GetImpObj()).queryX(GcDbObjectContextInterface.desc()));
            if (obj == null)
                return false;
            return obj.hasContext(GetImpObj(), context.GetImpObj());
        }

        /// <summary>
        /// Determines if the object is oriented to the paper.
        /// </summary>
        public PaperOrientationStates PaperOrientation
        {
            get
            {
                // NotApplicable means the object lacks the paper orientation extension.
                var pDbPaperOrientationPE = GcDbPaperOrientationPE.cast(((GcRxObject)GetImpObj()).queryX(GcDbPaperOrientationPE.desc()));
                if (pDbPaperOrientationPE == null)
                    return PaperOrientationStates.NotApplicable;
                else
                {
                    if (pDbPaperOrientationPE.paperOrientation(GetImpObj()) == false)
                        return PaperOrientationStates.False;
                    else
                        return PaperOrientationStates.True;
                }
            }
        }

        public void SetPaperOrientation(bool bPaperOrientation)
        {
            var pDbPaperOrientationPE = GcDbPaperOrientationPE.cast(((GcRxObject)GetImpObj()).queryX(GcDbPaperOrientationPE.desc()));
            // Objects without the extension ignore the setting with no error.
            if (pDbPaperOrientationPE == null)
                return;
            Runtime.Interop.Check((int)pDbPaperOrientationPE.setPaperOrientation(GetImpObj(), bPaperOrientation));
        }

        /// <summary>
        /// Updates the annotative object from its style.
        /// </summary>
        /// <returns>true if the object was modified; false otherwise.</returns>
        public bool SetFromStyle()
        {
            // Objects without the annotative extension are never modified and report false.
            var objOverrule = GcDbAnnotativeObjectPE.cast(((GcRxObject)GetImpObj()).queryX(GcDbAnnotativeObjectPE.desc()));
            if (objOverrule == null)
                return false;
            bool objModified = false;
            Runtime.Interop.Check((int)objOverrule.setFromStyle(GetImpObj(), ref objModified));
            return objModified;
        }

        /// <summary>
        /// Closes and releases the unmanaged object when it is owned by this wrapper.
        /// </summary>
        protected override void DeleteUnmanagedObject()
        {
            // Only wrappers that own the native object close and dispose it, and only once, since
            // IsDisposed guards a second pass.
            if (AutoDelete && !IsDisposed)
            {
                // The object is closed before the wrapper lets go of it, so an owned object is
                // never left open in the database.
                GetImpObj()?.close();
                var rx = m_imp as GcRxObject;
                // Memory ownership is cleared before Dispose, so Dispose drops the managed proxy
                // without freeing the native object; the closed object stays with the database.
                if (rx != null)
                    rx.setIsCMemOwn(false);
                ((GcRxObject)GetImpObj())?.Dispose();
            }
        }

        /// <summary>
        /// Member for casting to GcDbObject
        /// </summary>
        internal GcDbObject GetImpObj()
        {
            return m_imp as GcDbObject;
        }

        /// <summary>
        /// Retrieves the database event extender for this object, or
        /// creates one if it does not already exist and the create flag is true.
        /// </summary>
        internal DBObjectEventExtender GetEventExtender(bool create)
        {
            return DBObjectEventExtender.GetEventExtender(create, this);
        }

        #region Events

        /// <summary>
        /// Событие ObjectClosed
        /// </summary>
        public event ObjectClosedEventHandler ObjectClosed
        {
            add
            {
                // The extender is created on first subscription and told about this object before
                // the handler is attached.
                DBObjectEventExtender ext = GetEventExtender(true);
                ext?.OnAdd(this);
                if (ext != null)
                    ext.ObjectClosed += value;
            }
            remove
            {
                // Removal never creates an extender; without one there is nothing to detach.
                DBObjectEventExtender ext = GetEventExtender(false);
                if (ext != null)
                {
                    ext.ObjectClosed -= value;
                    // The extender is told of removal after the handler is detached, so it sees
                    // the reduced subscriber list.
                    ext.OnRemove(this);
                }
            }
        }

        /// <summary>
        /// Событие ObjectErased
        /// </summary>
        public event ObjectErasedEventHandler Erased
        {
            add
            {
                DBObjectEventExtender ext = GetEventExtender(true);
                ext?.OnAdd(this);
                if (ext != null)
                    ext.Erased += value;
            }
            remove
            {
                DBObjectEventExtender ext = GetEventExtender(false);
                if (ext != null)
                {
                    ext.Erased -= value;
                    ext.OnRemove(this);
                }
            }
        }

        /// <summary>
        /// Событие Copied
        /// </summary>
        public event ObjectEventHandler Copied
        {
            add
            {
                DBObjectEventExtender ext = GetEventExtender(true);
                ext?.OnAdd(this);
                if (ext != null)
                    ext.Copied += value;
            }
            remove
            {
                DBObjectEventExtender ext = GetEventExtender(false);
                if (ext != null)
                {
                    ext.Copied -= value;
                    ext.OnRemove(this);
                }
            }
        }

        /// <summary>
        /// Событие SubObjectModified
        /// </summary>
        public event ObjectEventHandler SubObjectModified
        {
            add
            {
                DBObjectEventExtender ext = GetEventExtender(true);
                ext?.OnAdd(this);
                if (ext != null)
                    ext.SubObjectModified += value;
            }
            remove
            {
                DBObjectEventExtender ext = GetEventExtender(false);
                if (ext != null)
                {
                    ext.SubObjectModified -= value;
                    ext.OnRemove(this);
                }
            }
        }

        /// <summary>
        /// Событие Cancelled
        /// </summary>
        public event EventHandler Cancelled
        {
            add
            {
                DBObjectEventExtender ext = GetEventExtender(true);
                ext?.OnAdd(this);
                if (ext != null)
                    ext.Cancelled += value;
            }
            remove
            {
                DBObjectEventExtender ext = GetEventExtender(false);
                if (ext != null)
                {
                    ext.Cancelled -= value;
                    ext.OnRemove(this);
                }
            }
        }

        /// <summary>
        /// Событие Goodbye
        /// </summary>
        public event EventHandler Goodbye
        {
            add
            {
                DBObjectEventExtender ext = GetEventExtender(true);
                ext?.OnAdd(this);
                if (ext != null)
                    ext.Goodbye += value;
            }
            remove
            {
                DBObjectEventExtender ext = GetEventExtender(false);
                if (ext != null)
                {
                    ext.Goodbye -= value;
                    ext.OnRemove(this);
                }
            }
        }

        /// <summary>
        /// Событие Modified
        /// </summary>
        public event EventHandler Modified
        {
            add
            {
                DBObjectEventExtender ext = GetEventExtender(true);
                ext?.OnAdd(this);
                if (ext != null)
                    ext.Modified += value;
            }
            remove
            {
                DBObjectEventExtender ext = GetEventExtender(false);
                if (ext != null)
                {
                    ext.Modified -= value;
                    ext.OnRemove(this);
                }
            }
        }

        /// <summary>
        /// Событие ModifiedXData
        /// </summary>
        public event EventHandler ModifiedXData
        {
            add
            {
                DBObjectEventExtender ext = GetEventExtender(true);
                ext?.OnAdd(this);
                if (ext != null)
                    ext.ModifiedXData += value;
            }
            remove
            {
                DBObjectEventExtender ext = GetEventExtender(false);
                if (ext != null)
                {
                    ext.ModifiedXData -= value;
                    ext.OnRemove(this);
                }
            }
        }

        /// <summary>
        /// Событие ModifyUndone
        /// </summary>
        public event EventHandler ModifyUndone
        {
            add
            {
                DBObjectEventExtender ext = GetEventExtender(true);
                ext?.OnAdd(this);
                if (ext != null)
                    ext.ModifyUndone += value;
            }
            remove
            {
                DBObjectEventExtender ext = GetEventExtender(false);
                if (ext != null)
                {
                    ext.ModifyUndone -= value;
                    ext.OnRemove(this);
                }
            }
        }

        /// <summary>
        /// Событие OpenedForModify
        /// </summary>
        public event EventHandler OpenedForModify
        {
            add
            {
                DBObjectEventExtender ext = GetEventExtender(true);
                ext?.OnAdd(this);
                if (ext != null)
                    ext.OpenedForModify += value;
            }
            remove
            {
                DBObjectEventExtender ext = GetEventExtender(false);
                if (ext != null)
                {
                    ext.OpenedForModify -= value;
                    ext.OnRemove(this);
                }
            }
        }

        /// <summary>
        /// Событие Reappended
        /// </summary>
        public event EventHandler Reappended
        {
            add
            {
                DBObjectEventExtender ext = GetEventExtender(true);
                ext?.OnAdd(this);
                if (ext != null)
                    ext.Reappended += value;
            }
            remove
            {
                DBObjectEventExtender ext = GetEventExtender(false);
                if (ext != null)
                {
                    ext.Reappended -= value;
                    ext.OnRemove(this);
                }
            }
        }

        /// <summary>
        /// Событие Unappended
        /// </summary>
        public event EventHandler Unappended
        {
            add
            {
                DBObjectEventExtender ext = GetEventExtender(true);
                ext?.OnAdd(this);
                if (ext != null)
                    ext.Unappended += value;
            }
            remove
            {
                DBObjectEventExtender ext = GetEventExtender(false);
                if (ext != null)
                {
                    ext.Unappended -= value;
                    ext.OnRemove(this);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// The DBObject.Impl class.
    /// </summary>
    internal class ImpDBObject : DBObject
    {
        internal ImpDBObject(IntPtr unmanagedPointer, bool autoDelete) : this(new GcDbObject(unmanagedPointer, autoDelete), autoDelete) { }

        internal ImpDBObject(GcDbObject gcImp, bool autoDelete) : base(gcImp, autoDelete) { }

        /// <summary>
        /// This hides the base GetImpObj with the same cast, so both give the same native object.
        /// </summary>
        internal GcDbObject GetImpObj()
        {
            return m_imp as GcDbObject;
        }
    }
}
