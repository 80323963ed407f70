using System;
using Solvania.Renvevel.ApplicationServices;
using Solvania.Renvevel.Runtime;
using static GcDb;

namespace Solvania.Renvevel.DatabaseServices
{
  /// <summary>
  /// Represents a dictionary with a default entry in a GRX drawing database.
  /// </summary>
  [Wrapper("AcDbDictionaryWithDefault")]
  public class DictionaryWithDefaultDictionary : DBDictionary
  {
    #region : Constructors

    /// <summary>
    /// Constructor of the Wrapper Object directly with the unmanaged pointer.
    /// </summary>
    /// <param name="unmanagedPointer">Pointer to the unmanaged object.</param>
    /// <param name="autoDelete">Flag to delete the unmanaged object when the wrapper object is disposed.</param>
    protected internal DictionaryWithDefaultDictionary(IntPtr unmanagedPointer, bool autoDelete) : base(new GcDbDictionaryWithDefault(unmanagedPointer, autoDelete), autoDelete)
    {
    }

    /// <summary>
    /// Creates a new native dictionary that is owned by this wrapper.
    /// </summary>
    public DictionaryWithDefaultDictionary() : base(new GcDbDictionaryWithDefault(), true) { }
    #endregion

    public ObjectId DefaultId
    {
      get
      {
        // The id comes from the native default entry each time it is read.
        return new ObjectId(GetImpObj().defaultId());
      }
      set
      {
        GetImpObj().setDefaultId(value.GetImpObj());
      }
    }

    public override FullDwgVersion ObjectBirthVersion
    {
      get
      {
        // Both version holders start empty and are filled by reference in the native call. A
        // failure is thrown by Interop.Check before the FullDwgVersion is built.
        GcDbDwgVersion dwgVer = new GcDbDwgVersion();
        GcDb.MaintenanceReleaseVersion maintReleaseVer = new GcDb.MaintenanceReleaseVersion();
        Interop.Check(GetImpObj().getObjectBirthVersion(out dwgVer, out maintReleaseVer));
        return new FullDwgVersion(dwgVer, maintReleaseVer);
      }
    }

    internal GcDbDictionaryWithDefault GetImpObj()
    {
      return m_imp as GcDbDictionaryWithDefault;
    }
  }
}
