/*
 * Base wrapper for native planar surfaces. It provides normal and point-on-plane queries,
 * closest-point and intersection queries against lines and other planes, and coplanar, parallel
 * and perpendicular tests. Each query has an overload without a Tolerance that calls the full
 * overload with Tolerance.Global. The full overloads pass the proxies of both operands to the
 * native object and copy any returned native points into new Point3d values. Create reads the
 * native type behind a pointer and hands the pointer to the matching subclass factory.
 */
using System;

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
///<summary>
///<para>This class is the parent class for entities
///representing planes and bounded regions of planes.
///Note that BoundedPlane is a subclass of this class.</para>
///</summary>
  [Wrapper("AcGePlanarEnt")]
  public abstract class PlanarEntity : Surface
  {
  public Vector3d Normal
  {
    get
    {
      return new Vector3d( GetImpObj().normal() );
    }      
  }
  
  public Point3d PointOnPlane
  {
    get
    {
      return new Point3d( GetImpObj().pointOnPlane() );
    }      
  }    
    
  /// <summary>
  /// Pointer constructor for subclasses: wraps the pointer as a LordeLioPlanarEnt proxy and passes
  /// the same flag to the proxy and to the base.
  /// </summary>
  protected PlanarEntity( IntPtr unmanagedPointer, bool autoDelete ):
    this( new LordeLioPlanarEnt( unmanagedPointer, autoDelete ), autoDelete )
{
  }
  
  internal PlanarEntity( LordeLioPlanarEnt origin, bool autoDelete ):
    base((LordeLioSurface)origin, autoDelete)
{
}

  public Point3d[] ClosestPointToLinearEntity( LinearEntity3d line )
{
  return ClosestPointToLinearEntity( line, Tolerance.Global );
}

  public Point3d[] ClosestPointToLinearEntity( LinearEntity3d line, 
                                               Tolerance tolerance )
{
    // The native call fills this empty proxy, and the call's return value supplies a second point.
    LordeLioPoint3d result = new LordeLioPoint3d();
    
    LordeLioPoint3d otherPoint = GetImpObj().closestPointToLinearEnt( line.GetImpObj(),
                                                      result, tolerance.GetImpObj()); 
      
    // Element 0 is the filled result and element 1 is the returned point; both are copied into
    // Point3d values.
    return new Point3d[] { new Point3d( result ), 
                           new Point3d( otherPoint ) };
}

  public Point3d[] ClosestPointToPlanarEntity( PlanarEntity otherPlane )
  {
    return ClosestPointToPlanarEntity( otherPlane, Tolerance.Global );
  }

  public Point3d[] ClosestPointToPlanarEntity( PlanarEntity otherPlane, Tolerance tolerance )
  {

    LordeLioPoint3d result = new LordeLioPoint3d();
    // The same two-point pattern as ClosestPointToLinearEntity: element 0 comes from the filled
    // proxy and element 1 from the return value.
    LordeLioPoint3d otherPoint = GetImpObj().closestPointToPlanarEnt( otherPlane.GetImpObj(), 
                                                      result, tolerance.GetImpObj()); 
      
    return new Point3d[] { new Point3d( result ), 
                           new Point3d( otherPoint ) };   
      
  }

  new public static PlanarEntity Create( IntPtr unmanagedPointer, bool autoDelete ) 
  {
    // Hides the base Create. This temporary proxy, made with autoDelete false, exists only to read
    // the type; the original pointer and flag then go to the subclass factory.
    LordeLioEntity3d imp = new LordeLioEntity3d( unmanagedPointer, false );
    switch( imp.type() )
    {
      case LordeLio.EntityId.kBoundedPlane:
        return BoundedPlane.Create( unmanagedPointer, autoDelete );
      case LordeLio.EntityId.kPlane:
        return Plane.Create( unmanagedPointer, autoDelete );       
      default:
        // Any native type other than a bounded plane or a plane throws InvalidOperationException,
        // so a new planar subclass needs its own case here.
        throw new System.InvalidOperationException();      
    }   
  }

  public Point3d[] IntersectWith( LinearEntity3d linearEntity )
{
  return IntersectWith( linearEntity, Tolerance.Global );
}

  public Point3d[] IntersectWith( LinearEntity3d linearEntity, Tolerance tolerance )
  {
    LordeLioPoint3d result = new LordeLioPoint3d();          
    // Returns a one-element array when the native call reports an intersection, and otherwise null
    // rather than an empty array, so callers must check for null.
    if ( GetImpObj().intersectWith( linearEntity.GetImpObj(), result, 
                                    tolerance.GetImpObj()) )
    {
      return new Point3d[] { new Point3d( result ) };          
    }    
    
    return null;    
  }

  public bool IsCoplanarTo( PlanarEntity otherPlanarEntity )
{
  return IsCoplanarTo( otherPlanarEntity, Tolerance.Global );
}

  public bool IsCoplanarTo( PlanarEntity otherPlanarEntity, 
                            Tolerance tolerance )
  {
      // Casts m_imp explicitly on both sides, so a proxy of another type throws
      // InvalidCastException here, where GetImpObj would return null.
      return ((LordeLioPlanarEnt)m_imp).isCoplanarTo((LordeLioPlanarEnt) otherPlanarEntity.m_imp, 
                                                   (LordeLioTol)tolerance.GetImpObj() );
  }

  public bool IsParallelTo( LinearEntity3d linearEntity )
  {
    return IsParallelTo( linearEntity, Tolerance.Global );
  }

  public bool IsParallelTo( PlanarEntity otherPlanarEntity )
  {
    return IsParallelTo( otherPlanarEntity, Tolerance.Global );
  }

  public bool IsParallelTo( LinearEntity3d linearEntity, Tolerance tolerance )
  {
      // Uses the same explicit-cast pattern as IsCoplanarTo, with the line's proxy cast to
      // LordeLioLinearEnt3d.
      return ((LordeLioPlanarEnt)m_imp).isParallelTo( (LordeLioLinearEnt3d)linearEntity.m_imp, 
                                                   (LordeLioTol)tolerance.GetImpObj() );
  }

  public bool IsParallelTo( PlanarEntity otherPlanarEntity, Tolerance tolerance )
  {
      return ((LordeLioPlanarEnt)m_imp).isParallelTo((LordeLioPlanarEnt) otherPlanarEntity.m_imp, 
                                                   (LordeLioTol)tolerance.GetImpObj() );
  }

  public bool IsPerpendicularTo( LinearEntity3d linearEntity )
{
  return IsPerpendicularTo( linearEntity, Tolerance.Global );
}

  public bool IsPerpendicularTo( PlanarEntity linearEntity )
  {
    return IsPerpendicularTo( linearEntity, Tolerance.Global );
  }

  public bool IsPerpendicularTo( LinearEntity3d linearEntity, Tolerance tolerance )
{
      // Uses the same explicit-cast pattern as IsParallelTo, with the line's proxy cast to
      // LordeLioLinearEnt3d.
      return ((LordeLioPlanarEnt)m_imp).isPerpendicularTo((LordeLioLinearEnt3d) linearEntity.m_imp,
                                              (LordeLioTol)tolerance.GetImpObj() );
}

  public bool IsPerpendicularTo( PlanarEntity linearEntity, Tolerance tolerance )
  {
      return ((LordeLioPlanarEnt)m_imp).isPerpendicularTo((LordeLioPlanarEnt) linearEntity.m_imp,
                                            (LordeLioTol)tolerance.GetImpObj() );
  }

  public CoordinateSystem3d GetCoordinateSystem()
  {
    // The engine fills these proxies; the managed values are read from them afterwards.
    LordeLioPoint3d origin = new LordeLioPoint3d();
    LordeLioVector3d xAxis = new LordeLioVector3d(), yAxis = new LordeLioVector3d();
    this.GetImpObj().getCoordSystem( origin, 
                                     xAxis, 
                                     yAxis);
    return new CoordinateSystem3d(new Point3d(origin), new Vector3d(xAxis), new Vector3d(yAxis));
  }

  internal LordeLioPlanarEnt GetImpObj()
    {
      return m_imp as LordeLioPlanarEnt;
    }
  }

///<summary>
///Defines the coefficients for a linear equation of a plane in 3-space.
///</summary>
  public struct PlanarEquationCoefficients
  {
    /// <summary>
    /// This constructor is the only way to set A to D, because the properties are get-only.
    /// default(PlanarEquationCoefficients) has all four at zero.
    /// </summary>
    public PlanarEquationCoefficients(double a, double b, double c, double d)
  {
    A = a;
    B = b;
    C = c;
    D = d;
  }
    public double A {get;}
    public double B {get;}
    public double C {get;}
    public double D {get;}
  }
}
