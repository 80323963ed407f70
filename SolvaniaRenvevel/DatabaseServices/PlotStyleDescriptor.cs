/*
 * Immutable value that pairs an object id with a plot style name type, and compares, hashes and
 * prints by both fields together.
 */
using System;

namespace Solvania.Renvevel.DatabaseServices
{
  public struct PlotStyleDescriptor
  {
    public PlotStyleDescriptor ( ObjectId id , PlotStyleNameType type )
    {
      Id = id ;
      Type = type ;
    }

    public ObjectId Id { get ; }

    public PlotStyleNameType Type { get ; }

    /// <summary>
    /// Only a boxed PlotStyleDescriptor can match, and it is then compared with ==; null or any
    /// other type gives false.
    /// </summary>
    public override bool Equals ( object unmanagedObjPtr )
    {
      if ( unmanagedObjPtr == null )
        return false ;
      if ( unmanagedObjPtr is PlotStyleDescriptor )
      {
        PlotStyleDescriptor value = ( PlotStyleDescriptor ) unmanagedObjPtr ;
        return this == value ;
      }
      return false ;
    }

    public static bool operator != ( PlotStyleDescriptor a , PlotStyleDescriptor b )
    {
      return ! ( a == b ) ;
    }

    /// <summary>
    /// Both Id and Type must match, and != is defined as the negation of this.
    /// </summary>
    public static bool operator == ( PlotStyleDescriptor a , PlotStyleDescriptor b )
    {
      return a.Id == b.Id && a.Type == b.Type ;
    }

    public override string ToString ()
    {
      return ToString ( ( IFormatProvider ) null ) ;
    }

    /// <summary>
    /// Produces "(Id,Type)"; a null provider makes string.Format use the current culture.
    /// </summary>
    public string ToString ( IFormatProvider provider )
    {
      return string.Format ( provider , "({0},{1})" , ( object ) this.Id , ( object ) this.Type ) ;
    }

    public override int GetHashCode ()
    {
      // XOR of both field hashes, so descriptors equal under == always get equal hash codes.
      return this.Id.GetHashCode () ^ this.Type.GetHashCode () ;
    }
  }
}
