/*
 * Wraps a native 2D offset curve built from a base curve's proxy and an offset distance. Each
 * property reads from, or writes straight into, that native object.
 */
using System;

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
  [Wrapper("AcGeOffsetCurve2d")]
  public sealed class OffsetCurve2d : Curve2d
  {
  /// <summary>
  /// The base curve goes in by its proxy, and the new native offset curve gets autoDelete true.
  /// </summary>
  public OffsetCurve2d( Curve2d baseCurve, double offsetDistance ): 
         this( new LordeLioOffsetCurve2d(baseCurve.GetImpObj(), offsetDistance), true )
  {
  }
  
  public bool ParameterDirection
  {
    get
{
  return GetImpObj().paramDirection();
  }      
  }

  public Curve2d Curve
  {
    get
{
  return Curve2d.Create(GetImpObj());
}    
              
    set
{
      GetImpObj().setCurve( value.GetImpObj() );
}           
  }

  public Matrix2d Transformation
  {
    get
{
  // Builds a new Matrix2d from the native transformation on every read.
  return new Matrix2d( GetImpObj().transformation() );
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
  
  public static OffsetCurve2d Create(IntPtr unmanagedPointer, bool autoDelete)
{
    return new OffsetCurve2d( unmanagedPointer, autoDelete );
  }
  
  /// <summary>
  /// Wraps an existing native object. The same flag goes to the proxy and to the base constructor.
  /// </summary>
  internal protected OffsetCurve2d( IntPtr unmanagedPointer, bool autoDelete ):
    this( new LordeLioOffsetCurve2d( unmanagedPointer, autoDelete ), autoDelete )
{
  }
  
  internal OffsetCurve2d( LordeLioOffsetCurve2d gcImp, bool autoDelete ):
    base((LordeLioCurve2d)gcImp, autoDelete)
{
  }
  
  internal LordeLioOffsetCurve2d GetImpObj()
{
      return m_imp as LordeLioOffsetCurve2d;
}
  }
}
