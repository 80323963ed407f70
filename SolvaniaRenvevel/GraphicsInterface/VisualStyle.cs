/*
 * Wraps a native GcGiVisualStyle so managed code can read and set its style type and individual
 * visual style properties. Every member converts managed enums to native ones by numeric value and
 * calls the native object directly, so settings live only on the native side. The SetTrait
 * overloads differ only in the value they carry (a bool, Color, double, RGB triple, int or no
 * value), and each pairs that value with an operation.
 */
using System;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    [Wrapper("AcGiVisualStyle")]
    public class VisualStyle : RXObject
    {
        /// <summary>
        /// Creates a new native visual style and passes autoDelete true, while the other
        /// constructors take the flag from the caller.
        /// </summary>
        public VisualStyle()
            : this(new GcGiVisualStyle(), true)
        {
        }

        protected internal VisualStyle(IntPtr unmanagedPointer, bool autoDelete)
            : this(new GcGiVisualStyle(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        internal VisualStyle(GcGiVisualStyle gcImp, bool autoDelete)
            : base(gcImp, autoDelete)
        {
        }

        internal new GcGiVisualStyle GetImpObj()
        {
            return m_imp as GcGiVisualStyle;
        }

        #region Property

        /// <summary>
        /// VisualStyleType and GcGiVisualStyle.Type are cast by value, so their members must stay
        /// numerically aligned; the property and operation enums below depend on the same rule.
        /// </summary>
        public VisualStyleType Type
        {
            get
            {
                return (VisualStyleType)GetImpObj().type();
            }

            set
            {
                GetImpObj().setType((GcGiVisualStyle.Type)value);
            }
        }
        #endregion

        #region Public

        public bool GetTraitFlag(VisualStyleProperty prop, uint flagVal)
        {
            return GetImpObj().traitFlag((GcGiVisualStyleProperties.Property)prop, flagVal);
        }

        public VisualStyleOperation Operation(VisualStyleProperty prop)
        {
            return (VisualStyleOperation)GetImpObj().operation((GcGiVisualStyleProperties.Property)prop);
        }

        public void SetTrait(VisualStyleProperty prop, bool bVal, VisualStyleOperation op)
        {
            GetImpObj().setTrait((GcGiVisualStyleProperties.Property)prop, bVal, (GcGiVisualStyleOperations.Operation)op);
        }

        public void SetTrait(VisualStyleProperty prop, Color color, VisualStyleOperation op)
        {
            GetImpObj().setTrait((GcGiVisualStyleProperties.Property)prop, color.GetImpObj(), (GcGiVisualStyleOperations.Operation)op);
        }

        public void SetTrait(VisualStyleProperty prop, double dVal, VisualStyleOperation op)
        {
            GetImpObj().setTrait((GcGiVisualStyleProperties.Property)prop, dVal, (GcGiVisualStyleOperations.Operation)op);
        }

        /// <summary>
        /// The three doubles go to the native call as separate red, green and blue arguments, not
        /// as a packed Color.
        /// </summary>
        public void SetTrait(VisualStyleProperty prop, double red, double green, double blue, VisualStyleOperation op)
        {
            GetImpObj().setTrait((GcGiVisualStyleProperties.Property)prop, red, green, blue, (GcGiVisualStyleOperations.Operation)op);
        }

        public void SetTrait(VisualStyleProperty prop, VisualStyleOperation op)
        {
            GetImpObj().setTrait((GcGiVisualStyleProperties.Property)prop, (GcGiVisualStyleOperations.Operation)op);
        }

        public void SetTrait(VisualStyleProperty prop, int nVal, VisualStyleOperation op)
        {
            GetImpObj().setTrait((GcGiVisualStyleProperties.Property)prop, nVal, (GcGiVisualStyleOperations.Operation)op);
        }

        public void SetTraitFlag(VisualStyleProperty prop, UInt32 flagVal, bool bEnable)
        {
            GetImpObj().setTraitFlag((GcGiVisualStyleProperties.Property)prop, flagVal, bEnable);
        }

        #endregion
    }
}
