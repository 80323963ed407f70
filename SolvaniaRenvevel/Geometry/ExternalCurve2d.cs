/*
 * Wraps a planar curve defined outside the native geometry kernel, held as a
 * LordeLioExternalCurve2d in m_imp. The public constructors create an owned native object, either
 * from a raw definition pointer and kind or empty. Create wraps an existing pointer with
 * caller-chosen ownership. NurbCurve asks the native side to fill a temporary NURBS object and
 * then re-wraps its pointer.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    [Wrapper("AcGeExternalCurve2d")]
    public sealed class ExternalCurve2d : Curve2d
    {
        #region 构造函数

        /// <summary>
        /// curveKind is cast by numeric value to LordeLio.ExternalEntityKind, so the two enums need
        /// matching values. curveDef is passed on as a raw pointer.
        /// </summary>
        public ExternalCurve2d(nint curveDef, ExternalEntityKind curveKind)
            : this(new LordeLioExternalCurve2d(curveDef, (LordeLio.ExternalEntityKind)curveKind), true)
        {
        }

        public ExternalCurve2d()
            : this(new LordeLioExternalCurve2d(), true)
        {
        }
        #endregion
        /// <summary>
        /// 是否已定义
        /// </summary>
        public bool IsDefined => GetImpObj().isDefined();

        /// <summary>
        /// 是否是NURBS曲线
        /// </summary>
        public bool IsNurbCurve => GetImpObj().isNurbCurve();

        /// <summary>
        /// 是否是所属的曲线
        /// </summary>
        public bool IsOwnerOfCurve => GetImpObj().isOwnerOfCurve();

        /// <summary>
        /// 外部的曲线种类
        /// </summary>
        public ExternalEntityKind ExternalCurveKind => (ExternalEntityKind)GetImpObj().externalCurveKind();

        /// <summary>
        /// Each read creates a new temporary LordeLioNurbCurve2d for isNurbCurve to fill. On
        /// success the filled pointer is wrapped with autoDelete false, and the temporary's
        /// ownership flag is cleared before it is disposed. When the curve is not a NURBS curve,
        /// the result is null.
        /// </summary>
        public NurbCurve2d NurbCurve
        {

            get
            {
                LordeLioNurbCurve2d curveToBeFilled = new LordeLioNurbCurve2d();
                if (GetImpObj().isNurbCurve(curveToBeFilled))
                {
                    NurbCurve2d result = NurbCurve2d.Create(((LordeLioEntity2d)curveToBeFilled).getGcIntPtr(), false);
                    ((LordeLioEntity2d)curveToBeFilled).setIsCMemOwn(false);
                    ((LordeLioEntity2d)curveToBeFilled).Dispose();
                    return result;
                }
                return null;
            }
        }
        
        /// <summary>
        /// Hides the inherited Create and wraps the pointer as an ExternalCurve2d without checking
        /// its kind.
        /// </summary>
        public new static ExternalCurve2d Create(nint unmanagedPointer, bool autoDelete)
        {
            return new ExternalCurve2d(unmanagedPointer, autoDelete);
        }

        /// <summary>
        /// 设置为拥有曲线
        /// </summary>
        public void SetToOwnCurve()
        {
            GetImpObj().setToOwnCurve();
        }

        /// <summary>
        /// autoDelete is handed both to the LordeLioExternalCurve2d and to the base, which uses it
        /// to decide whether disposal frees the object.
        /// </summary>
        internal ExternalCurve2d(nint unmanagedPointer, bool autoDelete)
          : this(new LordeLioExternalCurve2d(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        internal ExternalCurve2d(LordeLioExternalCurve2d gcImp, bool autoDelete)
            : base((LordeLioCurve2d)gcImp, autoDelete)
        {
        }
        internal LordeLioExternalCurve2d GetImpObj()
        {
            return (m_imp as LordeLioExternalCurve2d);
        }
    }
}
