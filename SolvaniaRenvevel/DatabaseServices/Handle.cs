using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// The database handle of an object, held in the engine's handle value.
    /// </summary>
    [Wrapper("AcDbHandle")]
    public struct Handle
    {
        private GcDbHandle m_imp;

        internal Handle(GcDbHandle handle)
        {
            m_imp = handle;
        }

        internal GcDbHandle GetImpObj()
        {
            return m_imp;
        }
    }
}
