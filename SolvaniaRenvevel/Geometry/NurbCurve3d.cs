/*
 * Wraps a native 3D NURBS curve in a managed class and defines three value types that carry curve
 * definition data, curve fit data and NURBS surface definition data. Each public constructor
 * builds a new LordeLioNurbCurve3d proxy from the proxies of its managed arguments and passes
 * autoDelete as true, while Create and the pointer constructor wrap an existing native object with
 * the caller's flag. All of these end in the internal proxy constructor, which hands the proxy to
 * SplineEntity3d. The structs keep their data in internal fields, so only code inside this
 * assembly can set them, and the public side reads them through properties. Equals and both
 * operators share one member-by-member IsEqualTo.
 */
using System;

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
///<summary>
///<para>This class represents a NURBS curve in 3D space. This class is the parent
///class for the Spline Entity Classes.  NURBS are an acronym for
///Non-Uniform Rational B-Spline curves.  Essentially this means that the curve is 
///defined by n control points(the "control polygon"), a set of m weights, with m = n, and a knot
///vector. You should use this class to give you increased flexibility
///over B-splines when you need greater control over the shape of a
///curve.</para>
///<para>
///  A NURB curve is defined by the following formula (Piegl/Tiller 1995):
///
///  Assumes a set of control points (Pi), knots (Ui), weights (Wi) with
///  degree p.
///    Control points: P0, P1, P2, ..., Pn
///    Knots:                  U0, U1, U2, ..., Un+p+1
///    Weights (with each control point): W0, W1, W2, ..., Wn
///    Note:  These arrays may be of different sizes.
///
///           Sum (i = 0, n) [ Pi * Ni,p(u) Wi ]
///    f(u) = ----------------------------------
///            Sum (i = 0, n) [      Ni,p(u) Wi ]
///
///    where:  Ni,p(u) are the slope functions given by:
///
///            / 1   if Ui <= u < Ui+1  AND  Ui != Ui+1
///    Ni,0(u) = |
///            \ 0   otherwise
///
///                     u - Ui               Ui+p+1 - u
///    Ni,p(u) = ------------------ * Ni,p-1(u) + ------------------ * Ni+1,p-1(u)
///               Ui+p   - Ui                    Ui+p+1 - Ui+1
///
///
///                         P0
///                         +                     P3
///                                              +   
///                   +         
///                             P5
///                            +
///                              
///     +P2
///                             
///        +P6               
///          +
///           P7
///                        +
///  P1                   P4
///  +
///  </para>
///</summary>

[Wrapper("AcGeNurbCurve3d")]
public sealed class NurbCurve3d : SplineEntity3d
{
  /// <summary>
  /// The end of the constructor chain: every other constructor in this class reaches this one,
  /// which passes the proxy and the autoDelete flag to SplineEntity3d unchanged.
  /// </summary>
  internal NurbCurve3d( LordeLioNurbCurve3d linearent3d, bool autoDelete ) : base(linearent3d, autoDelete)
{
}
  
  /// <summary>
  /// Wraps an existing native curve. The same autoDelete value goes to the new proxy and to the
  /// managed base, so both see one setting.
  /// </summary>
  internal NurbCurve3d(IntPtr unmanagedPointer, bool autoDelete):
    this(new LordeLioNurbCurve3d( unmanagedPointer, autoDelete ), autoDelete)
{
}
  
  /// <summary>
  /// Public factory for wrapping a native pointer, since the pointer constructor itself is
  /// internal; it adds no checks of its own.
  /// </summary>
  public static NurbCurve3d Create(IntPtr unmanagedPointer, bool autoDelete)
{
  return new NurbCurve3d( unmanagedPointer, autoDelete );
  }
  
  /// <summary>
  /// Creates an empty native curve. Like every public constructor here, it passes autoDelete as
  /// true.
  /// </summary>
  public NurbCurve3d() :
    this( new LordeLioNurbCurve3d(), true )
{
  }

  /// <summary>
  /// The native constructor that takes the arc's proxy does the conversion into NURBS form.
  /// </summary>
  public NurbCurve3d(EllipticalArc3d ellipse) :
    this( new LordeLioNurbCurve3d(ellipse.GetImpObj()), true )
{
  }

  /// <summary>
  /// Converts the line segment on the native side from the segment's proxy.
  /// </summary>
  public NurbCurve3d(LineSegment3d lineSegment) :
    this( new LordeLioNurbCurve3d(lineSegment.GetImpObj()), true )
{
  }
  
  /// <summary>
  /// Fits through the points within the given tolerance. The overloads that follow add end
  /// tangents, a knot parameterization or both.
  /// </summary>
  public NurbCurve3d(Point3dCollection fitPoints, Tolerance fitTolerance) : this(new LordeLioNurbCurve3d(fitPoints.GetImpObj(), fitTolerance.GetImpObj()), true)
  {
  }
  
  /// <summary>
  /// The two flags travel with the tangent vectors to the native constructor.
  /// KnotParameterizationEnum is converted by a plain enum cast, so its members must keep the same
  /// numeric values as LordeLio.KnotParameterization, or a different parameterization reaches the
  /// native side.
  /// </summary>
  public NurbCurve3d(Point3dCollection fitPoints, Vector3d startTangent, Vector3d endTangent, 
                     bool startTangentDefined, bool endTangentDefined, KnotParameterizationEnum knotParam, Tolerance fitTolerance) : 
    this(new LordeLioNurbCurve3d(fitPoints.GetImpObj(), startTangent.GetImpObj(), endTangent.GetImpObj(), 
                     startTangentDefined, endTangentDefined, (LordeLio.KnotParameterization)knotParam, fitTolerance.GetImpObj()), true)
  {
  }
  
  /// <summary>
  /// The same argument list as above, but no tolerance is passed to the native side.
  /// </summary>
  public NurbCurve3d(Point3dCollection fitPoints, Vector3d startTangent, Vector3d endTangent, 
                     bool startTangentDefined, bool endTangentDefined, KnotParameterizationEnum knotParam) :
    this(new LordeLioNurbCurve3d(fitPoints.GetImpObj(), startTangent.GetImpObj(), endTangent.GetImpObj(), 
                     startTangentDefined, endTangentDefined, (LordeLio.KnotParameterization)knotParam), true)
  {    
  }

  /// <summary>
  /// Passes a tolerance but no knot parameterization.
  /// </summary>
  public NurbCurve3d(Point3dCollection fitPoints, Vector3d startTangent, Vector3d endTangent, 
                     bool startTangentDefined, bool endTangentDefined, Tolerance fitTolerance) : 
    this(new LordeLioNurbCurve3d(fitPoints.GetImpObj(), startTangent.GetImpObj(), 
       endTangent.GetImpObj(), startTangentDefined, endTangentDefined, fitTolerance.GetImpObj()), true)
  {
  }
  
  /// <summary>
  /// Passes only the points, the two tangent vectors and their two flags.
  /// </summary>
  public NurbCurve3d(Point3dCollection fitPoints, Vector3d startTangent, Vector3d endTangent, bool startTangentDefined, bool endTangentDefined) : 
    this(new LordeLioNurbCurve3d(fitPoints.GetImpObj(), startTangent.GetImpObj(), 
                     endTangent.GetImpObj(), startTangentDefined, endTangentDefined), true)
  {
  }
  
  /// <summary>
  /// Passes only the points' proxy.
  /// </summary>
  public NurbCurve3d(Point3dCollection fitPoints) : this(new LordeLioNurbCurve3d(fitPoints.GetImpObj()), true)
  {
  }    

  /// <summary>
  /// Builds the curve from a polyline with the requested degree and periodic flag.
  /// </summary>
  public NurbCurve3d(int degree, PolylineCurve3d fitPolyline, bool periodic) :
    this(new LordeLioNurbCurve3d(degree, fitPolyline.GetImpObj(), periodic), true)
  {
  }
  
  /// <summary>
  /// Uses as, so this returns null rather than throwing when m_imp holds a proxy of another type.
  /// Callers in this class use the result directly.
  /// </summary>
  internal LordeLioNurbCurve3d GetImpObj()
{
  return m_imp as LordeLioNurbCurve3d;
}
}

///<summary>
///The struct class are used to to return the data NurbCurve3d information.
///</summary>
    public struct NurbCurve3dData
    {
      /// <summary>
      /// A default NurbCurve3dData has degree 0, both flags false and all three collections null
      /// until a property reads them.
      /// </summary>
      internal int degree;
      internal bool rational;
      internal bool periodic;
      internal Point3dCollection controlPoints;
      internal KnotCollection knots;
      internal DoubleCollection weights;

      public bool Periodic
      {
        get
        {
          return periodic;
        }
      }
      
      public bool Rational
      {
        get
        {
          return rational;
        }
      }
      
      public DoubleCollection Weights 
      {
        get
        {
          // Creates an empty collection on first read and stores it in this struct value, so the
          // getter never returns null. Because this is a struct, a copy made before the first read
          // gets its own separate collection.
          if ( weights == null)
          {
            weights = new DoubleCollection();          
          }
          return weights;
        }      
      }  
      
      public KnotCollection Knots 
      {
        get
        {
          // The same lazy creation as Weights.
          if ( knots == null )
          {
            knots = new KnotCollection();          
          }
          return knots;
        }      
      }  
      
      public Point3dCollection ControlPoints 
      {
        get
        {
          // The same lazy creation as Weights.
          if ( controlPoints == null )
          {
            controlPoints = new Point3dCollection();          
          }
          return controlPoints;
        }      
      }  
      
      public int Degree  
      {
        get
        {
          return degree;
        }      
      }  
      
      public override bool Equals( object obj )
      {
        // Null, and any object that is not a boxed NurbCurve3dData, compares unequal; everything
        // else goes to IsEqualTo.
        if ( obj == null )
        {
          return false;
        }
        
        if ( obj is NurbCurve3dData )
        {
          NurbCurve3dData nrbData = (NurbCurve3dData)obj;
          return IsEqualTo( nrbData );
        }
        
        return false;
      }
      
      /// <summary>
      /// Defined as the negation of ==, so the two operators always agree.
      /// </summary>
      public static bool operator !=( NurbCurve3dData a, NurbCurve3dData b )
      {
        return !(a == b );      
      } 
      
      /// <summary>
      /// Uses value equality through IsEqualTo instead of the default struct comparison.
      /// </summary>
      public static bool operator ==( NurbCurve3dData a, NurbCurve3dData b )
      {
        return a.IsEqualTo(b);
      }
      
      public bool IsEqualTo( NurbCurve3dData a )
      {
        // Checks the three scalars first, so && returns false on a mismatch there before any
        // collection is read. The collections are read through their properties, which create any
        // unset ones on both sides, and are then compared with their own == operator.
        return rational == a.rational &&
               periodic == a.periodic &&
               degree == a.degree &&
               ControlPoints == a.ControlPoints &&
               Knots == a.Knots &&
               Weights == a.Weights;            
      }
      
      public override int GetHashCode()
      {
        // Combines the member hashes with XOR, so member order does not matter. For example,
        // degree 3, rational true and periodic false give 3 ^ 1 ^ 0 = 2 before the collection
        // hashes are mixed in. Reading the collection properties here creates unset collections,
        // as in IsEqualTo.
        return degree.GetHashCode() ^ 
               rational.GetHashCode() ^ 
               periodic.GetHashCode() ^ 
               ControlPoints.GetHashCode() ^ 
               Knots.GetHashCode() ^
               Weights.GetHashCode();             
      }    
      
    }        

    /// <summary>
    /// Carries the fit description of a 3D curve: fit points, tolerance, start and end tangents,
    /// whether tangents exist, and the knot parameterization. It follows the same lazy-collection
    /// and equality pattern as NurbCurve3dData.
    /// </summary>
    public struct NurbCurve3dFitData
    {
      internal int degree;
      internal Vector3d endTangent;
      internal Point3dCollection fitPoints;
      internal Tolerance fitTolerance;
      internal Vector3d startTangent;
      internal bool tangentsExist;
      internal KnotParameterizationEnum knotParam;

      public bool TangentsExist
      {
        get
        {
          return tangentsExist;
        }
      }

      public KnotParameterizationEnum KnotParam
      {
        get
        {
          return knotParam;
        }
      }
      
      public Point3dCollection FitPoints 
      {
        get
        {
          if ( fitPoints == null )
          {
            // Creates an empty point collection on first read and stores it in this struct value.
            fitPoints = new Point3dCollection();          
          }
          return fitPoints;
        }      
      }    
      
      public Tolerance FitTolerance 
      {
        get
        {
          return fitTolerance;
        }      
      } 
      
      public Vector3d EndTangent
      {
        get
        {
          return endTangent;
        }      
      }  
      
      public Vector3d StartTangent
      {
        get
        {
          return startTangent;
        }      
      }  
      
      public int Degree  
      {
        get
        {
          return degree;
        }      
      }  

      public override bool Equals( object obj )
      {
        // Null, and any object that is not a boxed NurbCurve3dFitData, compares unequal.
        if ( obj == null )
        {
          return false;
        }
        
        if ( obj is NurbCurve3dFitData )
        {
          NurbCurve3dFitData fitData = (NurbCurve3dFitData)obj;
          return IsEqualTo( fitData );
        }
        
        return false;
      }
      
      public static bool operator !=( NurbCurve3dFitData a, NurbCurve3dFitData b )
      {
        return !(a == b );      
      } 
      
      public static bool operator ==( NurbCurve3dFitData a, NurbCurve3dFitData b )
      {
        return a.IsEqualTo(b);
      }
      
      public bool IsEqualTo( NurbCurve3dFitData a )
      {
        // Compares the tolerance through its EqualPoint and EqualVector values, not as a whole.
        // The tangents use Vector3d's ==, and the fit points use the collection's == after lazy
        // creation.
        return degree == a.degree &&
               endTangent == a.endTangent &&
               FitPoints == a.FitPoints &&
               fitTolerance.EqualPoint == a.fitTolerance.EqualPoint &&
               fitTolerance.EqualVector == a.fitTolerance.EqualVector &&
               startTangent == a.startTangent &&
               tangentsExist == a.tangentsExist &&
               knotParam == a.knotParam;                       
      }
      
      public override int GetHashCode()
      {
        // XORs the same eight members that IsEqualTo compares, with the tolerance split into its
        // two values.
        return degree.GetHashCode() ^ 
               endTangent.GetHashCode() ^ 
               FitPoints.GetHashCode() ^ 
               fitTolerance.EqualPoint.GetHashCode()^ 
               fitTolerance.EqualVector.GetHashCode()^
               startTangent.GetHashCode()^
               tangentsExist.GetHashCode()^
               knotParam.GetHashCode();
      }
    }
    ///<summary>
    ///The struct class are used to to return the data NurbSurface information.
    ///
    ///</summary>
    public struct NurbSurfaceDefinition
    {
      /// <summary>
      /// A default value has every count and degree at 0 and all four collections null until their
      /// properties are read.
      /// </summary>
      internal Point3dCollection controlPoints;
      internal int degreeInU;
      internal int degreeInV;
      internal int numControlPointsInU;
      internal int numControlPointsInV;
      internal int propsInU;
      internal int propsInV;
      internal KnotCollection uKnots;
      internal KnotCollection vKnots;
      internal DoubleCollection weights;

      public DoubleCollection Weights 
      {
        get
        {
          if ( weights == null)
          {
            // Lazy creation, as in NurbCurve3dData: the getter never returns null, and the
            // collection is stored in this struct value.
            weights = new DoubleCollection();          
          }
          return weights;
        }      
      }  
      
      public KnotCollection UKnots 
      {
        get
        {
          if ( uKnots == null )
          {
            uKnots = new KnotCollection();          
          }
          return uKnots;
        }      
      }  
      
      public KnotCollection VKnots 
      {
        get
        {
          if ( vKnots == null )
          {
            vKnots = new KnotCollection();          
          }
          return vKnots;
        }      
      }  
      
      public Point3dCollection ControlPoints 
      {
        get
        {
          if ( controlPoints == null )
          {
            controlPoints = new Point3dCollection();          
          }
          return controlPoints;
        }      
      }  
      
      public int DegreeInU  
      {
        get
        {
          return degreeInU;
        }      
      }  
      
      public int DegreeInV  
      {
        get
        {
          return degreeInV;
        }      
      }  
      
      public int NumberOfControlPointsInU  
      {
        get
        {
          return numControlPointsInU;
        }      
      }  
      
      public int NumberOfControlPointsInV  
      {
        get
        {
          return numControlPointsInV;
        }      
      }  
      
      public int PropertiesInU  
      {
        get
        {
          return propsInU;
        }      
      }  
      
      public int PropertiesInV  
      {
        get
        {
          return propsInV;
        }      
      }  
      
      public override bool Equals( object obj )
      {
        // Null, and any object that is not a boxed NurbSurfaceDefinition, compares unequal.
        if ( obj == null )
        {
          return false;
        }
        
        if ( obj is NurbSurfaceDefinition )
        {
          NurbSurfaceDefinition nrbSurfData = (NurbSurfaceDefinition)obj;
          return IsEqualTo( nrbSurfData );
        }
        
        return false;
      }
      
      public static bool operator !=( NurbSurfaceDefinition a, NurbSurfaceDefinition b )
      {
        return !(a == b );      
      } 
      
      public static bool operator ==( NurbSurfaceDefinition a, 
                                      NurbSurfaceDefinition b )
      {
        return a.IsEqualTo(b);
      }
      
      public bool IsEqualTo( NurbSurfaceDefinition a)
      {
        // All ten members must match. && stops at the first difference, and the four collections
        // are read through their properties, so unset ones are created before they are compared.
        return ControlPoints == a.ControlPoints &&
               degreeInU == a.degreeInU &&
               degreeInV == a.degreeInV &&
               numControlPointsInU == a.numControlPointsInU &&
               numControlPointsInV == a.numControlPointsInV&&
               propsInU == a.propsInU&&
               propsInV == a.propsInV&&
               UKnots == a.UKnots &&
               VKnots == a.VKnots &&
               Weights == a.Weights;            
      }
      
      public override int GetHashCode()
      {
        // XORs all ten member hashes. Because XOR ignores order, swapping degreeInU and degreeInV
        // gives the same hash. That is allowed, because IsEqualTo still tells the two values
        // apart.
        return ControlPoints.GetHashCode() ^ 
               degreeInU.GetHashCode() ^ 
               degreeInV.GetHashCode() ^ 
               numControlPointsInU.GetHashCode() ^ 
               numControlPointsInV.GetHashCode()^
               propsInU.GetHashCode()^
               propsInV.GetHashCode()^
               UKnots.GetHashCode()^
               VKnots.GetHashCode()^
               Weights.GetHashCode();             
      }    
      
    }            
}
