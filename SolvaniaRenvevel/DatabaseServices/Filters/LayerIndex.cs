/*
 * Wraps a native layer index that Compute fills from a layer table and a block table record;
 * everything else is inherited from Index.
 */
using Solvania.Renvevel.Runtime;
namespace Solvania.Renvevel.DatabaseServices.Filters;

[Wrapper("AcDbLayerIndex")]
public class LayerIndex : Index
{
    public LayerIndex() : this(new GcDbLayerIndex(), true)
    { 
    }

    public void Compute(LayerTable pLT, BlockTableRecord record)
    {
        // The native status code goes through Interop.Check rather than being returned.
        Interop.Check((int)GetImpObj().compute(pLT.GetImpObj(), record.GetImpObj()));
    }

    protected internal LayerIndex(nint unmanagedPointer, bool autoDelete) : this(new GcDbLayerIndex(unmanagedPointer, autoDelete), autoDelete)
    {
    }

    internal LayerIndex(GcDbLayerIndex gcImp, bool autoDelete)
        : base(gcImp, autoDelete)
    {
    }

    internal new GcDbLayerIndex GetImpObj()
    {
        return (GcDbLayerIndex)m_imp!;
    }
}
