using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// This class provides a wrapper to the Solvania.Renvevel.DatabaseServices.HighlightOverrule
    /// This overrule allows the highlight operation by a Transient highlightable
    /// object to be overridden.
    /// Use the highlightCallback to override the highlight operation,
    /// and the unhighlightCallback to override the unhighlight
    /// operation. The filter can be applied to any Entity.
    /// </summary>
    [Wrapper("AcDbHighlightOverrule")]
    public abstract class HighlightOverrule : Overrule
    {

        // Constructors
        // This class is used by clients to extend the native library and must be creatable.
        protected internal HighlightOverrule() :
            this(new DaltaNiaHighlightOverrule(), true)
        {
        }

        /// <summary>
        /// This function sets up a custom filter.
        /// </summary>
        public override void SetCustomFilter()
        {
            // The callback must be registered before the filter is enabled, so the native side
            // never enables a custom filter with no callback.
            GetImpObj().setCustomFilterCallback(CustomFilterCallback);
            GetImpObj().setCustomFilter();
        }

        /// <summary>
        /// This function filters any ExtensionDictionary(XRecord) attached
        /// to the object with the given entry name. 
        /// </summary>
        public override void SetExtensionDictionaryEntryFilter(string entryName)
        {
            // The length passed is the count of UTF-16 code units; a null entryName throws before
            // reaching the native call.
            GcString imp = new(entryName, (uint)entryName.Length);
            GetImpObj().setExtensionDictionaryEntryFilter(imp);
        }

        /// <summary>
        /// This function replaces the set of default ([kDefaultOn]) entity ids 
        /// on which the overrule will operate. 
        /// </summary>
        public override void SetIdFilter(ObjectId[] ids)
        {
            // The array is sized up front from ids.Length, and ids are appended in the given
            // order; a null array throws here.
            GcDbObjectIdArray objIds = new GcDbObjectIdArray(ids.Length);
            foreach (ObjectId id in ids)
            {
                objIds.append(id.GetImpObj());
            }
            GetImpObj().setIdFilter(objIds);
            // This is skipped if setIdFilter throws, leaving the native array to the finalizer.
            objIds.Dispose();
        }

        /// <summary>
        /// This function resets any filter and sets the overrule to operate 
        /// on all entity types for every instances.
        /// </summary>
        public override void SetNoFilter()
        {
            GetImpObj().setNoFilter();
        }

        /// <summary>
        /// This function filters the  XData attaching with the registered Application Name. 
        /// </summary>
        /// <param name="registeredApplicationName">
        /// Application Name.
        /// </param> 
        public override void SetXDataFilter(string registeredApplicationName)
        {
            // The length passed is in UTF-16 code units; a null name throws
            // NullReferenceException.
            GcString imp = new GcString(registeredApplicationName, (uint)registeredApplicationName.Length);
            GetImpObj().setXDataFilter(imp);
        }
        /// <summary>
        /// Called when an object is to be highlighted. 
        /// </summary>
        /// <param name="entity">
        /// The entity to be highlighted.
        /// </param> 
        /// <param name="subId">
        /// The sub-entity to be highlighted by the call.
        /// </param> 
        /// <param name="highlightAll">
        /// TRUE = all sub-entities are highlighted (e.g. all lines of a polyline).
        /// FALSE = only one single sub-entity is to be highlighted by the call.
        /// </param> 
        public virtual void Highlight(Entity entity, FullSubentityPath subId, bool highlightAll)
        {
        }

        /// <summary>
        /// Called when an object is to be unhighlighted. 
        /// </summary>
        /// <param name="entity">
        /// The entity to be unhighlighted.
        /// </param> 
        /// <param name="subId">
        /// The sub-entity to be highlighted by the call.
        /// </param> 
        /// <param name="highlightAll">
        /// TRUE = all sub-entities are unhighlighted (e.g. all lines of a polyline).
        /// FALSE = only one single sub-entity is to be unhighlighted.
        /// </param> 
        public virtual void Unhighlight(Entity entity, FullSubentityPath subId, bool highlightAll)
        {
        }

        // Internal functions that are invoked on associated delegates
        //
        private void HighlightCallback(nint entityPtr, nint subPathPtr, bool highlightAll)
        {
            // The entity wrapper does not own the native pointer (autoDelete false), so no native
            // object is deleted when it is collected. If the object is not an Entity, the override
            // receives null.
            Entity entity = RXObject.Create(entityPtr, false) as Entity;
            // The path is copied out of native memory, so overrides may keep it after the callback
            // returns.
            FullSubentityPath subPath = FullSubentityPath.CopyFromUnmanagedObject(subPathPtr);
            Highlight(entity, subPath, highlightAll);
        }

        private void UnhighlightCallback(nint entityPtr, nint subPathPtr, bool highlightAll)
        {
            Entity entity = RXObject.Create(entityPtr, false) as Entity;
            FullSubentityPath subPath = FullSubentityPath.CopyFromUnmanagedObject(subPathPtr);
            Unhighlight(entity, subPath, highlightAll);
        }

        ///
        /// <params name="unmanagedPointer"> 
        ///  Pointer To Unmanaged HighlightOverrule Object
        /// </params> 
        ///
        /// <params name="autoDelete"> 
        ///  Indicates whether the wrapped unmanage code object 
        ///  is deleted at  the end of this object lifetime.
        /// </params> 
        ///  Constructor used by Runtime to wrap native object
        ///
        internal HighlightOverrule(System.IntPtr unmanagedPointer, bool autoDelete)
            : this(new DaltaNiaHighlightOverrule(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        /// <summary>
        /// Both callbacks are bound in every constructor path, so the native overrule always
        /// forwards to the virtual Highlight and Unhighlight methods.
        /// </summary>
        internal HighlightOverrule(DaltaNiaHighlightOverrule gcImp, bool autoDelete) :
            base(gcImp, autoDelete)
        {
            GetImpObj().highlightCallback(HighlightCallback);
            GetImpObj().unhighlightCallback(UnhighlightCallback);
        }

        // Property to access C++ implementation object of this Mgd class

        internal DaltaNiaHighlightOverrule GetImpObj()
        {
            return m_imp as DaltaNiaHighlightOverrule;
        }
    }
}
