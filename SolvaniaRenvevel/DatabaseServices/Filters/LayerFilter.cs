/*
 * Wraps a native layer filter holding a list of layer names that callers add, remove and read by
 * position, with each call forwarded to the native object.
 */
using Solvania.Renvevel.Runtime;
namespace Solvania.Renvevel.DatabaseServices.Filters;

[Wrapper("AcDbLayerFilter")]
public class LayerFilter : Filter
{
    /// <summary>
    /// Passes autoDelete true, so this wrapper owns the new native filter.
    /// </summary>
    public LayerFilter() 
        : this(new GcDbLayerFilter(), true) 
    { 
    }

    public virtual bool IsValid
    {
        get
        {
            return GetImpObj().isValid();
        }
    }

    public int LayerCount
    {
        get
        {
            return GetImpObj().layerCount();
        }
    }

    public void Add(string layer)
    {
        GetImpObj().add(layer);
    }

    public void GetAt(int index, out string name)
    {
        // Reads the name at a position counted against LayerCount; the index goes to the native
        // call as it is.
        GetImpObj().getAt(index, out name);
    }

    public void Remove(string layer)
    {
        GetImpObj().remove(layer);
    }

    protected internal LayerFilter(nint unmanagedPointer, bool autoDelete) : this(new GcDbLayerFilter(unmanagedPointer, autoDelete), autoDelete)
    {
    }

    internal LayerFilter(GcDbLayerFilter gcImp, bool autoDelete)
        : base(gcImp, autoDelete)
    {
    }

    internal new GcDbLayerFilter GetImpObj()
    {
        return (GcDbLayerFilter)m_imp!;
    }
}
