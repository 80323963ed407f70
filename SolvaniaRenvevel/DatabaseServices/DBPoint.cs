/*
 * Exposes a native point entity through Entity as position, normal, thickness and ECS rotation
 * properties, each forwarding to the GcDbPoint held in m_imp.
 */
namespace Solvania.Renvevel.DatabaseServices
{
  using System;
  using Solvania.Renvevel.Geometry;
  using Solvania.Renvevel.Runtime;
  using Solvania.Renvevel.Colors;

  [Wrapper("AcDbPoint")]
  public class DBPoint : Entity
  {
    public double EcsRotation
    {
      get
      {
        // The scalar getters return 0.0 when there is no native point, and every setter silently
        // does nothing in that case.
        GcDbPoint gcPt = (GcDbPoint)this.m_imp;
        return gcPt == null ? 0.0 : gcPt.ecsRotation();
      }
      set
      {
        GcDbPoint gcPt = (GcDbPoint)this.m_imp;
        if (gcPt != null)
          gcPt.setEcsRotation(value);
      }
    }

    public Vector3d Normal
    {
      get
      {
        GcDbPoint gcPt = (GcDbPoint)this.m_imp;
        // Unlike the scalar getters, the vector and point getters throw Runtime.Exception with
        // ErrorStatus.NullPtr when there is no native point.
        return gcPt == null ? throw new Runtime.Exception(ErrorStatus.NullPtr) : new Vector3d(gcPt.normal());
      }
      set
      {
        GcDbPoint gcPt = (GcDbPoint)this.m_imp;
        if (gcPt != null)
          gcPt.setNormal(value.GetImpObj());
      }
    }

    public Point3d Position
    {
      get
      {
        GcDbPoint gcPt = (GcDbPoint)this.m_imp;
        return gcPt == null ? throw new Runtime.Exception(ErrorStatus.NullPtr) : new Point3d(gcPt.position());
      }
      set
      {
        GcDbPoint gcPt = (GcDbPoint)this.m_imp;
        if (gcPt != null)
          gcPt.setPosition(value.GetImpObj());
      }
    }

    public double Thickness
    {
      get
      {
        GcDbPoint gcPt = (GcDbPoint)this.m_imp;
        return gcPt == null ? 0.0 : gcPt.thickness();
      }
      set
      {
        GcDbPoint gcPt = (GcDbPoint)this.m_imp;
        if (gcPt != null)
          gcPt.setThickness(value);
      }

    }

    /// <summary>
    /// The public constructors create a new native point and pass autoDelete true. The internal
    /// ones wrap an existing pointer with the caller's ownership flag.
    /// </summary>
    public DBPoint() : this(new GcDbPoint(), true) { }

    public DBPoint(Point3d position) : this(new GcDbPoint(position.GetImpObj()), true) { }

    internal DBPoint(IntPtr unmanagedObjPtr, bool autoDelete) :
      this(new GcDbPoint(unmanagedObjPtr, autoDelete), autoDelete) { }

    internal DBPoint(GcDbPoint pt, bool autoDelete) :
      base((GcDbEntity)pt, autoDelete) { }
  }

}
