/*
 * Wraps a native 3D offset curve defined by a base curve, a plane normal and an offset distance,
 * and forwards each property read and write to the native object.
 */
using System;

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
  [Wrapper("AcGeOffsetCurve3d")]
  public sealed class OffsetCurve3d : Curve3d
  {
    internal OffsetCurve3d( LordeLioOffsetCurve3d linearent3d, bool autoDelete ) : base(linearent3d, autoDelete)
{
  }
  
  /// <summary>
  /// All three arguments go to the native constructor, and the new object gets autoDelete true.
  /// </summary>
  public OffsetCurve3d( Curve3d baseCurve, Vector3d planeNormal, double offsetDistance ): 
         this( new LordeLioOffsetCurve3d(baseCurve.GetImpObj(), planeNormal.GetImpObj(), offsetDistance), true )
  {
  }
  
  public bool ParameterDirection
  {
    get
{
  return GetImpObj().paramDirection();
  }      
  }

  public Curve3d Curve
  {
    get
{
  // Wraps the pointer of the native base curve with autoDelete false, unlike the objects this
  // class creates itself.
  return Curve3d.Create(GetImpObj().curve().getGcIntPtr(), false);
}          
    set
{
      GetImpObj().setCurve( value.GetImpObj() );
}           
  }

  public Matrix3d Transformation
  {
    get
{
  return new Matrix3d( GetImpObj().transformation() );
}    

  }
  
  public Vector3d Normal
  {
    get
{
  return new Vector3d( GetImpObj().normal() );
}          
    set
{
      // Passes the new normal to the native object by its proxy. The getter builds a fresh
      // Vector3d from the native value.
      GetImpObj().setNormal( value.GetImpObj() );
}      
  }
  
  public double OffsetDistance
  {
    get
{
  return GetImpObj().offsetDistance();
}      
    set
{
      GetImpObj().setOffsetDistance( value );
}      
  }  

  public static OffsetCurve3d Create(IntPtr unmanagedPointer, bool autoDelete)
{
    return new OffsetCurve3d( unmanagedPointer, autoDelete );
  }
  
  internal OffsetCurve3d( IntPtr unmanagedPointer, bool autoDelete ):
    this( new LordeLioOffsetCurve3d( unmanagedPointer, autoDelete ), autoDelete )
{
  }
  
  internal LordeLioOffsetCurve3d GetImpObj()
{
      return m_imp as LordeLioOffsetCurve3d;
}
  }
}
