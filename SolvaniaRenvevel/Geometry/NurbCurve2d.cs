using System;

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
///<summary><para>
///</para><para>
///This class represents a NURBS curve in 2D space. This class is the
///parent class for the Spline Entity Classes.
///NURBS are an acronym for Non-Uniform Rational B-Spline curves.
///Essentially this means that the curve is defined by n control points
///(the "control polygon"), a set of m weights, with m = n, and a knot
///vector. You should use this class to give you increased flexibility
///over B-splines when you need greater control over the shape of a
///curve. </para>
///<para>
///  A NURB curve is defined by the following formula (Piegl/Tiller 1995):
///
///  Assumes a set of control points (Pi), knots (Ui), weights (Wi)
///  with degree p.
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

[Wrapper("AcGeNurbCurve2d")]
public sealed class NurbCurve2d : SplineEntity2d
{
  /// <summary>
  /// Wraps an existing native curve. With autoDelete true this wrapper takes over releasing it;
  /// with false the caller keeps that duty.
  /// </summary>
  public static NurbCurve2d Create(IntPtr unmanagedPointer, bool autoDelete)
{
  return new NurbCurve2d( unmanagedPointer, autoDelete );
  }
  
  /// <summary>
  /// Every public constructor passes true, because the native curve it creates has no other owner
  /// than this wrapper.
  /// </summary>
  public NurbCurve2d():
    this( new LordeLioNurbCurve2d(), true )
{
  }

  public NurbCurve2d(EllipticalArc2d ellipse):
    this( new LordeLioNurbCurve2d(ellipse.GetImpObj()), true )
{
  }

  public NurbCurve2d(LineSegment2d linSegment):
    this( new LordeLioNurbCurve2d(linSegment.GetImpObj()), true )
{
  }
  
  public NurbCurve2d(Point2dCollection fitPoints, Tolerance fitTolerance) : this(new LordeLioNurbCurve2d(fitPoints.GetImpObj(), fitTolerance.GetImpObj()), true)
  {
  }

  public NurbCurve2d(Point2dCollection fitPoints, Vector2d startTangent, Vector2d endTangent, 
                     bool startTangentDefined, bool endTangentDefined, KnotParameterizationEnum knotParam, Tolerance fitTolerance) : 
    this(new LordeLioNurbCurve2d(fitPoints.GetImpObj(), startTangent.GetImpObj(), endTangent.GetImpObj(), 
          startTangentDefined, endTangentDefined, (LordeLio.KnotParameterization)knotParam, fitTolerance.GetImpObj()), true)
  {
  }

  public NurbCurve2d(Point2dCollection fitPoints, Vector2d startTangent, Vector2d endTangent, 
                     bool startTangentDefined, bool endTangentDefined, KnotParameterizationEnum knotParam) :
    this(new LordeLioNurbCurve2d(fitPoints.GetImpObj(), startTangent.GetImpObj(), endTangent.GetImpObj(), 
          startTangentDefined, endTangentDefined, (LordeLio.KnotParameterization)knotParam), true)
  {
  }

  public NurbCurve2d(Point2dCollection fitPoints, Vector2d startTangent, Vector2d endTangent, 
                     bool startTangentDefined, bool endTangentDefined, Tolerance fitTolerance) :
    this(new LordeLioNurbCurve2d(fitPoints.GetImpObj(), startTangent.GetImpObj(), endTangent.GetImpObj(), 
                     startTangentDefined, endTangentDefined, fitTolerance.GetImpObj()), true)
  {
  }

  public NurbCurve2d(Point2dCollection fitPoints, Vector2d startTangent, Vector2d endTangent, bool startTangentDefined, bool endTangentDefined) : 
    this(new LordeLioNurbCurve2d(fitPoints.GetImpObj(), startTangent.GetImpObj(), endTangent.GetImpObj(), 
          startTangentDefined, endTangentDefined), true)
  {
  }

  /// <summary>
  /// Takes no tolerance and fits with Tolerance.Global, so the result follows whatever the global
  /// tolerance is at the time of the call.
  /// </summary>
  public NurbCurve2d(Point2dCollection fitPoints, Vector2dCollection fitTangents, bool periodic) :
    this(new LordeLioNurbCurve2d(fitPoints.GetImpObj(), fitTangents.GetImpObj(), Tolerance.Global.GetImpObj(), periodic), true)
  {
  }

  public NurbCurve2d(Point2dCollection fitPoints, Vector2dCollection fitTangents, Tolerance fitTolerance, bool periodic) : 
    this(new LordeLioNurbCurve2d(fitPoints.GetImpObj(), fitTangents.GetImpObj(), fitTolerance.GetImpObj(), periodic), true)
  {
  }

  public NurbCurve2d(Point2dCollection fitPoints) : this(new LordeLioNurbCurve2d(fitPoints.GetImpObj()), true)
  {
  } 

  public NurbCurve2d(int degree, KnotCollection knots, Point2dCollection controlPoints, bool periodic) : 
    this(new LordeLioNurbCurve2d(degree, knots.GetImpObj(), controlPoints.GetImpObj(), periodic), true)
  {
  }

  public NurbCurve2d(int degree, KnotCollection knots, Point2dCollection controlPoints, DoubleCollection weights, bool periodic) :
    this(new LordeLioNurbCurve2d(degree, knots.GetImpObj(), controlPoints.GetImpObj(), weights.GetImpObj(), periodic), true)
  {
  }

  public NurbCurve2d(int degree, PolylineCurve2d fitPolyline, bool periodic) : 
    this(new LordeLioNurbCurve2d(degree, fitPolyline.GetImpObj(), periodic), true)
  {
  }
  ///<summary>
  ///<para>
  ///Returns the definition data (knots, weights and control points
  ///of a NURB curve in 2D space.  The knots are stored as one set per
  ///distinct knot value instead of the full knot vector.
  ///</para>
  ///</summary>
  public NurbCurve2dData DefinitionData
  {
    // The native call writes degree, rational and periodic straight into the struct fields through
    // ref, and fills the three collections in place.
    get 
    {   
      NurbCurve2dData nrbData = new NurbCurve2dData();
      // Each collection getter creates its collection on first use and stores it in nrbData.
      // Because nrbData is a writable local, those stores stick, and the collections the native
      // call fills are the ones returned.
      GetImpObj().getDefinitionData(out nrbData.degree, out nrbData.rational, out nrbData.periodic, nrbData.Knots.GetImpObj(), nrbData.ControlPoints.GetImpObj(), nrbData.Weights.GetImpObj());
      return nrbData;
    }
  }
  ///<summary>
  ///<para>
  ///Returns the fit points and tangents for the non-rational, possibly
  ///periodic NURB curve in 2D space that fits the specified data set.  It is recommended that the
  ///fit points created with this curve be within tolerance of the origial fit points if they were created using 
  ///this curve.  However, individual knot values may be nudged slightly to ensure appropriate knot spacing.
  ///</para>
  ///</summary>
  public NurbCurve2dFitData FitData
  {
    get 
    {
      // FitPoints is created lazily in nrbSplFitData, as in DefinitionData, before the native call
      // fills it.
      NurbCurve2dFitData nrbSplFitData = new NurbCurve2dFitData();
      // These native temporaries are only outputs of getFitData. They are wrapped into managed
      // values after the call so the wrappers are built from what the call wrote.
      LordeLioVector2d startTangent = new LordeLioVector2d();
      LordeLioVector2d endTangent = new LordeLioVector2d();
      LordeLioTol fitTolerance = new LordeLioTol();
      LordeLio.KnotParameterization knotParam = new LordeLio.KnotParameterization();
      Interop.CheckBool( GetImpObj().getFitData(nrbSplFitData.FitPoints.GetImpObj(), fitTolerance, out nrbSplFitData.tangentsExist, startTangent, endTangent, out knotParam) );
      nrbSplFitData.fitTolerance = new Tolerance(fitTolerance);
      nrbSplFitData.startTangent = new Vector2d(startTangent);
      nrbSplFitData.endTangent = new Vector2d(endTangent);
      nrbSplFitData.knotParam = (KnotParameterizationEnum)knotParam;
      return nrbSplFitData;
    }
  }

  public int NumWeights
  {
    get
    {
      return  GetImpObj().numWeights();            
    }
  }
  ///<summary>
  ///<para>
  ///function use to gets the constant weight with the
  ///index, 
  ///</para>
  ///</summary>
  public double GetWeightAt( int index )
  {
    // The index is forwarded without a managed range check.
    return GetImpObj().weightAt(index);            
  }      
  ///<summary>
  ///<para>
  ///function use to sets the constant weight with the
  ///index, 
  ///</para>
  ///</summary>
  public void SetWeightAt( int index, double value)
  {
    GetImpObj().setWeightAt(index, value);
  }

  /// <summary>
  /// The one autoDelete flag goes to both the native holder and the base class, so the two agree on
  /// whether the native curve is released.
  /// </summary>
  internal NurbCurve2d(IntPtr unmanagedPointer, bool autoDelete):
    this(new LordeLioNurbCurve2d( unmanagedPointer, autoDelete ), autoDelete)
{
}
  
  /// <summary>
  /// The cast selects the base constructor that takes a spline entity.
  /// </summary>
  internal NurbCurve2d( LordeLioNurbCurve2d gcImp, bool autoDelete ):
    base ((LordeLioSplineEnt2d)gcImp, autoDelete)
{
}

  internal LordeLioNurbCurve2d GetImpObj()
{
      // `as` yields null when m_imp holds another type, so a caller fails with
      // NullReferenceException rather than InvalidCastException.
      return m_imp as LordeLioNurbCurve2d;
}
}
///<summary>
///<para>
///Define a struct class are used to to return the data NurbCurve2d information.
///</para>
///</summary>

  public struct NurbCurve2dData
  {
    internal int degree;
    internal bool rational;
    internal bool periodic;
    internal Point2dCollection controlPoints;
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
        // Created lazily because a default instance has null fields. The new collection is stored
        // only in the instance the getter runs on. Reading through a copy, such as a readonly
        // field or a returned value, leaves the original field null.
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
        if ( knots == null )
        {
          knots = new KnotCollection();          
        }
        return knots;
      }      
    }  
    
    public Point2dCollection ControlPoints 
    {
      get
      {
        if ( controlPoints == null )
        {
          controlPoints = new Point2dCollection();          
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
      if ( obj == null )
      {
        return false;
      }
      
      if ( obj is NurbCurve2dData )
      {
        NurbCurve2dData nrbData = (NurbCurve2dData)obj;
        return IsEqualTo( nrbData );
      }      
      return false;
    }
    
    public static bool operator !=( NurbCurve2dData a, NurbCurve2dData b )
    {
      return !(a == b );      
    } 
    
    public static bool operator ==( NurbCurve2dData a, NurbCurve2dData b )
    {
      return a.IsEqualTo(b);
    }
    
    public bool IsEqualTo( NurbCurve2dData a )
    {
      // Compares through the properties, so null collections are replaced by empty ones before the
      // comparison. How two collections compare is decided by their own == operator.
      return rational == a.rational &&
             periodic == a.periodic &&
             degree == a.degree &&
             ControlPoints == a.ControlPoints &&
             Knots == a.Knots &&
             Weights == a.Weights;            
    }
    
    public override int GetHashCode()
    {
      // Must hash the same members IsEqualTo compares, so equal values hash alike. Going through
      // the properties avoids a NullReferenceException on a default instance. XOR lets equal
      // member hashes cancel: with rational and periodic both true, 1 ^ 1 drops both out.
      return degree.GetHashCode() ^ 
             rational.GetHashCode() ^ 
             periodic.GetHashCode() ^ 
             ControlPoints.GetHashCode() ^ 
             Knots.GetHashCode() ^
             Weights.GetHashCode();             
    }    
    
  }        

  public struct NurbCurve2dFitData
  {
    internal int degree;
    internal Vector2d endTangent;
    internal Point2dCollection fitPoints;
    internal Tolerance fitTolerance;
    internal Vector2d startTangent;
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
    
    public Point2dCollection FitPoints 
    {
      get
      {
        // Lazy like the definition collections; a getter run on a copy does not keep the new
        // collection.
        if ( fitPoints == null )
        {
          fitPoints = new Point2dCollection();          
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
    
    public Vector2d EndTangent
    {
      get
      {
        return endTangent;
      }      
    }  
    
    public Vector2d StartTangent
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
      if ( obj == null )
      {
        return false;
      }      
      if ( obj is NurbCurve2dFitData )
      {
        NurbCurve2dFitData nrbData = (NurbCurve2dFitData)obj;
        return IsEqualTo( nrbData );
      }      
      return false;
    }
    
    public static bool operator !=( NurbCurve2dFitData a, NurbCurve2dFitData b )
    {
      return !(a == b );      
    } 
    
    public static bool operator ==( NurbCurve2dFitData a, NurbCurve2dFitData b )
    {
      return a.IsEqualTo(b);
    }
    
    public bool IsEqualTo( NurbCurve2dFitData a )
    {
      // Tolerances count as equal when EqualPoint and EqualVector match, not by comparing the
      // Tolerance values themselves.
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
      // Hashes exactly the members IsEqualTo compares, with both tolerance parts taken separately.
      // Keep the two lists in step.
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
}
