/*
 * Wraps a native GcDbDiametricDimension and exposes its leader length and its two chord points as
 * managed properties. Each accessor goes through GetImpObj, which converts m_imp with 'as'. Points
 * are converted on each access: a read builds a new Point3d from the native point, and a write
 * passes value.GetImpObj() to the native setter.
 */
using System;
using Solvania.Renvevel.ApplicationServices;
using Solvania.Renvevel.Runtime;
using System.ComponentModel;
using Solvania.Renvevel.Geometry;
using static GcDb;

namespace Solvania.Renvevel.DatabaseServices
{
  /// <summary>
  /// Represents a DiametricDimension in a GRX drawing database.
  /// </summary>
  [Wrapper("AcDbDiametricDimension")]
  public class DiametricDimension : Dimension
  {
    #region : Constructors

    /// <summary>
    /// Constructor of the Wrapper Object directly with the unmanaged pointer.
    /// </summary>
    /// <param name="unmanagedObjPtr">Pointer to the unmanaged object.</param>
    /// <param name="autoDelete">Flag to delete the unmanaged object when the wrapper object is disposed.</param>
    protected internal DiametricDimension(IntPtr unmanagedObjPtr, bool autoDelete) : this(new GcDbDiametricDimension(unmanagedObjPtr, autoDelete), autoDelete) { }

    internal DiametricDimension(GcDbDiametricDimension gcImp, bool autoDelete) : base(gcImp, autoDelete) { }

    /// <summary>
    /// Creates a new native dimension owned by this wrapper, since autoDelete is true.
    /// </summary>
    public DiametricDimension() : this(new GcDbDiametricDimension()
      , true) { }

    /// <summary>
    /// Builds an owned native dimension, then assigns the arguments through the property setters in
    /// order: the chord point, the far chord point, the leader length, and then DimensionText and
    /// DimensionStyle inherited from Dimension.
    /// </summary>
    public DiametricDimension(Point3d chordPoint, Point3d farChordPoint, double leaderLength, string dimensionText, ObjectId dimensionStyle)
      : this(new GcDbDiametricDimension(), true)
    {
      ChordPoint = chordPoint;
      FarChordPoint = farChordPoint;
      LeaderLength = leaderLength;
      DimensionText = dimensionText;
      DimensionStyle = dimensionStyle;
    }

    #endregion

    #region : Properties
    [UnitType(UnitType.Distance)]
    public double LeaderLength
    {
      [Category("Geometry")]
      get
      {
        return GetImpObj().leaderLength();
      }
      set
      {
        GetImpObj().setLeaderLength(value);
      }
    }

    public Point3d ChordPoint
    {
      [Category("Geometry")]
      get
      {
        return new Point3d(GetImpObj().chordPoint());
      }
      set
      {
        GetImpObj().setChordPoint(value.GetImpObj());
      }
    }

    public Point3d FarChordPoint
    {
      [Category("Geometry")]
      get
      {
        return new Point3d(GetImpObj().farChordPoint());
      }
      set
      {
        GetImpObj().setFarChordPoint(value.GetImpObj());
      }
    }

    #endregion

    /// <summary>
    /// Because of 'as', a native object of another type yields null rather than a cast exception.
    /// The properties above call through the result without checking it.
    /// </summary>
    internal GcDbDiametricDimension GetImpObj()
    {
      return m_imp as GcDbDiametricDimension;
    }
  }
}
