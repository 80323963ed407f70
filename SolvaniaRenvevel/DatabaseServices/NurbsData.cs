/*
 * Holds a NURBS definition (degree, closed/periodic/rational flags, control points, knots and
 * weights, plus the tolerances for comparing them) and exposes it through read-only getters.
 * Equals, == and the one-argument IsEqualTo all pass Tolerance.Global to IsEqualTo(other,
 * tolerance), which compares the scalar flags exactly, then the two stored tolerances, then the
 * collections.
 */
using System.Runtime.InteropServices;
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.DatabaseServices
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct NurbsData
    {
        internal bool closed;
        internal Point3dCollection controlPoints;
        internal double controlPtTol;
        internal int degree;
        internal DoubleCollection knots;
        internal double knotTol;
        internal bool periodic;
        internal bool rational;
        internal DoubleCollection weights;
        /// <summary>
        /// Counts a value as zero only when it lies strictly between -1e-15 and 1e-15, so 1e-15
        /// itself is not zero.
        /// </summary>
        internal static bool fuzzyZeroHighPrec(double num)
        {
            if (num < 1E-15 && num > -1E-15)
            {
                return true;
            }
            return false;
        }

        public override bool Equals(object obj)
        {
            return obj is NurbsData && this.IsEqualTo(((NurbsData)obj), Tolerance.Global);
        }

        public Point3dCollection GetControlPoints() => this.controlPoints;

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public DoubleCollection GetKnots() => this.knots;

        public Solvania.Renvevel.Geometry.DoubleCollection GetWeights() => this.weights;

        public bool IsEqualTo(NurbsData other) => this.IsEqualTo(other, Tolerance.Global);

        public bool IsEqualTo(NurbsData other, Tolerance tolerance)
        {
            // Exact checks on the cheap fields run first, so differing data returns before any
            // collection is walked.
            if (degree != other.degree || rational != other.rational || closed != other.closed || periodic != other.periodic)
                return false;
            if (!fuzzyZeroHighPrec(controlPtTol - other.controlPtTol))
                return false;
            if (!fuzzyZeroHighPrec(knotTol - other.knotTol))
                return false;
            // Both slots of this Tolerance come from this instance's controlPtTol, which has just
            // been checked to match the other's, so swapping the operands gives the same result.
            Tolerance tolerance1 = new Tolerance(controlPtTol, controlPtTol);
            if (!Point3dCollection.IsEqualTo(controlPoints, other.controlPoints, tolerance1))
                return false;
            if (!DoubleCollection.IsEqualTo(knots, other.knots, knotTol))
                return false;
            // Weights use a fixed 1e-15 tolerance instead of a stored one.
            return DoubleCollection.IsEqualTo(weights, other.weights, 1E-15);
        }
        public static bool operator ==(NurbsData a, NurbsData b)
        {
            return a.IsEqualTo(b, Tolerance.Global);
        }

        public static bool operator !=(NurbsData a, NurbsData b)
        {
            return !(a == b);
        }

        public bool Closed => this.closed;

        [UnitType(UnitType.Distance)]
        public double ControlPointTolerance => this.controlPtTol;

        public int Degree => this.degree;

        [UnitType(UnitType.Distance)]
        public double KnotTolerance => this.knotTol;

        public bool Periodic => this.periodic;

        public bool Rational => this.rational;
    }
}
