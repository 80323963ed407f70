using GcError = Gcad.PromptStatus;

namespace Solvania.Renvevel.EditorInput
{
  /// <summary>
  /// Represents the PromptOptions class specific to an object that prompts for 
  /// a nested entity selection.
  /// </summary>
  /// <remarks>
  /// <para>
  /// If the user selects an object inside a reference, the entire reference 
  /// is selected.
  /// </para>
  /// <para>
  /// Use the <see cref="Editor.GetNestedEntity(PromptNestedEntityOptions)"/> 
  /// method to execute the prompt for input.
  /// </para>
  /// </remarks>
  /// <example>
  /// <para lang = "en">
  /// The following example creates a PromptNestedEntityOptions object, 
  /// sets the object properties except for the cursor cue graphic. Then it 
  /// executes the prompt by calling 
  /// <see cref="Editor.GetNestedEntity(PromptNestedEntityOptions)"/> 
  /// with the options.
  /// </para>
  /// <code>
  ///   // Create a PromptNestedEntityOptions object.
  ///   PromptNestedEntityOptions peo = new PromptNestedEntityOptions("Select an 
  ///                                   entity inside a reference ");
  ///
  ///   // Restrict input to existing entities, and allow the user to press enter
  ///   // to cause the routine to return normally.
  ///   
  ///   peo.SetRejectMessage("Only entities may be selected!");
  ///   peo.AddAllowedClass(typeof(Solvania.Renvevel.DatabaseServices.Entity), false);        
  ///   peo.AllowNone = false;
  ///   PromptNestedEntityResult per = ed.GetNestedEntity(peo);
  ///   if (per.Status == PromptStatus.OK)
  ///   {
  ///     ed.WriteMessage("\nPoint inside Reference: " + per.PickedPoint);  
  ///     foreach (ObjectId id in per.GetContainers)
  ///       ed.WriteMessage("\nItem in FullSubentityPath: "+id);
  ///   }
  ///   else 
  ///   {
  ///     ed.WriteMessage("\nNo object selected. Status =" + per.Status);
  ///   }
  ///  </code>
  /// </example>
  public sealed class PromptNestedEntityOptions : PromptEditorOptions
  {
    /// <summary>Constructor</summary>
    /// <param name="message">The message(prompt string) to display</param>
    public PromptNestedEntityOptions(string message)
      : base(message)
    {
    }

    /// <summary>Constructor</summary>
    /// <param name="messageAndKeywords">The message to display</param>
    /// <param name="globalKeywords">A default global keyword list to show</param>
    public PromptNestedEntityOptions(string messageAndKeywords,
                                     string globalKeywords)
      : base(messageAndKeywords, globalKeywords)
    {
    }

    /// <summary>Constructor</summary>
    /// <param name="promptString">The message(prompt string) to display</param>
    /// <param name="initGetFlags">The options for input </param>
    /// <param name="pKeywords">A default global keyword list to show</param>
    /// <param name="pickFlag">Flag of non-interactive pick point</param>
    internal PromptNestedEntityOptions(string promptString, int pickFlag,
      int initGetFlags, string pKeywords)
      : base(promptString, initGetFlags, pKeywords)
    {
      // Any nonzero pickFlag turns on the non-interactive pick point.
      UseNonInteractivePickPoint = pickFlag != 0;
    }

    /// <summary>
    /// Gets/specifies whether pressing ENTER off the prompt is allowed and constitutes 
    /// a valid selection.
    /// </summary>
    /// <remarks>
    /// <para>
    /// The default value is <code>false</code>.
    /// </para>
    /// </remarks>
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
    /// Gets/specifies whether to use the non-interactive pick point. 
    /// </summary>
    /// <remarks>
    /// If it is set to <code>false</code>, 
    /// the system gets the value of the pick point in the 3D coordinate space.  
    /// If is set to <code>true</code>, the system uses the value of the property 
    /// <see cref="NonInteractivePickPoint"/> as the pick point for selecting the entity.
    /// </remarks>
    public bool UseNonInteractivePickPoint
    {
      get
      {
        return mbUseNonInteractivePickPoint;
      }//定义get的函数体
      set
      {
        mbUseNonInteractivePickPoint = value;
      }//定义set的函数体
    }

    /// <summary>
    /// Gets/specifies the pick point to use non-interactively. 
    /// </summary>
    /// <remarks>
    /// If the value of <see cref="UseNonInteractivePickPoint"/> is set to 
    /// <code>true</code>, the system uses this value of the pick point as 
    /// the pick point for selecting the entity.
    /// </remarks>
    public Geometry.Point3d NonInteractivePickPoint
    {
      get
      {
        return mNonInteractivePickPoint;
      }
      set
      {
        mNonInteractivePickPoint = value;
      }
    }

    /// <summary>
    /// Do the prompt.
    /// </summary>
    /// <returns>
    /// The PromptResult  where the object's Value is 
    /// <see cref="DatabaseServices.ObjectId"/>.
    /// </returns>
    protected internal sealed override PromptResult DoIt()
    {
      long[] ent = new long[2];
      double[] pickPoint = new double[3];
      LordeLioMatrix3d xForm = new LordeLioMatrix3d();
      resbuf contextSel = null;
      string keyword = string.Empty;
      int returnStatus = pribemex.RTERROR;

      // The preset point must be in the buffer before the call, which reads it when flag 1 is
      // passed.
      if (this.UseNonInteractivePickPoint)
        EditorUtilities.Point3dToGdsPoint(NonInteractivePickPoint, pickPoint);

      // Loop until the user presses ENTER or selects an object
      // this loop is needed to make the code behave exactly as
      // it did with ggssel. If ENTER was pressed, then we wanted
      // to return the empty selection to interested parties (who
      // were looking for the ESC key, for instance)
      do
      {
        InitGet();
        returnStatus = GcCxxAdapter.gcedNEntSelPEx(FormatPrompt(),
                               ent, pickPoint, this.UseNonInteractivePickPoint ?
                               1 :
                               0,
                               xForm, out contextSel);

        // If keyword selected, capture the keyword.
        if (returnStatus == pribemex.RTKWORD)
        {
          GcString k = new GcString();
          pribemex.gcedGetInput(k);
          keyword = k.kwszPtr();
        }

        // A non-interactive pick never retries, since repeating the same point would give the same
        // result.
        if (returnStatus != pribemex.RTERROR || this.UseNonInteractivePickPoint)
        {
          break;
        }
        else
        {
          // Only an error status reaches here; the loop repeats while ProcessForNoneOrEmptySel
          // still returns RTERROR.
          returnStatus = ProcessForNoneOrEmptySel(returnStatus);
        }

      } while (returnStatus == pribemex.RTERROR &&
               returnStatus == pribemex.RTERROR);

      // Defaults are applied after the loop, so they see the final status and keyword.
      ApplyDefaults(returnStatus, keyword);

      // Copy the 4x4 matrix xForm into a two dimensional array of type double.
      double[] m = new double[16];
      // Copies 16 doubles of the 4x4 matrix straight from native memory; it assumes row-major
      // contiguous storage.
      System.Runtime.InteropServices.Marshal.Copy(xForm.getPointerAt(0, 0), m, 0, 16);

      // Build and return the result object.
      PromptNestedEntityResult pneRes = new PromptNestedEntityResult(returnStatus,
                                             keyword,
                                             ent,
                                             pickPoint,
                                             m,
                                             contextSel);
      // The native resbuf chain is freed only after the result has copied the container ids out of
      // it.
      pribemex.gcutRelRb(contextSel);
      contextSel?.Dispose();
      return pneRes;
    }

    private bool mbUseNonInteractivePickPoint;
    private Geometry.Point3d mNonInteractivePickPoint;
  }
}
