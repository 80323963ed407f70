using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Colors
{
    /// <summary>
    /// Provides properties and methods to manipulate colors.
    /// </summary>
    [Wrapper("AcCmEntityColor")]
    public struct EntityColor
    {
        static readonly int defaultValue;
        static EntityColor()
        {
            // Computed once from a default-constructed native color. Every lazily created instance
            // starts from this packed value.
            defaultValue = GcCxxAdapter.getRGBMFromGcCmEntityColor(new GcCmEntityColor());
        }

        /// <summary>
        /// Null for a default(EntityColor), since a struct's fields start at their defaults;
        /// GetImpObj creates the native object on first use.
        /// </summary>
        GcCmEntityColor m_whole;
        internal GcCmEntityColor GetImpObj()
        {
            // Creates the native object from defaultValue on first use. The assignment lands only
            // in the struct instance it runs on, so a copy taken earlier still holds null and
            // builds its own object.
            return m_whole ?? (m_whole = GcCxxAdapter.genGcCmEntityColor(defaultValue));
        }

        /// <summary>
        /// Gets the color method of this color.
        /// </summary>
        public ColorMethod ColorMethod => (ColorMethod)GetImpObj().colorMethod();

        /// <summary>
        /// Gets the ACI index of this color.
        /// </summary>
        public short ColorIndex => GetImpObj().colorIndex();

        /// <summary>
        /// Gets the layer index of this color.
        /// </summary>
        public int LayerIndex => GetImpObj().layerIndex();


        /// <summary>
        /// Gets the pen index of this color.
        /// </summary>
        public short PenIndex => (short)GetImpObj().penIndex();


        /// <summary>
        /// Gets the red value of this color.
        /// </summary>
        public byte Red => GetImpObj().red();

        /// <summary>
        /// Gets the green value of this color.
        /// </summary>

        public byte Green => GetImpObj().green();

        /// <summary>
        /// Gets the blue value of this color.
        /// </summary>

        public byte Blue => GetImpObj().blue();

        /// <summary>
        /// Checks if this color is a true color.
        /// </summary>
        public bool IsByColor => GetImpObj().isByColor();


        /// <summary>
        /// Checks if this color is layer specific.
        /// </summary>
        public bool IsByLayer => GetImpObj().isByLayer();

        /// <summary>
        /// Checks if this color is block specific.
        /// </summary>
        public bool IsByBlock => GetImpObj().isByBlock();

        /// <summary>
        /// Checks if this color is a color index.
        /// </summary>
        public bool IsByAci => GetImpObj().isByACI();


        /// <summary>
        /// Checks if this color is a pen index.
        /// </summary>
        public bool IsByPen => GetImpObj().isByPen();


        /// <summary>
        /// Checks if this color is a foreground index.
        /// </summary>
        public bool IsForeground => GetImpObj().isForeground();


        /// <summary>
        /// Checks if this layer specific color's layer is turned off.
        /// </summary>
        public bool IsLayerOff => GetImpObj().isLayerOff();


        /// <summary>
        /// Checks if this layer color's layer is frozen
        /// </summary>
        public bool IsLayerFrozen => GetImpObj().isLayerFrozen();


        /// <summary>
        /// Checks if this an uninitialized AcCmEntityColor object
        /// </summary>
        public bool IsNone => GetImpObj().isNone();


        /// <summary>
        /// Checks if this layer color's layer is frozen or off
        /// </summary>
        public bool IsLayerFrozenOrOff => GetImpObj().isLayerFrozenOrOff();


        /// <summary>
        /// Gets the true color contained in the color.
        /// </summary>
        public int TrueColor
        {
            get
            {
                ColorMethod method = ColorMethod;

                // Only these three methods return a true color. Any other method throws rather
                // than returning a value.
                if (method == ColorMethod.Foreground ||
                    method == ColorMethod.ByAci ||
                    method == ColorMethod.ByColor)
                {
                    return (int)GetImpObj().trueColor();
                }
                else
                {
                    throw new ArgumentOutOfRangeException();
                }
            }
        }

        internal EntityColor(GcCmEntityColor pvalue)
        {
            m_whole = pvalue;
        }

        internal EntityColor(IntPtr unmanagedObjPtr)
        {
            m_whole = null;

            // A zero pointer leaves m_whole null, so the instance behaves like a default color on
            // first use.
            if (unmanagedObjPtr == IntPtr.Zero)
            {
                return;
            }

            var tmpColorPtr = new GcCmEntityColor(unmanagedObjPtr, false);
            // The struct keeps this second object, built from the temporary wrapper, not the
            // wrapper around the incoming pointer.
            m_whole = new GcCmEntityColor(tmpColorPtr);
        }

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the AcCmEntityColor class.
        /// </summary>
        public EntityColor(EntityColor entityColor)
        {
            // A default argument first gets its own native object from defaultValue, and that
            // object is then passed to the new one.
            m_whole = new GcCmEntityColor(entityColor.GetImpObj());
        }

        /// <summary>
        /// Initializes a new instance of the AcCmEntityColor class with the color method and index.
        /// </summary>
        /// <param name="value">The color method.</param>
        /// <param name="index">The index for this color.</param>
        public EntityColor(ColorMethod value, int index)
        {
            m_whole = null;
            // The method is set and checked before the switch. An unsupported method such as
            // Foreground throws only after this call has run.
            Interop.Check((int)GetImpObj().setColorMethod((GcCmEntityColor.ColorMethod)value));

            switch (value)
            {
                case ColorMethod.ByLayer:
                case ColorMethod.ByBlock:
                case ColorMethod.ByColor:
                case ColorMethod.ByAci:
                    // The cast to short wraps values outside its range, so 70000 becomes 4464.
                    Interop.Check((int)GetImpObj().setColorIndex((short)index));
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Initializes a new instance of the AcCmEntityColor class with the color method.
        /// </summary>
        /// <param name="value">The color method.</param>
        public EntityColor(ColorMethod value)
        {
            m_whole = null;

            // ByAci is not accepted here. The two-argument constructor takes it together with an
            // index.
            switch (value)
            {
                case ColorMethod.ByLayer:
                case ColorMethod.ByBlock:
                case ColorMethod.ByColor:
                case ColorMethod.Foreground:
                case ColorMethod.LayerOff:
                case ColorMethod.LayerFrozen:
                case ColorMethod.None:
                    GetImpObj().setColorMethod((GcCmEntityColor.ColorMethod)value);

                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Initializes a new instance of the AcCmEntityColor class with the true color value specified.
        /// </summary>
        /// <param name="trueColor">The red, green and blue color value packed into an integer.</param>
        /// <remarks>
        /// The color method is AcCmTruecolor.
        /// </remarks>
        public EntityColor(int trueColor)
        {
            m_whole = null;
            // Bits 16–23 hold red, 8–15 green and 0–7 blue, and the top byte is ignored. For
            // example, 0x00FF8000 gives red 255, green 128 and blue 0.
            Interop.Check((int)GetImpObj().setRGB((byte)(trueColor >> 16), (byte)(trueColor >> 8), (byte)(trueColor)));
        }

        /// <summary>
        /// Initializes a new instance of the AcCmEntityColor class using the red, green and blue values specified.
        /// </summary>
        /// <param name="red">The red value of this color.</param>
        /// <param name="green">The green value of this color.</param>
        /// <param name="blue">The blue value of this color.</param>
        /// <remarks>
        /// The color method is AcCmTruecolor.
        /// </remarks>

        public EntityColor(byte red, byte green, byte blue)
        {
            m_whole = null;
            SetRgb(red, green, blue);
        }
        #endregion

        private void SetRgb(byte red, byte green, byte blue)
        {
            Interop.Check((int)GetImpObj().setRGB(red, green, blue));
        }
        private void SetTrueColor()
        {
            Interop.Check((int)GetImpObj().setTrueColor());
        }


        /// <summary>
        /// Returns a hash code for this color.
        /// </summary>
        /// <returns>
        /// Returns the hash code of the packed color value.
        /// </returns>
        public override int GetHashCode()
        {
            // Hashes the packed value of the native object. A default instance gets its object
            // first, so it hashes like a color built from defaultValue.
            return GcCxxAdapter.getRGBMFromGcCmEntityColor(GetImpObj()).GetHashCode();
        }

        /// <summary>
        /// Looks up the truecolor value of the color index specified.
        /// </summary>
        /// <param name="colorIndex">The ACI index.</param>
        /// <returns>
        /// Returns an integer which equals the truecolor value of the color index specified.
        /// </returns>
        public static int LookUpRgb(byte colorIndex)
        {
            return (int)GcCmEntityColor.lookUpRGB(colorIndex);
        }

        /// <summary>
        /// Looks up the ACI index corresponding to the truecolor value specified.
        /// </summary>
        /// <param name="red">The red value of the truecolor value to lookup.</param>
        /// <param name="green">The green value of the truecolor value to lookup.</param>
        /// <param name="blue">The blue value of the truecolor value to lookup.</param>
        /// <returns>
        /// Returns the ACI index corresponding to the truecolor value specified.
        /// </returns>
        public static byte LookUpAci(byte red, byte green, byte blue)
        {
            return GcCmEntityColor.lookUpACI(red, green, blue);
        }

        /// <summary>
        /// Determines if this color is equal to another color.
        /// </summary>
        /// <param name="obj">The other color object.</param>
        /// <returns>
        /// Returns a Boolean indicating if the color compared is equal or not.
        /// </returns>
        public override bool Equals(object obj)
        {
            if (null == obj)
            {
                return false;
            }
            // Only a boxed EntityColor can compare equal. Any other type returns false.
            if (obj is EntityColor)
            {
                var color = (EntityColor)obj;

                return (this == color);
            }
            return false;
        }

        #region Operators
        /// <summary>
        /// Compares two colors.
        /// </summary>
        /// <param name="a">The A.</param>
        /// <param name="b">The B.</param>
        /// <returns>Returns true if the two colors are equal, false if not.</returns>
        public static bool operator ==(EntityColor a, EntityColor b)
        {
            // Both sides may create native objects on demand, so two default instances compare as
            // two colors built from defaultValue.
            return a.GetImpObj().equal(b.GetImpObj());
        }

        /// <summary>
        /// Compares two colors.
        /// </summary>
        /// <param name="a">The A.</param>
        /// <param name="b">The B.</param>
        /// <returns>Returns true if the two colors are not equal, false if they are.</returns>
        public static bool operator !=(EntityColor a, EntityColor b)
        {
            return !(a == b);
        }
        #endregion

        #region Internal

        internal static EntityColor CopyFromUnmanagedObject(IntPtr unmanagedObjPtr)
        {
            // Unlike the IntPtr constructor, this has no check for a zero pointer.
            return new EntityColor(new GcCmEntityColor(new GcCmEntityColor(unmanagedObjPtr, false)));
        }

        #endregion
    }
}
