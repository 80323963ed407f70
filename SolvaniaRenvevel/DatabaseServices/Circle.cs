/*
 * Wraps a native circle object held in m_imp and exposes its center, normal, radius and thickness
 * as properties that read from and write to it. Diameter and circumference are not stored: both
 * are computed from the radius when read and converted back into a radius when set. Constructors
 * either create a new native circle or wrap an existing one, then hand it to the Curve base.
 */
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using System;
using Exception = Solvania.Renvevel.Runtime.Exception;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// 圆
    /// </summary>
    [Wrapper("AcDbCircle")]
    public class Circle : Curve
    {
        /// <summary>
        /// 圆的中心点
        /// </summary>
        public Point3d Center
        {
            get
            {
                var impObj = (GcDbCircle)m_imp;
                if (impObj != null) return new Point3d(impObj.center());

                // When no native object is present, Center and Normal throw a NullPtr error. The
                // numeric getters return 0 instead, and every setter does nothing.
                throw new Exception(ErrorStatus.NullPtr);
            }
            set
            {
                ((GcDbCircle)m_imp)?.setCenter(value.GetImpObj());
            }
        }

        /// <summary>
        /// 圆的周长
        /// </summary>
        public double Circumference
        {
            get
            {
                var impObj = (GcDbCircle)m_imp;
                if (impObj != null) return impObj.radius() * 2 * Math.PI;
                return 0;
            }
            // The value is stored as a radius of value / 2 / π. For example, 2π stores radius 1,
            // and reading it back multiplies by 2π to give 2π again.
            set { ((GcDbCircle)m_imp)?.setRadius(value / 2 / Math.PI); }
        }

        /// <summary>
        /// 圆的直径
        /// </summary>
        public double Diameter
        {
            get
            {
                var impObj = (GcDbCircle)m_imp;
                if (impObj != null) return impObj.radius() * 2;
                return 0;
            }
            // A diameter of 10 stores radius 5.
            set { ((GcDbCircle)m_imp)?.setRadius(value / 2); }
        }

        /// <summary>
        /// 圆的法向量
        /// </summary>
        public Vector3d Normal
        {
            get
            {
                var impObj = (GcDbCircle)m_imp;
                if (impObj != null) return new Vector3d(impObj.normal());

                throw new Exception(ErrorStatus.NullPtr);
            }
            set { ((GcDbCircle)m_imp)?.setNormal(value.GetImpObj()); }
        }

        /// <summary>
        /// 圆的半径
        /// </summary>
        public double Radius
        {
            // The null-conditional call yields null when m_imp is missing, and ?? turns that into
            // 0.
            get { return ((GcDbCircle)m_imp)?.radius() ?? 0; }
            set { ((GcDbCircle)m_imp)?.setRadius(value); }
        }

        /// <summary>
        /// 圆的厚度
        /// </summary>
        public double Thickness
        {
            get { return ((GcDbCircle)m_imp)?.thickness() ?? 0; }
            set { ((GcDbCircle)m_imp)?.setThickness(value); }
        }

        /// <summary>
        /// 圆的构造函数
        /// </summary>
        public Circle() : this(new GcDbCircle(), true)
        {
        }

        /// <summary>
        /// 圆的构造函数
        /// </summary>
        /// <param name="center"></param>
        /// <param name="normal"></param>
        /// <param name="radius"></param>
        public Circle(Point3d center, Vector3d normal, double radius) : this(new GcDbCircle(center.GetImpObj(), normal.GetImpObj(), radius), true)
        {
        }

        /// <summary>
        /// Wraps an existing unmanaged pointer. The same autoDelete flag goes to both the native
        /// wrapper and the base constructor.
        /// </summary>
        internal Circle(IntPtr unmanagedObjPtr, bool autoDelete) : this(new GcDbCircle(unmanagedObjPtr, autoDelete), autoDelete)
        {
        }

        internal Circle(GcDbCircle gcObject, bool autoDelete) : base(gcObject, autoDelete)
        {
        }
    }
}
