using System;
using System.Collections;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    /// <summary>
    /// Indexed collection of 3D vectors over an engine vector array that this wrapper owns.
    /// </summary>
    [Wrapper("AcGeVector3dArray")]
    public sealed class Vector3dCollection : DisposableWrapper, IEnumerable
    {
        public Vector3dCollection()
        {
            m_imp = new LordeLioVector3dArray();
            AutoDelete = true;
        }

        /// <summary>
        /// An unset native array counts as empty.
        /// </summary>
        public int Count => GetImpObj()?.length() ?? 0;

        public Vector3d this[int index]
        {
            get
            {
                if (index < 0 || index >= Count)
                    throw new ArgumentOutOfRangeException("index");
                return new Vector3d(GetImpObj().at(index));
            }
        }

        public int Add(Vector3d vector)
        {
            return GetImpObj().append(vector.GetImpObj());
        }

        public IEnumerator GetEnumerator()
        {
            return new Vector3dCollectionEnumerator(this);
        }

        internal LordeLioVector3dArray GetImpObj()
        {
            return m_imp as LordeLioVector3dArray;
        }
    }
}
