/*
 * Wraps an unmanaged GcDbRay, letting managed code read and set its base point, second point and
 * unit direction. Each property converts between the managed Point3d or Vector3d and the unmanaged
 * point or vector on every access.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    using Solvania.Renvevel.Geometry;
    using Solvania.Renvevel.Runtime;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    [Solvania.Renvevel.Runtime.Wrapper("AcDbRay")]
    public class Ray : Curve
    {
        /// <summary>
        /// The pointer constructor goes straight to the base Curve, since this class has no
        /// internal constructor taking a GcDbRay.
        /// </summary>
        protected internal Ray(IntPtr unmanagedObjPtr, bool autoDelete) : base(new GcDbRay(unmanagedObjPtr, autoDelete), autoDelete)
        {
        }

        /// <summary>
        /// GdbRay简单构造函数，BasePoint,UnitDir为默认数值
        /// </summary>
        public Ray() : base(new GcDbRay(), true)
        {
        }

        [Category("Geometry")]
        public Point3d BasePoint
        {
            get
            {
                LordeLioPoint3d gmmResult = GetImpObj().basePoint();
                return new Point3d(gmmResult);
            }
            set
            {
                GetImpObj().setBasePoint(value.GetImpObj());
            }
        }

        public Point3d SecondPoint
        {
            get
            {
                LordeLioPoint3d gmmResult = GetImpObj().secondPoint();
                return new Point3d(gmmResult);
            }
            set
            {
                GetImpObj().setSecondPoint(value.GetImpObj());
            }
        }

        public Vector3d UnitDir
        {
            get
            {
                LordeLioVector3d gmmResult = GetImpObj().unitDir();
                return new Vector3d(gmmResult);
            }
            set
            {
                GetImpObj().setUnitDir(value.GetImpObj());
            }
        }

        internal GcDbRay GetImpObj()
        {
            // Yields null if m_imp holds another type, so the properties above depend on the
            // constructors having stored a GcDbRay.
            return m_imp as GcDbRay;
        }
    }
}
