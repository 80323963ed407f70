/*
 * Wraps a nullable GcDbSubentId handle as a value type that identifies a subentity by type, index
 * and class. A null handle stands for the Null id, and each accessor then returns a fallback
 * instead of touching the handle. Equality first compares handle references, then defers to the
 * handle's equal method.
 */
using System;

using Solvania.Renvevel.Runtime;
using Exception = Solvania.Renvevel.Runtime.Exception;


namespace Solvania.Renvevel.DatabaseServices
{
  [Wrapper("AcDbSubentId")]
  public struct SubentityId
  {
    internal GcDbSubentId m_imp;
    internal static SubentityId subId;
    static SubentityId()
    {
      // Null wraps no handle, so its accessors all take their fallback branch.
      subId = new SubentityId((GcDbSubentId)null);
    }
    public static SubentityId Null
    {
      get { return subId; }
    }

    public SubentityType Type
    {
      get
      {
        // Casting to object forces a reference null check that bypasses any operator overload on
        // the handle type.
        if ((object)m_imp != null)
          return (SubentityType)(int)m_imp.type();
        else
          return SubentityType.Null;
      }
    }
    [Obsolete("Use the overload returning IntPtr.")]
    public Int32 Index
    {
      get
      {
        throw new Exception(ErrorStatus.NotImplementedYet);
      }
    }
    public IntPtr IndexPtr
    {
      get
      {
        if ((object)m_imp != null)
          return new IntPtr(m_imp.index());
        else
          return IntPtr.Zero;
      }
    }
    public RXClass TypeClass
    {
      get
      {
        if ((object)m_imp != null)
          return new RXClass(m_imp.typeClass());
        else
          return null;
      }
    }
    internal SubentityId(GcDbSubentId subEntId)
    {
      if ((object)subEntId == null)
      {
        m_imp = null;
        return;
      }
      // Builds a separate handle from the source's type, index and class rather than keeping the
      // caller's instance.
      m_imp = new GcDbSubentId();
      m_imp.setType(subEntId.type());
      m_imp.setIndex(subEntId.index());
      m_imp.setTypeClass(subEntId.typeClass());
    }
    [Obsolete("Use the overload taking IntPtr.")]
    public SubentityId(SubentityType type, Int64 i)
    {
      m_imp = new GcDbSubentId((uint)type, i);
    }
    [Obsolete("Use the overload taking IntPtr.")]
    public SubentityId(RXClass classType, Int64 i)
    {
      m_imp = new GcDbSubentId((GcRxClass)(classType.m_imp), i);
    }
    public SubentityId(RXClass classType, IntPtr i)
    {
      // classType must be non-null because its m_imp is read.
      m_imp = new GcDbSubentId((GcRxClass)(classType.m_imp), i.ToInt64());
    }
    public SubentityId(SubentityType type, IntPtr i)
    {
      m_imp = new GcDbSubentId((uint)type, i.ToInt64());
    }
    public override bool Equals(Object obj)
    {
      if( !(obj is SubentityId) ) 
        return false;
      return this == (SubentityId)obj;
    }

    public override int GetHashCode()
    {
      // Example: type 2 and index 5 give (2+1)*5 = 15; adding one keeps type 0 from zeroing every
      // hash.
      if ((object)m_imp != null)
        return ((int)m_imp.type() + 1) * ((int)m_imp.index());

      return 0;
    }
    public static bool operator ==(SubentityId obj1, SubentityId obj2)
    {
      GcDbSubentId gDbSubId1 = obj1.m_imp;
      GcDbSubentId gDbSubId2 = obj2.m_imp;
      // The same reference, including both null, is equal; exactly one null is unequal; otherwise
      // the handles decide.
      if ((object)gDbSubId1 == (object)gDbSubId2)
        return true;
      if ((object)gDbSubId1 == null)
        return false;
      if ((object)gDbSubId2 == null)
        return false;
      return gDbSubId1.equal(gDbSubId2);
    }
    public static bool operator !=(SubentityId a, SubentityId b)
    {
      return !(a == b);
    }
  }
}
