/*
 * Wraps a native layer filter, exposing its name, filter expression, capability flags, parent and
 * nested filters, and testing layers against it. Each member forwards to the GcLyLayerFilter
 * returned by GetImpObj, and the setters and GenerateNested pass the returned status to
 * Interop.Check. Parent and NestedFilters build new wrapper objects on every read and pass false
 * as autoDelete. The public constructor instead creates its own native filter with autoDelete
 * true.
 */
using System;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.LayerManager
{
    [Wrapper("AcLyLayerFilter")]
    public class LayerFilter : RXObject
    {
        public LayerFilter() : this(new GcLyLayerFilter(), true)
        {
        }

        public bool AllowDelete
        {
            get { return GetImpObj().allowDelete(); }
        }

        public bool AllowNested 
        {
            get { return GetImpObj().allowNested(); }
        }

        public bool AllowRename
        {
            get { return GetImpObj().allowRename(); }
        }

        public bool DynamicallyGenerated
        {
            get { return GetImpObj().dynamicallyGenerated(); }
        }

        public string FilterExpression
        {
            get { return GetImpObj().filterExpression(); }
            set { Interop.Check(GetImpObj().setFilterExpression(value)); }
        }

        public bool IsIdFilter
        {
            get { return GetImpObj().isIdFilter(); }
        }
        
        public bool IsProxy
        {
            get { return GetImpObj().isProxy(); }
        }

        public string Name
        {
            get { return GetImpObj().name(); }
            set { Interop.Check(GetImpObj().setName(value)); }
        }

        public LayerFilter Parent
        {
            get
            {
                var parent = GetImpObj().parent();
                // A null native parent maps to null. Otherwise a fresh LayerFilter wraps it, so
                // two reads give two distinct wrappers.
                return parent == null ? null : new LayerFilter(parent, false);
            }
        }

        public LayerFilterCollection NestedFilters
        {
            // The returned collection takes the pointer of the native nested-filter array along
            // with this filter.
            get { return new LayerFilterCollection(GetImpObj().getNestedFilters().getGcIntPtr(), this); }
        }

        public bool Filter(LayerTableRecord layer)
        {
            return GetImpObj().filter(layer.GetImpObj());
        }

        public virtual bool CompareTo(LayerFilter otherFilter)
        {
            return GetImpObj().compareTo(otherFilter.GetImpObj());
        }

        public void GenerateNested()
        {
            Interop.Check(GetImpObj().generateNested());
        }

        public DialogResult ShowEditor()
        {
            // The native result is cast by number: 0 is OK, 1 is Cancel and 2 is UseDefault.
            return (DialogResult)GetImpObj().showEditor();
        }

        protected internal LayerFilter(IntPtr unmanagedPointer, bool autoDelete) :
            this(new GcLyLayerFilter(unmanagedPointer, autoDelete), autoDelete)
        { }


        internal LayerFilter(GcLyLayerFilter gcImp, bool autoDelete) :
            base(gcImp, autoDelete)
        { }

        public enum DialogResult
        {
            OK,
            Cancel,
            UseDefault
        };

        internal GcLyLayerFilter GetImpObj()
        {
            return m_imp as GcLyLayerFilter;
        }
    }
}
