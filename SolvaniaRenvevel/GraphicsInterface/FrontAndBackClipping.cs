/*
 * Holds front and back clipping settings: two flags saying whether each plane clips, and two
 * distances. Equality allows a tolerance on the distances. Equals, == and the one-argument
 * IsEqualTo all use Tolerance.Global, and the two-argument IsEqualTo takes the caller's tolerance.
 */
using System;
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.GraphicsInterface
{
    public struct FrontAndBackClipping
    {
        internal bool m_clipFront;
        internal bool m_clipBack;
        internal double m_front;
        internal double m_back;

        public FrontAndBackClipping(bool clipFront, bool clipBack, double front, double back)
        {
            m_clipFront = clipFront;
            m_clipBack = clipBack;
            m_front = front;
            m_back = back;
        }

        public bool ClipFront
        {
            get { return m_clipFront; }
        }

        public bool ClipBack
        {
            get { return m_clipBack; }
        }

        public double Front
        {
            get { return m_front; }
        }

        public double Back
        {
            get { return m_back; }
        }

        public override bool Equals(object obj)
        {
            // Null or any other type gives false.
            if (obj == null) return false;
            if (obj is FrontAndBackClipping)
            {
                FrontAndBackClipping fd = (FrontAndBackClipping)obj;
                return IsEqualTo(fd, Tolerance.Global);
            }
            return false;
        }

        public bool IsEqualTo(FrontAndBackClipping a)
        {
            return IsEqualTo(a, Tolerance.Global);
        }

        public bool IsEqualTo(FrontAndBackClipping a, Tolerance tolerance)
        {
            // Both flags must match exactly, and each distance must differ by strictly less than
            // EqualPoint. With EqualPoint 0.001, fronts of 5.0 and 5.0005 match, but 5.0 and 5.002
            // do not.
            return (m_clipBack == a.m_clipBack) && (m_clipFront == a.m_clipFront) &&
                (Math.Abs(m_front - a.m_front) < tolerance.EqualPoint) &&
                (Math.Abs(m_back - a.m_back) < tolerance.EqualPoint);
        }

        public static bool operator !=(FrontAndBackClipping a, FrontAndBackClipping b)
        {
            return !(a == b);
        }

        public static bool operator ==(FrontAndBackClipping a, FrontAndBackClipping b)
        {
            return a.IsEqualTo(b, Tolerance.Global);
        }

        public override int GetHashCode()
        {
            return (m_clipBack.GetHashCode() ^ m_clipFront.GetHashCode() ^ m_front.GetHashCode() ^ m_back.GetHashCode());
        }
    }
}
