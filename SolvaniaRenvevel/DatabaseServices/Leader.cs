/*
 * Managed wrapper around a native leader entity, GcDbLeader. Almost every property and method
 * forwards to the object returned by GetImpObj and converts between managed and native points,
 * vectors, colors, line weights and ids. Boolean setters map onto paired native calls such as
 * enable and disable, or spline and straight. DimensionStyleName is the exception: it opens the
 * dimension style table record, or the table, to translate between a style name and the
 * hard-pointer id the leader stores. The public constructor creates and owns a new native leader,
 * while the internal constructors wrap an existing one.
 */
using System;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Represents a Leader entity.
    /// </summary>
    [Wrapper("AcDbLeader")]
    public class Leader : Curve
	{
        #region Constructors

        /// <summary>
        /// Passing true makes this wrapper the owner of the newly created native leader.
        /// </summary>
        public Leader()
            : this(new GcDbLeader(), true)
		{
		}

		#endregion

		#region Properties

		/// <unmanaged>dimscale</unmanaged>
		[UnitType(UnitType.Unitless)]
		public virtual double Dimscale
		{
			get
			{
				return GetImpObj().dimscale();
			}
			set
			{
				GetImpObj().setDimscale(value);
			}
		}

		/// <unmanaged>annoHeight</unmanaged>
		[UnitType(UnitType.Distance)]
		public double AnnoHeight
		{
			get
			{
				return GetImpObj().annoHeight();
			}
		}

		/// <unmanaged>annoWidth</unmanaged>
		[UnitType(UnitType.Distance)]
		public double AnnoWidth
		{
			get
			{
				return GetImpObj().annoWidth();
			}
		}

		/// <unmanaged>dimasz</unmanaged>
		[UnitType(UnitType.Distance)]
		public virtual double Dimasz
		{
			get
			{
				return GetImpObj().dimasz();
			}
			set
			{
				GetImpObj().setDimasz(value);
			}
		}

		/// <unmanaged>dimgap</unmanaged>
		[UnitType(UnitType.Distance)]
		public virtual double Dimgap
		{
			get
			{
				return GetImpObj().dimgap();
			}
			set
			{
				GetImpObj().setDimgap(value);
			}
		}

		/// <unmanaged> dimtxt</unmanaged>
		[UnitType(UnitType.Distance)]
		public virtual double Dimtxt
		{
			get
			{
				return GetImpObj().dimtxt();
			}
			set
			{
				GetImpObj().setDimtxt(value);
			}
		}

		/// <unmanaged>dimsah</unmanaged>
		public virtual bool Dimsah
		{
			get
			{
				return GetImpObj().dimsah();
			}
			set
			{
				GetImpObj().setDimsah(value);
			}
		}

		/// <unmanaged>hasArrowHead/enableArrowHead/disableArrowHead</unmanaged>
		/// <remarks>
		/// Reads or sets the Leader arrowhead option. If True 
		/// an arrowhead is placed at the first vertex of the Leader. 
		/// Otherwise no arrowhead is added to the Leader. 
		/// </remarks>
		public virtual bool HasArrowHead
		{
			get
			{
				return GetImpObj().hasArrowHead();
			}
			set
			{
				// There is no single native setter. True calls enableArrowHead and false calls
				// disableArrowHead, and the getter reads the state back through hasArrowHead.
				if( value )
					GetImpObj().enableArrowHead();
				else
					GetImpObj().disableArrowHead();
			}
		}

		/// <unmanaged>hasHookLine</unmanaged>
		public virtual bool HasHookLine
		{
			// Read-only: the hook line state is reported by the native leader and cannot be set
			// through this property.
			get
			{
				return GetImpObj().hasHookLine();
			}
		}

		public virtual bool IsSplined
		{
			get 
			{ 
				return GetImpObj().isSplined(); 
			}
			set 
			{
				// True converts the leader to a spline leader and false converts it to a straight
				// leader. The getter reports the current state through isSplined.
				if( value )
					GetImpObj().setToSplineLeader();
				else
					GetImpObj().setToStraightLeader();
			}
		}

		/// <unmanaged>annoType</unmanaged>
		public AnnotationType AnnoType
		{
			get
			{
				// The native value is cast directly to AnnotationType, so the two enumerations
				// must share numeric values.
				return (AnnotationType)GetImpObj().annoType();
			}
		}

		/// <unmanaged>dimensionStyle</unmanaged>
		public string DimensionStyleName
		{
			get
			{
                // The getter turns the stored hard-pointer id into a name. The id is cast to
                // GcDbObjectId so the record can be opened.
                GcDbHardPointerId stId = GetImpObj().dimensionStyle();

                GcDbDimStyleTableRecord pStTr;
                Gcad.ErrorStatus es;

                es = GcCxxAdapter.openDimStyleTableRecord(out pStTr, (GcDbObjectId)stId);
                // A non-zero status or a null record yields an empty string instead of an
                // exception.
                if (es == 0 && pStTr != null)
                {
                    string strName;

                    // The record wrapper owns the opened record and is disposed as soon as the
                    // name has been read, before the method returns.
                    using (DimStyleTableRecord rec = new DimStyleTableRecord(pStTr, true))
                        strName = rec.Name;

                    return strName;
                }

				return string.Empty;

            }
			set
			{
				// When the leader has no database, the null-conditional yields null and the setter
				// returns without changing anything.
				GcDbObjectId stId = GetImpObj().database()?.dimStyleTableId();
				if (stId == null)
					return;

				Gcad.ErrorStatus es;
				GcDbDimStyleTable pDimSTb;

				// If the table fails to open, the setter leaves the current style unchanged and
				// reports nothing.
				es = GcCxxAdapter.openDimStyleTable(out pDimSTb, stId);
				if(es == 0 && pDimSTb != null)
				{				
					//Gets the underlying ObjectId.
					using(DimStyleTable dimST = new DimStyleTable(pDimSTb, true))
					{
						ObjectId tempObjId = new ObjectId();
						// The name is resolved through the table's indexer.
						tempObjId = dimST[value];

						// If the lookup gives a null or invalid id, the name is not used and the
						// current style is kept.
						if (tempObjId.IsNull || !tempObjId.IsValid)
							return;

						// The resolved id is wrapped as a hard-pointer id, because that is the
						// form setDimensionStyle takes.
						GcDbHardPointerId dimStId = new GcDbHardPointerId(tempObjId.GetImpObj());	
						GetImpObj().setDimensionStyle(dimStId);
					}
				}
			}
		}

		/// <unmanaged>dimclrd</unmanaged>
        public virtual Color Dimclrd
		{
			get
			{
				// Wraps the native color in a Color that owns it (the true argument).
				return new Color(GetImpObj().dimclrd(), true);
			}
			set
			{
				GetImpObj().setDimclrd(value.GetImpObj());
			}
		}
	
		/// <unmanaged>dimlwd</unmanaged>
		public virtual LineWeight Dimlwd
		{
			get
			{
				// Casts between the managed and native LineWeight enums, so their numeric values
				// must match. The setter makes the reverse cast.
				return (LineWeight)GetImpObj().dimlwd();
			}
			set
			{
				GetImpObj().setDimlwd((GcDb.LineWeight)value);
			}
		}

		/// <unmanaged>annoObj</unmanaged>
		public virtual ObjectId Annotation
		{
			get
			{
				return new ObjectId( GetImpObj().annotationObjId() );
			}
			set
			{
				// A null ObjectId detaches the current annotation. Any other id is passed to
				// attachAnnotation.
				if (value.IsNull)
				{
					GetImpObj().detachAnnotation();
				}
				else
				{
                    GetImpObj().attachAnnotation(value.GetImpObj());
				}
			}
		}

		/// <unmanaged>dimensionStyle</unmanaged>
		public virtual ObjectId DimensionStyle
		{
			get
			{
                // Returns the same stored style reference as DimensionStyleName, but as an id
                // rather than a name.
                return new ObjectId((GcDbObjectId)GetImpObj().dimensionStyle());
			}
			set
			{
				GetImpObj().setDimensionStyle(new GcDbHardPointerId(value.GetImpObj()));
			}
		}

		/// <unmanaged>dimldrblk</unmanaged>
		public virtual ObjectId Dimldrblk
		{
			get
			{
				return new ObjectId( GetImpObj().dimldrblk() );
			}
			set
			{
                GetImpObj().setDimldrblk(value.GetImpObj());
			}
		}

		/// <unmanaged>dimtxsty</unmanaged>
		public virtual ObjectId TextStyleId
		{
			get
			{
				return new ObjectId(GetImpObj().dimtxsty());
			}
			set
			{
                GetImpObj().setDimtxsty(value.GetImpObj());
			}
		}
		
		/// <unmanaged>firstVertex</unmanaged>
		public virtual Point3d FirstVertex
		{
			get
			{
				return new Point3d(GetImpObj().firstVertex());
			}
		}

		/// <unmanaged>lastVertex</unmanaged>
		public virtual Point3d LastVertex
		{
			get
			{
				return new Point3d(GetImpObj().lastVertex());
			}
		}

		/// <unmanaged>annotationOffset</unmanaged>
		public virtual Vector3d AnnotationOffset
		{
			get
			{
				return new Vector3d(GetImpObj().annotationOffset());
			}
			set
			{
				GetImpObj().setAnnotationOffset(value.GetImpObj());
			}
		}

		/// <unmanaged>normal</unmanaged>
		public virtual Vector3d Normal
		{
			get
			{
				return new Vector3d(GetImpObj().normal());
			}
		}

		/// <unmanaged>dimtad</unmanaged>
		public virtual int Dimtad
		{
			get
			{
				return GetImpObj().dimtad();
			}
			set
			{
				GetImpObj().setDimtad(value);
			}
		}

		/// <unmanaged>numVertices</unmanaged>
		public virtual int NumVertices
		{
			get
			{
				return GetImpObj().numVertices();
			}
		}

		#endregion

		#region Methods

		/// <unmanaged>appendVertex</unmanaged>
		public virtual bool AppendVertex(Point3d pointToAdd)
		{
			// Returns the native success flag instead of throwing on failure.
			return GetImpObj().appendVertex(pointToAdd.GetImpObj());
		}

		/// <unmanaged>setVertexAt</unmanaged>
		public virtual bool SetVertexAt(int index, Point3d pointValue)
		{
			// The index is passed to the native call unchecked, and its boolean result is returned
			// as is.
			return  GetImpObj().setVertexAt(
				index, pointValue.GetImpObj());
		}

		/// <unmanaged>getDimstyleData</unmanaged>
		/// <nounmanaged>setDimstyle</nounmanaged>
		public DimStyleTableRecord GetDimstyleData()
		{
            GcDbDimStyleTableRecord pDimstyle = new GcDbDimStyleTableRecord();
            // On status 0, the record returned through the out parameter is wrapped with
            // ownership. Any other status returns null rather than throwing.
            Gcad.ErrorStatus stat = GetImpObj().getDimstyleData(out pDimstyle);

			if( stat == 0 )
			{
				return new DimStyleTableRecord( pDimstyle, true);
			}
			return null;
		}

		/// <nounmanaged>setDimstyle</nounmanaged>
		public void SetDimstyleData(DimStyleTableRecord style)
		{
			// style must not be null, because its native object is read directly.
			GetImpObj().setDimstyleData(style.GetImpObj());
		}

		/// <nounmanaged>vertexAt</nounmanaged>
		public virtual Point3d VertexAt(int value)
		{
			return new Solvania.Renvevel.Geometry.Point3d(GetImpObj().vertexAt(value));
		}

		/// <unmanaged>evaluateLeader</unmanaged>
		public virtual void EvaluateLeader()
		{
			// Unlike the other methods, the native status is passed as an int to Interop.Check
			// instead of being returned or ignored.
			Interop.Check( (int)GetImpObj().evaluateLeader() );
		}

		/// <unmanaged>removeLastVertex</unmanaged>
		public virtual void RemoveLastVertex()
		{
			// The native call's result is not returned, so the caller gets no report of how it
			// went.
			GetImpObj().removeLastVertex();
		}

		/// <unmanaged>setPlane</unmanaged>
		public virtual void SetPlane(Plane value)
		{
			GetImpObj().setPlane(value.GetImpObj());
		}

		#endregion

        #region Internal

        /// <summary>
        /// Wraps an existing native pointer. autoDelete decides whether this wrapper owns the
        /// native leader.
        /// </summary>
        protected internal Leader(IntPtr unmanagedPointer, bool autoDelete)
			: this( new GcDbLeader(unmanagedPointer, autoDelete), autoDelete)
		{
		}

		internal Leader(GcDbLeader gcImp, bool autoDelete) : base(gcImp, autoDelete)
		{
			// Empty constructor.
		}

		/// <summary>
		/// The as-cast yields null when m_imp is missing or is some other type.
		/// </summary>
		internal GcDbLeader GetImpObj()
		{
            return m_imp as GcDbLeader;
        }

		#endregion
    }
}
