using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Colors;

/// <summary>
/// Specifies the transparency of an entity.
/// </summary>
[Wrapper("AcCmTransparency")]
public struct Transparency
{
  #region internal implementations

  /// <summary>
  /// Computed once from a default-built native transparency. It seeds any instance that reaches
  /// first use without a native object.
  /// </summary>
  private static readonly int defaultValue;

  private GcCmTransparency m_whole;

  static Transparency()
  {
    defaultValue = GcCxxAdapter.getAMFromGcCmTransparency(new GcCmTransparency());
  }
  
  internal GcCmTransparency GetImpObj()
  {
      // A default(Transparency) has no native object; the first access creates one. Because this
      // is a struct, the created object is stored only in the copy the call runs on.
      return m_whole ?? (m_whole = GcCxxAdapter.genGcCmTransparency(defaultValue));
  }

  #endregion

  #region Public properties

  /// <summary>
  /// Gets the alpha.
  /// </summary>
  public byte Alpha => GetImpObj().alpha();

  /// <summary>
  /// Gets the value indicating whether the transparency method is by alpha.
  /// </summary>
  public bool IsByAlpha => GetImpObj().isByAlpha();

  /// <summary>
  /// Gets the value indicating whether the color is by block.
  /// </summary>
  public bool IsByBlock => GetImpObj().isByBlock();

  /// <summary>
  /// Gets the value indicating whether the color is by layer.
  /// </summary>
  public bool IsByLayer => GetImpObj().isByLayer();

  /// <summary>
  /// Gets the value indicating whether the transparency method is clear.
  /// </summary>
  public bool IsClear => GetImpObj().isClear();

  /// <summary>
  /// Gets the value indicating whether the transparency method is solid.
  /// </summary>
  public bool IsSolid => GetImpObj().isSolid();

  /// <summary>
  /// Gets the value indicating whether the transparency is an error value.
  /// </summary>
  public bool IsInvalid => GetImpObj().isInvalid();
  #endregion

  #region Constructors and finalizer

  internal Transparency(GcCmTransparency trans)
  {
      m_whole = trans;
  }

  /// <summary>
  /// A zero pointer leaves m_whole null, so the value acts like the default until first use.
  /// Otherwise a non-owning wrapper for the pointer is used to build this value's own object.
  /// </summary>
  internal Transparency(IntPtr unmanagedObjPtr)
  {
      m_whole = null;
      if (unmanagedObjPtr == IntPtr.Zero)
          return;

      var imp = new GcCmTransparency(unmanagedObjPtr, false);

      m_whole = new GcCmTransparency(imp);
  }

  /// <summary>
  /// 
  /// Initializes a new instance of the Transparency class.
  /// </summary>
  public Transparency(Transparency transparency)
  {
      m_whole = new GcCmTransparency(transparency.GetImpObj());
  }

  /// <summary>
  /// 
  /// Initializes a new instance of the Transparency class.
  /// </summary>
  public Transparency(TransparencyMethod method)
  {
      // Assigning m_whole first satisfies the struct's definite assignment. Leaving it null lets
      // GetImpObj create the default object that SetMethod then changes.
      m_whole = null;
      SetMethod(method);
  }

  /// <summary>
  /// 
  /// Initializes a new instance of the Transparency class.
  /// </summary>
  public Transparency(byte alpha)
  {
      m_whole = null;
      // The method is set to ByAlpha before the alpha value is stored.
      SetMethod(TransparencyMethod.ByAlpha);
      SetAlpha(alpha);
  }
  #endregion

  #region Equality and hash code related methods

  /// <summary>
  /// Gets the hash code for this type.
  /// </summary>
  /// <returns>A non-zero integer which represents the hash code for the value.</returns>
  public override int GetHashCode()
  {
      // Hashes the same adapter value that ToString prints.
      return GcCxxAdapter.getAMFromGcCmTransparency(GetImpObj()).GetHashCode();
  }

  /// <summary>
  /// Gets whether an Object is the same as a Transparency.
  /// </summary>
  /// <param name="obj"> An Object to be compared with this Transparency.</param>
  /// <returns>true if this Transparency and obj represent the same value, otherwise false .</returns>
  public override bool Equals(object obj)
  {
      if (obj == null)
      {
          return false;
      }
      // Only a boxed Transparency can match; any other type returns false.
      if (obj is Transparency)
      {
          Transparency temp = (Transparency)obj;
          return this == temp;
      }
      return false;
  }

  /// <summary>
  /// Equality (equal) operator for Transparency.
  /// </summary>
  /// <param name="a">the first Transparency.</param>
  /// <param name="b">the second Transparency.</param>
  /// <returns>true if the two Transparencys are equal.</returns>
  public static bool operator ==(Transparency a, Transparency b)
  {
      return a.GetImpObj().equal(b.GetImpObj());
  }

  /// <summary>
  /// Equality (inequality) operator for Transparency.
  /// </summary>
  /// <param name="a">the first Transparency.</param>
  /// <param name="b">the second Transparency.</param>
  /// <returns>true if the two Transparencys are not equal.</returns>
  public static bool operator !=(Transparency a, Transparency b)
  {
      return !(a == b);
  }
  #endregion

  /// <summary>
  /// Gets a string representation of the Transparency object.
  /// </summary>
  /// <returns>A string representation of the Transparency object.</returns>
  public override string ToString()
  {
      return this.ToString(null);
  }

  /// <summary>
  /// Returns a localized string representation of Transparency object.
  /// </summary>
  /// <param name="provider"> An System.IFormatProvider interface implementation.</param>
  /// <returns>A formatted string representation of a Transparency object
  /// according to a format provider's rules.</returns>
  public string ToString(IFormatProvider provider)
  {
      // The text is the adapter value in parentheses, so a value of 42 prints as "(42)".
      var am = GcCxxAdapter.getAMFromGcCmTransparency(GetImpObj());
      
      return string.Format(
        provider,
        "({0})",
        new object[] {am});
  }

  internal static Transparency CopyFromUnmanagedObject(IntPtr unmanagedPointer) =>
      new Transparency(new GcCmTransparency(new GcCmTransparency(unmanagedPointer, false)));

  #region Private methods
 
  private void SetMethod(TransparencyMethod method)
  {
      this.GetImpObj().setMethod((GcCmTransparency.transparencyMethod)method);
  }

  private void SetAlpha(byte alpha)
  {
      this.GetImpObj().setAlpha(alpha);
  }
  #endregion
}
