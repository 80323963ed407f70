/*
 * Holds one key-to-value ObjectId mapping with three flags, filled either from a native GcDbIdPair
 * or from caller values, and compares pairs by value. Explicit layout pins every field to a fixed
 * byte offset, so the struct's memory shape does not depend on field order.
 */
using System;
using System.Runtime.InteropServices;

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{

[StructLayout(LayoutKind.Explicit,Pack = 8), Wrapper("AcDbIdPair")]
public struct IdPair
{
  /// <summary>
  /// The two ObjectIds fill bytes 0 to 15, and the three one-byte flags sit at offsets 16, 17 and
  /// 18.
  /// </summary>
  [FieldOffset(0)]internal ObjectId m_Key;
  [FieldOffset(8)]internal ObjectId m_Value;
  [FieldOffset(16)]internal bool m_IsCloned;
  [FieldOffset(17)]internal bool m_IsOwnerXlated;
  [FieldOffset(18)]internal bool m_IsPrimary;

  public ObjectId Key
  {
    get
    {
      return m_Key;
    }
  }

  public ObjectId Value
  {
    get
    {
      return m_Value;
    }
  }

  public bool IsCloned
  {
    get
    {
      return m_IsCloned;
    }
  }

  public bool IsPrimary
  {
    get
    {
      return m_IsPrimary;
    }
  }

  public bool IsOwnerTranslated
  {
    get
    {
      return m_IsOwnerXlated;
    }
  }

  /// <summary>
  /// Reads each field once from the native pair, wrapping its key and value in new ObjectId
  /// instances.
  /// </summary>
  internal IdPair(GcDbIdPair pair)
  {
    m_Key          = new ObjectId(pair.key());
    m_Value        = new ObjectId(pair.value());
    m_IsCloned     = pair.isCloned();
    m_IsPrimary    = pair.isPrimary();
    m_IsOwnerXlated = pair.isOwnerXlated();
  }

  public IdPair(ObjectId key, ObjectId value, bool isCloned, bool isPrimary, bool isOwnerTranslated)
  {
    m_Key = key;
    m_Value = value;
    m_IsCloned = isCloned;
    m_IsPrimary = isPrimary;
    m_IsOwnerXlated = isOwnerTranslated;
  }

  public override bool Equals(object obj)
  {
    return obj is IdPair &&
           this == (IdPair)obj;
  }

  /// <summary>
  /// Hashes only the key, so equal pairs always hash alike; pairs differing only in value or flags
  /// collide.
  /// </summary>
  public override int GetHashCode()
  {
    return m_Key.GetHashCode();
  }

  /// <summary>
  /// Pairs are equal only when both ids and all three flags match.
  /// </summary>
  public static bool operator== (IdPair a, IdPair b)
  {
    return a.m_Key          == b.m_Key &&
           a.m_Value        == b.m_Value &&
           a.m_IsCloned     == b.m_IsCloned &&
           a.m_IsPrimary    == b.m_IsPrimary &&
           a.m_IsOwnerXlated == b.m_IsOwnerXlated;
  }

  public static bool operator!= (IdPair a, IdPair b)
  {
    return !(a == b);
  }

  public override string ToString()
  {
    return string.Empty;
  }

  public string ToString(System.IFormatProvider provider)
  {
    // Prints the key and value, then the flags in cloned, primary, owner-translated order.
    return String.Format(provider, "({0},{1})(c={2},t={3},t={4})", m_Key, m_Value, m_IsCloned, m_IsPrimary, m_IsOwnerXlated);
  }
}

}
