/*
 * Wraps a native filtered block iterator in a disposable managed object. Each member fetches the
 * native object through GetImpObj and forwards the call, turning native ids into ObjectId values
 * on the way out. Ownership rides on the AutoDelete flag stored in the native wrapper, which
 * DeleteUnmanagedObject reads to decide whether to free it. Equality and hashing both key on the
 * native pointer, so two wrappers around one pointer compare equal.
 */
using Solvania.Renvevel.Runtime;
namespace Solvania.Renvevel.DatabaseServices.Filters;

[Wrapper("AcDbFilteredBlockIterator")]
public sealed class FilteredBlockIterator : DisposableWrapper
{
    public bool BuffersForComposition
    {
        get
        {
            return GetImpObj().buffersForComposition();
        }
    }

    public ObjectId Id
    {
        get
        {
            return new ObjectId(GetImpObj().id());
        }
    }

    public ObjectId Next
    {
        get
        {
            return new ObjectId(GetImpObj().next());
        }
    }

    public double EstimatedHitFraction
    {
        get
        {
            return GetImpObj().estimatedHitFraction();
        }
    }

    public bool Accepts(ObjectId id)
    {
        // The native call reports a status and writes the answer to an out value; the status goes
        // to Interop.Check before ret is returned.
        Interop.Check((int)GetImpObj().accepts(id.GetImpObj(), out bool ret));
        return ret;
    }

    public void AddToBuffer(ObjectId id)
    {
        GetImpObj().addToBuffer(id.GetImpObj());
    }

    public void Seek(ObjectId id)
    {
        GetImpObj().seek(id.GetImpObj());
    }

    public void Start()
    {
        GetImpObj().start();
    }


    public bool AutoDelete
    {
        get { return GetImpObj()?.getIsCMemOwn() ?? false; }
        internal set { GetImpObj()?.setIsCMemOwn(value); }
    }

    /// <summary>
    /// A missing wrapper counts as disposed, the same as a zero pointer.
    /// </summary>
    public bool IsDisposed => (GetImpObj()?.getGcIntPtr() ?? nint.Zero) == nint.Zero;

    public nint UnmanagedObject => GetImpObj()?.getGcIntPtr() ?? nint.Zero;

    protected override void DeleteUnmanagedObject()
    {
        if (m_imp == null) return;
        // Frees the native object only when this wrapper owns it and its pointer is still nonzero,
        // so a borrowed iterator is left alone.
        if (AutoDelete && !IsDisposed) GetImpObj()?.Dispose();
    }

    internal override void Attach(nint unmanagedPointer, bool autoDelete)
    {
        m_imp = new GcDbFilteredBlockIterator(unmanagedPointer, autoDelete);
        AutoDelete = autoDelete;
    }

    public override bool Equals(object? obj)
    {
        FilteredBlockIterator? other = obj as FilteredBlockIterator;
        if (other == null) return false;
        if (ReferenceEquals(this, other)) return true;
        GcDbFilteredBlockIterator? GcDbFilteredBlockIterator = other.GetImpObj();
        GcDbFilteredBlockIterator? GcDbFilteredBlockIterator2 = GetImpObj();
        // This also covers both sides lacking a wrapper, since two nulls are reference-equal.
        if (ReferenceEquals(GcDbFilteredBlockIterator, GcDbFilteredBlockIterator2)) return true;
        if (GcDbFilteredBlockIterator is null) return false;
        if (GcDbFilteredBlockIterator2 is null) return false;
        return GcDbFilteredBlockIterator.getGcIntPtr() == GcDbFilteredBlockIterator2.getGcIntPtr();
    }

    public override int GetHashCode()
    {
        // Hashes the same pointer that Equals compares, so equal wrappers share a hash; a missing
        // wrapper hashes to 0.
        return GetImpObj()?.getGcIntPtr().GetHashCode() ?? 0;
    }

    internal FilteredBlockIterator(nint unmanagedPointer, bool autoDelete) : this(new GcDbFilteredBlockIterator(unmanagedPointer, autoDelete), autoDelete)
    {
    }

    /// <param name="gcImp"></param>
    /// <param name="autoDelete"></param>
    internal FilteredBlockIterator(GcDbFilteredBlockIterator gcImp, bool autoDelete)
    {
        m_imp = gcImp;
        AutoDelete = autoDelete;
    }

    internal new GcDbFilteredBlockIterator GetImpObj()
    {
        return (GcDbFilteredBlockIterator)m_imp!;
    }
}
