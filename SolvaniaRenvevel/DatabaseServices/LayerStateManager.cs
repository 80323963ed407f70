/*
 * Forwards layer-state operations for a database to that database's native layer-state manager.
 * Most methods call the native method through GetImpObj and turn any status other than eOk into a
 * Runtime.Exception carrying that status. The boolean queries return the native answer directly.
 * Name lists come back as ArrayLists of strings copied out of native string arrays. Layer-state
 * masks convert between the managed and native flag enums by a plain cast.
 */
using Solvania.Renvevel.Runtime;
using System;
using System.Collections;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbLayerStateManager")]
	public sealed class LayerStateManager : RXObject
	{
		/// <summary>
		/// Fetches the database's native manager and wraps it with autoDelete false.
		/// </summary>
		public LayerStateManager(Database database)
			: this(database.GetImpObj().getLayerStateManager(), false)
		{
		}

		public string LastRestoredLayerState
		{
			get
			{
				GcString str = new GcString();
				GcDbObjectId outObjectId = new GcDbObjectId();
				// The native call also fills an object ID, which this property discards; only the
				// name is returned.
				GetImpObj().getLastRestoredLayerState(str, outObjectId);
				return str.kwszPtr();
			}
		}

		public bool CompareLayerStateToDb(string name, ObjectId idVp)
		{
			return GetImpObj().compareLayerStateToDb(name, idVp.GetImpObj());
		}

		public bool HasLayerState(string name)
		{
			return GetImpObj().hasLayerState(name);
		}
		public bool LayerStateHasViewportData(string name)
		{
			return GetImpObj().layerStateHasViewportData(name);
		}
		public LayerStateMasks GetLayerStateMask(string name)
		{
			GcDbLayerStateManager.LayerStateMask mask = new GcDbLayerStateManager.LayerStateMask();
			// The mask is an out value, so its starting value is overwritten; a failing status
			// throws before the cast is reached.
			Gcad.ErrorStatus es = GetImpObj().getLayerStateMask(name, out mask);
			if (es != Gcad.ErrorStatus.eOk) { throw new Runtime.Exception(es); }
			// The cast keeps the flag bits as they are, so the managed and native mask enums have
			// to keep matching values.
			return (LayerStateMasks)mask;
		}

		public ObjectId LayerStatesDictionaryId(bool createIfNotPresent)
		{
			// createIfNotPresent goes to the native call, which decides whether a missing
			// dictionary is created; the returned native ID is wrapped as is.
			return new ObjectId(GetImpObj().layerStatesDictionaryId(createIfNotPresent));
		}

		public ArrayList GetLayerStateLayers(string name, bool bInvert)
		{
			GcStringArray layers = new GcStringArray();
			// bInvert is passed to the native call unchanged; the managed side only copies
			// whichever names come back.
			Gcad.ErrorStatus es = GetImpObj().getLayerStateLayers(layers, name, bInvert);
			if (es != Gcad.ErrorStatus.eOk) { throw new Runtime.Exception(es); }
			// The native length is narrowed to int to size the list and bound the loop, and each
			// element is copied into a managed string with kwszPtr. Example: three native names
			// give a list with Count 3, in the same order.
			int layerCount = (int)layers.length();
			ArrayList layersList = new ArrayList(layerCount);
			for (int i = 0; i < layerCount; i++)
			{
				layersList.Add(layers.at(i).kwszPtr());
			}
			return layersList;
		}

		public ArrayList GetLayerStateNames(bool bIncludeHidden, bool bIncludeXref)
		{
			GcStringArray layerstates = new GcStringArray();
			// The two flags go to the native query, which applies the hidden and xref filtering;
			// an empty native array yields an empty list.
			Gcad.ErrorStatus es = GetImpObj().getLayerStateNames(layerstates, bIncludeHidden, bIncludeXref);
			if (es != Gcad.ErrorStatus.eOk) { throw new Runtime.Exception(es); }
			int layerStateCount = (int)layerstates.length();
			ArrayList layersList = new ArrayList(layerStateCount);
			for (int i = 0; i < layerStateCount; i++)
			{
				layersList.Add(layerstates.at(i).kwszPtr());
			}
			return layersList;
		}

		public string GetLayerStateDescription(string name)
		{
			Gcad.ErrorStatus es = GetImpObj().getLayerStateDescription(name, out string description);
			if (es != Gcad.ErrorStatus.eOk) { throw new Runtime.Exception(es); }
			return description;
		}

		public void DeleteLayerState(string name)
		{
			Gcad.ErrorStatus es = GetImpObj().deleteLayerState(name);
			if (es != Gcad.ErrorStatus.eOk) { throw new Runtime.Exception(es); }
		}

		public void ExportLayerState(string nameToExport, string fileName)
		{
			Gcad.ErrorStatus es = GetImpObj().exportLayerState(nameToExport, fileName);
			if (es != Gcad.ErrorStatus.eOk) { throw new Runtime.Exception(es); }
		}

		public void ImportLayerState(string fileName)
		{
			Gcad.ErrorStatus es = GetImpObj().importLayerState(fileName);
			if (es != Gcad.ErrorStatus.eOk) { throw new Runtime.Exception(es); }
		}

		public void ImportLayerStateFromDb(string name, Database database)
		{
			Gcad.ErrorStatus es = GetImpObj().importLayerStateFromDb(name, database.GetImpObj());
			if (es != Gcad.ErrorStatus.eOk) { throw new Runtime.Exception(es); }
		}

		public void RenameLayerState(string name, string newName)
		{
			Gcad.ErrorStatus es = GetImpObj().renameLayerState(name, newName);
			if (es != Gcad.ErrorStatus.eOk) { throw new Runtime.Exception(es); }
		}

		public void RestoreLayerState(string name, ObjectId id, int undefinedLayerStatePolicy, LayerStateMasks clientMask)
		{
			// The managed mask is cast to the native enum and passed by ref. The native call may
			// change this local copy, but the change does not reach the caller.
			GcDbLayerStateManager.LayerStateMask mask = (GcDbLayerStateManager.LayerStateMask)clientMask;
			Gcad.ErrorStatus es = GetImpObj().restoreLayerState(name, id.GetImpObj(), undefinedLayerStatePolicy, ref mask);
			if (es != Gcad.ErrorStatus.eOk) { throw new Runtime.Exception(es); }
		}

		public void SaveLayerState(string name, LayerStateMasks mask, ObjectId id)
		{
			Gcad.ErrorStatus es = GetImpObj().saveLayerState(name, (GcDbLayerStateManager.LayerStateMask)mask, id.GetImpObj());
			if (es != Gcad.ErrorStatus.eOk) { throw new Runtime.Exception(es); }
		}

		public void SetLayerStateDescription(string name, string description)
		{
			Gcad.ErrorStatus es = GetImpObj().setLayerStateDescription(name, description);
			if (es != Gcad.ErrorStatus.eOk) { throw new Runtime.Exception(es); }
		}

		public void SetLayerStateMask(string name, LayerStateMasks mask)
		{
			Gcad.ErrorStatus es = GetImpObj().setLayerStateMask(name, (GcDbLayerStateManager.LayerStateMask)mask);
			if (es != Gcad.ErrorStatus.eOk) { throw new Runtime.Exception(es); }
		}

		internal LayerStateManager(IntPtr unmanagedPointer, bool autoDelete)
		: this(new GcDbLayerStateManager(unmanagedPointer, autoDelete), autoDelete)
		{
		}

		internal LayerStateManager(GcDbLayerStateManager gcImp, bool autoDelete)
			: base((GcRxObject)gcImp, autoDelete)
		{
		}

		internal GcDbLayerStateManager GetImpObj()
		{
			// Returns null when m_imp holds any other type.
			return m_imp as GcDbLayerStateManager;
		}
	}
}
