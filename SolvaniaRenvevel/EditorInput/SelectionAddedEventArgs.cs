/*
 * Carries a selection-added event: the current selection and the newly added objects are wrapped
 * as delay-marshalled sets over native id arrays. Add, Remove, RemoveSubEntity and Highlight
 * forward to the native selection-set service. Dispose and the finalizer only drop the reference
 * to that service.
 */
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.EditorInput;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.EditorInput
{
    public sealed class SelectionAddedEventArgs : EventArgs, IDisposable
    {
        private SelectionSetDelayMarshalled mAddedObjects;
        private SelectionSetDelayMarshalled mSelection;
        private SelectionFlags mFlags;
        private GcEdSelectionSetService mSelSetService;

        internal SelectionAddedEventArgs(
          int ssgetFlags,
          GcEdSelectionSetService service,
          GcDbObjectIdArray selectionSet,
          GcDbObjectIdArray subSelectionSet)
        {
            mFlags = (SelectionFlags)ssgetFlags;
            // A null id array leaves the matching set null, so Selection or AddedObjects can
            // return null.
            if (selectionSet != null)
                mSelection = new SelectionSetDelayMarshalled(selectionSet, service, false);
            if (subSelectionSet != null)
                mAddedObjects = new SelectionSetDelayMarshalled(subSelectionSet, service, true);
            mSelSetService = service;
        }

        ~SelectionAddedEventArgs() => Cleanup();

        /// <summary>
        /// GetResbuf is virtual, so the list follows the layout of the object's runtime subclass.
        /// </summary>
        public void Add(SelectedObject value) => mSelSetService.add(value.GetResbuf());

        /// <summary>
        /// Always throws NotImplementedYet.
        /// </summary>
        public void AddSubEntity(SelectedSubObject value) => throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);

        public void Remove(int index) => mSelSetService.remove(index);

        public void RemoveSubEntity(int entityIndex, int subEntityIndex) => mSelSetService.removeSubentity(entityIndex, subEntityIndex);

        public void Highlight(int subSelectionIndex, FullSubentityPath path)
        {
            // The managed path is copied into a temporary native path, which is disposed once
            // highlight returns.
            var gcDbFullSubentPath = new GcDbFullSubentPath();
            Marshaler.CopyToUnmanagedFullSubentityPath(path, gcDbFullSubentPath.getGcIntPtr());
            mSelSetService.highlight(subSelectionIndex, gcDbFullSubentPath);
            gcDbFullSubentPath.Dispose();
        }

        public SelectionSet AddedObjects => mAddedObjects;

        public SelectionSet Selection => mSelection;

        public SelectionFlags Flags => mFlags;

        public void Dispose()
        {
            Cleanup();
            GC.SuppressFinalize(this);
        }

        private void Cleanup() => mSelSetService = null;
    }

    public delegate void SelectionAddedEventHandler(object sender, SelectionAddedEventArgs e);
}
