/*
 * Wraps a native ellipse object, held in the inherited m_imp field, as a managed curve whose
 * properties and methods forward to it. Each member casts m_imp to GcDbEntity's ellipse subtype
 * and calls the matching native function. When no native object is attached, setters and Set do
 * nothing. Some getters then return 0.0 or false, while Center, MajorAxis, MinorAxis and Normal
 * throw NullPtr. StartParam and EndParam turn a non-OK native status into an exception.
 */
using System;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Exception = Solvania.Renvevel.Runtime.Exception;
#pragma warning disable 1591

namespace Solvania.Renvevel.DatabaseServices
{
  [Wrapper("AcDbEllipse")]
  public class Ellipse : Curve
  {
    public Point3d Center
    {
      get
      {
        GcDbEllipse imp = (GcDbEllipse)m_imp;
        if (imp != null)
          return new Point3d(imp.center());

        // Without a native object there is no meaningful point to return, so this throws NullPtr
        // rather than giving a default like the angle getters.
        throw new Exception(ErrorStatus.NullPtr);
      }
      set
      {
         ((GcDbEllipse)m_imp)?.setCenter(value.GetImpObj());
      }

    }

    public double EndAngle
    {
      // A missing native object reads as 0.0, and the setter below then silently does nothing.
      get { return ((GcDbEllipse)m_imp)?.endAngle() ?? 0.0; }
      set { ((GcDbEllipse)m_imp)?.setEndAngle(value); }
    }

    public double EndParam
    {
      get
      {
        GcDbEllipse imp = (GcDbEllipse)m_imp;
        if (imp != null)
        {
          double endParam;
          // The native status is cast to the managed ErrorStatus, so a failure surfaces as an
          // exception carrying the same code.
          Gcad.ErrorStatus es = imp.getEndParam(out endParam);
          if (es != Gcad.ErrorStatus.eOk)
            throw new Exception((ErrorStatus)es, "Failed to get end parameter!");
          return endParam;
        }
        return 0.0;
      }
      set
      {
        GcDbEllipse imp = (GcDbEllipse)m_imp;
        if (imp != null)
          Interop.Check(imp.setEndParam(value));
      }
    }

    public bool IsNull
    {
      get { return ((GcDbEllipse)m_imp)?.isNull() ?? false; }
    }

    public Vector3d MajorAxis
    {
      get
      {
        GcDbEllipse imp = (GcDbEllipse)m_imp;
        if (imp != null)
          return new Vector3d(imp.majorAxis());

        throw new Exception(ErrorStatus.NullPtr);
      }
    }

    public double MajorRadius
    {
      get
      {
        GcDbEllipse imp = (GcDbEllipse)m_imp;
        // The radius is the length of the major axis vector, so an axis of (3,4,0) gives 5.
        if (imp != null)
          return imp.majorAxis().length();
        return 0.0;
      }
    }

    public Vector3d MinorAxis
    {
      get
      {
        GcDbEllipse imp = (GcDbEllipse)m_imp;
        if (imp != null)
          return new Vector3d(imp.minorAxis());

        throw new Exception(ErrorStatus.NullPtr);
      }
    }

    public double MinorRadius
    {
      get
      {
        GcDbEllipse imp = (GcDbEllipse)m_imp;
        // The radius is measured the same way on the minor axis vector, and is 0.0 without a
        // native object.
        if (imp != null)
          return imp.minorAxis().length();
        return 0.0;
      }
    }

    public Vector3d Normal 
    {
      get
      {
        GcDbEllipse imp = (GcDbEllipse)m_imp;
        if (imp != null)
          return new Vector3d(imp.normal());

        throw new Exception(ErrorStatus.NullPtr);
      }
    }

    public double RadiusRatio 
    {
      get { return ((GcDbEllipse)m_imp)?.radiusRatio() ?? 0.0;             }
      set { ((GcDbEllipse)m_imp)?.setRadiusRatio(value);                   }
    }

    public double StartAngle
    {
      get { return ((GcDbEllipse)m_imp)?.startAngle() ?? 0.0;             }
      set { ((GcDbEllipse)m_imp)?.setStartAngle(value);                   }
    }

    public double StartParam
    {
      get
      {
        GcDbEllipse imp = (GcDbEllipse)m_imp;
        if (imp != null)
        {
          double startParam;
          Gcad.ErrorStatus es = imp.getStartParam(out startParam);
          if (es != Gcad.ErrorStatus.eOk)
            throw new Exception((ErrorStatus)es, "Failed to get start parameter!");
          return startParam;
        }
        return 0.0;
      }
      set
      {
        GcDbEllipse imp = (GcDbEllipse)m_imp;
        if (imp != null)
          Interop.Check(imp.setStartParam(value));
      }
    }

    /// <summary>
    /// Creates a fresh native ellipse and passes autoDelete as true to the base.
    /// </summary>
    public Ellipse() : this(new GcDbEllipse(), true)
    {
    }

    public Ellipse(Point3d center, Vector3d unitNormal, Vector3d majorAxis,
       double radiusRatio, double startAngle, double endAngle)
      : this(new GcDbEllipse(center.GetImpObj(), unitNormal.GetImpObj(), majorAxis.GetImpObj(),
         radiusRatio, startAngle, endAngle), true)
    {
    }

    /// <summary>
    /// The autoDelete flag is passed both to the native wrapper and to the base constructor.
    /// </summary>
    internal Ellipse(IntPtr unmanagedObjPtr, bool autoDelete) : this(new GcDbEllipse(unmanagedObjPtr, autoDelete), autoDelete) { }

    internal Ellipse(GcDbEllipse ellipse, bool autoDelete)
      : base(ellipse, autoDelete)
    {
    }

    public double GetAngleAtParameter(double value)
    {
      // Without a native object this returns 0.0 instead of throwing.
      return ((GcDbEllipse)m_imp)?.angleAtParam(value) ?? 0.0;
    }

    public double GetParameterAtAngle(double angle)
    {
      return ((GcDbEllipse)m_imp)?.paramAtAngle(angle) ?? 0.0;
    }

    /// <summary>
    /// Passes centre, normal, major axis, ratio and both angles to the native object in a single
    /// call.
    /// </summary>
    public void Set(Point3d center, Vector3d unitNormal, Vector3d majorAxis,
       double radiusRatio, double startAngle, double endAngle)
    {
      ((GcDbEllipse)m_imp)?.set(center.GetImpObj(), unitNormal.GetImpObj(), majorAxis.GetImpObj(),
         radiusRatio, startAngle, endAngle);
    }
  }
}
