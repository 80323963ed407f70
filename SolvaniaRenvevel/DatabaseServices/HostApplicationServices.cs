/*
 * Exposes the native host-application services to managed code as an abstract wrapper whose
 * members mostly forward to a native adapter obtained from GetImpObj. Current builds one shared
 * instance from the native services pointer the first time it succeeds and caches it in a static
 * field. WorkingDatabase instead goes to the native services directly on every access. String
 * members fall back to an empty string and boolean members to false when the wrapped object is not
 * a native services instance. ImpHostApplicationServices supplies FindFile by calling the native
 * findFile and returning its output string.
 */
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Colors;
using System;
using System.IO;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbHostApplicationServices")]
	public abstract class HostApplicationServices : RXObject
	{
		/// <summary>
		/// Cached instance returned by Current; it stays null until the first successful lookup or
		/// an explicit assignment through the setter.
		/// </summary>
		static HostApplicationServices g_pHostApp = null;

		internal HostApplicationServices(GcDbHostApplicationServices services)
			: base(services, false)
		{
		}

		public static HostApplicationServices Current
		{
			get
			{
				// The lookup runs only while the cache is empty. A null native service or a zero
				// pointer returns null without caching anything, so a later call tries again.
				if (g_pHostApp == null)
				{
					GcDbHostApplicationServices gcService = pribemex.gcdbHostApplicationServices();
					IntPtr ptr = (gcService == null) ? IntPtr.Zero : gcService.getGcIntPtr();
					if (ptr == IntPtr.Zero)
						return null;
					// RXObject.Create builds the managed wrapper for the pointer; the as-cast
					// leaves the cache null if the result is not a HostApplicationServices.
					g_pHostApp = RXObject.Create(ptr, false) as HostApplicationServices;
				}
				return g_pHostApp;
			}
			set
			{
				g_pHostApp = value;
			}
		}

		public static Database WorkingDatabase
		{
			get
			{
				// Each read builds a new Database wrapper, so two reads give distinct managed
				// objects for the same native working database.
				return new Database(pribemex.gcdbHostApplicationServices().workingDatabase(), false);
			}
			set
			{
				Database db = value;
				// A null value, or one with no native object, is ignored and the working database
				// stays unchanged.
				if (db != null && db.GetImpObj() != null)
				{
					pribemex.gcdbHostApplicationServices().setWorkingDatabase(db.GetImpObj());
				}
			}
		}

		public virtual ModelerFlavor ModelerFlavor
		{
			get
			{
				return ModelerFlavor.Full;
			}
		}

		public virtual string AllUsersRootFolder
		{
			get
			{
				return string.Empty;
			}
		}

		public virtual string AlternateFontName
		{
			get
			{
				return GetImpObj()?.getAlternateFontName() ?? string.Empty;
			}
		}

		public virtual string ColorBookLocation
		{
			get
			{
				return string.Empty;
			}
		}

		public virtual string CompanyName
		{
			get
			{
				return GetImpObj()?.companyName() ?? string.Empty;
			}
		}

		public virtual string FontMapFileName
		{
			get
			{
				return GetImpObj()?.getFontMapFileName() ?? string.Empty;
			}
		}

		public virtual string LocalRootFolder
		{
			get
			{
				// The native getter fills an out string, so the missing-object case has to be
				// checked first instead of chained with the null-conditional operator.
				if (GetImpObj() == null)
				{
					return string.Empty;
				}

				GetImpObj().getLocalRootFolder(out string s);
				return s;
			}
		}

		public virtual string Product
		{
			get
			{
				return GetImpObj()?.product() ?? string.Empty;
			}
		}

		public virtual string Program
		{
			get
			{
				return GetImpObj()?.program() ?? string.Empty;
			}
		}

		public virtual string releaseMarketVersion
		{
			get
			{
				return string.Empty;
			}
		}

		public virtual string RoamableRootFolder
		{
			get
			{
				if (GetImpObj() == null)
				{
					return string.Empty;
				}

				GetImpObj().getRoamableRootFolder(out string s);
				return s;
			}
		}

		internal virtual string RegistryProductRootKey
		{
			get
			{
				return GetImpObj()?.getRegistryProductRootKey() ?? string.Empty;
			}
		}

		/// <summary>
		/// The machine and user keys both resolve to the same native product root key through
		/// RegistryProductRootKey.
		/// </summary>
		public virtual string MachineRegistryProductRootKey
		{
			get
			{
				return RegistryProductRootKey;
			}
		}

		public virtual string UserRegistryProductRootKey
		{
			get
			{
				return RegistryProductRootKey;
			}
		}

		#region Api

		public virtual bool IsUrl(string filePath)
		{
			// IsUrl and UserBreak answer false when no native services object is available.
			return GetImpObj()?.isURL(filePath) ?? false;
		}

		public virtual bool NotifyCorruptDrawingFoundOnOpen()
		{
			throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		public virtual bool UserBreak()
		{
			return GetImpObj()?.userBreak() ?? false;
		}
		#endregion

		public virtual string GetEnvironmentVariable(string name)
		{
			// Both a missing native object and a null result from getEnv give an empty string.
			return GetImpObj()?.getEnv(name) ?? string.Empty;
		}

		public virtual string GetPassword(string dwgName, PasswordOptions options)
		{
			return string.Format("");
		}

		public virtual string GetRemoteFile(Uri url, bool ignoreCache)
		{
			if (GetImpObj() == null)
			{
				return "";
			}

			// The native call writes the resolved path into this string buffer. Interop.Check
			// turns a failing status into an exception before the buffer is read.
			GcString getStr = new GcString();
			Interop.Check((int)GetImpObj().getRemoteFile(url.ToString(), getStr, ignoreCache));
			return getStr.kwszPtr();
		}

		public virtual Uri GetUrl(string localFile)
		{
			throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		public virtual void FatalError(string message)
		{
			throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		public virtual void LoadApplication(string appName, ApplicationLoadReasons why, bool printIt, bool asCmd)
		{

		}

		public virtual void PutRemoteFile(Uri url, string localFile)
		{
			throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		public abstract string FindFile(string fileName, Database database, FindFileHint hint);

		/// <summary>
		/// Returns a new adapter around the same native pointer on every call, or null when m_imp
		/// is not a native services object; two calls create two adapters.
		/// </summary>
		internal GcDbHostAppServices GetImpObj()
		{
			GcDbHostApplicationServices services = m_imp as GcDbHostApplicationServices;
			if (m_imp is GcDbHostApplicationServices)
			{

				return new GcDbHostAppServices(services.getGcIntPtr(), false);
			}
			return null;
		}
	}

	internal class ImpHostApplicationServices : HostApplicationServices
	{
		internal ImpHostApplicationServices(IntPtr unmanagedObject, bool autoDelete)
			: this(new GcDbHostApplicationServices(unmanagedObject, false))
		{
		}

		internal ImpHostApplicationServices(GcDbHostApplicationServices services)
			: base(services)
		{
		}

		public override string FindFile(string fileName, Database database, FindFileHint hint)
		{
			// Only a native services object can search, and any other wrapped object yields an
			// empty string. A null database is passed on as a null native database.
			if (m_imp is GcDbHostApplicationServices services)
			{
				GcString getStr = new GcString();
				GcDbDatabase dbParam = database?.GetImpObj() ?? null;

				services.findFile(getStr, fileName, dbParam, (GcDbHostApplicationServices.FindFileHint)hint);
				return getStr.kwszPtr();
			}
			return "";
		}
	}
}
