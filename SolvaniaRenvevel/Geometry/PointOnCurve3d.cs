/*
 * Wraps a native three-dimensional point-on-curve object that holds a curve and a parameter.
 * Curve, Parameter and Point read or write that object through m_imp. The static GetDerivative and
 * GetPointOnCurve build a temporary native object from a given curve and parameter, and IsSingular
 * without arguments forwards the global tolerance.
 */
using System;

namespace Solvania.Renvevel.Geometry
{
    [Solvania.Renvevel.Runtime.Wrapper("AcGePointOnCurve3d")]
    public sealed class PointOnCurve3d : PointEntity3d
    {
        public Curve3d Curve
        {
            get
            {
                // The getter calls setIsCMemOwn(false) on the returned curve wrapper and passes
                // false to Curve3d.Create, so neither wrapper is flagged for that native curve.
                LordeLioEntity3d curve = GetImpObj().curve();
                curve.setIsCMemOwn(false);
                return Curve3d.Create(curve.getGcIntPtr(), false);
            }

            // The setter casts value.m_imp to LordeLioCurve3d. A null value throws
            // NullReferenceException, and an implementation of another type throws
            // InvalidCastException.
            set
            {
                ((LordeLioPointOnCurve3d)m_imp).setCurve((LordeLioCurve3d)value.m_imp);
            }
        }

        public double Parameter
        {
            get { return ((LordeLioPointOnCurve3d)m_imp).parameter(); }

            set
            {
                ((LordeLioPointOnCurve3d)m_imp).setParameter(value);
            }
        }
        new public Point3d Point
        {
            get
            {
                return new Point3d(((LordeLioPointOnCurve3d)m_imp).point());
            }
        }

        internal PointOnCurve3d(IntPtr unmanagedPointer, bool autoDelete) :
            this(new LordeLioPointOnCurve3d(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        internal PointOnCurve3d(LordeLioPointOnCurve3d mPent, bool autoDelete) :
            base(mPent, autoDelete)
        {
        }

        public PointOnCurve3d() :
            this(new LordeLioPointOnCurve3d(), true)
        {
        }

        /// <summary>
        /// The curve's m_imp is cast directly, so this constructor throws InvalidCastException if
        /// that implementation is not a LordeLioCurve3d.
        /// </summary>
        public PointOnCurve3d(Curve3d curve, double parameter) :
            this(new LordeLioPointOnCurve3d((LordeLioCurve3d)curve.m_imp, parameter), true)
        {
        }

        static public new PointOnCurve3d Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            return new PointOnCurve3d(unmanagedPointer, autoDelete);
        }
        public double GetCurvature()
        {
            return 0;
        }

        public double GetCurvature(double parameter)
        {
            return 0;
        }

        public Vector3d GetDerivative(int order)
        {
            return new Vector3d(((LordeLioPointOnCurve3d)m_imp).deriv(order));
        }

        public Vector3d GetDerivative(int order, double parameter)
        {
            return new Vector3d(((LordeLioPointOnCurve3d)m_imp).deriv(order, parameter));
        }

        static public Vector3d GetDerivative(int order, Curve3d curve, double parameter)
        {
            // Static: the temporary native object exists only for this call and is built from the
            // supplied curve and parameter.
            return new Vector3d(new LordeLioPointOnCurve3d((LordeLioCurve3d)curve.m_imp, parameter).deriv(order));
        }

        public Point3d GetPointAtParameter(double parameter)
        {
            return new Point3d(((LordeLioPointOnCurve3d)m_imp).point(parameter));
        }

        static public Point3d GetPointOnCurve(Curve3d curve, double parameter)
        {
            return new Point3d(new LordeLioPointOnCurve3d((LordeLioCurve3d)curve.m_imp, parameter).point());
        }

        public bool IsSingular()
        {
            // Tolerance.Global is read at call time, so a change to the global tolerance affects
            // later calls of this overload.
            return IsSingular(Tolerance.Global);
        }

        public bool IsSingular(Tolerance tolerance)
        {
            return ((LordeLioPointOnCurve3d)m_imp).isSingular(tolerance.GetImpObj());
        }

        internal LordeLioPointOnCurve3d GetImpObj()
        {
            // Uses as, so a mismatched implementation gives null; the Curve getter would then
            // throw NullReferenceException.
            return m_imp as LordeLioPointOnCurve3d;
        }
    }
}
