/*
 * Wraps a spatial curve defined outside the native kernel, held as a LordeLioExternalCurve3d in
 * m_imp. Most properties forward a single query. The native-curve members call isNativeCurve with
 * an out parameter and then either dispose the returned curve or re-wrap its pointer through
 * Curve3d.Create. No public constructor is shown, so instances come from Create or the internal
 * constructors, which take caller-chosen ownership.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    [Wrapper("AcGeExternalCurve3d")]
    public sealed class ExternalCurve3d : Curve3d
    {
        /// <summary>
        /// 是否是三维圆
        /// </summary>
        public bool IsCircularArc => GetImpObj().isCircArc();

        /// <summary>
        /// 是否已经定义
        /// </summary>
        public bool IsDefined => GetImpObj().isDefined();

        /// <summary>
        /// 是否是椭圆
        /// </summary>
        public bool IsEllipticalArc => GetImpObj().isEllipArc();

        /// <summary>
        /// 是否是直线
        /// </summary>
        public bool IsLine => GetImpObj().isLine();

        /// <summary>
        /// 是否是直线段
        /// </summary>
        public bool IsLineSegment => GetImpObj().isLineSeg();

        /// <summary>
        /// 是否是一个原始曲线
        /// </summary>
        public bool IsNativeCurve
        {
            // Only the boolean is kept. The curve handed back through out is disposed right away.
            get
            {
                LordeLioCurve3d curve = null;
                if (GetImpObj().isNativeCurve(out curve))
                {
                    ((LordeLioEntity3d)curve).Dispose();
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 是否是NURBS曲线
        /// </summary>
        public bool IsNurbCurve => GetImpObj().isNurbCurve();

        /// <summary>
        /// 是否是射线
        /// </summary>
        public bool IsRay => GetImpObj().isRay();

        /// <summary>
        /// Each read asks isNativeCurve again. On success the pointer is re-wrapped through
        /// Curve3d.Create with autoDelete false, and the temporary's ownership is cleared before
        /// Dispose. Otherwise the result is null.
        /// </summary>
        public Curve3d NativeCurve
        {
            get
            {
                LordeLioCurve3d curve = null;
                if (GetImpObj().isNativeCurve(out curve))
                {
                    Solvania.Renvevel.Geometry.Curve3d result = Curve3d.Create(((LordeLioEntity3d)curve).getGcIntPtr(), false);
                    ((LordeLioEntity3d)curve).setIsCMemOwn(false);
                    ((LordeLioEntity3d)curve).Dispose();
                    return result;
                }
                return null;
            }
        }
        /// <summary>
        /// Casts the native kind to ExternalEntityKind by numeric value.
        /// </summary>
        public ExternalEntityKind ExternalCurveKind => (ExternalEntityKind)GetImpObj().externalCurveKind();

        /// <summary>
        /// Hides the inherited Create and always wraps the pointer as an ExternalCurve3d.
        /// </summary>
        public new static ExternalCurve3d Create(nint unmanagedPointer, bool autoDelete)
        {
            return new ExternalCurve3d(unmanagedPointer, autoDelete);
        }

        protected internal ExternalCurve3d(nint unmanagedPointer, bool autoDelete)
          : this(new LordeLioExternalCurve3d(unmanagedPointer, autoDelete), autoDelete)
        {
        }
        
        /// <summary>
        /// The object is passed to the base as a LordeLioCurve3d along with autoDelete, which
        /// controls whether disposal frees it.
        /// </summary>
        internal ExternalCurve3d(LordeLioExternalCurve3d geExternalCurve3d, bool autoDelete)
        :base((LordeLioCurve3d)geExternalCurve3d, autoDelete)
        {
        }

        internal LordeLioExternalCurve3d GetImpObj()
        {
            return (m_imp as LordeLioExternalCurve3d);
        }
    }
}
