using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Defines the GdCad managed class GroundPlaneBackground, wraps
    /// the corresponding Renvevel native class.
    /// </summary>
    [Wrapper("AcDbGroundPlaneBackground")]
    public class GroundPlaneBackground : Background
    {
        internal GcDbGroundPlaneBackground GetImpObj()
        {
            return m_imp as GcDbGroundPlaneBackground;
        }



        // Constructor used by Runtime to wrap native object


        internal GroundPlaneBackground(System.IntPtr unmanagedPointer, bool autoDelete) :
            this(new GcDbGroundPlaneBackground(unmanagedPointer, autoDelete), autoDelete)
        { }

        internal GroundPlaneBackground(GcDbGroundPlaneBackground background, bool autoDelete) :
            base(background, autoDelete)
        {
        }

        /// <summary>
        /// The wrapper is created with autoDelete false, so the native ground plane background it
        /// creates is not deleted with it.
        /// </summary>
        public GroundPlaneBackground() : this(GcCxxAdapter.GcDbGroundPlaneBackground_new(), false)
        {
        }
    }
}
