using System;
using System.Collections;
using Solvania.Renvevel.DatabaseServices;

namespace Solvania.Renvevel.EditorInput
{
    /// <summary>
    /// The objects of a selection, held either fully in managed memory or fetched by index from
    /// the engine's selection service.
    /// </summary>
    public abstract class SelectionSet : IEnumerable, IDisposable
    {
        internal SelectionSet()
        {
        }

        public abstract int Count { get; }

        public abstract SelectedObject this[int index] { get; }

        public abstract ObjectId[] GetObjectIds();

        public abstract IEnumerator GetEnumerator();

        /// <summary>
        /// A set held in managed memory has nothing to release; a set backed by the engine
        /// overrides this.
        /// </summary>
        public virtual void Dispose()
        {
        }

        public static SelectionSet FromObjectIds(ObjectId[] ids)
        {
            return new SelectionSetFullyMarshalled(ids);
        }
    }
}
