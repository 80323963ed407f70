/*
 * Method attribute, repeatable, that exposes a method under a global name with an optional
 * localized name id, help file and help topic. It implements ICommandLineCallable like
 * CommandMethodAttribute, but Flags is fixed at CommandFlags.Defun and ContextMenuExtensionType is
 * always null. Each constructor takes one more argument than the one before, in the order name,
 * localized id, help file, help topic. Any value not given stays string.Empty.
 */
using System;

namespace Solvania.Renvevel.Runtime {
  [AttributeUsage(AttributeTargets.Method, AllowMultiple = true, Inherited = false)]
  public sealed class LispFunctionAttribute : Attribute, ICommandLineCallable {

    string m_SglobalName;
    string m_ShelpFileName;
    string m_ShelpTopic;
    string m_SlocalizedNameId;


    public Type ContextMenuExtensionType {
      get { return null; }
    }

    public CommandFlags Flags {
      get { return CommandFlags.Defun; }
    }

    public string GlobalName {
      get { return m_SglobalName; }
    }

    /// <summary>
    /// No group field exists, so GroupName returns the global name.
    /// </summary>
    public string GroupName {
      get { return m_SglobalName; }
    }

    public string HelpFileName {
      get { return m_ShelpFileName; }
    }

    public string HelpTopic {
      get { return m_ShelpTopic; }
    }

    public string LocalizedNameId {
      get { return m_SlocalizedNameId; }
    }


    public LispFunctionAttribute(string globalName) {
      m_SglobalName = globalName;
      m_SlocalizedNameId = string.Empty;
      m_ShelpFileName = string.Empty;
      m_ShelpTopic = string.Empty;
    }

    public LispFunctionAttribute(string globalName, string localizedNameId) {
      m_SglobalName = globalName;
      m_SlocalizedNameId = localizedNameId;
      m_ShelpFileName = string.Empty;
      m_ShelpTopic = string.Empty;
    }

    public LispFunctionAttribute(string globalName, string localizedNameId, string helpFileName) {
      m_SglobalName = globalName;
      m_SlocalizedNameId = localizedNameId;
      m_ShelpFileName = helpFileName;
      m_ShelpTopic = string.Empty;
    }

    public LispFunctionAttribute(string globalName, string localizedNameId, string helpFileName, string helpTopic) {
      m_SglobalName = globalName;
      m_SlocalizedNameId = localizedNameId;
      m_ShelpFileName = helpFileName;
      m_ShelpTopic = helpTopic;
    }
  }
}
