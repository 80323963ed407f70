/*
 * Gives SubEntityTraits a concrete form that reads and writes every trait directly on a native
 * GcGiSubEntityTraits, with no managed copy of any value. Each getter calls the native getter and
 * converts the result into a managed number, enum, ObjectId, color or transparency. Each setter
 * converts the managed value back and calls the native setter, so a change lands on the native
 * object at once. The draw contexts in this document build one of these for each SubEntityTraits
 * read and pass autoDelete false.
 */
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.DatabaseServices;

namespace Solvania.Renvevel.GraphicsInterface
{
    internal class ImpSubEntityTraits : SubEntityTraits
    {
        public ImpSubEntityTraits(GcGiSubEntityTraits traits, bool autoDelete)
            : base(traits, autoDelete)
        {
        }

        internal new GcGiSubEntityTraits GetImpObj()
        {
            return m_imp as GcGiSubEntityTraits;
        }

        #region SubEntityTraits Members

        /// <summary>
        /// The short goes to native code as ushort and comes back as short, so in the default
        /// unchecked context the bit pattern round-trips; for example, 7 stays 7 in both
        /// directions.
        /// </summary>
        public override short Color
        {
            get
            {
                return (short)GetImpObj().color();
            }

            set
            {
                GetImpObj().setColor((ushort) value);
            }
        }

        /// <summary>
        /// The int and uint casts keep the same bits, so a flag in the sign bit of the int survives
        /// the round trip unchanged.
        /// </summary>
        public override int DrawFlags
        {
            get
            {
                return (int)GetImpObj().drawFlags();
            }

            set
            {
                GetImpObj().setDrawFlags((uint) value);
            }
        }

        /// <summary>
        /// FillType and GcGiFillType are converted by numeric value, so the two enums must keep
        /// matching members at matching numbers; LineWeight and ShadowFlags below depend on the
        /// same rule.
        /// </summary>
        public override FillType FillType
        {
            get
            {
                return (FillType)GetImpObj().fillType();
            }

            set
            {
                GetImpObj().setFillType((GcGiFillType)value);
            }
        }

        /// <summary>
        /// Each read builds a new ObjectId around the native layer id, and the setter passes the
        /// id's own native object; LineType, Material and VisualStyle follow the same pattern.
        /// </summary>
        public override ObjectId Layer
        {
            get
            {
                return new ObjectId(GetImpObj().layerId());
            }

            set
            {
                GetImpObj().setLayer(value.GetImpObj());
            }
        }

        public override ObjectId LineType
        {
            get
            {
                return new ObjectId(GetImpObj().lineTypeId());
            }

            set
            {
                GetImpObj().setLineType(value.GetImpObj());
            }
        }

        public override double LineTypeScale
        {
            get
            {
                return GetImpObj().lineTypeScale();
            }

            set
            {
                GetImpObj().setLineTypeScale(value);
            }
        }

        public override LineWeight LineWeight
        {
            get
            {
                return (LineWeight)GetImpObj().lineWeight();
            }

            set
            {
                GetImpObj().setLineWeight((GcDb.LineWeight)value);
            }
        }

        public override ObjectId Material
        {
            get
            {
                return new ObjectId(GetImpObj().materialId());
            }

            set
            {
                GetImpObj().setMaterial(value.GetImpObj());
            }
        }

        public override bool Sectionable
        {
            get
            {
                return GetImpObj().sectionable();
            }

            set
            {
                GetImpObj().setSectionable(value);
            }
        }

        public override bool SelectionOnlyGeometry
        {
            get
            {
                return GetImpObj().selectionGeom();
            }

            set
            {
                GetImpObj().setSelectionGeom(value);
            }
        }

        public override ShadowFlags ShadowFlags
        {
            get
            {
                return (ShadowFlags)GetImpObj().shadowFlags();
            }

            set
            {
                GetImpObj().setShadowFlags((GcGiSubEntityTraits.ShadowFlags)value);
            }
        }

        public override double Thickness
        {
            get
            {
                return GetImpObj().thickness();
            }

            set
            {
                GetImpObj().setThickness(value);
            }
        }

        public override EntityColor TrueColor
        {
            get
            {
                return new EntityColor(GetImpObj().trueColor());
            }

            // The checks run in order, so a color that reports IsByAci takes the index path before
            // the ByLayer or ByBlock checks are reached. Only a color that is none of the three
            // goes out as RGB: red 255, green 128, blue 0, for example, builds a native color from
            // those three bytes.
            set
            {
                if (value.IsByAci)
                {
                    // This constructor takes only the color method, so the index has to be applied
                    // afterwards, before the color is handed to the native traits.
                    GcCmEntityColor col = new(GcCmEntityColor.ColorMethod.kByACI);
                    col.setColorIndex(value.ColorIndex);
                    GetImpObj().setTrueColor(col);
                }
                else if (value.IsByLayer)
                {
                    GetImpObj().setTrueColor(new GcCmEntityColor(GcCmEntityColor.ColorMethod.kByLayer));
                }
                else if (value.IsByBlock)
                {
                    GetImpObj().setTrueColor(new GcCmEntityColor(GcCmEntityColor.ColorMethod.kByBlock));
                }
                else
                {
                    GcCmEntityColor col = new(value.Red, value.Green, value.Blue);
                    GetImpObj().setTrueColor(col);
                }   
            }
        }

        public override ObjectId VisualStyle
        {
            get
            {
                return new ObjectId(GetImpObj().visualStyle());
            }

            set
            {
                GetImpObj().setVisualStyle(value.GetImpObj());
            }
        }

        public override Transparency Transparency
        {
            get
            {
                return new Transparency(GetImpObj().transparency());
            }

            set
            {
                GetImpObj().setTransparency(value.GetImpObj());
            }
        }

        #endregion
    }    
}
