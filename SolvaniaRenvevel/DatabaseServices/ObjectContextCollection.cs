/*
 * Wraps a native object context collection; the base is abstract, so ImpObjectContextCollection is
 * the concrete type that actually holds a native collection.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// A named collection of object contexts, as registered with an ObjectContextManager.
    /// </summary>
    [Wrapper("AcDbObjectContextCollection")]
    public abstract class ObjectContextCollection : RXObject
    {
        internal ObjectContextCollection(GcDbObjectContextCollection collection, bool autoDelete)
            : base(collection, autoDelete)
        {
        }

        internal new GcDbObjectContextCollection GetImpObj()
        {
            return m_imp as GcDbObjectContextCollection;
        }
    }

    /// <summary>
    /// Adds nothing beyond a constructor; it exists only so that the abstract
    /// ObjectContextCollection can be instantiated around a native collection.
    /// </summary>
    internal class ImpObjectContextCollection : ObjectContextCollection
    {
        internal ImpObjectContextCollection(GcDbObjectContextCollection collection, bool autoDelete)
            : base(collection, autoDelete)
        {
        }
    }
}
