/*
 * Managed wrapper around a native line entity, GcDbLine. StartPoint, EndPoint, Normal and
 * Thickness forward to the native line, but each handles a missing native object differently. The
 * point and normal getters throw NullPtr, Thickness returns 0, and every setter does nothing.
 * Length, Delta and Angle are computed in managed code from the two endpoint getters, so they
 * inherit that NullPtr behaviour.
 */
using System;
using System.ComponentModel;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Represents a line entity.
    /// </summary>
    [Wrapper("AcDbLine")]
    public class Line : Curve
	{
		#region Properties

		/// <unmanaged>normal</unmanaged>
		/// <nounmanaged>setNormal</nounmanaged>
		public Vector3d Normal
		{
			get
			{
                // A direct cast: null passes through to the check below, but a non-null object of
                // another type throws InvalidCastException.
                GcDbLine line = (GcDbLine)this.m_imp;
                if (line != null)
                    return new Vector3d(line.normal());
                else
                    throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NullPtr);
			}
			set
			{
                ((GcDbLine)this.m_imp)?.setNormal(value.GetImpObj());
            }
        }

		/// <unmanaged>endPoint</unmanaged>
		/// <nounmanaged>setEndPoint</nounmanaged>
		public Point3d EndPoint
		{
			get
			{
                GcDbLine line = (GcDbLine)this.m_imp;
                if (line != null)
                    return new Point3d(line.endPoint());
                else
					throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NullPtr);
			}
			set
			{
                ((GcDbLine)this.m_imp)?.setEndPoint(value.GetImpObj());
            }
        }

		/// <unmanaged>startPoint</unmanaged>
		/// <nounmanaged>setStartPoint</nounmanaged>
		public Point3d StartPoint
		{
			get
			{
                GcDbLine line = (GcDbLine)this.m_imp;
                if (line != null)
                    return new Point3d(line.startPoint());
                else
					throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NullPtr);
			}
			set
			{
                ((GcDbLine)this.m_imp)?.setStartPoint(value.GetImpObj());
            }
        }

		/// <unmanaged>thickness</unmanaged>
		/// <nounmanaged>setThickness</nounmanaged>
		public double Thickness
		{
			get
			{
				// Returns 0.0 when there is no native line, so a missing object cannot be told
				// apart from zero thickness.
				return ((GcDbLine)this.m_imp)?.thickness() ?? 0.0;
            }
            set
            {
                ((GcDbLine)this.m_imp)?.setThickness(value);
            }
		}

		public double Length
		{
            [System.ComponentModel.Category("Geometry")]
			get
			{
				// Straight-line distance between the endpoints. For example, a start of (0,0,0)
				// and an end of (3,4,0) give 5.
				return this.StartPoint.DistanceTo(this.EndPoint);
			}
		}

		public Vector3d Delta
		{
            [System.ComponentModel.Category("Geometry")]
			get
			{
                Point3d stPoint = this.StartPoint;
                // End minus start. For the same example the result is (3,4,0).
                return this.EndPoint - stPoint;
			}
		}

		public double Angle
		{
            [System.ComponentModel.Category("Geometry")]
			get
			{
                Vector3d delta = this.Delta;
                // Only X and Y of Delta are used, so the Z component has no effect on the angle.
                Vector2d p2dLen = new Vector2d(delta.X, delta.Y);
				return p2dLen.Angle;
			}
		}

		#endregion

		#region Internal properties

		/// <summary>
		/// Wraps an existing native pointer. autoDelete decides ownership.
		/// </summary>
		internal Line(IntPtr unmanagedObjPtr, bool autoDelete)
			: this( new GcDbLine(unmanagedObjPtr, autoDelete), autoDelete)
		{
		}

        internal Line(GcDbLine line, bool autoDelete)
            : base(line, autoDelete)
		{
		}

		#endregion

		#region Constructors

		public Line()
            : this(new GcDbLine(), true)
		{
		}

		/// <summary>
		/// The native line is created directly from the two endpoints and is owned by this wrapper.
		/// </summary>
		public Line(Point3d stPoint, Point3d endPoint)
            : this(new GcDbLine(stPoint.GetImpObj(), endPoint.GetImpObj()), true)
        {
		}

		#endregion
	}
}
