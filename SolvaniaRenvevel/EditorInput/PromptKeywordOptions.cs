using System;

namespace Solvania.Renvevel.EditorInput
{
  /// <summary>
  /// Represents the PromptOptions class specific to an object that prompts for 
  /// a keyword selection, such as "Circle Zoom All Previous".
  /// </summary>
  /// <remarks>
  /// Use the <see cref="Editor.GetKeywords(PromptKeywordOptions)"/> method
  /// to execute the prompt for input.
  /// </remarks>
  /// <example>
  /// <para lang = "en">
  /// The following example creates a PromptKeywordOptions object, sets all the 
  /// properties except for the cursor cue graphic. Then it executes the prompt by 
  /// calling <see cref="Editor.GetKeywords(PromptKeywordOptions)"/> with the 
  /// options, and reports the result.
  /// </para>
  /// </example>
  public sealed class PromptKeywordOptions : PromptEditorOptions
  {
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="message">The message to display</param>
    public PromptKeywordOptions(string message)
      : base(message)
    {
    }

    /// <summary>Constructor</summary>
    /// <param name="messageAndKeywords">The message to display</param>
    /// <param name="globalKeywords">A default global keyword list to show</param>
    public PromptKeywordOptions(string messageAndKeywords, string globalKeywords)
      : base(messageAndKeywords, globalKeywords)
    {
    }

    /// <summary>Constructor</summary>
    /// <param name="promptString">The message(prompt string) to display</param>
    /// <param name="initGetFlags">The options for input </param>
    /// <param name="keywords">A default global keyword list to show</param>
    internal PromptKeywordOptions(string promptString, int initGetFlags, string keywords)
      : base(promptString, initGetFlags, keywords)
    {
    }

    /// <summary>
    /// Gets or Sets whether pressing ENTER off the prompt is allowed and constitutes a valid selection.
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
    /// Gets or Sets whether to permit input arbitrary input.
    /// </summary>
    public bool AllowArbitraryInput
    {
      get
      {
        return base.AllowArbitraryInput;
      }
      set
      {
        base.AllowArbitraryInput = value;
      }
    }
    /// <summary>
    /// Do the prompt.
    /// </summary>
    /// <returns>
    /// The PromptResult where the object's Value is 
    /// the keyword used.
    /// </returns>
    protected internal override PromptResult DoIt()
    {
      // The keyword buffer lives outside the loop, so a default keyword set on one pass replaces
      // it.
      GcString psvKeyword = new GcString();
      int org_ret = pribemex.RTERROR;
      do
      {
        // Input flags are reset on every pass before each new request.
        InitGet();
        org_ret = pribemex.gcedGetKword(FormatPrompt(), psvKeyword);
        // An empty reply with a default keyword counts as choosing that keyword.
        if (org_ret == pribemex.RTNONE && HasDefaultKeyword)
        {
          org_ret = pribemex.RTNORM;
          String s = Keywords.Default;
          psvKeyword = new GcString(s, (uint)s.Length);
        }
      } while (AllowNone == false && org_ret == pribemex.RTNONE);

      // The keyword is the only value; with a non-normal status the string may be empty.
      return new PromptResult((PromptStatus)org_ret, psvKeyword.kwszPtr());
    }
  }
}
