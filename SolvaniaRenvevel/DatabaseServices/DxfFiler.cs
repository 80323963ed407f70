/*
 * Managed wrapper type for a native DXF filer; its constructors only pass the native object and
 * ownership flag to RXObject.
 */
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    #region unmanaged wrapper classes

    [Wrapper("AcDbDxfFiler")]
    public class DxfFiler : RXObject
    {
        protected DxfFiler() : this((GcDbDxfFiler)null, false) { }

        protected DxfFiler(GcDbDxfFiler dwgFiler, bool autoDelete) : base(dwgFiler, autoDelete) { }
    }
    #endregion
}
