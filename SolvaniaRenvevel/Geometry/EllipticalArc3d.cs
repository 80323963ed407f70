/*
 * Represents an elliptical arc in space as a managed wrapper. Every member is forwarded to a
 * LordeLioEllipArc3d held in m_imp. Public constructors create a new native arc that this wrapper
 * owns. Create and the internal constructors wrap an existing pointer with caller-chosen
 * ownership. Each read of a point or vector property wraps the returned value in a new Point3d or
 * Vector3d. Unlike the planar arc, this one also exposes a normal and start and end points.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    [Wrapper("AcGeEllipArc3d")]
    public sealed class EllipticalArc3d : Curve3d
    {
        #region 构造函数
        public EllipticalArc3d()
            : this(new LordeLioEllipArc3d(), true)
        {
        }

        /// <summary>
        /// The angles are forwarded unchanged. The five-argument overload below omits them and
        /// leaves the range to the LordeLioEllipArc3d constructor.
        /// </summary>
        public EllipticalArc3d(Point3d center, Vector3d majorAxis, Vector3d minorAxis, double majorRadius, double minorRadius, double startAngle, double endAngle)
            : this(new LordeLioEllipArc3d(center.GetImpObj(), majorAxis.GetImpObj(), minorAxis.GetImpObj(), majorRadius, minorRadius, startAngle, endAngle), true) { }

        public EllipticalArc3d(Point3d center, Vector3d majorAxis, Vector3d minorAxis, double majorRadius, double minorRadius)
            : this(new LordeLioEllipArc3d(center.GetImpObj(), majorAxis.GetImpObj(), minorAxis.GetImpObj(), majorRadius, minorRadius), true) { }
        #endregion

        /// <summary>
        /// 椭圆圆心
        /// </summary>
        public Point3d Center
        {
            get { return new Point3d(GetImpObj().center()); }
            set { GetImpObj().setCenter(value.GetImpObj()); }
        }

        /// <summary>
        /// 终止点
        /// </summary>
        public Point3d EndPoint => new Point3d(GetImpObj().endPoint());

        /// <summary>
        /// 起始点
        /// </summary>
        public Point3d StartPoint => new Point3d(GetImpObj().startPoint());

        /// <summary>
        /// 长轴方向
        /// </summary>
        public Vector3d MajorAxis => new Vector3d(GetImpObj().majorAxis());

        /// <summary>
        /// 短轴方向
        /// </summary>
        public Vector3d MinorAxis => new Vector3d(GetImpObj().minorAxis());

        /// <summary>
        /// 法线方向
        /// </summary>
        public Vector3d Normal => new Vector3d(GetImpObj().normal());

        /// <summary>
        /// 终止角度
        /// </summary>
        public double EndAngle => GetImpObj().endAng();

        /// <summary>
        /// 起始角度
        /// </summary>
        public double StartAngle => GetImpObj().startAng();

        /// <summary>
        /// 长半轴长度
        /// </summary>
        public double MajorRadius
        {
            get { return GetImpObj().majorRadius(); }
            set { GetImpObj().setMajorRadius(value); }
        }

        /// <summary>
        /// 短半轴长度
        /// </summary>
        public double MinorRadius
        {
            get { return GetImpObj().minorRadius(); }
            set { GetImpObj().setMinorRadius(value); }
        }

        /// <summary>
        /// Hides the inherited Create with new. It wraps the pointer as an EllipticalArc3d without
        /// checking the native type.
        /// </summary>
        public new static EllipticalArc3d Create(nint unmanagedPointer, bool autoDelete)
        {
            return new EllipticalArc3d(unmanagedPointer, autoDelete);
        }


        /// <summary>
        /// The native object is passed to the base as a LordeLioCurve3d together with autoDelete,
        /// which decides whether disposal frees it.
        /// </summary>
        internal EllipticalArc3d(LordeLioEllipArc3d linearent3d, bool autoDelete)
            :base((LordeLioCurve3d)linearent3d, autoDelete)
        {
        }

        /// <summary>
        /// The same autoDelete value is given both to the new LordeLioEllipArc3d and to the
        /// constructor above.
        /// </summary>
        internal EllipticalArc3d(nint unmanagedPointer, bool autoDelete) :
       this(new LordeLioEllipArc3d(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        /// <summary>
        /// Returns null through as when m_imp is missing or of another type. Callers above do not
        /// check for that.
        /// </summary>
        internal LordeLioEllipArc3d GetImpObj()
        {
            return (m_imp as LordeLioEllipArc3d);
        }
    }
}
