/*
 * Wraps a native spatial index and adds only constructors to Index; the public one creates a new
 * native index that the wrapper owns through autoDelete true.
 */
using Solvania.Renvevel.Runtime;
namespace Solvania.Renvevel.DatabaseServices.Filters;

[Wrapper("AcDbSpatialIndex")]
public class SpatialIndex : Index
{
    public SpatialIndex() : this(new GcDbSpatialIndex(), true)
    { 
    }

    protected internal SpatialIndex(nint unmanagedPointer, bool autoDelete) : this(new GcDbSpatialIndex(unmanagedPointer, autoDelete), autoDelete)
    {
    }

    internal SpatialIndex(GcDbSpatialIndex gcImp, bool autoDelete)
        : base(gcImp, autoDelete)
    {
    }

    internal new GcDbSpatialIndex GetImpObj()
    {
        return (GcDbSpatialIndex)m_imp!;
    }
}
