// PickPointDescriptor.cs : declaration/implementation of the PickPointDescriptor class

using System;
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.EditorInput
{
    /// <summary>
    /// Value type that pairs a pick kind with a point and a direction. The == and != operators
    /// compare exactly, but Equals compares within Tolerance.Global, so two descriptors can be
    /// Equals and still be !=.
    /// </summary>
    public struct PickPointDescriptor
    {
        private PickPointKind mKind;
        private Point3d mPoint;
        private Vector3d mDirection;

        public PickPointDescriptor(PickPointKind kind, Solvania.Renvevel.Geometry.Point3d pointOnLine, Solvania.Renvevel.Geometry.Vector3d direction)
        {
            mKind = kind;
            mPoint = pointOnLine;
            mDirection = direction;
        }

        /// <summary>
        /// Combines the hashes of all three fields with XOR, so the order of the fields does not
        /// change the result.
        /// </summary>
        public override int GetHashCode()
        {
            return (this.mKind.GetHashCode() ^ this.mPoint.GetHashCode() ^ this.mDirection.GetHashCode());
        }

        public override string ToString()
        {
            return ToString(null);
        }

        /// <summary>
        /// Produces "kind,point,direction". The provider is handed to string.Format and applies to
        /// each of the three values.
        /// </summary>
        public string ToString(IFormatProvider provider)
        {
            object[] args = new object[] { mKind, mPoint, mDirection };
            return string.Format(provider, "{0},{1},{2}", args);
        }

        public bool IsEqualTo(PickPointDescriptor a)
        {
            // Exact comparison that both operators rely on; there is no tolerance on the point or
            // the direction.
            return (mKind == a.mKind && mPoint == a.mPoint && mDirection == a.mDirection);
        }

        public bool IsEqualTo(PickPointDescriptor a, Tolerance tolerance)
        {
            // Kind must match exactly, while point and direction are compared within the given
            // tolerance.
            return (mKind == a.mKind && mPoint.IsEqualTo(a.mPoint, tolerance) && mDirection.IsEqualTo(a.mDirection, tolerance));
        }

        /// <summary>
        /// A boxed object of another type fails the unboxing cast, which is caught here and
        /// reported as not equal instead of throwing.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            try
            {
                PickPointDescriptor a = (PickPointDescriptor)obj;
                return IsEqualTo(a, Tolerance.Global);
            }
            catch (InvalidCastException) { }
            return false;
        }

        public static bool operator != (PickPointDescriptor a, PickPointDescriptor b)
        {
            return !a.IsEqualTo(b);
        }

        public static bool operator == (PickPointDescriptor a, PickPointDescriptor b)
        {
            return a.IsEqualTo(b);
        }

        public Point3d PointOnLine => mPoint;

        public Vector3d Direction => mDirection;

        public PickPointKind Kind => mKind;

        /// <summary>
        /// Reads one descriptor from a resbuf chain laid out as RTLB, RTSHORT kind, RT3DPOINT
        /// point, an optional RT3DPOINT direction, then RTLE. Any other node type or a premature
        /// end throws ArgumentException. rb is passed by ref so the caller's cursor moves forward.
        /// </summary>
        internal PickPointDescriptor(ref resbuf rb)
        {
            if (rb == null || rb.restype != pribemex.RTLB)
                throw new ArgumentException();
            rb = rb.rbnext;
            if (rb == null || rb.restype != pribemex.RTSHORT)
                throw new ArgumentException();
            mKind = (PickPointKind)rb.resval.rint;
            rb = rb.rbnext;
            if (rb == null || rb.restype != pribemex.RT3DPOINT)
                throw new ArgumentException();
            mPoint = EditorUtilities.GdsPointToPoint3d(rb.resval.rpoint);
            rb = rb.rbnext;
            if (rb == null)
                throw new ArgumentException();
            // The direction node is optional. When the node after the point is not a point, the
            // direction defaults to (0,0,1) and that node must be the RTLE.
            if (rb.restype == pribemex.RT3DPOINT)
            {
                mDirection = EditorUtilities.GdsPointToVector3d(rb.resval.rpoint);
                rb = rb.rbnext;
            }
            else
                mDirection = new Solvania.Renvevel.Geometry.Vector3d(0.0, 0.0, 1.0);
            if (rb == null || rb.restype != pribemex.RTLE)
                throw new ArgumentException();
            // Leaves the caller's cursor on the node after RTLE, which may be null, so further
            // items can be parsed from the same chain.
            rb = rb.rbnext;
        }

        /// <summary>
        /// Writes the layout the parsing constructor reads. The direction node is always emitted,
        /// so a parsed default of (0,0,1) comes back as an explicit point. The caller receives the
        /// head of a five-node chain.
        /// </summary>
        internal resbuf GetResbuf()
        {
            double[] point = new double[3];
            double[] dir = new double[3];
            EditorUtilities.Point3dToGdsPoint(mPoint, point);
            EditorUtilities.Vector3dToGdsPoint(mDirection, dir);

            resbuf head = pribemex.gcutNewRb(pribemex.RTLB);
            resbuf typeBuf = GcCxxAdapter.gcutNewShortRb((System.Int16)mKind);
            head.rbnext = typeBuf;
            resbuf ptBuf = GcCxxAdapter.gcutNewPointRb(point);
            typeBuf.rbnext = ptBuf;
            resbuf dirBuf = GcCxxAdapter.gcutNewPointRb(dir);
            ptBuf.rbnext = dirBuf;
            resbuf tail = pribemex.gcutNewRb(pribemex.RTLE);
            dirBuf.rbnext = tail;
            return head;
        }
    }
}
