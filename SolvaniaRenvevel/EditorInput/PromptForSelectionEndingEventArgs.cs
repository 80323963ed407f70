// PromptForSelectionEndingEventArgs.cs : declaration of the PromptForSelectionEndingEventArgs class

using System;
using Solvania.Renvevel;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.EditorInput
{
    /// <summary>
    /// Given to handlers when a selection prompt is ending. Add, Remove and RemoveSubEntity forward
    /// each change straight to the selection-set service captured at construction.
    /// </summary>
    public sealed class PromptForSelectionEndingEventArgs : EventArgs
    {
        SelectionSetDelayMarshalled mpSelection;
        GcEdSelectionSetService mpSelSetService;

        internal PromptForSelectionEndingEventArgs(Gcad.PromptStatus returnStatus, int ssgetFlags,
                                                   GcEdSelectionSetService service, GcDbObjectIdArray selectionSet)
        {
            // The raw flag integer from the native call is cast directly to the SelectionFlags
            // enum without validation.
            Flags = (SelectionFlags)ssgetFlags;
            mpSelection = new SelectionSetDelayMarshalled(selectionSet, service, true);
            mpSelSetService = service;
        }

        public void Add(SelectedObject value)
        {
            // The selected object is first turned into its resbuf form, because the service only
            // accepts that format.
            mpSelSetService.add(value.GetResbuf());
        }

        public void AddSubEntity(SelectedSubObject value)
        {
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }

        public void Remove(int index)
        {
            // The index is handed unchanged to the service, which interprets it against its own
            // selection set.
            mpSelSetService.remove(index);
        }

        public void RemoveSubEntity(int entityIndex, int subEntityIndex)
        {
            mpSelSetService.removeSubentity(entityIndex, subEntityIndex);
        }

        public SelectionFlags Flags { get; }

        public SelectionSet Selection
        {
            get { return mpSelection; }
        }
    }

    public delegate void PromptForSelectionEndingEventHandler(object sender, PromptForSelectionEndingEventArgs e);
}
