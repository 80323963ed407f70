/*
 * Forms the abstract root of the planar geometry wrappers. It holds a LordeLioEntity2d in m_imp
 * and keeps ownership of the unmanaged object on that object's own flag rather than in a field.
 * Create inspects a raw pointer's kind and hands it to the matching subclass factory, and Clone
 * relies on that same dispatch. Disposal frees the native object only when it is owned and still
 * live. Equality compares geometry within a Tolerance, while the hash code comes from the
 * unmanaged pointer. Transform methods change the entity in place.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{

    [Wrapper("AcGeEntity2d")]
    public abstract class Entity2d : DisposableWrapper, ICloneable
    {
        #region 构造函数

        internal Entity2d(nint unmanagedPointer, bool autoDelete) :
        this(new LordeLioEntity2d(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        /// <summary>
        /// Stores the implementation first, because AutoDelete writes through GetImpObj and would
        /// do nothing while m_imp is still unset.
        /// </summary>
        internal Entity2d(LordeLioEntity2d pEnt, bool autoDelete)
        {
            m_imp = pEnt;
            AutoDelete = autoDelete;
        }

        #endregion


        /// <summary>
        /// The probe is built with ownership false, so it does not claim the pointer it only
        /// inspects. Curve kinds are tested before point kinds, then a few exact types are matched.
        /// Any other kind falls through to the InvalidOperationException.
        /// </summary>
        public static Entity2d Create(nint unmanagedPointer, bool autoDelete)
        {
            var pEnt = new LordeLioEntity2d(unmanagedPointer, false);
            if (pEnt.isKindOf(LordeLio.EntityId.kCurve2d))
            {
                return Curve2d.Create(unmanagedPointer, autoDelete);
            }
            else if (pEnt.isKindOf(LordeLio.EntityId.kPointEnt2d))
            {
                return PointEntity2d.Create(unmanagedPointer, autoDelete);
            }
            else
            {
                switch (pEnt.type())
                {
                    case LordeLio.EntityId.kCurveCurveInt2d:
                        return CurveCurveIntersector2d.Create(unmanagedPointer, autoDelete);
                    case LordeLio.EntityId.kClipBoundary2d:
                        return ClipBoundary2d.Create(unmanagedPointer, autoDelete);
                    case LordeLio.EntityId.kBoundBlock2d:
                        return BoundBlock2d.Create(unmanagedPointer, autoDelete);
                    default:
                        break;
                }
            }

            throw new InvalidOperationException();
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
            if (GetImpObj() != null)
            {
                // Copies the native entity, clears the temporary copy's ownership flag, and
                // re-wraps its pointer through Create with true. The new wrapper, with the correct
                // subclass, then owns the copy. If there is no implementation, the result is null.
                var other = GetImpObj().copy();
                other.setIsCMemOwn(false);
                return Create(other.getGcIntPtr(), true);
            }
            return null;
        }


        /// <summary>
        /// Reads and writes the ownership flag of the LordeLioEntity2d. It returns false when there
        /// is none, and setting it then does nothing.
        /// </summary>
        public bool AutoDelete
        {
            get { return GetImpObj() != null ? GetImpObj().getIsCMemOwn() : false; }
            internal set { GetImpObj()?.setIsCMemOwn(value); }
        }


        /// <summary>
        /// 对象释放情况
        /// </summary>
        public bool IsDisposed
        {
            // Reports true when there is no implementation or its pointer is zero.
            get { return ((GetImpObj()?.getGcIntPtr() ?? nint.Zero) == nint.Zero) ? true : false; }
        }
        /// <summary>
        /// 指向的实际二维对象
        /// </summary>
        public nint UnmanagedObject
        {
            // Returns nint.Zero when no implementation is attached.
            get { return GetImpObj()?.getGcIntPtr() ?? nint.Zero; }
        }


        /// <summary>
        ///释放对象内存
        /// </summary>
        protected override void DeleteUnmanagedObject()
        {
            // Calls Dispose only for an owned, live object, so wrappers created with autoDelete
            // false never free the memory they point to.
            if (m_imp == null)
                return;
            if (AutoDelete && !IsDisposed)
                GetImpObj()?.Dispose();
        }

        /// <summary>
        /// Replaces m_imp with a new LordeLioEntity2d around the pointer, then reapplies ownership
        /// through AutoDelete.
        /// </summary>
        internal override void Attach(nint unmanagedPointer, bool autoDelete)
        {
            m_imp = new LordeLioEntity2d(unmanagedPointer, autoDelete);
            AutoDelete = autoDelete;
        }

        /// <summary>
        /// 哈希值
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Hashes the unmanaged pointer. A wrapper with no implementation hashes to 0.
            LordeLioEntity2d id = GetImpObj();
            if (id == null)
            {
                return 0;
            }
            return id.getGcIntPtr().GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // A non-Entity2d obj becomes null through as, so Equals returns false for it.
            return IsEqualTo(obj as Entity2d);
        }

        /// <summary>
        /// 是否相同
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool IsEqualTo(Entity2d entity)
        {
            return IsEqualTo(entity, Tolerance.Global);
        }

        /// <summary>
        /// Checks in order: a null argument gives false, and the same wrapper gives true. The same
        /// LordeLioEntity2d on both sides also gives true, and a missing implementation on either
        /// side gives false. Only then does the native comparison run with the tolerance's
        /// implementation.
        /// </summary>
        public bool IsEqualTo(Entity2d entity, Tolerance tolerance)
        {
            if ((null == entity))
            {
                return false;
            }
            else if (this == entity)
            {
                return true;
            }

            LordeLioEntity2d phis = GetImpObj();
            LordeLioEntity2d objs = entity.GetImpObj();
            if (phis == objs)
            {
                return true;
            }
            else if (phis == null)
            {
                return false;
            }
            else if (objs == null)
            {
                return false;
            }

            return phis.isEqualTo(objs, tolerance.GetImpObj());
        }

        /// <summary>
        /// 判断二维点是否在实体上
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public bool IsOn(Point2d point)
        {
            return IsOn(point, Tolerance.Global);
        }

        /// <summary>
        /// 判断二维点是否在实体上
        /// </summary>
        /// <param name="point"></param>
        /// <param name="tolerance"></param>
        /// <returns></returns>
        public bool IsOn(Point2d point, Tolerance tolerance)
        {
            // Has no null check, so calling it on a wrapper without an implementation throws
            // NullReferenceException.
            return GetImpObj().isOn(point.GetImpObj(), tolerance.GetImpObj());
        }

        /// <summary>
        /// 旋转
        /// </summary>
        /// <param name="angle">旋转角度</param>
        /// <param name="point">基点</param>
        public void RotateBy(double angle, Point2d point)
        {
            // Changes this entity in place, which also affects any other wrapper that shares the
            // same unmanaged object.
            GetImpObj().rotateBy(angle, point.GetImpObj());
        }

        /// <summary>
        /// 缩放
        /// </summary>
        /// <param name="scaleFactor"></param>
        /// <param name="point"></param>
        public void ScaleBy(double scaleFactor, Point2d point)
        {
            GetImpObj().scaleBy(scaleFactor, point.GetImpObj());
        }

        /// <summary>
        /// 矩阵变换
        /// </summary>
        /// <param name="transform"></param>
        public void TransformBy(Matrix2d transform)
        {
            GetImpObj().transformBy(transform.GetImpObj());
        }

        /// <summary>
        /// 平移
        /// </summary>
        /// <param name="translateVector"></param>
        public void TranslateBy(Vector2d translateVector)
        {
            GetImpObj().translateBy(translateVector.GetImpObj());
        }

        /// <summary>
        /// Returns null through as when m_imp is null or not a LordeLioEntity2d.
        /// </summary>
        internal LordeLioEntity2d GetImpObj()
        {
            return m_imp as LordeLioEntity2d;
        }
    }
}
