using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;

namespace Solvania.Renvevel.EditorInput
{
  /// <summary>
  /// <p>Solvania.Renvevel.EditorInput.PromptOptions
  /// the base class for all PromptOptions classes,
  /// which define options for various user input requests.
  /// </p>
  /// When an application wants to prompt the user to select an entity or enter data, 
  /// it creates the appropriate options class to configure the prompt. The options 
  /// class must be a class derived from PromptOptions. When the application calls 
  /// the method (such as <see cref="Editor.GetPoint(PromptPointOptions)"/>) to begin 
  /// the prompt, it passes the options object to that method, which configures the
  /// prompt using the properties set in the options object.
  /// </summary>
  [SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly")]
  [SuppressMessage("Microsoft.Design", "CA1060:MoveP/InvokeTo*SafeInteropClasses")]
  public abstract class PromptOptions
  {
    /// <summary>constructor</summary>
    /// <param name="message">The message(prompt string) to display</param>
    protected internal PromptOptions(string message)
    {
      mbReadonly = false;
      mbAppendKwords = true;
      mStringMsg = message;
      mDefaultValue = null;
      mCollKwords = new KeywordCollection();
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="messageAndKeywords">The message and keywords to display</param>
    /// <param name="globalKeywords">A default global keyword list to show</param>
    protected internal PromptOptions(string messageAndKeywords, string globalKeywords)
    {
      mbReadonly = false;
      mbAppendKwords = true;
      mStringMsg = null;
      mDefaultValue = null;
      // Throws NullReferenceException if globalKeywords is null; an empty string skips keyword
      // parsing.
      if (globalKeywords.Length == 0)
      {
        mStringMsg = messageAndKeywords;
        mCollKwords = new KeywordCollection();
        return;
      }
      SetMessageAndKeywords(messageAndKeywords, globalKeywords);
    }

    /// <summary>Parses the prompt string and the keyword list.</summary>
    /// <param name="promptString">The message(prompt string) to display</param>
    /// <param name="pKeywords">A default global keyword list to show</param>
    internal void ParsePromptAndKeywords(string promptString, string pKeywords)
    {
      mbReadonly = false;
      mbAppendKwords = true;
      mDefaultValue = null;

      // Null or empty keywords keep the prompt as given with no keyword list.
      if (pKeywords == null || pKeywords.Length <= 0)
      {
        mStringMsg = promptString;
        mCollKwords = new KeywordCollection();
        return;
      }

      String keywordList, localKeys;
      localKeys = keywordList = pKeywords;
      // Text before the first underscore is the local keyword list shown in brackets, and the rest
      // is the global list; e.g. "Yes No_Y N" shows "[Yes No]".
      int i = pKeywords.IndexOf('_');
      if (i != -1)
      {
        localKeys = keywordList.Substring(0, i);
        keywordList = keywordList.Substring(i + 1);
      }

      // Trim any leading or trailing whitespace
      keywordList = keywordList.Trim();
      localKeys = localKeys.Trim();

      string lmsg = promptString;
      lmsg += "[";
      lmsg += localKeys;
      lmsg += "]";
      SetMessageAndKeywords(lmsg, keywordList);
    }

    /// <summary>
    /// Format the final prompt string
    /// </summary>
    /// <returns></returns>
    protected internal string FormatPrompt()
    {
      StringBuilder sb = null;
      char[] reverseCut = new char[] { ' ', ':' };
      // Trailing spaces and colons are cut so ": " is added only once; e.g. "Size: " becomes
      // "Size".
      String tmpMsg = mStringMsg.TrimEnd(reverseCut);
      bool bHasDfault = mDefaultValue != null;
      if (mCollKwords == null)
        mCollKwords = new KeywordCollection();

      // Whether a default exists is passed on and may change the keyword display.
      String tmpKeys = mCollKwords.GetDisplayString(bHasDfault);

      if (mbAppendKwords && tmpKeys != null)
      {
        sb = new StringBuilder(tmpKeys.Length + tmpMsg.Length + 2);
        sb.AppendFormat("{0} {1}", tmpMsg, tmpKeys);
      }
      else
        sb = new StringBuilder(tmpMsg);

      if (mDefaultValue != null)
      {
        // Overrides format the default in drawing units; the base version uses ToString.
        sb.AppendFormat(" <{0}>", GetDefaultValueString());
      }
      sb.Append(": ");

      char[] arTrim = new char[] { ' ' };
      // Only leading spaces are trimmed, so an empty message with keywords does not start with a
      // blank.
      return sb.ToString().TrimStart(arTrim);
    }

    /// <summary>
    /// Get a string presentation for the DefaultValue
    /// </summary>
    /// <returns></returns>
    [SuppressMessage("Microsoft.Globalization", "CA1305:SpecifyIFormatProvider")]
    protected virtual string GetDefaultValueString()
    {
      Object dfault = mDefaultValue;
      if (dfault == null)
        throw new NullReferenceException("DefaultValue is not set.");
      return dfault.ToString();
    }

    /// <summary>
    /// This method is overridden in the derived prompt options,
    /// and is the actual handler for the request.
    /// </summary>
    /// <returns></returns>
    protected internal virtual PromptResult DoIt()
    {
      // The base returns null; each prompt type overrides this.
      return null;
    }

    /// <summary>
    /// Sets the <see cref="Message"/> and <see cref="Keywords"/> by parsing the
    /// keyword markers that apply to them.
    /// </summary>
    /// <param name="messageAndKeywords">
    /// The message containing keywords in the format "_a ab _b new old _c".
    /// The underscore character is the parser which separates the display keywords.
    /// Note also that the second example "ab" is not displayed in the prompt string,
    /// but " ab" will accepted as valid keyword input.
    /// </param>
    /// <param name="globalKeywords">
    /// The globalKeywords is a space-delimited string of valid keyword inputs,
    /// in the format "ab new old zoom"
    /// <para> 
    /// The globalKeywords is attached at the end of the Message before doing
    /// the user input process.
    /// </para>
    /// </param>
    public void SetMessageAndKeywords(string messageAndKeywords, string globalKeywords)
    {
      // Also replaces the whole keyword collection, so keywords added earlier are lost.
      throwIfReadOnly();
      PromptParser parser = new PromptParser();
      parser.Parse(messageAndKeywords, globalKeywords);
      mStringMsg = parser.Prompt;
      mCollKwords = parser.Keywords;
    }

    /// <summary>
    /// Returns true if the objecte is in readonly mode.
    /// </summary>
    public bool IsReadOnly
    {
      get
      {
        return mbReadonly;
      }
    }

    /// <summary>
    /// Gets the keyword collection associated with this object.
    /// </summary>
    public KeywordCollection Keywords
    {
      get
      {
        if (mCollKwords == null)
          mCollKwords = new KeywordCollection();
        return mCollKwords;
      }
    }

    /// <summary>
    /// Gets or Sets whether to appends keywords to the message.
    /// </summary>
    /// <remarks>
    /// The default value is <code>true</code>.
    /// </remarks>
    public bool AppendKeywordsToMessage
    {
      get
      {
        return mbAppendKwords;
      }
      set
      {
        if (mbReadonly)
          throw new InvalidOperationException();
        mbAppendKwords = value;
      }
    }

    /// <summary>
    /// Gets / Sets the message(prompt string) to display.
    /// </summary>
    public string Message
    {
      get
      {
        return mStringMsg;
      }
      set
      {
        if (mbReadonly)
          throw new InvalidOperationException();
        mStringMsg = value;
      }
    }

    /// <summary>
    /// Gets / Sets the use of the default value.
    /// </summary>
    protected virtual bool UseDefaultValue
    {
      get
      {
        // A default counts as used exactly when one has been stored.
        return mDefaultValue != null ? true : false;
      }
      set
      {
        throwIfReadOnly();
        // Setting true does nothing; only a real value set through DefaultValueWorker turns the
        // default on.
        if (value == false)
          mDefaultValue = null;
      }
    }

    internal static string TrimTrailingCharacters(string message)
    {
      return message;
    }

    internal virtual bool InternalUseDefaultValue
    {
      get
      {
        return this.UseDefaultValue;
      }
    }

    /// <summary>
    /// A read-only property to check whether there is a default keyword.
    /// </summary>
    protected virtual bool HasDefaultKeyword
    {
      get
      {
        // Reads the field directly, so it throws if the collection was never created.
        return (this.mCollKwords.Default != null);
      }
    }

    /// <summary>
    /// Gets/specifies the default value that is used
    /// when the user accepts the supplied default.
    /// </summary>
    /// <remarks>
    /// If you set a value while the object is read-only, 
    /// a FormatException is thrown.
    /// </remarks>
    protected object DefaultValueWorker
    {
      get
      {
        if (mDefaultValue == null)
          throw new NullReferenceException("DefaultValue is not set.");
        return mDefaultValue;
      }
      set
      {
        throwIfReadOnly();
        mDefaultValue = value;
      }
    }

    /// <summary>
    /// Throws if the object is in read-only mode.
    /// </summary>
    protected void throwIfReadOnly()
    {
      // Read-only violations raise FormatException here, while Message and AppendKeywordsToMessage
      // throw InvalidOperationException.
      if (mbReadonly)
        throw new FormatException("The Object is Read only");
    }

    private bool mbReadonly;
    private bool mbAppendKwords;
    private string mStringMsg;

    private object mDefaultValue;
    private KeywordCollection mCollKwords;
  };

}
