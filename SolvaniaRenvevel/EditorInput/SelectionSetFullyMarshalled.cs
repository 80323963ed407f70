/*
 * A selection set whose SelectedObject entries are all held in memory, built either from bare ids
 * or from existing objects. Indexing, enumeration and Count read the array directly with no
 * service calls.
 */
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.EditorInput;
using Solvania.Renvevel.Geometry;
using System;
using System.Collections;

namespace Solvania.Renvevel.EditorInput
{
    public sealed class SelectionSetFullyMarshalled : SelectionSet
    {
        private SelectedObject[] m_imp;

        /// <summary>
        /// Entries built from bare ids get SelectionMethod.Unavailable and a zero marker.
        /// </summary>
        internal SelectionSetFullyMarshalled(ObjectId[] ids)
        {
            m_imp = new SelectedObject[ids.Length];
            for (int index = 0; index < ids.Length; ++index)
                m_imp[index] = new SelectedObject(ids[index], SelectionMethod.Unavailable, IntPtr.Zero);
        }

        internal SelectionSetFullyMarshalled(SelectedObject[] arrObj)
        {
            // The array is copied but the SelectedObject instances are shared with the caller.
            m_imp = new SelectedObject[arrObj.Length];
            for (int index = 0; index < arrObj.Length; ++index)
                m_imp[index] = arrObj[index];
        }

        public sealed override IEnumerator GetEnumerator() => m_imp.GetEnumerator();

        /// <summary>
        /// Builds a new id array on each call.
        /// </summary>
        public sealed override ObjectId[] GetObjectIds()
        {
            var array = new ObjectId[Count];
            for (int index = 0; index < Count; ++index)
                array[index] = m_imp[index].ObjectId;
            return array;
        }

        public override SelectedObject this[int index] => m_imp[index];

        public sealed override int Count => m_imp.Length;
    }
}
