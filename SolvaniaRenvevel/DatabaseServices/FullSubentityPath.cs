using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// A managed copy of a native full sub-entity path: the object ids from the outermost
    /// container down to the entity, and the sub-entity within it. It stays valid after the
    /// native path is freed.
    /// </summary>
    [Wrapper("AcDbFullSubentPath")]
    public struct FullSubentityPath
    {
        private ObjectId[] m_ids;
        private SubentityId m_subentId;

        public FullSubentityPath(ObjectId[] objectIds, SubentityId subentityId)
        {
            m_ids = objectIds;
            m_subentId = subentityId;
        }

        // Each id is copied into a new native id, so nothing points into the native path.
        private FullSubentityPath(GcDbFullSubentPath path)
        {
            GcDbObjectIdArray ids = path.objectIds();
            m_ids = new ObjectId[ids.length()];
            for (int i = 0; i < m_ids.Length; i++)
                m_ids[i] = new ObjectId(new ObjectId(ids.at(i)));
            m_subentId = new SubentityId(path.subentId());
        }

        internal static FullSubentityPath CopyFromUnmanagedObject(IntPtr path)
        {
            return new FullSubentityPath(new GcDbFullSubentPath(path, false));
        }

        internal static FullSubentityPath[] CopyToManagedArray(GcDbFullSubentPathArray paths)
        {
            FullSubentityPath[] result = new FullSubentityPath[paths.length()];
            for (int i = 0; i < result.Length; i++)
                result[i] = new FullSubentityPath(paths.at(i));
            return result;
        }

        /// <summary>
        /// Writes the ids and the sub-entity into the native path at newPath, which the caller
        /// has allocated.
        /// </summary>
        internal void CopyToUnmanagedObject(IntPtr newPath)
        {
            GcDbFullSubentPath path = new GcDbFullSubentPath(newPath, false);
            GcDbObjectIdArray ids = new GcDbObjectIdArray();
            if (m_ids != null)
                foreach (ObjectId id in m_ids)
                    ids.append(id.GetImpObj());
            path.setObjectIds(ids);
            path.setSubentId(m_subentId.m_imp ?? new GcDbSubentId());
        }
    }
}
