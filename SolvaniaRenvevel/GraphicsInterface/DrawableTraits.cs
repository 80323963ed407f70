/*
 * Exposes drawing traits such as colour, layer, linetype, fill, transparency and highlight
 * properties. DrawableTraits is abstract, and ImpDrawableTraits implements each member by
 * forwarding to the wrapped GcGiDrawableTraits it gets through GetImpObj. On the way in it
 * converts managed enums, ObjectIds and colours to their native forms, and it converts them back
 * on the way out. Highlight properties travel as a GcGiVariant: on set it is built from the boxed
 * value's exact runtime type, and on get it is unpacked by its variant type.
 */
using System;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    [Wrapper("AcGiDrawableTraits")]
    public abstract class DrawableTraits : SubEntityTraits
    {
        public abstract Linetype LinePattern
        {
            get;
            set;
        }

        public abstract SelectionFlags SelectionFlags
        {
            get;
            set;
        }

        /// <summary>
        /// A flags enum, so values combine bitwise: Off | Frozen is 3.
        /// </summary>
        [Flags()]
        [Wrapper("AcGiDrawableTraits::LayerFlags")]
        protected enum LayerFlags
        {
            None = 0x0000,
            Off = 0x0001,
            Frozen = 0x0002,
            Zero = 0x0004
        };

        protected abstract void SetLayerFlags(LayerFlags flags);

        internal DrawableTraits(GcGiDrawableTraits gcImp, bool autoDelete) :
            base(gcImp, autoDelete)
        { }

        internal new GcGiDrawableTraits GetImpObj()
        {
            return m_imp as GcGiDrawableTraits;
        }

        /// <summary>
        /// Passes the entity's wrapped object to setupForEntity. A null entity throws
        /// NullReferenceException before any native call is made.
        /// </summary>
        public virtual void SetupForEntity(Solvania.Renvevel.DatabaseServices.Entity entity)
        {
            GetImpObj().setupForEntity(entity.GetImpObj());
        }

        [Flags()]
        [Wrapper("AcGiDrawableTraits::HighlightProperty")]
        public enum HighlightProperty
        {
            VertexRolloverHighlightSize = 0
        };
        public abstract object GetHighlightProperty(HighlightProperty propertyType);

        public abstract void AddLight(ObjectId lightId);

        public abstract void SetHighlightProperty(HighlightProperty propertyType, object value);
    }

    /// <summary>
    /// Concrete traits over a native GcGiDrawableTraits. Its GetImpObj hides the base one with an
    /// identical cast, so both return the same m_imp.
    /// </summary>
    internal class ImpDrawableTraits : DrawableTraits
    {
        internal ImpDrawableTraits(GcGiDrawableTraits traits, bool autoDelete) :
            base(traits, autoDelete)
        { }

        internal new GcGiDrawableTraits GetImpObj()
        {
            return m_imp as GcGiDrawableTraits;
        }

        public override Linetype LinePattern
        {
            // Enum conversions here are plain casts, which keep the numeric value. Each managed
            // enum therefore works only while its members share values with the matching native
            // enum.
            get { return (Linetype)GetImpObj().linePattern(); }
            set { GetImpObj().setLinePattern((GcGiLineType)value); }
        }

        public override SelectionFlags SelectionFlags
        {
            get { return (SelectionFlags)GetImpObj().selectionFlags(); }
            // Selection flags cast to the native sub-entity enum, so SelectionFlags must keep the
            // same numeric values as that enum.
            set { GetImpObj().setSelectionFlags((GcGiSubEntityTraits.SelectionFlags)value); }
        }

        protected override void SetLayerFlags(LayerFlags flags)
        {
            // Layer flags can't be set through this class; any call throws NotSupportedException.
            throw new NotSupportedException();
        }

        public override void AddLight(ObjectId lightId)
        {
            GetImpObj().addLight(lightId.GetImpObj());
        }

        public override object GetHighlightProperty(HighlightProperty propertyType)
        {
            // The native variant is unpacked by its reported type: undefined gives null, and
            // boolean, int and double come back boxed. A colour is wrapped in a new Color, and a
            // string is read out of its native text. Table variants and any unlisted type also
            // give null, so a null result doesn't mean the property is unset.
            GcGiVariant pRes = GetImpObj().highlightProperty((GcGiDrawableTraits.HighlightProperty)propertyType);
            switch (pRes.type())
            {
                case GcGiVariant.VariantType.kUndefined:
                    {
                        return null;
                    }
                case GcGiVariant.VariantType.kBoolean:
                    {
                        return pRes.asBoolean();
                    }
                case GcGiVariant.VariantType.kInt:
                    {
                        return pRes.asInt();
                    }
                case GcGiVariant.VariantType.kDouble:
                    {
                        return pRes.asDouble();
                    }
                case GcGiVariant.VariantType.kColor:
                    {
                        return new Color(pRes.asColor(), true);
                    }
                case GcGiVariant.VariantType.kString:
                    {

                        return pRes.asString().kwszPtr();
                    }
                case GcGiVariant.VariantType.kTable:
                    {

                        break;
                    }
                default:
                    {
                        break;
                    }
            }
            return null;
        }

        public override void SetHighlightProperty(HighlightProperty propertyType, object value)
        {
            // A null value returns early, so no native call is made and the property keeps its
            // current value.
            if (value == null)
            {
                return;
            }

            GcGiVariant val = new GcGiVariant();
            // Matching is by exact runtime type, not assignability, so a boxed long or float
            // matches no branch. In that case the variant stays as newly constructed and is still
            // passed to setHighlightProperty.
            Type t = value.GetType();
            if (t == typeof(bool))
            {
                val.set((bool)value);
            }
            else if (t == typeof(int))
            {
                val.set((int)value);
            }
            else if (t == typeof(double))
            {
                val.set((double)value);
            }
            else if (t == typeof(Solvania.Renvevel.Colors.Color))
            {
                Solvania.Renvevel.Colors.Color color = (Solvania.Renvevel.Colors.Color)value;
                val.set(color.GetImpObj());
            }
            else if (t == typeof(string))
            {
                val.set((string)value);
            }

            GetImpObj().setHighlightProperty((GcGiDrawableTraits.HighlightProperty)propertyType, val);
        }

        public override short Color
        {
            // The native colour is unsigned. Setting -1 sends 65535 through the ushort cast, and
            // reading 65535 back gives the short -1.
            get { return (short)GetImpObj().color(); }
            set { GetImpObj().setColor((ushort)value); }
        }

        public override int DrawFlags
        {
            get { return (int)GetImpObj().drawFlags(); }
            // The same sign reinterpretation applies: -1 is stored natively as the uint 4294967295
            // and reads back as -1.
            set { GetImpObj().setDrawFlags((uint)value); }
        }

        public override FillType FillType
        {
            get { return (FillType)GetImpObj().fillType(); }
            set { GetImpObj().setFillType((GcGiFillType)value); }
        }

        public override ObjectId Layer
        {
            // Each read builds a new ObjectId around the native id, and each write sends the id's
            // wrapped object.
            get { return new ObjectId(GetImpObj().layerId()); }
            set { GetImpObj().setLayer(value.GetImpObj()); }
        }

        public override ObjectId LineType
        {
            get { return new ObjectId(GetImpObj().lineTypeId()); }
            set { GetImpObj().setLineType(value.GetImpObj()); }
        }

        public override double LineTypeScale
        {
            get { return GetImpObj().lineTypeScale(); }
            set { GetImpObj().setLineTypeScale(value); }
        }

        public override DatabaseServices.LineWeight LineWeight
        {
            get { return (LineWeight)GetImpObj().lineWeight(); }
            set { GetImpObj().setLineWeight((GcDb.LineWeight)value); }
        }

        public override ObjectId Material
        {
            get { return new ObjectId(GetImpObj().materialId()); }
            set { GetImpObj().setMaterial(value.GetImpObj()); }
        }

        public override bool Sectionable
        {
            get { return GetImpObj().sectionable(); }
            set { GetImpObj().setSectionable(value); }
        }

        public override bool SelectionOnlyGeometry
        {
            get { return GetImpObj().selectionGeom(); }
            set { GetImpObj().setSelectionGeom(value); }
        }

        public override ShadowFlags ShadowFlags
        {
            get { return (ShadowFlags)GetImpObj().shadowFlags(); }
            set { GetImpObj().setShadowFlags((GcGiSubEntityTraits.ShadowFlags)value); }
        }

        public override double Thickness
        {
            get { return GetImpObj().thickness(); }
            set { GetImpObj().setThickness(value); }
        }

        public override EntityColor TrueColor
        {
            // The getter wraps the native colour in a new EntityColor on every read.
            get { return new EntityColor(GetImpObj().trueColor()); }
            set
            {
                GcCmEntityColor color;
                // ACI, by-layer and by-block colours keep their colour method. Every other colour
                // is sent as its Red, Green and Blue values.
                if (value.IsByAci)
                {
                    color = new GcCmEntityColor(GcCmEntityColor.ColorMethod.kByACI);
                    // The index comes from the managed value, so an ACI colour keeps its number
                    // and not only its colour method.
                    color.setColorIndex(value.ColorIndex);
                    GetImpObj().setTrueColor(color);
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
                    GcCmEntityColor gcColor = new GcCmEntityColor(value.Red, value.Green, value.Blue);
                    GetImpObj().setTrueColor(gcColor);
                }
            }
        }

        public override ObjectId VisualStyle
        {
            get { return new ObjectId(GetImpObj().visualStyle()); }
            set { GetImpObj().setVisualStyle(value.GetImpObj()); }
        }

        public override Transparency Transparency
        {
            get { return new Transparency(GetImpObj().transparency()); }
            // Transparency crosses as its wrapped native object in both directions.
            set { GetImpObj().setTransparency(value.GetImpObj()); }
        }
    }
}
