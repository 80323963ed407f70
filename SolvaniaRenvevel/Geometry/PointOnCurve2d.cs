/*
 * Wraps a native point-on-curve object that pairs a 2D curve with a parameter and exposes the
 * parameter, the evaluated point and derivatives. Instance members read and write the wrapped
 * native object through m_imp. GetDerivative with a curve argument and GetPointOnCurve instead
 * build a throwaway native object from the given curve and parameter, and they never read this
 * instance's state.
 */
using System;

namespace Solvania.Renvevel.Geometry
{
    [Solvania.Renvevel.Runtime.Wrapper("AcGePointOnCurve2d")]
    public sealed class PointOnCurve2d : PointEntity2d
    {
        public Curve2d Curve
        {
            get
            {
                // Curve2d.Create receives the native curve's pointer with autoDelete false, so the
                // returned wrapper is not given the delete flag.
                return Curve2d.Create(((LordeLioPointOnCurve2d)m_imp).curve().getGcIntPtr(), false);
            }

            set
            {
            }
        }

        public double Parameter
        {
            get { return ((LordeLioPointOnCurve2d)m_imp).parameter(); }

            set
            {
                ((LordeLioPointOnCurve2d)m_imp).setParameter(value);
            }
        }
        /// <summary>
        /// Hides PointEntity2d.Point with a value read from the native object through a direct cast
        /// of m_imp.
        /// </summary>
        new public Point2d Point
        {
            get { return new Point2d(((LordeLioPointOnCurve2d)m_imp).point()); }
        }

        internal PointOnCurve2d(IntPtr unmanagedPointer, bool autoDelete) :
            this(new LordeLioPointOnCurve2d(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        internal PointOnCurve2d(LordeLioPointOnCurve2d pointoncurve2d, bool autoDelete) :
            base(pointoncurve2d, autoDelete)
        {
        }

        /// <summary>
        /// Public constructors always pass true for autoDelete; only the internal constructors and
        /// Create forward a flag supplied by the caller.
        /// </summary>
        public PointOnCurve2d() :
            this(new LordeLioPointOnCurve2d(), true)
        {
        }

        public PointOnCurve2d(Curve2d curve) :
            this(new LordeLioPointOnCurve2d(curve.GetImpObj()), true)
        {
        }

        public PointOnCurve2d(Curve2d curve, double parameter) :
            this(new LordeLioPointOnCurve2d(curve.GetImpObj(), parameter), true)
        {
        }

        static public new PointOnCurve2d Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            return new PointOnCurve2d(unmanagedPointer, autoDelete);
        }

        public Vector2d GetDerivative(int order)
        {
            return new Vector2d(((LordeLioPointOnCurve2d)m_imp).deriv(order));
        }

        public Vector2d GetDerivative(int order, double parameter)
        {
            return new Vector2d(((LordeLioPointOnCurve2d)m_imp).deriv(order, parameter));
        }

        public Vector2d GetDerivative(int order, Curve2d curve, double parameter)
        {
            // A new native object is made from curve and parameter for this call alone, so the
            // result does not depend on this instance's curve or parameter.
            return new Vector2d(new LordeLioPointOnCurve2d(curve.GetImpObj(), parameter).deriv(order));
        }

        public Point2d GetPointAtParameter(double parameter)
        {
            return new Point2d(((LordeLioPointOnCurve2d)m_imp).point(parameter));
        }

        public Point2d GetPointOnCurve(Curve2d curve, double parameter)
        {
            // Like the derivative overload above, this evaluates a temporary native object built
            // from the arguments and ignores this instance.
            return new Point2d(new LordeLioPointOnCurve2d(curve.GetImpObj(), parameter).point());
        }
    }
}
