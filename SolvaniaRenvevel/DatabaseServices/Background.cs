using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Base of the viewport backgrounds (gradient, image, ground plane).
    /// </summary>
    [Wrapper("AcDbBackground")]
    public abstract class Background : DBObject
    {
        internal Background(GcDbBackground background, bool autoDelete)
            : base(background, autoDelete)
        {
        }

        internal new GcDbBackground GetImpObj()
        {
            return m_imp as GcDbBackground;
        }
    }
}
