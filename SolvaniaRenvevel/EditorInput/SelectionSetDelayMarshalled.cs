/*
 * A selection set that copies object ids up front but builds each SelectedObject only when it is
 * indexed. The indexer asks the service for that entry's resbuf list and passes it to
 * SelectedObject.Create, then releases it. The flag chooses whether the service reads the main
 * selection or the sub-selection side.
 */
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.EditorInput;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using System;
using System.Collections;

namespace Solvania.Renvevel.EditorInput
{
    public sealed class SelectionSetDelayMarshalled : SelectionSet
    {
        private GcEdSelectionSetService mSelSetService;
        private ObjectId[] mIds;
        private bool mbIsSubSelectionIndex;

        internal SelectionSetDelayMarshalled(
          GcDbObjectIdArray ids,
          GcEdSelectionSetService pService,
          bool bIsSubSelectionIndex)
        {
            mSelSetService = pService;
            mbIsSubSelectionIndex = bIsSubSelectionIndex;
            mIds = new ObjectId[ids.length()];
            for (int index = 0; index < ids.length(); ++index)
            {
                // Each native id is carried over through its old-style integer form wrapped in an
                // IntPtr.
                IntPtr gcIntPtr = new IntPtr(ids.at(index).asOldId());
                mIds.SetValue(new ObjectId(gcIntPtr), index);
            }
        }

        ~SelectionSetDelayMarshalled() => Cleanup();

        public sealed override IEnumerator GetEnumerator() => new SelectedObjectEnumerator(this);

        public sealed override ObjectId[] GetObjectIds() => mIds;

        public override SelectedObject this[int index]
        {
            get
            {
                GcDbFullSubentPathArray pSubentPaths = new GcDbFullSubentPathArray();
                resbuf resbuf = null;
                // A failed service query returns null instead of throwing.
                if (mSelSetService.ssNameX(mbIsSubSelectionIndex, index, ref resbuf) != Gcad.ErrorStatus.eOk)
                    return null;
                mSelSetService.ssNameSubentities(mbIsSubSelectionIndex, index, pSubentPaths);
                var subSelections = new SelectedSubObject[pSubentPaths.length()];
                SelectedObject selectedObject = SelectedObject.Create(resbuf, subSelections);
                // The native list is released right after Create, which reads values out of it.
                pribemex.gcutRelRb(resbuf);
                return selectedObject;
            }
        }

        public override int Count => mIds.Length;

        public override void Dispose()
        {
            Cleanup();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// After Dispose, Count, GetObjectIds and the indexer no longer have data to use.
        /// </summary>
        private void Cleanup()
        {
            mIds = null;
            mSelSetService = null;
        }
    }
}
