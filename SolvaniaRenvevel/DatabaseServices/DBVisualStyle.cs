/*
 * Wraps a native GcDbVisualStyle and forwards its internal-use flag, type, description, name and
 * trait settings to it. Every member reaches the native object through GetImpObj, which converts
 * m_imp with 'as' and has no null check. As a result, a missing or differently typed native object
 * is not caught anywhere in this class. Managed enums such as VisualStyleProperty and
 * VisualStyleOperation are cast to their native counterparts by numeric value.
 */
using System;
using Solvania.Renvevel.GraphicsInterface;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
  /// <summary>
  /// Represents a DbVisualStyle element in a GRX drawing database
  /// </summary>
  [Wrapper("AcDbVisualStyle")]
  public class DBVisualStyle : DBObject
  {
    /// <summary>
    /// Creates a fresh native visual style owned by this wrapper, since autoDelete is true.
    /// </summary>
    public DBVisualStyle() : this(new GcDbVisualStyle(), true) { }

    #region : Properties

    public virtual bool InternalUseOnly
    {
      get
      {
        return GetImpObj().isInternalUseOnly();
      }
      set
      {
        GetImpObj().setInternalUseOnly(value);
      }
    }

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

    public string Description
    {
      get
      {
        return GetImpObj().description();
      }
      set
      {
        GetImpObj().setDescription(value);
      }
    }

    public string Name
    {
      get
      {
          // The native call fills a GcString, which is then read back through kwszPtr. Name has no
          // setter here.
          var name = new GcString();
          GetImpObj().name(name);
          return name.kwszPtr();
      }
    }

    #endregion

    #region : Methods

    public bool GetTraitFlag(VisualStyleProperty prop, UInt32 flagVal)
    {
      return GetImpObj().traitFlag((GcGiVisualStyleProperties.Property)prop, flagVal);
    }

    /// <summary>
    /// The SetTrait overloads differ only in the value type passed to the native setTrait. prop and
    /// op are converted by numeric cast in each, and the RGB overload forwards three separate
    /// doubles.
    /// </summary>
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

    public void SetTrait(VisualStyleProperty prop, double red, double green, double blue, VisualStyleOperation op)
    {
      GetImpObj().setTrait((GcGiVisualStyleProperties.Property)prop, red, green, blue, (GcGiVisualStyleOperations.Operation)op);
    }

    public void SetTrait(VisualStyleProperty prop, Int32 nVal, VisualStyleOperation op)
    {
      GetImpObj().setTrait((GcGiVisualStyleProperties.Property)prop, nVal, (GcGiVisualStyleOperations.Operation)op);
    }

    public void SetTraitFlag(VisualStyleProperty prop, UInt32 flagVal, bool bEnable)
    {
      GetImpObj().setTraitFlag((GcGiVisualStyleProperties.Property)prop, flagVal, bEnable);
    }

    public virtual void CopyFrom(VisualStyle pSrc)
    {
      // CopyFrom and CopyTo both run the single native copyFrom with the roles swapped. CopyFrom
      // copies pSrc into this style, and CopyTo copies this style into pDest. Neither checks its
      // argument for null before use.
      GetImpObj().copyFrom(pSrc.GetImpObj());
    }

    public virtual void CopyTo(VisualStyle pDest)
    {
      pDest.GetImpObj().copyFrom(GetImpObj());
    }

    #endregion

    #region : Constructors

    /// <summary>
    /// Constructor of the Wrapper Object directly with the unmanaged pointer.
    /// </summary>
    /// <param name="unmanagedPointer">Pointer to the unmanaged object.</param>
    /// <param name="autoDelete">Flag to delete the unmanaged object when the wrapper object is disposed.</param>
    protected internal DBVisualStyle(IntPtr unmanagedPointer, bool autoDelete) : this(new GcDbVisualStyle(unmanagedPointer, autoDelete), autoDelete)
    {
    }

    internal DBVisualStyle(GcDbVisualStyle gcImp, bool autoDelete) : base(gcImp, autoDelete) { }
    #endregion

    /// <summary>
    /// Because of 'as', a native object of another type yields null here instead of a cast
    /// exception.
    /// </summary>
    internal GcDbVisualStyle GetImpObj()
    {
      return m_imp as GcDbVisualStyle;
    }

  }
}
