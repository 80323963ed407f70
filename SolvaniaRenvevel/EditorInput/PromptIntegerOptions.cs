using System;

namespace Solvania.Renvevel.EditorInput
{
  /// <summary>
  /// Represents the PromptOptions class specific to an object that prompts for an Integer 
  /// to be input.
  /// </summary>
  public sealed class PromptIntegerOptions : PromptNumericalOptions
  {
    /// <summary>Constructor</summary>
    /// <param name="message">The message(prompt string) to display</param>
    public PromptIntegerOptions(string message)
      : base(message)
    {
      // Full int range as limits means no range check, so DoIt uses the plain integer input call.
      mIntLower = Int32.MinValue;
      mIntUpper = Int32.MaxValue;
    }

    /// <summary>Constructor</summary>
    /// <param name="messageAndKeywords">The message to display</param>
    /// <param name="globalKeywords">A default global keyword list to show</param>
    public PromptIntegerOptions(string messageAndKeywords, string globalKeywords)
      : base(messageAndKeywords, globalKeywords)
    {
      mIntLower = Int32.MinValue;
      mIntUpper = Int32.MaxValue;
    }

    /// <summary>Constructor</summary>
    /// <param name="messageAndKeywords">The message to display</param>
    /// <param name="globalKeywords">A default global keyword list to show</param>
    /// <param name="lowerLimit">The lower limit to use, if any.</param>
    /// <param name="upperLimit">The upper limit to use, if any.</param>
    public PromptIntegerOptions(string messageAndKeywords, string globalKeywords,
                                int lowerLimit, int upperLimit)
      : base(messageAndKeywords, globalKeywords)
    {
      // The limits are stored as given; nothing checks that lowerLimit is no more than upperLimit.
      mIntLower = lowerLimit;
      mIntUpper = upperLimit;
    }

    /// <summary>constructor</summary>
    /// <param name="dfault">The default value to display(in integer)</param>
    /// <param name="promptString">The message(prompt string) to display</param>
    /// <param name="initGetFlags">The options for input </param>
    /// <param name="keywords">A default global keyword list to show</param>
    internal PromptIntegerOptions(int dfault,
      string promptString, int initGetFlags, string keywords)
      : base(promptString, initGetFlags, keywords)
    {
      mIntLower = Int32.MinValue;
      mIntUpper = Int32.MaxValue;
      DefaultValue = dfault;
    }

    /// <summary>
    /// Gets/specifies the default value that is used
    /// when the user accepts the supplied default.
    /// </summary>
    public int DefaultValue
    {
      get
      {
        // Unboxing throws unless the stored default is an int.
        return (int)DefaultValueWorker;
      }
      set
      {
        DefaultValueWorker = value;
      }
    }

    /// <summary>
    /// Gets/specifies the lower limit on the integer value for which to prompt.
    /// </summary>
    public int LowerLimit
    {
      get
      {
        return mIntLower;
      }
      set
      {
        mIntLower = value;
      }
    }

    /// <summary>
    /// Gets/specifies the upper limit on the integer value for which to prompt.
    /// </summary>
    public int UpperLimit
    {
      get
      {
        return mIntUpper;
      }
      set
      {
        mIntUpper = value;
      }
    }

    /// <summary>
    /// Do the prompt.
    /// </summary>
    /// <returns>
    /// The PromptResult where the object's Value 
    /// is the Integer of the keyword used. 
    /// </returns>
    protected internal sealed override PromptResult DoIt()
    {
      int ret = pribemex.RTERROR;
      int result = 0;
      InitGet();

      // The limits are tightened to match the flags, e.g. with zero and negatives both barred a
      // lower limit of -5 becomes 1.
      if (AllowZero == false && AllowNegative == false)
      {
        // This writes back to LowerLimit, so the tightened limit stays on the options after the
        // prompt.
        if (LowerLimit <= 0)
          LowerLimit = 1;
      }
      else if (AllowNegative == false && LowerLimit < 0)
      {
        LowerLimit = 0;
      }

      // Only the untouched full range takes the plain input path; any limit, including one just
      // tightened, uses the range-checked call.
      if (LowerLimit == Int32.MinValue && UpperLimit == Int32.MaxValue)
      {
        ret = pribemex.gcedGetInt(FormatPrompt(), ref result);
        if (ret != pribemex.RTNORM)
        {
          if (ProcessForNoneOrEmptySel(ret) == pribemex.RTNORM)
          {
            ret = pribemex.RTNORM;
            result = DefaultValue;
          }
        }
      }
      else
      {
        // In the range path an empty reply becomes the default only when a default is set.
        ret = GcCxxAdapter.getIntInRange(FormatPrompt(), LowerLimit, mIntUpper, ref result);
        if (ret == pribemex.RTNONE && UseDefaultValue == true)
        {
          result = DefaultValue;
          ret = pribemex.RTNORM;
        }
      }
      // A non-normal status always reports 0, which can lie outside the limits.
      if (ret != pribemex.RTNORM)
        result = 0;

      GcString keyword = new GcString();
      if (ret == pribemex.RTKWORD)
        pribemex.gcedGetInput(keyword);

      return new PromptIntegerResult((PromptStatus)ret,
                                     keyword.kwszPtr(), result);
    }

    private int mIntLower;
    private int mIntUpper;
  }
}
