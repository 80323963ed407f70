/*
 * Declares the read/write drawing traits (color, flags, fill, layer, linetype, lineweight,
 * material, sectioning, selection-only use, shadows, thickness, true color, visual style and
 * transparency) as abstract properties over a native GcGiSubEntityTraits held by the RXObject
 * base. ImpSubEntityTraits supplies the bodies by forwarding each property to that native object.
 */
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    [Wrapper("AcGiSubEntityTraits")]
    public abstract class SubEntityTraits : RXObject
    {
        protected SubEntityTraits(GcGiSubEntityTraits entityTraits, bool autoDelete)
            : base(entityTraits, autoDelete)
        {
        }

        /// <summary>
        /// Typed view of the base's stored object; it is null if that object is not a
        /// GcGiSubEntityTraits.
        /// </summary>
        internal new GcGiSubEntityTraits GetImpObj()
        {
            return m_imp as GcGiSubEntityTraits;
        }

        public abstract short Color { get; set; }

        public abstract int DrawFlags { get; set; }

        public abstract FillType FillType { get; set; }

        public abstract ObjectId Layer { get; set; }

        public abstract ObjectId LineType { get; set; }

        public abstract double LineTypeScale { get; set; }

        public abstract LineWeight LineWeight { get; set; }

        public abstract ObjectId Material { get; set; }

        public abstract bool Sectionable { get; set; }

        public abstract bool SelectionOnlyGeometry { get; set; }

        public abstract ShadowFlags ShadowFlags { get; set; }

        public abstract double Thickness { get; set; }

        public abstract EntityColor TrueColor { get; set; }

        public abstract ObjectId VisualStyle { get; set; }

        public abstract Transparency Transparency { get; set; }
    }
}
