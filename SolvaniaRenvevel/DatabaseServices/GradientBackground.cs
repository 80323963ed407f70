using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{

    /// <summary>
    /// Defines the AutoCAD managed class GradientBackground, wraps the
    /// corresponding Renvevel class.
    /// </summary>
    [Wrapper("AcDbGradientBackground")]
    public class GradientBackground : Background
    {
        internal GcDbGradientBackground GetImpObj()
        {
            return m_imp as GcDbGradientBackground;
        }

        // Constructor used by Runtime to wrap native object
        internal GradientBackground(System.IntPtr unmanagedPointer, bool autoDelete) :
            this(new GcDbGradientBackground(unmanagedPointer, autoDelete), autoDelete)
        { }

        internal GradientBackground(GcDbGradientBackground background, bool autoDelete) : base(background, autoDelete)
        { }

        /// <summary>
        /// The wrapper is created with autoDelete false, so it does not delete the native
        /// background it creates.
        /// </summary>
        public GradientBackground() : this(GcCxxAdapter.GcDbGradientBackground_new(), false)
        { }
    }
}
