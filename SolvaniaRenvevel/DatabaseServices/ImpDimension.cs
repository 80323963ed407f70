/*
 * Concrete internal subclass of Dimension that wraps a GcDbDimension; GetImpObj returns m_imp as
 * that type, or null when m_imp is another type.
 */
using System;

namespace Solvania.Renvevel.DatabaseServices
{
    #region unmanaged class wrappers

    internal class ImpDimension : Dimension
    {
        internal ImpDimension(IntPtr unmanagedPointer, bool autoDelete)
            : this(new GcDbDimension(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        internal ImpDimension(GcDbDimension gcImp, bool autoDelete)
            : base(gcImp, autoDelete)
        {
        }

        internal GcDbDimension GetImpObj()
        {
            return m_imp as GcDbDimension;
        }
    }
    #endregion
}
