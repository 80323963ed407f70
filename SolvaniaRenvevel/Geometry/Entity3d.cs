/*
 * Forms the abstract root of the spatial geometry wrappers. It holds a LordeLioEntity3d in m_imp
 * and keeps the ownership flag on that object. Create inspects a raw pointer and hands it to the
 * curve or point subclass factory, and Clone copies the native entity and re-wraps it through that
 * dispatch. Disposal frees only owned, live objects. Equality uses a tolerance-based native
 * comparison, and the hash comes from the pointer. Rotation, scaling, transformation, translation
 * and mirroring change the entity in place.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    [Wrapper("AcGeEntity3d")]
    public abstract class Entity3d : DisposableWrapper, ICloneable
    {
        #region 构造  
        internal Entity3d(nint unmanagedPointer, bool autoDelete) :
        this(new LordeLioEntity3d(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        /// <summary>
        /// m_imp is assigned before AutoDelete, because the setter does nothing while there is no
        /// implementation.
        /// </summary>
        internal Entity3d(LordeLioEntity3d ent3d, bool autoDelete)
        {
            m_imp = ent3d;
            AutoDelete = autoDelete;
        }
        #endregion


        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
            // The copy's ownership is cleared before Create(…, true) re-wraps it, which leaves the
            // new wrapper as its owner. If there is no implementation, the result is null.
            if (GetImpObj() != null)
            {
                var other = GetImpObj().copy();
                other.setIsCMemOwn(false);
                return Create(other.getGcIntPtr(), true);
            }
            return null;
        }

        /// <summary>
        /// 通过指针创建实例的静态方法
        /// </summary>
        /// <param name="unmanagedPointer"></param>
        /// <param name="autoDelete"></param>
        /// <returns></returns>
        public static Entity3d Create(nint unmanagedPointer, bool autoDelete)
        {
            // The probe is built with ownership false, so inspecting the pointer does not claim
            // it.
            var ent = new LordeLioEntity3d(unmanagedPointer, false);
            ent.type();
            // Curve kinds are checked before point kinds. Only these two families are recognized,
            // so every other kind reaches the throw below.
            if (ent.isKindOf(LordeLio.EntityId.kCurve3d))
            {
                return Curve3d.Create(unmanagedPointer, autoDelete);
            }
            else if (ent.isKindOf(LordeLio.EntityId.kPointEnt3d))
            {
                return PointEntity3d.Create(unmanagedPointer, autoDelete);
            }
            else
            {
                ent.type();
            }

            throw new InvalidOperationException();
        }

        public bool AutoDelete
        {
            // Ownership lives on the LordeLioEntity3d's flag. It reads false when there is none,
            // and setting it then does nothing.
            get { return GetImpObj() != null ? GetImpObj().getIsCMemOwn() : false; }
            internal set { GetImpObj()?.setIsCMemOwn(value); }
        }


        public bool IsDisposed
        {
            // True when no implementation is attached or its pointer is zero.
            get { return ((GetImpObj()?.getGcIntPtr() ?? nint.Zero) == nint.Zero) ? true : false; }
        }
        /// <summary>
        /// 指向的实际三维对象
        /// </summary>
        public nint UnmanagedObject
        {
            get { return GetImpObj()?.getGcIntPtr() ?? nint.Zero; }
        }


        protected override void DeleteUnmanagedObject()
        {
            // Only an owned, live object is disposed, so non-owning wrappers leave the unmanaged
            // memory alone.
            if (m_imp == null)
                return;
            if (AutoDelete && !IsDisposed)
                GetImpObj()?.Dispose();
        }

        /// <summary>
        /// Wraps the new pointer in a fresh LordeLioEntity3d and sets ownership through AutoDelete,
        /// which needs m_imp to be assigned first.
        /// </summary>
        internal override void Attach(nint unmanagedPointer, bool autoDelete)
        {
            m_imp = new LordeLioEntity3d(unmanagedPointer, autoDelete);
            AutoDelete = autoDelete;
        }
        /// <summary>
        /// The hash is the unmanaged pointer's hash, or 0 when there is no implementation.
        /// </summary>
        public override int GetHashCode()
        {
            LordeLioEntity3d id = GetImpObj();
            if (id == null)
            {
                return 0;
            }
            return id.getGcIntPtr().GetHashCode();
        }



        /// <summary>
        /// 判断相等
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Anything other than an Entity3d becomes null here and compares as not equal.
            return IsEqualTo(obj as Entity3d);
        }
        public bool IsEqualTo(Entity3d entity)
        {
            return IsEqualTo(entity, Tolerance.Global);
        }
        /// <summary>
        /// 两个对象是否相等
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool IsEqualTo(Entity3d entity, Tolerance tolerance)
        {
            // Same wrapper or same LordeLioEntity3d gives true. A null argument or a missing
            // implementation on either side gives false. Otherwise the native comparison decides,
            // within the given tolerance.
            if ((null == entity))
            {
                return false;
            }
            else if (this == entity)
            {
                return true;
            }

            LordeLioEntity3d phis = GetImpObj();
            LordeLioEntity3d objs = entity.GetImpObj();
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
        /// 是否在实体上
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public bool IsOn(Point3d point)
        {
            return IsOn(point, Tolerance.Global);
        }
        /// <summary>
        /// 是否在实体上
        /// </summary>
        /// <param name="point"></param>
        /// <param name="tolerance"></param>
        /// <returns></returns>
        public bool IsOn(Point3d point, Tolerance tolerance)
        {
            // Calls GetImpObj without a null check, so a wrapper with no implementation throws
            // NullReferenceException here.
            return GetImpObj().isOn(point.GetImpObj(), tolerance.GetImpObj());
        }

        /// <summary>
        /// 根据角度和基点旋转对象
        /// </summary>
        /// <param name="angle">旋转角度</param>
        /// <param name="vector">旋转轴</param>
        /// <param name="point">旋转中心点</param>
        public void RotateBy(double angle, Vector3d vector, Point3d point)
        {
            // The rotation runs about the axis vector through point and changes this entity in
            // place.
            GetImpObj().rotateBy(angle, vector.GetImpObj(), point.GetImpObj());
        }

        /// <summary>
        /// 根据比例因子和基点进行按比例缩放对象 
        /// </summary>
        /// <param name="scaleFactor"></param>
        /// <param name="point"></param>
        public void ScaleBy(double scaleFactor, Point3d point)
        {
            GetImpObj().scaleBy(scaleFactor, point.GetImpObj());
        }

        /// <summary>
        /// 根据变换矩阵这对象进行变换
        /// </summary>
        /// <param name="transform"></param>
        public void TransformBy(Matrix3d transform)
        {
            GetImpObj().transformBy(transform.GetImpObj());
        }
       
        /// <summary>
        /// 平移对象
        /// </summary>
        /// <param name="translateVector"></param>
        public void TranslateBy(Vector3d translateVector)
        {
            GetImpObj().translateBy(translateVector.GetImpObj());
        }

        /// <summary>
        ///镜像对象
        /// </summary>
        /// <param name="plane"></param>
        public void Mirror(Plane plane)
        {
            // Reflects the entity in place across the plane's underlying object.
            GetImpObj().mirror(plane.GetImpObj());
        }

        internal LordeLioEntity3d GetImpObj()
        {
            return m_imp as LordeLioEntity3d;
        }
    }
}
