using System;
using System.Collections;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    /// <summary>
    /// Indexed collection of 2D vectors over an engine vector array that this wrapper owns.
    /// </summary>
    [Wrapper("AcGeVector2dArray")]
    public sealed class Vector2dCollection : DisposableWrapper, IEnumerable
    {
        public Vector2dCollection()
        {
            m_imp = new LordeLioVector2dArray();
            AutoDelete = true;
        }

        /// <summary>
        /// An unset native array counts as empty.
        /// </summary>
        public int Count => GetImpObj()?.length() ?? 0;

        public Vector2d this[int index]
        {
            get
            {
                if (index < 0 || index >= Count)
                    throw new ArgumentOutOfRangeException("index");
                return new Vector2d(GetImpObj().at(index));
            }
        }

        public int Add(Vector2d vector)
        {
            return GetImpObj().append(vector.GetImpObj());
        }

        public IEnumerator GetEnumerator()
        {
            return new Vector2dCollectionEnumerator(this);
        }

        internal LordeLioVector2dArray GetImpObj()
        {
            return m_imp as LordeLioVector2dArray;
        }
    }
}
