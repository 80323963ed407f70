/*
 * Managed wrapper around a native linetype table record. It exposes the description, the comments,
 * the dash pattern, and per-index dash lengths, shapes and text. Every member reaches the native
 * record through a null-conditional cast of m_imp. When the record is missing, getters fall back
 * to an empty string, false, 0, 0.0 or ObjectId.Null, and setters do nothing. ShapeOffsetAt is the
 * one member that throws NullPtr instead. Indexes are passed to the native record without range
 * checks.
 */
using System;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Represents a LinetypeTableRecord in the LinetypeTable Table (also known as
    /// LinetypeTable).
    /// </summary>
    [Wrapper("AcDbLinetypeTableRecord")]
    public class LinetypeTableRecord : SymbolTableRecord
    {
        #region Properties

        /// <unmanaged>asciiDescription</unmanaged>
        /// <nounmanaged>setAsciiDescription</nounmanaged>
        public string AsciiDescription
        {
            get
            {
                // Starts empty, so the result stays empty when there is no native record and the
                // out call never runs.
                string desc = string.Empty;
                ((GcDbLinetypeTableRecord)this.m_imp)?.asciiDescription(out desc);
                return desc;
            }
            set
            {
                ((GcDbLinetypeTableRecord)this.m_imp)?.setAsciiDescription(value);
            }
        }

        /// <unmanaged>comments</unmanaged>
        public String Comments
        {
            get
            {
                string comment = string.Empty;
                ((GcDbLinetypeTableRecord)this.m_imp)?.comments(out comment);
                return comment;
            }
            set
            {
                ((GcDbLinetypeTableRecord)this.m_imp)?.setComments(value);
            }
        }

        /// <unmanaged>isScaledToFit</unmanaged>
        /// <nounmanaged>getIsScaledToFit</nounmanaged>
        /// <nounmanaged>setIsScaledToFit</nounmanaged>
        public bool IsScaledToFit
        {
            get
            {
                // Returns false when there is no native record.
                return  ((GcDbLinetypeTableRecord)this.m_imp)?.isScaledToFit() ?? false;
            }
            set
            {
                ((GcDbLinetypeTableRecord)this.m_imp)?.setIsScaledToFit(value);
            }
        }

        /// <unmanaged>numDashes</unmanaged>
        /// <nounmanaged>setNumDashes</nounmanaged>
        public int NumDashes
        {
            get
            {
                // Returns 0 when there is no native record, the same as a record with no dashes.
                return ((GcDbLinetypeTableRecord)this.m_imp)?.numDashes() ?? 0;
            }
            set
            {
                ((GcDbLinetypeTableRecord)this.m_imp)?.setNumDashes(value);
            }
        }

        /// <unmanaged>patternLength</unmanaged>
        /// <nounmanaged>setPatternLength</nounmanaged>
        public double PatternLength
        {
            get
            {
                return ((GcDbLinetypeTableRecord)this.m_imp)?.patternLength() ?? 0.0;
            }
            set
            {
                ((GcDbLinetypeTableRecord)this.m_imp)?.setPatternLength(value);
            }
        }
        #endregion

        #region Internal properties

        internal LinetypeTableRecord(IntPtr unmanagedObjPtr, bool autoDelete)
            : this(new GcDbLinetypeTableRecord(unmanagedObjPtr, autoDelete), autoDelete)
        {
        }

        internal LinetypeTableRecord(GcDbLinetypeTableRecord rec, bool autoDelete)
            : base(rec, autoDelete)
        {
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Creates and owns a new native record.
        /// </summary>
        public LinetypeTableRecord()
            : this(new GcDbLinetypeTableRecord(), true)
        {
        }

        #endregion

        #region Methods

        /// <nounmanaged>dashLengthAt</nounmanaged>
        /// <nounmanaged>setDashLengthAt</nounmanaged>
        public double DashLengthAt(Int32 index)
        {
            // Returns 0.0 when there is no native record, so that case cannot be told apart from a
            // dash of length zero.
            return ((GcDbLinetypeTableRecord)this.m_imp)?.dashLengthAt(index) ?? 0.0;
        }
        public void SetDashLengthAt(Int32 index, Double value)
        {
            ((GcDbLinetypeTableRecord)this.m_imp)?.setDashLengthAt(index, value);
        }

        /// <summary>
        /// Like the other per-index setters, it forwards the index and value unchecked and silently
        /// does nothing without a native record.
        /// </summary>
        public void SetShapeIsUcsOrientedAt(Int32 index, bool isOriented)
        {
            ((GcDbLinetypeTableRecord)this.m_imp)?.setShapeIsUcsOrientedAt(index, isOriented);
        }

        public void SetShapeNumberAt(Int32 index, Int32 shapeNumber)
        {
            ((GcDbLinetypeTableRecord)this.m_imp)?.setShapeNumberAt(index, shapeNumber);
        }

        /// <summary>
        /// The offset is converted to its native vector before it is forwarded.
        /// </summary>
        public void SetShapeOffsetAt(int index, Vector2d offset)
        {
            ((GcDbLinetypeTableRecord)this.m_imp)?.setShapeOffsetAt(index, offset.GetImpObj());
        }

        public void SetShapeRotationAt(Int32 index, Double rotation)
        {
            ((GcDbLinetypeTableRecord)this.m_imp)?.setShapeRotationAt(index, rotation);
        }

        public void SetShapeScaleAt(Int32 index, Double scale)
        {
            ((GcDbLinetypeTableRecord)this.m_imp)?.setShapeScaleAt(index, scale);
        }

        /// <summary>
        /// The shape style is forwarded as the native id wrapped by the ObjectId.
        /// </summary>
        public void SetShapeStyleAt(Int32 index, ObjectId id)
        {
            ((GcDbLinetypeTableRecord)this.m_imp)?.setShapeStyleAt(index, id.GetImpObj());
        }

        public void SetTextAt(Int32 index, String value)
        {
            ((GcDbLinetypeTableRecord)this.m_imp)?.setTextAt(index, value);
        }

        public bool ShapeIsUcsOrientedAt(Int32 index)
        {
            return ((GcDbLinetypeTableRecord)this.m_imp)?.shapeIsUcsOrientedAt(index) ?? false;
        }

        public Int32 ShapeNumberAt(Int32 index)
        {
            // Returns 0 when there is no native record.
            return ((GcDbLinetypeTableRecord)this.m_imp)?.shapeNumberAt(index) ?? 0;
        }

        public Vector2d ShapeOffsetAt(int index)
        {
            GcDbLinetypeTableRecord line = (GcDbLinetypeTableRecord)this.m_imp;
            // Unlike the other getters, this one has no fallback value and throws NullPtr when the
            // native record is missing.
            if (line != null)
                return new Vector2d(line.shapeOffsetAt(index));
            else
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NullPtr);
        }

        public double ShapeRotationAt(Int32 index)
        {
            return ((GcDbLinetypeTableRecord)this.m_imp)?.shapeRotationAt(index) ?? 0.0;
        }

        public double ShapeScaleAt(Int32 index)
        {
            return ((GcDbLinetypeTableRecord)this.m_imp)?.shapeScaleAt(index) ?? 0.0;
        }

        public ObjectId ShapeStyleAt(Int32 index)
        {
            GcDbLinetypeTableRecord line = (GcDbLinetypeTableRecord)this.m_imp;
            // Without a native record, ObjectId.Null is returned instead of throwing.
            if (line != null)
                return new ObjectId(line.shapeStyleAt(index));
            else
                return Solvania.Renvevel.DatabaseServices.ObjectId.Null;
        }

        public String TextAt(Int32 index)
        {
            // Starts empty, so a missing native record yields an empty string.
            string text = string.Empty;
            ((GcDbLinetypeTableRecord)this.m_imp)?.textAt(index, out text);
            return text;
        }

        #endregion
    }
}
