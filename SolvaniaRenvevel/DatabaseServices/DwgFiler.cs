/*
 * Managed wrapper type for a native DWG filer; it only passes the native object and its ownership
 * flag to RXObject.
 */
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    #region unmanaged wrapper classes

    [Wrapper("AcDbDwgFiler")]
    public class DwgFiler : RXObject
    {
        protected internal DwgFiler() : this((GcDbDwgFiler)null, false) { }

        protected internal DwgFiler(GcDbDwgFiler dwgFiler, bool autoDelete) : base(dwgFiler, autoDelete) { }
    }
    #endregion
}
