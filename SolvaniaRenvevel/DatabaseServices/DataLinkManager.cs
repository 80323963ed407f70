/*
 * Wraps a native data link manager. Adding, fetching and removing links by name each fill a native
 * id, which is returned as an ObjectId after Interop.Check raises on a failing status. The
 * parameterless GetDataLink collects every link id into one collection. Instances are created only
 * through the internal constructors.
 */
using System;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.EditorInput;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbDataLinkManager")]
	public sealed class DataLinkManager : RXObject
	{
		public int DataLinkCount
		{
			get
			{
				return GetImpObj().dataLinkCount();
			}
		}
		/// <summary>
		/// Returns the id that the native addDataLink assigns to the added link.
		/// </summary>
		public ObjectId AddDataLink(DataLink dataLink)
		{
			GcDbObjectId linkId = new GcDbObjectId();
			Interop.Check(GetImpObj().addDataLink(dataLink.GetImpObj(), linkId));
			return new ObjectId(linkId);
		}
		public ObjectId GetDataLink(string name)
		{
			GcDbObjectId linkId = new GcDbObjectId();
			Interop.Check(GetImpObj().getDataLink(name, linkId));
			return new ObjectId(linkId);
		}
		public ObjectId RemoveDataLink(string name)
		{
			GcDbObjectId linkId = new GcDbObjectId();
			Interop.Check(GetImpObj().removeDataLink(name, linkId));
			return new ObjectId(linkId);
		}
		/// <summary>
		/// Passes the result's own native array to getDataLink, which fills it in place, so the
		/// returned collection holds the ids.
		/// </summary>
		public ObjectIdCollection GetDataLink()
		{
			ObjectIdCollection result = new ObjectIdCollection();
			GcDbObjectIdArray linkIds = result.GetImpObj();
			GetImpObj().getDataLink(linkIds);
			return result;
		}
		public void RemoveDataLink(ObjectId idDataLink)
		{
			Interop.Check(GetImpObj().removeDataLink(idDataLink.GetImpObj()));
		}

		public void Update(ObjectIdCollection dataIds, UpdateDirection direction, UpdateOption option)
		{
			Interop.Check(GetImpObj().update(dataIds.GetImpObj(), (GcDb.UpdateDirection)direction, (GcDb.UpdateOption)option));
		}
		public void Update(UpdateDirection direction, UpdateOption option)
		{
			Interop.Check(GetImpObj().update((GcDb.UpdateDirection)direction, (GcDb.UpdateOption)option));
		}

		internal DataLinkManager(IntPtr unmanagedPointer, bool autoDelete)
			:this(new GcDbDataLinkManager(unmanagedPointer, autoDelete), autoDelete)
		{
		}
		internal DataLinkManager(GcDbDataLinkManager gcImp, bool autoDelete)
			: base(gcImp, autoDelete)
		{

		}

		internal GcDbDataLinkManager GetImpObj()
		{
			return m_imp as GcDbDataLinkManager;
		}
	}
}
