/*
 * Wraps a native per-object update table used for index rebuilds. Ids are added, then each id can
 * carry a pointer-sized data value and a byte of flags, all stored natively and read back by id.
 * It follows the same ownership, disposal and pointer-based equality pattern as
 * FilteredBlockIterator, with AutoDelete deciding whether DeleteUnmanagedObject frees the native
 * object.
 */
using System;
using Solvania.Renvevel.Runtime;
namespace Solvania.Renvevel.DatabaseServices.Filters;

[Wrapper("AcDbIndexUpdateData")]
public sealed class IndexUpdateData : DisposableWrapper
{
    public void AddId(ObjectId id)
    {
        GetImpObj().addId(id.GetImpObj());
    }

    public nint GetIdDataPtr(ObjectId id)
    {
        // The native side keeps the value as a ulong, and the cast to long reinterprets its bits,
        // so the round trip is exact: 0xFFFFFFFFFFFFFFFF read here becomes the pointer -1.
        GetImpObj().getIdData(id.GetImpObj(), out ulong ret);
        return new IntPtr((long)ret);
    }

    public void SetIdData(ObjectId id, nint data)
    {
        // Widens the pointer to 64 bits before the unsigned cast, so a negative value such as -1
        // is stored as 0xFFFFFFFFFFFFFFFF, which GetIdDataPtr turns back into -1.
        GetImpObj().setIdData(id.GetImpObj(), (ulong)(data.ToInt64()));
    }

    public byte GetIdFlags(ObjectId id)
    {
        GetImpObj().getIdFlags(id.GetImpObj(), out byte ret);
        return ret;
    }

    public void SetIdFlags(ObjectId id, byte flags)
    {
        GetImpObj().setIdFlags(id.GetImpObj(), flags);
    }


    public bool AutoDelete
    {
        get { return GetImpObj()?.getIsCMemOwn() ?? false; }
        internal set { GetImpObj()?.setIsCMemOwn(value); }
    }

    public bool IsDisposed => (GetImpObj()?.getGcIntPtr() ?? nint.Zero) == nint.Zero;

    public nint UnmanagedObject => GetImpObj()?.getGcIntPtr() ?? nint.Zero;

    protected override void DeleteUnmanagedObject()
    {
        if (m_imp == null) return;
        if (AutoDelete && !IsDisposed) GetImpObj()?.Dispose();
    }

    internal override void Attach(nint unmanagedPointer, bool autoDelete)
    {
        m_imp = new GcDbIndexUpdateData(unmanagedPointer, autoDelete);
        AutoDelete = autoDelete;
    }

    public override bool Equals(object? obj)
    {
        IndexUpdateData? other = obj as IndexUpdateData;
        if (other == null) return false;
        if (ReferenceEquals(this, other)) return true;
        GcDbIndexUpdateData? GcDbIndexUpdateData = other.GetImpObj();
        GcDbIndexUpdateData? GcDbIndexUpdateData2 = GetImpObj();
        if (ReferenceEquals(GcDbIndexUpdateData, GcDbIndexUpdateData2)) return true;
        if (GcDbIndexUpdateData is null) return false;
        if (GcDbIndexUpdateData2 is null) return false;
        return GcDbIndexUpdateData.getGcIntPtr() == GcDbIndexUpdateData2.getGcIntPtr();
    }

    public override int GetHashCode()
    {
        return GetImpObj()?.getGcIntPtr().GetHashCode() ?? 0;
    }

    internal IndexUpdateData(nint unmanagedPointer, bool autoDelete) : this(new GcDbIndexUpdateData(unmanagedPointer, autoDelete), autoDelete)
    {
    }

    /// <param name="gcImp"></param>
    /// <param name="autoDelete"></param>
    internal IndexUpdateData(GcDbIndexUpdateData gcImp, bool autoDelete)
    {
        m_imp = gcImp;
        AutoDelete = autoDelete;
    }

    internal new GcDbIndexUpdateData GetImpObj()
    {
        return (GcDbIndexUpdateData)m_imp!;
    }
}
