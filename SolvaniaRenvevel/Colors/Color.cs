using System;
using System.ComponentModel;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Colors;

/// <summary>
/// Specifies the color of an entity.
/// </summary>
public sealed class Color : DisposableWrapper, IComparable, ICloneable
{
  /// <summary>
  /// Gets or sets a value indicating whether
  /// this object will be automatically destroyed when the managed wrapper object
  /// is reclaimed.
  /// </summary>
  public bool AutoDelete
  {
    // With no wrapped object this reads false, and the setter does nothing.
    get  => GetImpObj()?.getIsCMemOwn() ?? false;
    internal set => GetImpObj()?.setIsCMemOwn(value);
  }

  /// <summary>
  /// Gets a value indicating whether this object has been disposed/deleted
  /// (i.e. whether UnmanagedObject is Zero).
  /// </summary>
  public bool IsDisposed
  {
      get {
          // A missing wrapped object counts as disposed, the same as a wrapped object whose native
          // pointer is zero.
          GcCmColor impObj = GetImpObj();
          var context = (impObj == null ? IntPtr.Zero : impObj.getGcIntPtr());  
          if (context != IntPtr.Zero)
              return false;
          return true;
      }
  }

  /// <summary>
  /// Gets a pointer to the unmanaged object that is wrapped by the current instance.
  /// </summary>
  public IntPtr UnmanagedObject
  {
      // Returns zero instead of reaching into the wrapped object, so reading it after disposal
      // does not throw.
      get  {  return IsDisposed == true ? IntPtr.Zero : GetImpObj().getGcIntPtr();  }
  } 

  /// <summary>
  /// Gets the color method from this Color.
  /// </summary>
  public ColorMethod ColorMethod => (ColorMethod)GetImpObj().colorMethod();

  /// <summary>
  /// Color description. Currently only used by library support
  /// of ACI Aliases.
  /// </summary>
  public string Description => string.Empty;

  /// <summary>
  /// Explanation text. Currently only used by library support
  /// of ACI Aliases.
  /// </summary>
  public string Explanation => string.Empty;

  /// <summary>
  /// Gets a value indicating whether the color is
  /// ByLayer, ByAci, ByColor, ByLayOff, ByBlock, ByPen, or by ByLayFrozen.
  /// </summary>
  public bool IsByColor => GetImpObj().isByColor();

  /// <summary>
  /// Gets a value indicating whether the color is by layer.
  /// </summary>
  public bool IsByLayer => GetImpObj().isByLayer();

  /// <summary>
  /// Gets a value indicating whether the color is by block.
  /// </summary>
  public bool IsByBlock => GetImpObj().isByBlock();

  /// <summary>
  /// Gets a value indicating whether the color is by ACI.
  /// </summary>
  public bool IsByAci => GetImpObj().isByACI();

  /// <summary>
  /// Gets a value indicating whether the color is by pen.
  /// </summary>
  public bool IsByPen => GetImpObj().isByPen();


  /// <summary>
  /// Gets a value indicating whether the color is foreground.
  /// </summary>
  public bool IsForeground => GetImpObj().isForeground();

  /// <summary>
  /// Gets a value indicating whether the color is the method none.
  /// </summary>
  public bool IsNone => GetImpObj().isNone();

  /// <summary>
  /// Gets the red component of the color.
  /// </summary>
  public byte Red => GetImpObj().red();

  /// <summary>
  /// Gets the green component of the color.
  /// </summary>
  public byte Green => GetImpObj().green();

  /// <summary>
  /// Gets the blue component of the color.
  /// </summary>
  public byte Blue => GetImpObj().blue();

  /// <summary>
  /// Gets the color index of the color.
  /// </summary>
  public short ColorIndex => (short) GetImpObj().colorIndex();

  /// <summary>
  /// Gets the pen index of the color.
  /// </summary>
  public short PenIndex => (short) GetImpObj().penIndex();

  /// <summary>
  /// Gets the color name of the color.
  /// </summary>
  public string ColorName => GetImpObj().colorName();

  /// <summary>
  /// Gets the book name of the color.
  /// </summary>
  public string BookName => GetImpObj().bookName();

  /// <summary>
  /// Gets the color name for display.
  /// </summary>
  public string ColorNameForDisplay => GetImpObj().colorNameForDisplay();

  /// <summary>
  /// Gets whether the color has a color name.
  /// </summary>
  public bool HasColorName => GetImpObj().hasColorName();

  /// <summary>
  /// Gets whether the color has a book name.
  /// </summary>
  public bool HasBookName => GetImpObj().hasBookName();

  /// <summary>
  /// Gets the EntityColor portion of the color.
  /// </summary>
  public EntityColor EntityColor => new EntityColor(GetImpObj().entityColor());

  /// <summary>
  /// Gets the length of the dictionary key.
  /// </summary>
  public int DictionaryKeyLength => GetImpObj().dictionaryKeyLength();

  /// <summary>
  /// Gets the dictionary key.
  /// </summary>
  public string DictionaryKey => string.Empty;

  /// <summary>
  ///
  /// Initializes a new instance of the Color class.
  /// </summary>
  public Color() : this(new GcCmColor(), true) {}

  /// <summary>
  /// Constructor for internal use only.
  /// </summary>
  /// <param name="color">A reference to the unmanaged object.</param>
  /// <param name="autoDelete">Specifies whether or not the C++ object is to be deleted when the managed wrapper is removed.</param>
  internal Color(GcCmColor color, bool autoDelete)
  {
      // m_imp must be set before AutoDelete, because the setter writes through GetImpObj and does
      // nothing while m_imp is null.
      m_imp = color;
     AutoDelete = autoDelete;
  }
  
  /// <summary>
  /// Frees the native color only when this wrapper owns it and its pointer is still live. A wrapper
  /// built with autoDelete false leaves the object to its owner.
  /// </summary>
  protected override void DeleteUnmanagedObject()
  {
      if(m_imp == null)
          return;

      // IsDisposed is checked here so that a wrapper whose pointer is already zero is not disposed
      // a second time.
      if (AutoDelete && !this.IsDisposed)
      {
          GcCmColor impObj = this.GetImpObj();
          impObj?.Dispose();
      }
  }

  /// <summary>
  /// Called from within the Wrapper class to attach the current managed object wrapper to the
  /// specified unmanaged object pointer.
  /// </summary>
  /// <param name="unmanagedPointer">A pointer to the unmanaged object.</param>
  /// <param name="autoDelete">Flag to specify whether or not the object should be automatically deleted.</param>
  internal override void Attach(IntPtr unmanagedPointer, bool autoDelete)
  {
      // The previous wrapped object is replaced here, not disposed.
      m_imp = new GcCmColor(unmanagedPointer, autoDelete);
      // This runs after m_imp is assigned, for the same reason as in the constructor.
      AutoDelete = autoDelete;
  }

  /// <summary>
  /// Gets the hash code for this type.
  /// </summary>
  /// <returns>
  /// A non-zero integer that represents the hash code for the value.
  /// </returns>
  public override int GetHashCode() {
      // A wrapper with no wrapped object hashes to 0.
      var impObj = GetImpObj();
      return impObj == null ? 0 : ((int)impObj.color()).GetHashCode();
  }

  /// <summary>
  /// Gets whether an object is the same as an instance of this class.
  /// </summary>
  /// <param name="obj"> An object to be compared with this instance.</param>
  /// <returns>true if this object represents the same value as obj , otherwise false .</returns>
  public override bool Equals(object obj) {
      // Null and non-Color arguments are unequal. The same wrapper, or the same wrapped object,
      // returns true before any native comparison.
      var color = obj as Color;
      if ((object)color == null) return false;

      if ((object)this == color) return true;

      var impObj = GetImpObj();
      var compObj = color.GetImpObj();
      if (impObj == compObj) return true;
      // Past the identity check, a single null wrapped object means the two cannot match.
      if (impObj == null || compObj == null) return false;

      return impObj.equal(compObj);
  }

  /// <summary>
  /// Equality (inequality) operator for Color.
  /// </summary>
  /// <param name="a">the first Color.</param>
  /// <param name="b">the second Color.</param>
  /// <returns>true if the two Colors are not equal.</returns>
  public static bool operator !=(Color a, Color b)
  {
      return !(a == b);
  }

  /// <summary>
  /// Equality (equal) operator for Color.
  /// </summary>
  /// <param name="a">the first Color.</param>
  /// <param name="b">the second Color.</param>
  /// <returns>true if the two Colors are equal.</returns>
  public static bool operator ==(Color a, Color b)
  {
      // The casts to object stop these checks from calling this operator again.
      if ((object)a == (object)b)
          return true;

      if ((object)a == null)
          return false;

      if ((object)b == null)
          return false;

      return a.Equals(b);
  }

  /// <summary>
  /// Less than operator for Color.
  /// </summary>
  /// <param name="a">the first Color.</param>
  /// <param name="b">the second Color.</param>
  /// <returns>-1 if the true color of a is less than that of b, 0 if they are equal, and 1
  /// if it is greater.</returns>
  /// <remarks>
  /// If a is null, the result is 0 when b is null and 1 otherwise.
  /// </remarks>
  public static int operator<(Color a, Color b)
  {
      // Negates operator>, so null handling follows it: both null gives 0, only a null gives 1,
      // and only b null throws.
      return -(a>b);
  }

  /// <summary>
  /// Greater than operator for Color.
  /// </summary>
  /// <param name="a">the first Color.</param>
  /// <param name="b">the second Color.</param>
  /// <returns>1 if the true color of a is less than that of b, 0 if they are equal, and -1
  /// if it is greater.</returns>
  /// <remarks>
  /// If a is null, the result is 0 when b is null and -1 otherwise.
  /// A NullReferenceException is thrown when only b is null.
  /// </remarks>
  public static int operator>(Color a, Color b)
  {
      // Inside this operator, comparing with null goes through operator==, whose object casts
      // handle nulls without recursion.
      if(a == null)
      {
          if(b == null)
              return 0;
          else
              return -1;
      }
        
      if(b == null)
      {
          throw new NullReferenceException();
      }

      // Compare true color
      int cmp = a.EntityColor.TrueColor - b.EntityColor.TrueColor;
      // cmp is the difference of the two packed true color values. For example, 10 and 7 give cmp
      // 3, so the result is -1.
      if(cmp == 0)
          return 0;
      else if(cmp >= 0)
          return -1;
      return 1;
  }

  /// <summary>
  /// Compares two integers.
  /// </summary>
  /// <param name="nValue1">The first integer to compare.</param>
  /// <param name="nValue2">The second integer to compare.</param>
  /// <returns>0 if both integers are equal, -1 if nValue1 &lt; nValue2,
  /// 1 if nValue1 &gt; nValue2.</returns>
  private int CompareInt(int nValue1, int nValue2)
  {
      // Returns -1, 0 or 1 rather than a difference, so values at opposite ends of the int range
      // cannot overflow.
      int rCode = 0;
      if (nValue1 == nValue2)
      {
          rCode = 0;
      }
      else if (nValue1 < nValue2)
      {
          rCode = -1;
      }
      else if (nValue1 > nValue2)
      {
          rCode = 1;
      }
      return rCode;
  }

  /// <summary>
  /// Compares two color.
  /// </summary>
  /// <param name="c1">The first color to be compared.</param>
  /// <param name="c2">The second color to be compared.</param>
  /// <returns>1 if c1 > c2, -1 if c1 < c2, and 0 if they are equal, and -1 if the
  /// color indexes or color book names are different (regardless of true color value).</returns>
  private int CompareColor(GcCmColor c1, GcCmColor c2)
  {
      // Wrappers for the same object compare equal without reading any native values.
      if (c1 == c2)
      {
          return 0;
      }

      // A different packed color value decides the result before any names are looked at.
      if (c1.color() != c2.color())
      {
          return CompareInt((int)c1.color(), (int)c2.color());
      }
      // When both sides carry a color name, only an exact name match counts as equal.
      if (c1.hasColorName() && c2.hasColorName())
      {
          if (c1.colorName() == c2.colorName())
          {
              return 0;
          }
          return -1;
      }
      if (c1.hasBookName() && c2.hasBookName())
      {
          if (c1.bookName() == c2.bookName())
          {
              return 0;
          }
          return -1;
      }
      // At this point at most one side has a color name, and a color name ranks above a book name.
      if (c1.hasColorName())
      {
          return 1;
      }
      if (c2.hasColorName())
      {
          return -1;
      }
      if (c1.hasBookName())
      {
          return 1;
      }
      return -1;
  }

  /// <summary>
  /// Returns a localized string representation of Color object.
  /// </summary>
  /// <param name="provider"> An System.IFormatProvider interface implementation.</param>
  /// <returns>A formatted string representation of a Color object according to a format provider's rules.</returns>
  public string ToString(IFormatProvider provider)
  {
      // The provider is not used; the text is the native display name.
      return GetImpObj().colorNameForDisplay();
  }

  /// <summary>
  /// Gets a string representation of the Color object.
  /// </summary>
  /// <returns>A string representation of the Color object.</returns>
  public override string ToString()
  {
      return this.ToString(null);
  }

  #region IComparable Members
  /// <summary>
  /// Compares this instance to a specified object
  /// and returns an indication of their relative value.
  /// </summary>
  /// <param name="obj"> An object to compare, or a null reference.</param>
  /// <returns>A signed number indicating the relative values of this instance and value.
  /// Less than zero: This instance is less than value, or value is not a Color.
  /// Zero: This instance is equal to value.
  /// Greater than zero: This instance is greater than value.</returns>
  public int CompareTo(object obj)
  {
      // Null and non-Color arguments return -1, so they never compare equal to this instance.
      Color c = obj as Color;
      if (c == null)
          return -1;

      // operator< here returns an int, not a bool, so its result is passed straight back.
      return this < c;
  }
  #endregion

  #region ICloneable Members

  /// <summary>
  /// Creates a copy of this Color object.
  /// </summary>
  /// <returns> An object that is a copy of the current color.</returns>
  public object Clone()
  {
      // The clone gets a new native object created with autoDelete true, so it frees its own
      // object when disposed.
      return new Color(new GcCmColor(GetImpObj()), true);
  }

  #endregion

  /// <summary>
  /// Sets the true color of this color from its red, green, and blue components.
   /// </summary>
  /// <param name="red">The red component.</param>
  /// <param name="green">The green component.</param>
  /// <param name="blue">The blue component.</param>
  /// <remarks>
  /// This is used in SetColor to properly initialize a color for RGB.
  /// </remarks>
  public void SetRgb(byte red, byte green, byte blue)
  {
      // The native status is passed to Interop.Check instead of being discarded.
      Interop.Check((int)GetImpObj().setRGB(red, green,blue));      
  }

  /// <summary>
  /// Sets the color names and book names. Primarily used for loading/saving
  /// drawings.
  /// </summary>
  /// <param name="colorName">The color name.</param>
  /// <param name="bookName">The book name.</param>
  public void SetNames(string colorName, string bookName)
  {
      Interop.Check((int)GetImpObj().setNames(colorName, bookName));
  }

  /// <summary>
  /// Sets the color names and book names based on a dictionary key.
  /// </summary>
  /// <param name="parameter">The dictionary key.</param>
  public void SetNamesFromDictionaryKey(string parameter)
  {
      Interop.Check((int)GetImpObj().setNamesFromDictionaryKey(parameter));
  }

  /// <summary>
  /// Returns a color object from the specified index with the specified Color Method.
  /// </summary>
  /// <param name="colorMethod">The color method.</param>
  /// <param name="colorIndex">The index in the Windows color map (1..256).</param>
  public static Color FromColorIndex(ColorMethod colorMethod, short colorIndex)
  {
      // The method is set first, then the index. The short is cast to ushort, so -1 becomes 65535.
      var c = new Color();
      Interop.Check((int)c.GetImpObj().setColorMethod((GcCmEntityColor.ColorMethod)colorMethod));
      Interop.Check((int)c.GetImpObj().setColorIndex((ushort)colorIndex));
      return c;
  }

  /// <summary>
  /// Returns a color object from the specified dictionary key.
  /// </summary>
  /// <param name="name">the dictionary key to match.</param>
  /// <exception cref="FormatException">Thrown if a key is invalid.</exception>
  public static Color FromDictionaryName(string name)
  {
      // The key must contain exactly one '$'. The part before it is the book name and the part
      // after it the color name. For "Book$Red", FromNames receives ("Red", "Book").
      char[] separator = { '$' };
      string[] nm = name.Split(separator);
      if (nm.Length != 2)
      {
          // Thrown for a key with no '$' or with more than one.
          throw new FormatException();
      }
      return FromNames(nm[1], nm[0]);
  }

  /// <summary>
  /// Returns a color object from the specified EntityColor.
  /// </summary>
  /// <param name="eclr">The EntityColor to return from.</param>
  public static Color FromEntityColor(EntityColor eclr)
  {
      var c = new Color();
      Interop.Check((int)c.GetImpObj().setColor(eclr.GetImpObj().color()));
      return c;
  }

  /// <summary>
  /// Returns a color object from the specified color name and book name.
  /// </summary>
  /// <param name="colorName"> The color name.</param>
  /// <param name="bookName">The book name.</param>
  public static Color FromNames(string colorName,
                                string bookName)
  {
      var c = new Color();
      c.SetNames(colorName, bookName);
      return c;
  }

  /// <summary>
  /// Returns a new color from its red, green, and blue components.
  /// </summary>
  /// <param name="red">The red component.</param>
  /// <param name="green">The green component.</param>
  /// <param name="blue">The blue component.</param>
  public static Color FromRgb(byte red, byte green, byte blue)
  {
      var c = new Color();
      Interop.Check((int)c.GetImpObj().setRGB( red, green, blue));
      return c;
  }

  /// <summary>
  /// Returns null when m_imp is null or holds something other than a GcCmColor.
  /// </summary>
  internal GcCmColor GetImpObj()
  {
      return m_imp as GcCmColor;
  }

  /// <summary>
  /// The inner wrapper uses the pointer without owning it. The outer object is built from it and is
  /// owned by the new Color, so this wrapper never frees the caller's native object.
  /// </summary>
  internal static Color CopyFromUnmanagedObject(IntPtr unmanagedPointer) => new Color(new GcCmColor(new GcCmColor(unmanagedPointer, false)), true);
}
