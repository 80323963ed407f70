/*
 * Represents an elliptical arc in the plane as a managed wrapper. Every constructor, property and
 * Set call is forwarded to a LordeLioEllipArc2d held in m_imp. Public constructors build a new
 * native arc and pass true, so this wrapper owns it. The internal pointer constructors and Create
 * instead wrap an existing object with whatever ownership the caller chooses. Point and vector
 * getters build a new Point2d or Vector2d around the returned value on every read.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{

    [Wrapper("AcGeEllipArc2d")]
    public sealed class EllipticalArc2d : Curve2d
    {
        #region 构造函数
        public EllipticalArc2d()
            : this(new LordeLioEllipArc2d(), true)
        {
        }

        /// <summary>
        /// Builds the elliptical arc from the circular arc's underlying object, and this wrapper
        /// owns the result.
        /// </summary>
        public EllipticalArc2d(CircularArc2d arc)
            : this(new LordeLioEllipArc2d(arc.GetImpObj()), true)
        {
        }

        /// <summary>
        /// startAngle and endAngle are forwarded unchanged. The five-argument overload below leaves
        /// the angle range to the LordeLioEllipArc2d constructor.
        /// </summary>
        public EllipticalArc2d(Point2d center, Vector2d majorAxis, Vector2d minorAxis, double majorRadius, double minorRadius, double startAngle, double endAngle)
            : this(new LordeLioEllipArc2d(center.GetImpObj(), majorAxis.GetImpObj(), minorAxis.GetImpObj(), majorRadius, minorRadius, startAngle, endAngle), true)
        { }

        public EllipticalArc2d(Point2d center, Vector2d majorAxis, Vector2d minorAxis, double majorRadius, double minorRadius)
            : this(new LordeLioEllipArc2d(center.GetImpObj(), majorAxis.GetImpObj(), minorAxis.GetImpObj(), majorRadius, minorRadius), true)
        { }

        #endregion
        /// <summary>
        /// 是否顺时针
        /// </summary>
        public bool IsClockWise => GetImpObj().isClockWise();

        /// <summary>
        /// 圆心
        /// </summary>
        public Point2d Center
        {
            get { return new Point2d(GetImpObj().center()); }
            set { GetImpObj().setCenter(value.GetImpObj()); }
        }

        /// <summary>
        /// 主轴向量
        /// </summary>
        public Vector2d MajorAxis => new Vector2d(GetImpObj().majorAxis());

        /// <summary>
        /// 次轴向量
        /// </summary>
        public Vector2d MinorAxis => new Vector2d(GetImpObj().minorAxis());

        /// <summary>
        /// 圆弧终止角
        /// </summary>
        public double EndAngle => GetImpObj().endAng();

        /// <summary>
        /// 主半径
        /// </summary>
        public double MajorRadius
        {
            get { return GetImpObj().majorRadius(); }
            set { GetImpObj().setMajorRadius(value); }
        }

        /// <summary>
        /// 次半径
        /// </summary>
        public double MinorRadius
        {
            get { return GetImpObj().minorRadius(); }
            set { GetImpObj().setMinorRadius(value); }
        }

        /// <summary>
        /// 圆弧起始角
        /// </summary>
        public double StartAngle => GetImpObj().startAng();

        /// <summary>
        /// autoDelete is given both to the new LordeLioEllipArc2d and to the base constructor, so
        /// the same flag controls whether disposing this wrapper frees the pointed-to object.
        /// </summary>
        internal EllipticalArc2d(nint unmanagedPointer, bool autoDelete)
          : this(new LordeLioEllipArc2d(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        internal EllipticalArc2d(LordeLioEllipArc2d gcImp, bool autoDelete)
            : base((LordeLioCurve2d)gcImp, autoDelete)
        {
        }

        /// <summary>
        /// Uses as, so this yields null instead of throwing when m_imp is null or of another type.
        /// The members above call it without a null check.
        /// </summary>
        internal LordeLioEllipArc2d GetImpObj()
        {
            return (m_imp as LordeLioEllipArc2d);
        }

        /// <summary>
        /// Declared with new, so it hides the inherited Create rather than overriding it. It always
        /// builds an EllipticalArc2d, without checking what kind of object the pointer refers to.
        /// </summary>
        public new static EllipticalArc2d Create(nint unmanagedPointer, bool autoDelete)
        {
            return new EllipticalArc2d(unmanagedPointer, autoDelete);
        }

        /// <summary>
        /// Changes the geometry of the existing native arc in place. The unmanaged object and its
        /// ownership stay the same.
        /// </summary>
        public void Set(CircularArc2d arc)
        {
            GetImpObj().set(arc.GetImpObj());
        }

        public void Set(Point2d center, Vector2d majorAxis, Vector2d minorAxis, double majorRadius, double minorRadius, double startAngle, double endAngle)
        {
            GetImpObj().set(center.GetImpObj(), majorAxis.GetImpObj(), minorAxis.GetImpObj(), majorRadius, minorRadius, startAngle, endAngle);
        }

        public void Set(Point2d center, Vector2d majorAxis, Vector2d minorAxis, double majorRadius, double minorRadius)
        {
            GetImpObj().set(center.GetImpObj(), majorAxis.GetImpObj(), minorAxis.GetImpObj(), majorRadius, minorRadius);
        }


    }
}
