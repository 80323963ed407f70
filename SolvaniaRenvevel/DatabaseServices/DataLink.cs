/*
 * Wraps a native data link object. Each property and method forwards to the GcDbDataLink returned
 * by GetImpObj, casting managed enums to their GcDb counterparts. Calls that return a status go
 * through Interop.Check and throw on failure. GetUpdateStatus differs: it returns the status to
 * the caller. Source file names come back from a native string array.
 */
using System;
using System.Collections;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.EditorInput;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbDataLink")]
	public sealed class DataLink : DBObject
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public DataLink()
			: this(new GcDbDataLink(), true)
		{
		}
		public bool IsValid
		{
			get { return GetImpObj().isValid(); }
		}
		public DataLinkOption DataLinkOption
		{
			get
			{
				return (DataLinkOption)GetImpObj().option();
			}
			set
			{
				GetImpObj().setOption((GcDb.DataLinkOption)value);
			}
		}
		public int UpdateOption
		{
			get
			{
				return GetImpObj().updateOption();
			}
			set { GetImpObj().setUpdateOption(value); }
		}
		public string ConnectionString
		{
			get { return GetImpObj().connectionString(); }
			set { GetImpObj().setConnectionString(value); }
		}
		public string DataAdapterId
		{
			get { return GetImpObj().dataAdapterId(); }
			set { GetImpObj().setDataAdapterId(value); }
		}
		public string Description
		{
			get { return GetImpObj().description(); }
			set { GetImpObj().setDescription(value); }
		}
		public string Name
		{
			get { return GetImpObj().name().kwszPtr(); }
			set { GetImpObj().setName(value); }
		}
		public string ToolTip
		{
			get { return GetImpObj().getToolTip().kwszPtr(); }
			set { GetImpObj().setToolTip(value); }
		}

		/// <summary>
		/// The native call fills objectIds, which is then wrapped in an ObjectIdCollection.
		/// </summary>
		public ObjectIdCollection GetTargets()
		{
			GcDbObjectIdArray objectIds = new GcDbObjectIdArray();
			GetImpObj().getTargets(objectIds);
			return new ObjectIdCollection(objectIds, true);
		}
		/// <summary>
		/// The out values are set to defaults first: direction 0, DateTime.MinValue and null. They
		/// stay that way when the adapter reports a status other than OK, which is returned without
		/// throwing.
		/// </summary>
		public ErrorStatus GetUpdateStatus(out UpdateDirection dir, out DateTime time, out string? errMessage)
		{
			dir = 0;
			time = DateTime.MinValue;
			errMessage = null;
			GcDb.UpdateDirection nDir = 0;
			GcDbDate gcDate = new GcDbDate();
			GcString errMsg = new GcString();
			ErrorStatus es = (ErrorStatus)GcCxxAdapter.dataLinkGetUpdateStatus(GetImpObj(), ref nDir, gcDate, errMsg);
			if (es != ErrorStatus.OK)
			{
				return es;
			}
			dir = (UpdateDirection)nDir;
			// Builds the time from the native year through second parts, so any sub-second part is
			// dropped, and a part that DateTime rejects throws ArgumentOutOfRangeException.
			time = new DateTime((int)gcDate.year(), (int)gcDate.month(), (int)gcDate.day(), (int)gcDate.hour(), (int)gcDate.minute(), (int)gcDate.second());
			errMessage = errMsg.kwszPtr();
			return ErrorStatus.OK;
		}
		/// <summary>
		/// Only non-null, non-empty names are kept, so the list can be shorter than the native
		/// array. The do-while is guarded by nLength &gt; 0, so an empty array gives an empty list.
		/// </summary>
		public ArrayList GetSourceFiles(DataLinkGetSourceContext nContext)
		{
			ArrayList ret = new ArrayList();
			GcStringArray stringArray = new GcStringArray();
			GetImpObj().getSourceFiles((GcDb.DataLinkGetSourceContext)nContext, stringArray);
			int nLength = stringArray.length();
			if (nLength > 0)
			{
				int i = 0;
				do
				{
					string source = stringArray.at(i).kwszPtr();
					if (source != null && source.Length > 0)
					{
						ret.Add(source);
					}
					i++;
				}
				while (i < nLength);
			}
			return ret;
		}
		public void RepathSourceFiles(string sBasePath, PathOption nOption)
		{
			Interop.Check(GetImpObj().repathSourceFiles(sBasePath, (GcDb.PathOption)nOption));
		}
		public void Update(UpdateDirection dir, UpdateOption option)
		{
			Interop.Check(GetImpObj().update((GcDb.UpdateDirection)dir, (GcDb.UpdateOption)option));
		}

		/// <summary>
		/// Wraps an existing native pointer; the same autoDelete flag goes both to the native
		/// wrapper and to the base class.
		/// </summary>
		protected internal DataLink(IntPtr unmanagedPointer, bool autoDelete)
			:this(new GcDbDataLink(unmanagedPointer, autoDelete), autoDelete)
		{
		}
		internal DataLink(GcDbDataLink gcImp, bool autoDelete)
			: base(gcImp, autoDelete)
		{

		}

		internal GcDbDataLink GetImpObj()
		{
			return m_imp as GcDbDataLink;
		}
	}
}
