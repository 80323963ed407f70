using System;

namespace Solvania.Renvevel.EditorInput
{
  /// <summary>
  /// Specialized version of PromptOptions class for data input of type double.
  /// </summary>
  public sealed class PromptDoubleOptions : PromptNumericalOptions
  {
    /// <summary>Constructor</summary>
    /// <param name="message">The message(prompt string) to display</param>
    public PromptDoubleOptions(string message)
      : base(message)
    {
    }

    /// <summary>Constructor</summary>
    /// <param name="messageAndKeywords">The message to display</param>
    /// <param name="globalKeywords">A default global keyword list to show</param>
    public PromptDoubleOptions(string messageAndKeywords, string globalKeywords)
      : base(messageAndKeywords, globalKeywords)
    {
    }

    /// <summary>constructor</summary>
    /// <param name="dfault">The default value</param>
    /// <param name="promptString">The message(prompt string) to display</param>
    /// <param name="initGetFlags">The options for input </param>
    /// <param name="keywords">A default global keyword list to show</param>
    internal PromptDoubleOptions(double dfault,
      string promptString, int initGetFlags, string keywords)
      : base(promptString, initGetFlags, keywords)
    {
      // Setting the default goes through DefaultValueWorker and so throws if the options are
      // read-only.
      DefaultValue = dfault;
    }

    /// <summary>
    /// Gets/specifies the default value that is used
    /// when the user accepts the supplied default.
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
    /// Does the prompt.
    /// </summary>
    /// <returns>
    /// The PromptResult where the object's Value is 
    /// the Double used. 
    /// </returns>
    protected internal sealed override PromptResult DoIt()
    {
      InitGet();
      string promptString = FormatPrompt();
      double result = 0.0;
      // gcedGetReal takes no base point; otherwise the flow matches the distance prompt.
      int returnStatus = pribemex.gcedGetReal(promptString, ref result);
      if (returnStatus != pribemex.RTNORM)
      {
        // An empty reply accepted by ProcessForNoneOrEmptySel returns DefaultValue, which throws
        // if no default was set.
        if (ProcessForNoneOrEmptySel(returnStatus) == pribemex.RTNORM)
        {
          returnStatus = pribemex.RTNORM;
          result = DefaultValue;
        }
      }
      // Cancel, keyword and error statuses always report 0.0, so callers must check Status before
      // Value.
      if (returnStatus != pribemex.RTNORM)
        result = 0.0;

      GcString keyword = new GcString();
      if (returnStatus == pribemex.RTKWORD)
        pribemex.gcedGetInput(keyword);

      return new PromptDoubleResult((PromptStatus)returnStatus,
                                    keyword.kwszPtr(), result);
    }

    /// <summary>
    /// The default is shown in linear units from LUNITS and LUPREC, not as a plain double.
    /// </summary>
    protected override string GetDefaultValueString()
    {
      int defUnits = -1;
      int defPrecision = 4;

      resbuf pBuf = new resbuf();
      pribemex.gcedGetVar("LUNITS", pBuf);
      defUnits = pBuf.resval.rint;

      pribemex.gcedGetVar("LUPREC", pBuf);
      defPrecision = pBuf.resval.rint;

      GcString sRetVal = new GcString();
      GcCxxAdapter.gcdbRToSEx(DefaultValue, defUnits, defPrecision, sRetVal, 64u);
      return sRetVal.kwszPtr();
    }
  }
}
