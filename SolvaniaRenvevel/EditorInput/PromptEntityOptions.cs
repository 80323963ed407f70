using System;
using System.Collections;

using Solvania.Renvevel.Runtime;

using GcError = Gcad.ErrorStatus;

namespace Solvania.Renvevel.EditorInput
{
  /// <summary>
  /// One type filter for entity picks: ExactMatch accepts only that class, otherwise any derived
  /// class as well.
  /// </summary>
  internal class AllowedClass
  {
    internal AllowedClass(RXClass classToMatch, bool exactMatch)
    {
      ExactMatch = exactMatch;
      ClassToMatch = classToMatch;
    }

    internal bool ExactMatch
    {
      get;
      private set;
    }

    internal RXClass ClassToMatch
    {
      get;
      private set;
    }
  }

  /// <summary>
  /// Represents the PromptOptions class specific to an object that prompts 
  /// for an entity selection.
  /// </summary>
  /// <remarks>
  /// Use the <see cref="Editor.GetEntity(PromptEntityOptions)"/> method
  /// to execute the prompt for input.
  /// </remarks>
  /// <example>
  /// <para lang = "en">
  /// The following example creates a PromptEntityOptions object, sets the object 
  /// properties except for the cursor cue graphic. Then it executes the prompt by 
  /// calling <see cref="Editor.GetEntity(PromptEntityOptions)"/> with the 
  /// options, and reports the result.
  /// </para>
  /// </example>
  public sealed class PromptEntityOptions : PromptEditorOptions
  {
    /// <summary>Constructor</summary>
    /// <param name="message">The message(prompt string) to display</param>
    public PromptEntityOptions(string message)
      : base(message)
    {
      // An empty class list means any entity type is accepted; objects on locked layers are
      // refused by default.
      mAllowedClasses = new ArrayList();
      mbAllowObjectOnLockedLayer = false;
    }

    /// <summary>Constructor</summary>
    /// <param name="messageAndKeywords">The message to display</param>
    /// <param name="globalKeywords">A default global keyword list to show</param>
    public PromptEntityOptions(string messageAndKeywords, string globalKeywords)
      : base(messageAndKeywords, globalKeywords)
    {
      mAllowedClasses = new ArrayList();
      mbAllowObjectOnLockedLayer = false;
    }

    /// <summary>Constructor</summary>
    /// <param name="promptString">The message(prompt string) to display</param>
    /// <param name="initGetFlags">The options for input </param>
    /// <param name="keywords">A default global keyword list to show</param>
    /// <param name="allowObjectOnLockedLayer">Allow object on lock layer?</param>
    internal PromptEntityOptions(string promptString,
      int initGetFlags, string keywords, bool allowObjectOnLockedLayer)
      : base(promptString, initGetFlags, keywords)
    {
      mAllowedClasses = new ArrayList();
      // Goes through the property setter, which has no read-only check.
      AllowObjectOnLockedLayer = allowObjectOnLockedLayer;
    }

    /// <summary>
    /// Specifies the message to display to indicate that your application 
    /// doesn't support the entity that the user selected.
    /// </summary>
    /// <param name="message">The reject message to display.</param>
    public void SetRejectMessage(String message)
    {
      mRejectMessage = message;
    }

    /// <summary>
    /// Adds a type to the list of allowable entity types for 
    /// the specified object. The user-entered entity must match the allowed 
    /// list exactly, or be derived from the specified type.
    /// </summary>
    /// <param name="type">The allowed type.</param>
    /// <param name="exactMatch">
    /// True (for derived types only) to exclude derived types, and false to 
    /// include derived types in the allowable list. 
    /// </param>
    public void AddAllowedClass(Type type, bool exactMatch)
    {
      // Types with no runtime class are skipped without error, so an unknown type leaves the
      // filter unchanged.
      RXClass pClass = RXObject.GetClass(type);
      if (pClass != null)
      {
        mAllowedClasses.Add(new AllowedClass(pClass, exactMatch));
      }
    }

    /// <summary>
    /// Removes the specified type from the list of allowable entity types.
    /// If there is no matching object type, the collection is not changed.
    /// </summary>
    /// <param name="type">The type to remove from the list.</param>
    public void RemoveAllowedClass(Type type)
    {
      RXClass pClass = RXObject.GetClass(type);
      // Walks backwards so RemoveAt does not shift entries that are still to be checked; every
      // match by DXF name is removed.
      for (int i = mAllowedClasses.Count - 1; i >= 0; i--)
      {
        if ((mAllowedClasses[i] as AllowedClass).ClassToMatch.DxfName == pClass.DxfName)
        {
          mAllowedClasses.RemoveAt(i);
        }
      }
    }


    /// <summary>
    /// Gets/Sets whether objects on a locked layer can be selected.
    /// </summary>
    public bool AllowObjectOnLockedLayer
    {
      get
      {
        return mbAllowObjectOnLockedLayer;
      }//定义get的函数体
      set
      {
        mbAllowObjectOnLockedLayer = value;
      }//定义set的函数体
    }

    /// <summary>
    /// Gets/Sets whether pressing ENTER off the prompt is allowed and constitutes a valid selection.
    /// </summary>
    public bool AllowNone
    {
      get
      {
        return base.AllowNone;
      }
      set
      {
        base.AllowNone = value;
      }
    }

    /// <summary>
    /// Do the prompt.
    /// </summary>
    /// <returns> The PromptResult  where the object's Value is 
    /// <see cref="Solvania.Renvevel.DatabaseServices.ObjectId"/>.
    /// </returns>
    protected internal override PromptResult DoIt()
    {
      // ent holds the two-part entity name that gcedEntSel fills in and IsAllowedObject and the
      // result read back.
      long[] ent = new long[2];
      double[] pickPoint = new double[3];
      GcString keyword = new GcString();
      int returnStatus = pribemex.RTERROR;
      // Loop until the user picks something that is allowed.
      do
      {
        // The name is cleared on each pass so a rejected pick from the previous pass does not
        // carry over.
        ent[0] = 0;
        ent[1] = 0;

        InitGet();
        returnStatus = pribemex.gcedEntSel(FormatPrompt(), ent, pickPoint);
        // Get keyword in GcString
        if (returnStatus == pribemex.RTKWORD)
          pribemex.gcedGetInput(keyword);
        else if (returnStatus == pribemex.RTERROR)
        {
          // Check for No Selection
          resbuf errno = new resbuf();
          // ERRNO 52 is treated as an empty pick, which becomes RTNONE when AllowNone is set and
          // RTCAN otherwise.
          if ((pribemex.gcedGetVar("ERRNO", errno) == pribemex.RTNORM) &&
              errno.restype == pribemex.RTSHORT &&
              errno.resval.rint == 52)
          {
            // No Selection
            if (AllowNone)
              returnStatus = pribemex.RTNONE;
            else
              returnStatus = pribemex.RTCAN;
          }
        }
        // A rejected pick is turned into RTERROR, which keeps the loop asking until an allowed
        // object, a keyword, none or cancel.
        if (returnStatus == pribemex.RTNORM && !IsAllowedObject(ent))
          returnStatus = pribemex.RTERROR;
      } while (returnStatus == pribemex.RTERROR);
      // On any status but RTNORM the entity name may not resolve, and the result then keeps a null
      // id and the origin point.
      PromptResult returnValue = new PromptEntityResult(returnStatus, keyword.kwszPtr(), ent, pickPoint);
      return returnValue;
    }

    // See if the object is one that we are allowed to have selected.
    private bool IsAllowedObject(long[] ent)
    {
      // Let it through if we do not care
      // NOTE: We still call PromptForEntity, cause we want the
      //       prompt and error handling loop.
      //
      if (mbAllowObjectOnLockedLayer && this.mAllowedClasses.Count == 0)
      {
        // With no filters at all, the lookups below are skipped entirely.
        return true;
      }

      // Get the object that the user selected.
      GcRxClass rxClass = null;
      GcDbObjectId pLayerId = new GcDbObjectId();

      GcDbObjectId objectId = new GcDbObjectId();
      // If the name does not resolve or the entity cannot be opened, rxClass stays null and the
      // pick is refused.
      if (pribemex.gcdbGetObjectId(objectId, ent) == GcError.eOk)
      {
        GcDbEntity pEntity = null;
        if (pribemex.gcdbOpenGcDbEntity(out pEntity, objectId, GcDb.OpenMode.kForRead) == GcError.eOk)
        {
          rxClass = pEntity.isA();
          pLayerId = pEntity.layerId();

          // Only the class and layer id are kept, so the entity is closed at once; ownership is
          // given up before Dispose so that it does not free native memory as well.
          pEntity.close();
          pEntity.setIsCMemOwn(false);
          pEntity.Dispose();
        }
      }
      if (rxClass is null)
        return false;

      GcDbLayerTableRecord pLayer = null;
      GcDbObject pLayerObj = null;
      // A layer that cannot be opened throws, so a pick with a broken layer reference ends the
      // prompt with an exception rather than a retry.
      GcError es = pribemex.gcdbOpenGcDbObject(out pLayerObj, pLayerId, GcDb.OpenMode.kForRead);
      if (es == GcError.eOk)
      {
        pLayer = GcDbLayerTableRecord.cast(pLayerObj);
        bool layerLocked = pLayer.isLocked();
        pLayerObj.close();
        pLayerObj.setIsCMemOwn(false);
        pLayerObj.Dispose();
        pLayer.Dispose();

        // The locked-layer check comes before the type check, so a locked pick is refused without
        // the reject message.
        if (!mbAllowObjectOnLockedLayer && layerLocked)
          return false;
      }
      else
        throw new Solvania.Renvevel.Runtime.Exception((ErrorStatus)es);


      if (this.mAllowedClasses.Count > 0)
      {
        for (int i = 0; i < this.mAllowedClasses.Count; i++)
        {
          AllowedClass allowedClass = this.mAllowedClasses[i] as AllowedClass;
          // The wrapper does not own the class pointer (false), so disposing it leaves the
          // registered class alone.
          GcRxClass pAllowedClass = new GcRxClass(allowedClass.ClassToMatch.UnmanagedObject, false);
          // ExactMatch compares native class pointers; otherwise any subclass passes; the first
          // matching entry wins.
          if ((allowedClass.ExactMatch && pAllowedClass.getGcIntPtr() == rxClass.getGcIntPtr())
              || (!allowedClass.ExactMatch && rxClass.isDerivedFrom(pAllowedClass)))
            return true;
        }
        // The reject message is shown only after a type mismatch, never after a locked-layer
        // refusal.
        pribemex.gcedPrompt(mRejectMessage);
        return false;
      }

      return true;
    }

    private bool mbAllowObjectOnLockedLayer;
    private String mRejectMessage;
    private ArrayList mAllowedClasses;
  }

  /// <summary>
  /// Represents the PromptResult returned when you call 
  /// <see cref="Editor.GetEntity(PromptEntityOptions)"/>
  /// </summary>
  public class PromptEntityResult : PromptResult
  {
    internal PromptEntityResult(Gcad.PromptStatus returnStatus,
                 GcDbObjectId entPicked, LordeLioPoint3d pickPoint, string keyword)
      : base(returnStatus, keyword)
    {
      // The native id is wrapped through its old-style integer form.
      mValue = new Solvania.Renvevel.DatabaseServices.ObjectId(new IntPtr(entPicked.asOldId()));
      mPickPoint = new Solvania.Renvevel.Geometry.Point3d(pickPoint.x, pickPoint.y,
                                                     pickPoint.z);
    }
    internal PromptEntityResult(PromptStatus status, string result,
                      Solvania.Renvevel.DatabaseServices.ObjectId value,
                      Solvania.Renvevel.Geometry.Point3d pickPoint)
      : base(status, result)
    {
      // Any status but OK resets the id to Null and the point to the origin, whatever values were
      // passed in.
      if (status != PromptStatus.OK)
      {
        mValue = Solvania.Renvevel.DatabaseServices.ObjectId.Null;
        mPickPoint = new Solvania.Renvevel.Geometry.Point3d(0, 0, 0);
      }
      else
      {
        mValue = value;
        mPickPoint = pickPoint;
      }
    }

    internal PromptEntityResult(int retcode, string stringResult,
                                              long[] name, double[] pt)
      : base(retcode, stringResult)
    {
      GcDbObjectId id = new GcDbObjectId();
      // If the name does not resolve, the result keeps a Null id and the origin point whatever the
      // status is.
      GcError es = pribemex.gcdbGetObjectId(id, name);

      mValue = Solvania.Renvevel.DatabaseServices.ObjectId.Null;
      mPickPoint = new Solvania.Renvevel.Geometry.Point3d(0, 0, 0);
      if (es == GcError.eOk)
      {
        mValue = new Solvania.Renvevel.DatabaseServices.ObjectId(new IntPtr(id.asOldId()));
        mPickPoint = new Solvania.Renvevel.Geometry.Point3d(pt[0], pt[1], pt[2]);
      }
    }

    /// <summary>
    /// This override of <code>Object.ToString()</code> 
    /// returns a string in which the 
    /// <code>ObjectId</code> result and the <code>Point3d</code> representing
    /// the point the object was picked are reported.
    /// </summary>
    /// <returns>A string.</returns>
    public override String ToString()
    {
      return ToString(null);
    }

    /// <summary>
    /// This override of <code>IFormattable.ToString(string, IFormatProvider)</code> 
    /// returns a string in which the 
    /// <code>ObjectId</code> result and the <code>Point3d</code> representing
    /// the point the object was picked are reported.
    /// </summary>
    /// <returns>A string.</returns>
    public string ToString(IFormatProvider provider)
    {
      return String.Format(provider, "({0},{1},{2})",
                           base.ToString(provider), mValue, mPickPoint);
    }

    /// <summary>
    /// Gets the ObjectId of the existing object that was selected by the user.
    /// </summary>
    public Solvania.Renvevel.DatabaseServices.ObjectId ObjectId
    {
      get
      {
        return mValue;
      }
    }

    /// <summary>
    /// Gets the point in the 3D coordinate space where the object was picked.
    /// </summary>
    public Solvania.Renvevel.Geometry.Point3d PickedPoint
    {
      get
      {
        return mPickPoint;
      }
    }

    private Solvania.Renvevel.Geometry.Point3d mPickPoint;
    private Solvania.Renvevel.DatabaseServices.ObjectId mValue;
  }
}
