/*
 * A layer filter that also holds a list of layer ids. LayerIds returns a new LayerCollection over
 * the native id array on every read. The new GetImpObj returns the wrapped object typed as
 * GcLyLayerGroup, while inherited members still use LayerFilter's cast of the same m_imp.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.LayerManager
{
    [Wrapper("AcLyLayerGroup")]
    public class LayerGroup : LayerFilter
    {
        public LayerGroup() : this(new GcLyLayerGroup(), true)
        {
        }

        public LayerCollection LayerIds
        {
            get { return new LayerCollection(GetImpObj().layerIds().getGcIntPtr(), this); }
        }

        protected internal LayerGroup(IntPtr unmanagedPointer, bool autoDelete) :
            this(new GcLyLayerGroup(unmanagedPointer, autoDelete), autoDelete)
        { }


        internal LayerGroup(GcLyLayerGroup gcImp, bool autoDelete) :
            base(gcImp, autoDelete)
        { }

        internal new GcLyLayerGroup GetImpObj()
        {
            return m_imp as GcLyLayerGroup;
        }
    }
}
