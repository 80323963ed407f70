using System;
using System.Collections.Generic;

using GcError = Gcad.PromptStatus;

namespace Solvania.Renvevel.EditorInput
{
  /// <summary>
  /// Represents the PromptResult returned when you call 
  /// <see cref="Editor.GetNestedEntity(PromptNestedEntityOptions)"/>
  /// </summary>
  public sealed class PromptNestedEntityResult : PromptEntityResult
  {
    /// <summary>
    /// Get the transform of the nested entity.
    /// </summary>
    public Geometry.Matrix3d Transform
    {
      // A transform for the picked entity as reported by the nested pick.
      get
      {
        return mMat;
      }
    }

    /// <summary>
    /// Get an array of containers in nested entity selected.
    /// </summary>
    public DatabaseServices.ObjectId[] GetContainers
    {
      get
      {
        return mContainers;
      }
    }

    /// <summary>
    /// This override of <code>Object.ToString()</code> 
    /// returns a string in which the 
    /// <code>ObjectId result</code>, the <code>Point3d</code> representing
    /// the point the object was picked, the <code>Matrix</code>, and the array of 
    /// objects containing the object are reported.
    /// </summary>
    /// <returns>A string.</returns>
    public sealed override string ToString()
    {
      return ToString(null);
    }

    /// <summary>
    /// This override of <code>IFormattable.ToString(string, IFormatProvider)</code> 
    /// returns a string in which the 
    /// <code>ObjectId result</code>, the <code>Point3d</code> representing
    /// the point the object was picked, the <code>Matrix</code>, and the array of 
    /// objects containing the object are reported.
    /// </summary>
    /// <returns>A string.</returns>
    public string ToString(IFormatProvider provider)
    {
      string sRet = base.ToString(provider);
      // Arrays do not override ToString, so the containers show only as the array type name.
      string s = String.Format("({0},), {1}", mMat, mContainers);
      return (sRet + s);
    }

    internal PromptNestedEntityResult(PromptStatus status, string result,
                      Solvania.Renvevel.DatabaseServices.ObjectId value,
                      Solvania.Renvevel.Geometry.Point3d pickPoint,
                      Geometry.Matrix3d mat,
                      Solvania.Renvevel.DatabaseServices.ObjectId[] containers
                      )
      : base(status, result, value, pickPoint)
    {
      mMat = mat;
      // A null or empty array leaves mContainers as its empty initial array; the resbuf path always
      // gives an array.
      if (containers != null && containers.Length != 0)
      {
        mContainers = new DatabaseServices.ObjectId[containers.Length];
        for (int i = 0; i < containers.Length; i++)
        {
          DatabaseServices.ObjectId id = containers[i];
          mContainers.SetValue(id, i);
        }
      }
    }

    internal PromptNestedEntityResult(GcError returnStatus,
         GcDbObjectId entPicked, LordeLioPoint3d pickPoint, LordeLioMatrix3d xform,
         resbuf referenceStack, string pKeyword)
      : base(returnStatus, entPicked, pickPoint, pKeyword)
    {
      mMat = EditorUtilities.GeMatrixToMgd(xform);
      InitContainers(referenceStack);
    }

    internal PromptNestedEntityResult(int retcode, string stringResult,
                      long[] name, double[] pt, double[] xform, resbuf containers)
      : base(retcode, stringResult, name, pt)
    {
      mMat = EditorUtilities.GdsMatrixToMgd(xform);
      InitContainers(containers);
    }

    /// <summary>
    /// Walks the resbuf chain keeping only entity-name entries, in chain order; an empty chain
    /// gives an empty array.
    /// </summary>
    private void InitContainers(resbuf containers)
    {
      List<DatabaseServices.ObjectId> containerList =
                    new List<DatabaseServices.ObjectId>();
      resbuf rb = containers;
      int RTENAME = pribemex.RTENAME;
      while (rb is not null)
      {
        if (rb.restype == RTENAME)
        {
          GcDbObjectId objectId = new GcDbObjectId();
          // The lookup status is ignored, so a name that fails to resolve still adds an id.
          pribemex.gcdbGetObjectId(objectId, rb.resval.rlname);
          IntPtr objId = new IntPtr(objectId.asOldId());
          containerList.Add(new DatabaseServices.ObjectId(objId));
        }
        rb = rb.rbnext;
      }

      mContainers = containerList.ToArray();
    }

    private Geometry.Matrix3d mMat;
    private DatabaseServices.ObjectId[] mContainers = new DatabaseServices.ObjectId[0];
  }
}
