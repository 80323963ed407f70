/*
 * Forwards native layout-manager notifications to a managed LayoutManager. The constructor creates
 * a GmAdapter that this wrapper owns and registers one delegate per notification kind on it. Each
 * handler turns native name pointers into strings and native ids into ObjectId values, then calls
 * the matching Fire method on m_LM with a LayoutEventArgs, LayoutCopiedEventArgs,
 * LayoutRenamedEventArgs or PlotStyleTableChangedEventArgs. While m_LM is null, notifications are
 * converted and then dropped. DeleteUnmanagedObject clears m_LM first, so later notifications go
 * nowhere, and then disposes the adapter only when this wrapper owns it.
 */
using System;
using Solvania.Renvevel.Runtime;
using GmAdapter = GcLayoutManagerReactorAdapter;

namespace Solvania.Renvevel.DatabaseServices {
	/// <summary>
	/// Summary description for LayoutManagerReactorImpl.
	/// </summary>
	internal class LayoutManagerReactorImpl : DisposableWrapper {
		//--- member variables
		internal LayoutManager m_LM;	//user land object
		internal long flags;

		/// <summary>
		/// Constructor for LayoutManagerReactorImpl.
		/// </summary>
		public LayoutManagerReactorImpl() : base(new GmAdapter(), true) {
			// The adapter passed to the base constructor is read back through m_imp, so every
			// registration below is made on that same owned instance.
			GmAdapter adapter = GetImpObj();
			// Each registration gives the adapter a new delegate bound to one of this instance's
			// handlers. The delegate type follows the native signature: the status kind passes a
			// name and an id, rename passes old name, new name and id, copied passes four
			// pointers, and reorder and refresh pass nothing.
			adapter.layoutCreatedCallback(
						new pribemex.GcLayoutManagerReactorAdapter_LayoutStatusDelegate(LayoutCreated));
			adapter.layoutToBeRemovedCallback(
						new pribemex.GcLayoutManagerReactorAdapter_LayoutStatusDelegate(LayoutToBeRemoved));
			adapter.layoutRemovedCallback(
						new pribemex.GcLayoutManagerReactorAdapter_LayoutStatusDelegate(LayoutRemoved));
			adapter.abortLayoutRemovedCallback(
						new pribemex.GcLayoutManagerReactorAdapter_LayoutStatusDelegate(AbortLayoutRemoved));
			adapter.layoutToBeCopiedCallback(
						new pribemex.GcLayoutManagerReactorAdapter_LayoutStatusDelegate(LayoutToBeCopied));
			// Copy completion is the only notification that uses the four-pointer delegate,
			// carrying both the source and the new layout.
			adapter.layoutCopiedCallback(
						new pribemex.GcLayoutManagerReactorAdapter_LayoutCopiedDelegate(LayoutCopied));
			adapter.abortLayoutCopiedCallback(
						new pribemex.GcLayoutManagerReactorAdapter_LayoutStatusDelegate(AbortLayoutCopied));
			// The three rename notifications share the delegate that passes two name pointers
			// ahead of the id.
			adapter.layoutToBeRenamedCallback(
						new pribemex.GcLayoutManagerReactorAdapter_LayoutRenameStatusDelegate(LayoutToBeRenamed));
			adapter.layoutRenamedCallback(
						new pribemex.GcLayoutManagerReactorAdapter_LayoutRenameStatusDelegate(LayoutRenamed));
			adapter.abortLayoutRenameCallback(
						new pribemex.GcLayoutManagerReactorAdapter_LayoutRenameStatusDelegate(AbortLayoutRename));
			adapter.layoutSwitchedCallback(
						new pribemex.GcLayoutManagerReactorAdapter_LayoutStatusDelegate(LayoutSwitched));
			adapter.plotStyleTableChangedCallback(
						new pribemex.GcLayoutManagerReactorAdapter_LayoutStatusDelegate(PlotStyleTableChanged));
			// Reorder and tab refresh carry no native data, so their delegates are parameterless.
			adapter.layoutsReorderedCallback(
						new pribemex.GcLayoutManagerReactorAdapter_LayoutsReorderedDelegate(LayoutsReordered));
			adapter.refreshLayoutTabsCallback(
						new pribemex.GcLayoutManagerReactorAdapter_RefreshLayoutTabsDelegate(RefreshLayoutTabs));
		}

		/// <summary>
		/// Handles layout creation. The name pointer and the id are converted before the null
		/// check, so the native data is read even when nobody is listening.
		/// </summary>
		internal void LayoutCreated(
			IntPtr newLayoutName,
			IntPtr layoutId) {
			string newLayName = pribemex.ConvertGCHARToString(newLayoutName);
			ObjectId layId = new ObjectId(new GcDbObjectId(layoutId, true));
			// This null check lets a notification that arrives before m_LM is assigned, or after
			// DeleteUnmanagedObject cleared it, be dropped without error.
			if (m_LM != null)
				m_LM.FireLayoutCreated(new LayoutEventArgs(layId, newLayName));
		}

		/// <summary>
		/// Announces that a layout is about to be removed. It uses the same conversion pattern as
		/// LayoutCreated and passes the name and id that the adapter supplies.
		/// </summary>
		internal void LayoutToBeRemoved(
			IntPtr layoutName,
			IntPtr layoutId) {
			string layName = pribemex.ConvertGCHARToString(layoutName);
			ObjectId layId = new ObjectId(new GcDbObjectId(layoutId, true));
			if (m_LM != null)
				m_LM.FireLayoutToBeRemoved(new LayoutEventArgs(layId, layName));
		}

		internal void LayoutRemoved(
			IntPtr layoutName,
			IntPtr layoutId) {
			string layName = pribemex.ConvertGCHARToString(layoutName);
			ObjectId layId = new ObjectId(new GcDbObjectId(layoutId, true));
			if (m_LM != null)
				m_LM.FireLayoutRemoved(new LayoutEventArgs(layId, layName));
		}

		internal void AbortLayoutRemoved(
			IntPtr layoutName,
			IntPtr layoutId) {
			string layName = pribemex.ConvertGCHARToString(layoutName);
			ObjectId layId = new ObjectId(new GcDbObjectId(layoutId, true));
			if (m_LM != null)
				m_LM.FireAbortLayoutRemoved(new LayoutEventArgs(layId, layName));
		}

		/// <summary>
		/// The only id available here is the source layout's, so the event args carry the source
		/// name and the source id.
		/// </summary>
		internal void LayoutToBeCopied(
			IntPtr layoutName,
			IntPtr oldLayoutId) {
			string layName = pribemex.ConvertGCHARToString(layoutName);
			ObjectId layId = new ObjectId(new GcDbObjectId(oldLayoutId, true));
			if (m_LM != null)
				m_LM.FireLayoutToBeCopied(new LayoutEventArgs(layId, layName));
		}

		/// <summary>
		/// Native argument order is name, id, name, id. LayoutCopiedEventArgs takes both ids first
		/// and then both names, so the order is rearranged here.
		/// </summary>
		internal void LayoutCopied(
			IntPtr oldLayoutName,
			IntPtr oldLayoutId,
			IntPtr newLayoutname,
			IntPtr newLayoutId ){
			string oldLayName = pribemex.ConvertGCHARToString(oldLayoutName);
			string newLayName = pribemex.ConvertGCHARToString(newLayoutname);
			ObjectId oldLayId = new ObjectId(new GcDbObjectId(oldLayoutId, true));
			ObjectId newLayId = new ObjectId(new GcDbObjectId(newLayoutId, true));
			if (m_LM != null)
				m_LM.FireLayoutCopied(
					new LayoutCopiedEventArgs(oldLayId, newLayId, 
					oldLayName, newLayName));
		}

		internal void AbortLayoutCopied(
			IntPtr layoutName,
			IntPtr layoutId) {
			string layName = pribemex.ConvertGCHARToString(layoutName);
			ObjectId layId = new ObjectId(new GcDbObjectId(layoutId, true));
			if (m_LM != null)
				m_LM.FireAbortLayoutCopied(new LayoutEventArgs(layId, layName));
		}

		/// <summary>
		/// Native order is old name, new name, id. LayoutRenamedEventArgs takes the id first, then
		/// the old name and the new name. The same mapping is used by LayoutRenamed and
		/// AbortLayoutRename below.
		/// </summary>
		internal void LayoutToBeRenamed(
			IntPtr oldNamePtr,
			IntPtr newNamePtr,
			IntPtr layoutId) {
			string oldName = pribemex.ConvertGCHARToString(oldNamePtr);
			string newName = pribemex.ConvertGCHARToString(newNamePtr);
			ObjectId layId = new ObjectId(new GcDbObjectId(layoutId, true));
			if (m_LM != null)
				m_LM.FireLayoutToBeRenamed(
					new LayoutRenamedEventArgs(layId, oldName, newName));
		}

		internal void LayoutRenamed(
			IntPtr oldNamePtr,
			IntPtr newNamePtr,
			IntPtr layoutId) {
			string oldName = pribemex.ConvertGCHARToString(oldNamePtr);
			string newName = pribemex.ConvertGCHARToString(newNamePtr);
			ObjectId layId = new ObjectId(new GcDbObjectId(layoutId, true));
			if (m_LM != null)
				m_LM.FireLayoutRenamed(
					new LayoutRenamedEventArgs(layId, oldName, newName));
		}

		internal void AbortLayoutRename(
			IntPtr oldNamePtr,
			IntPtr newNamePtr,
			IntPtr layoutId) {
			string oldName = pribemex.ConvertGCHARToString(oldNamePtr);
			string newName = pribemex.ConvertGCHARToString(newNamePtr);
			ObjectId layId = new ObjectId(new GcDbObjectId(layoutId, true));
			if (m_LM != null)
				m_LM.FireAbortLayoutRename(
					new LayoutRenamedEventArgs(layId, oldName, newName));
		}

		/// <summary>
		/// Reports the layout that became current, passing its name and id.
		/// </summary>
		internal void LayoutSwitched(
			IntPtr newLayoutname,
			IntPtr newLayoutId) {
			string newLayName = pribemex.ConvertGCHARToString(newLayoutname);
			ObjectId layId = new ObjectId(new GcDbObjectId(newLayoutId, true));
			if (m_LM != null)
				m_LM.FireLayoutSwitched(new LayoutEventArgs(layId, newLayName));
		}

		/// <summary>
		/// Here the string is the new plot style table name, not a layout name. It is paired with
		/// the id of the layout whose table changed.
		/// </summary>
		internal void PlotStyleTableChanged(
			IntPtr newTableName,
			IntPtr layoutId ) {
			string tableName = pribemex.ConvertGCHARToString(newTableName);
			ObjectId layId = new ObjectId(new GcDbObjectId(layoutId, true));
			if (m_LM != null)
				m_LM.FirePlotStyleTableChanged(
					new PlotStyleTableChangedEventArgs(layId, tableName));
		}

		internal void LayoutsReordered() {
			if (m_LM != null)
				m_LM.FireLayoutsReordered();
		}

		/// <summary>
		/// The refresh-tabs notification is raised on the manager as FireLayoutsRefresh.
		/// </summary>
		internal void RefreshLayoutTabs() {
			if (m_LM != null)
				m_LM.FireLayoutsRefresh();
		}

		/// <summary>
		/// Method to override the default DeleteUnmanagedObject
		/// functionality.
		/// </summary>
		protected override void DeleteUnmanagedObject() {
			// The managed manager is released before any early return, so events stop reaching it
			// even when no native adapter exists.
			m_LM = null;

			if (m_imp == null)
				return;

			// Only an owning wrapper disposes the adapter. The public constructor passes true, so
			// an instance built that way owns its adapter.
			if (this.AutoDelete) {
				// The IsDisposed check keeps a second cleanup from disposing the adapter twice.
				if (!IsDisposed) {
					GmAdapter temp = GetImpObj();

					if (temp != null)
						temp.Dispose();
				}
			}
		}

		/// <summary>
		/// The as-cast yields null when m_imp is missing or is not a GmAdapter, which is why
		/// DeleteUnmanagedObject checks for null.
		/// </summary>
		internal GmAdapter GetImpObj() {
			return m_imp as GmAdapter;
		}
	}
}
