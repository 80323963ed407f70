using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.EditorInput
{
  /// <summary>
  /// Represents the PromptOptions class specific to an object that prompts 
  /// for a Distance.
  /// </summary>
  /// <remarks>
  /// <para>
  /// You can set the <see cref="BasePoint"/> property to the point that 
  /// the user uses 
  /// to determine 
  /// the distance, or set the <see cref="UseBasePoint"/> property to 
  /// <code>true</code>. 
  /// If use the BasePoint property explicitly, when the user is prompted the 
  /// system displays a rubber-band line from that point to the cursor. If the 
  /// UseBasePoint is set to true, the system prompts the user for the base 
  /// point. Then the system displays a rubber-band line from the base point to 
  /// the cursor for the user to determine the distance.
  /// </para>
  /// <para>
  /// Use the <see cref="Editor.GetDistance(PromptDistanceOptions)"/> method
  /// to execute the prompt for input.
  /// </para>
  /// </remarks>
  /// <example>
  /// <para lang="en">
  /// The following example creates a PromptDistanceOptions object, sets all the 
  /// properties except for the cursor cue graphic. Then it executes the prompt by 
  /// calling <see cref="Editor.GetDistance(PromptDistanceOptions)"/> with the 
  /// options, and reports the result.
  /// </para>
  /// </example>
  public sealed class PromptDistanceOptions : PromptNumericalOptions
  {
    /// <summary>constructor</summary>
    /// <param name="message">The message(prompt string) to display</param>
    public PromptDistanceOptions(string message)
      : base(message)
    {
      mbUseBasePoint = false;
    }

    /// <summary>constructor</summary>
    /// <param name="messageAndKeywords">The message to display</param>
    /// <param name="globalKeywords">A default global keyword list to show</param>
    public PromptDistanceOptions(string messageAndKeywords, string globalKeywords)
      : base(messageAndKeywords, globalKeywords)
    {
      mbUseBasePoint = false;
    }

    /// <summary>constructor</summary>
    /// <param name="pointIn">The base Point</param>
    /// <param name="promptString">The message(prompt string) to display</param>
    /// <param name="initGetFlags">The options for input </param>
    /// <param name="keywords">A default global keyword list to show</param>
    internal PromptDistanceOptions(LordeLioPoint3d pointIn,
          string promptString, int initGetFlags, string keywords)
      : base(promptString, initGetFlags, keywords)
    {
      // A null point means no base point, so gcedGetDist is called with null and the user picks
      // both ends.
      if (pointIn is not null)
      {
        mbUseBasePoint = true;
        // The point is copied into a managed Point3d, so later changes to pointIn do not reach
        // this object.
        mBasePoint = new Geometry.Point3d(pointIn.x, pointIn.y, pointIn.z);
      }
      else
      {
        mbUseBasePoint = false;
      }
    }

    /// <summary>
    /// Gets or sets the default distance to return when using the DefaultRetun option.
    /// </summary>
    public double DefaultValue
    {
      get
      {
        return (double)DefaultValueWorker;
      }
      set
      {
        DefaultValueWorker = value;
      }
    }

    /// <summary>
    /// Gets or sets whether the Z component of the user-input point values 
    /// and the resulting distance are ignored (by projecting the point values 
    /// onto the current UCS).
    /// </summary>
    public bool Only2d
    {
      get
      {
        return base.Only2d;
      }
      set
      {
        base.Only2d = value;
      }
    }

    /// <summary>
    /// Gets or sets whether a dashed line instead of a solid line is used to draw
    /// the rubber-band line.
    /// </summary>
    public bool UseDashedLine
    {
      get
      {
        return base.UseDashedLine;
      }
      set
      {
        base.UseDashedLine = value;
      }
    }

    /// <summary>
    /// Gets or sets the point in the 3D coordinate space.
    /// </summary>
    public Point3d BasePoint
    {
      get
      {
        return mBasePoint;
      }
      set
      {
        // Setting the base point throws once the options are read-only; UseBasePoint has no such
        // check.
        throwIfReadOnly();
        mBasePoint = value;
      }
    }

    /// <summary>
    /// Gets or sets whether the base point should be used.
    /// </summary>
    public bool UseBasePoint
    {
      get
      {
        return mbUseBasePoint;
      }//定义get的函数体
      set
      {
        mbUseBasePoint = value;
      }//定义set的函数体
    }


    /// <summary>
    /// Process the request to prompt for a Distance.
    /// </summary>
    /// <returns>
    /// The PromptResult where the object's Value is 
    /// the Distance used. 
    /// </returns>
    protected internal sealed override PromptResult DoIt()
    {
      InitGet();
      string promptString = FormatPrompt();

      double[] pt = new double[3];
      // The buffer is filled only when the base point is used; otherwise null is passed and pt
      // stays unused.
      if (UseBasePoint)
        EditorUtilities.Point3dToGdsPoint(BasePoint, pt);

      double result = 0.0;
      int returnStatus = pribemex.gcedGetDist(UseBasePoint ? pt : null, promptString,
                                                     ref result);
      // A non-normal status may still be an accepted empty reply, which ProcessForNoneOrEmptySel
      // maps to RTNORM so the default is returned.
      if (returnStatus != pribemex.RTNORM)
      {
        if (ProcessForNoneOrEmptySel(returnStatus) == pribemex.RTNORM)
        {
          returnStatus = pribemex.RTNORM;
          // DefaultValue throws NullReferenceException if no default was set, so this branch
          // relies on one being present.
          result = DefaultValue;
        }
      }
      // Any status other than RTNORM, such as cancel or keyword, always reports a distance of 0.0.
      if (returnStatus != pribemex.RTNORM)
        result = 0.0;

      GcString keyword = new GcString();
      // The keyword text is read only for RTKWORD; for every other status the keyword string stays
      // empty.
      if (returnStatus == pribemex.RTKWORD)
        pribemex.gcedGetInput(keyword);

      return new PromptDoubleResult((PromptStatus)returnStatus,
                                    keyword.kwszPtr(), result);
    }

    /// <summary>
    /// Formats the default as a length in the drawing's current linear units and precision, read
    /// from LUNITS and LUPREC.
    /// </summary>
    protected override string GetDefaultValueString()
    {
      int defUnits = -1;
      int defPrecision = 4;

      // One resbuf is reused for both variables, so each value is copied out before the next read
      // overwrites it.
      resbuf pBuf = new resbuf();
      pribemex.gcedGetVar("LUNITS", pBuf);
      defUnits = pBuf.resval.rint;

      pribemex.gcedGetVar("LUPREC", pBuf);
      defPrecision = pBuf.resval.rint;

      GcString sRetVal = new GcString();
      // 64u is the size of the buffer for the formatted text.
      GcCxxAdapter.gcdbRToSEx(DefaultValue, defUnits, defPrecision, sRetVal, 64u);
      return sRetVal.kwszPtr();
    }

    private Geometry.Point3d mBasePoint;
    private bool mbUseBasePoint;
  }

}
