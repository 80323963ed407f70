/*
 * Holds a pair of point and vector equality tolerances backed by a LordeLioTol, and reads or
 * writes the shared global pair in LordeLioContext.gTol. A Tolerance whose native object is still
 * null, such as default(Tolerance), fills it from the global values the first time GetImpObj is
 * reached.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    [Wrapper("AcGeTol")]
    public struct Tolerance
    {
        private LordeLioTol m_pt2d;

        public double EqualPoint => GetImpObj().equalPoint();

        public double EqualVector => GetImpObj().equalVector();

        public static Tolerance Global
        {
            get => new Tolerance(LordeLioContext.gTol.getGcIntPtr());
            set
            {
                // Writes into the existing global object. A default value passed here reads back
                // the current global numbers, so nothing changes.
                LordeLioTol gTol = LordeLioContext.gTol;
                gTol.setEqualVector(value.EqualVector);
                gTol.setEqualPoint(value.EqualPoint);
            }
        }

        private Tolerance(nint unmanagedPointer)
        {
            m_pt2d = null;

            if (unmanagedPointer == System.IntPtr.Zero)
                return;

            // Values are copied into a new LordeLioTol, so a Tolerance read from Global is a snapshot
            // and later changes to the global settings do not affect it.
            LordeLioTol geTol = new LordeLioTol(unmanagedPointer, false);

            m_pt2d = new LordeLioTol();
            m_pt2d.setEqualPoint(geTol.equalPoint());
            m_pt2d.setEqualVector(geTol.equalVector());
        }

        public Tolerance(Tolerance tolerance)
        {
            m_pt2d = new LordeLioTol();

            m_pt2d.setEqualPoint(tolerance.EqualPoint);
            m_pt2d.setEqualVector(tolerance.EqualVector);
        }

        /// <summary>
        /// Argument order is vector then point: new Tolerance(1e-8, 1e-6) gives EqualVector 1e-8
        /// and EqualPoint 1e-6.
        /// </summary>
        public Tolerance(double equalVector, double equalPoint)
        {
            m_pt2d = new LordeLioTol();

            m_pt2d.setEqualPoint(equalPoint);
            m_pt2d.setEqualVector(equalVector);
        }

        internal Tolerance(LordeLioTol wrapperObj)
        {
            // Keeps the given reference, so changes made through that LordeLioTol show up in this
            // Tolerance.
            m_pt2d = wrapperObj;
        }

        internal LordeLioTol GetImpObj()
        {
            if ((object)m_pt2d == null)
            {
                LordeLioTol gTol = LordeLioContext.gTol;

                m_pt2d = new LordeLioTol();
                m_pt2d.setEqualPoint(gTol.equalPoint());
                m_pt2d.setEqualVector(gTol.equalVector());
            }

            return m_pt2d;
        }
    }
}
