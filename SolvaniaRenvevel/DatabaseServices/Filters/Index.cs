/*
 * Forms the abstract base for database indexes, forwarding each member to the native index object
 * and converting between native dates and DateTime through NorvaRioConvertor. GetIterator links an
 * index to a filter by producing a FilteredBlockIterator. ImpIndex gives the abstract type a
 * concrete class for wrapping a native pointer.
 */
using System;
using Solvania.Renvevel.Runtime;
namespace Solvania.Renvevel.DatabaseServices.Filters;

[Wrapper("AcDbIndex")]
public abstract class Index : DBObject
{
    public bool IsUptoDate
    {
        get
        {
            return GetImpObj().isUptoDate();
        }
    }

    public DateTime LastUpdatedAt
    {
        get
        {
            return NorvaRioConvertor.OdDbDateToSystemDate(GetImpObj().lastUpdatedAt());
        }
        set
        {
            // The converter fills a date object it is given rather than returning one, so a fresh
            // native date is created first.
            GcDbDate date = new();
            NorvaRioConvertor.SystemDateToOdDbDate(value, date);
            GetImpObj().setLastUpdatedAt(date);
        }
    }

    public DateTime LastUpdatedAtU
    {
        get
        {
            return NorvaRioConvertor.OdDbDateToSystemDate(GetImpObj().lastUpdatedAtU());
        }
        set
        {
            GcDbDate date = new();
            NorvaRioConvertor.SystemDateToOdDbDate(value, date);
            GetImpObj().setLastUpdatedAtU(date);
        }
    }

    public virtual ObjectId ObjectBeingIndexedId
    {
        get
        {
            return new ObjectId(GetImpObj().objectBeingIndexedId());
        }
    }

    public virtual FilteredBlockIterator? GetIterator(Filter filter)
    {
        // A null native iterator yields null; otherwise the wrapper is built with autoDelete true,
        // so it owns the native iterator and the caller should dispose it.
        GcDbFilteredBlockIterator? gcObject = GetImpObj().newIterator(filter.GetImpObj());
        if (gcObject == null) return null;
        return new FilteredBlockIterator(gcObject, true);
    }

    public virtual void RebuildFull(IndexUpdateData indexData)
    {
        GetImpObj().rebuildFull(indexData.GetImpObj());
    }

    protected internal Index(nint unmanagedPointer, bool autoDelete) : this(new GcDbIndex(unmanagedPointer, autoDelete), autoDelete)
    {
    }

    internal Index(GcDbIndex gcImp, bool autoDelete)
        : base(gcImp, autoDelete)
    {
    }

    internal new GcDbIndex GetImpObj()
    {
        return (GcDbIndex)m_imp!;
    }
}

internal class ImpIndex : Index
{
    /// <param name="unmanagedPointer"></param>
    /// <param name="autoDelete"></param>
    internal ImpIndex(nint unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }
}
