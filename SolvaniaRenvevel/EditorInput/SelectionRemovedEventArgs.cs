/*
 * Carries a selection-removed event: the current selection and the removed objects are wrapped as
 * delay-marshalled sets over native id arrays. Remove and RemoveSubentity forward to the native
 * selection-set service. Dispose or finalization clears that service reference.
 */
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.EditorInput;
using Solvania.Renvevel.Geometry;
using System;

namespace Solvania.Renvevel.EditorInput
{
    public sealed class SelectionRemovedEventArgs : EventArgs, IDisposable
    {
        private SelectionSetDelayMarshalled mSelection;
        private SelectionSetDelayMarshalled mRemovedObjects;
        private GcEdSelectionSetService mSelSetService;

        internal SelectionRemovedEventArgs(
          int ssgetFlags,
          GcEdSelectionSetService service,
          GcDbObjectIdArray selectionSet,
          GcDbObjectIdArray subSelectionSet)
        {
            Flags = (SelectionFlags)ssgetFlags;
            // A null id array leaves the matching set null, so Selection or RemovedObjects can
            // return null.
            if (selectionSet != null)
                mSelection = new SelectionSetDelayMarshalled(selectionSet, service, false);
            if (subSelectionSet != null)
                mRemovedObjects = new SelectionSetDelayMarshalled(subSelectionSet, service, true);
            mSelSetService = service;
        }

        public SelectionFlags Flags { get; }

        public SelectionSet RemovedObjects => mRemovedObjects;

        public SelectionSet Selection => mSelection;

        ~SelectionRemovedEventArgs() => Cleanup();

        /// <summary>
        /// The null-conditional call makes Remove do nothing once Dispose has cleared the service.
        /// </summary>
        public void Remove(int index) => mSelSetService?.remove(index);

        public void RemoveSubentity(int index, int subentityIndex) => mSelSetService?.removeSubentity(index, subentityIndex);

        public void Dispose()
        {
            Cleanup();
            GC.SuppressFinalize(this);
        }

        private void Cleanup() => mSelSetService = null;
    }

    public delegate void SelectionRemovedEventHandler(object sender, SelectionRemovedEventArgs e);
}
