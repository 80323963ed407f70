/*
 * Wraps a native filter database object. Filter exposes the filter's index class and routes
 * construction through a GcDbFilter wrapper held in m_imp. ImpFilter is a concrete subclass, so a
 * raw pointer to a native filter can be wrapped even though Filter itself is abstract.
 */
using System;

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices.Filters
{
    [Wrapper("AcDbFilter")]
    public abstract class Filter : DBObject {
        public virtual RXClass IndexClass {
            get {
                // A new RXClass wrapper is built on every read.
                return new RXClass(GetImpObj().indexClass());
            }
        }
        protected internal Filter(IntPtr unmanagedPointer, bool autoDelete) :
            this(new GcDbFilter(unmanagedPointer, autoDelete), autoDelete) {
        }

        internal Filter(GcDbFilter gcImp, bool autoDelete) :
            base(gcImp, autoDelete) {

        }

        internal GcDbFilter GetImpObj() {
            return m_imp as GcDbFilter;
        }
    }

    class ImpFilter : Filter
    {
        internal ImpFilter(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
