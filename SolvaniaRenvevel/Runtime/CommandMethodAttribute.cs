/*
 * Method attribute, repeatable on one method, that records how the method is exposed as a command:
 * a global name plus optional group name, localized name id, flags, context menu extension type,
 * and help file and topic. It implements ICommandLineCallable, as LispFunctionAttribute does, but
 * every value here comes from constructor arguments. Every constructor assigns all seven fields.
 * Strings it does not receive become string.Empty and the extension type becomes null, so a getter
 * returns null only when a caller passes null. The overloads differ only in which of these values
 * they take from arguments.
 */
using System;

namespace Solvania.Renvevel.Runtime {
  [AttributeUsage(AttributeTargets.Method, AllowMultiple = true, Inherited = false)]
  public sealed class CommandMethodAttribute : Attribute, ICommandLineCallable {

    Type m_TcontextMenuExtensionType;
    CommandFlags m_CFflags;
    string m_SglobalName;
    string m_SgroupName;
    string m_ShelpFileName;
    string m_ShelpTopic;
    string m_SlocalizedNameId;


    public Type ContextMenuExtensionType {
      get { return m_TcontextMenuExtensionType; }
    }

    public CommandFlags Flags {
      get { return m_CFflags; }
    }

    public string GlobalName {
      get { return m_SglobalName; }
    }

    public string GroupName {
      get { return m_SgroupName; }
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


    /// <summary>
    /// This is the only overload that does not take flags, so Flags defaults to CommandFlags.Modal.
    /// Group, localized name id and help stay empty.
    /// </summary>
    public CommandMethodAttribute(string globalName) {
      m_SgroupName = string.Empty;
      m_SglobalName = globalName;
      m_SlocalizedNameId = string.Empty;
      m_CFflags = CommandFlags.Modal;
      m_TcontextMenuExtensionType = null;
      m_ShelpFileName = string.Empty;
      m_ShelpTopic = string.Empty;
    }

    public CommandMethodAttribute(string globalName, CommandFlags flags) {
      m_SgroupName = string.Empty;
      m_SglobalName = globalName;
      m_SlocalizedNameId = string.Empty;
      m_CFflags = flags;
      m_TcontextMenuExtensionType = null;
      m_ShelpFileName = string.Empty;
      m_ShelpTopic = string.Empty;
    }

    /// <summary>
    /// From this overload on, groupName comes before globalName, so a call with two strings and
    /// flags reads its first string as the group.
    /// </summary>
    public CommandMethodAttribute(string groupName, string globalName, CommandFlags flags) {
      m_SgroupName = groupName;
      m_SglobalName = globalName;
      m_SlocalizedNameId = string.Empty;
      m_CFflags = flags;
      m_TcontextMenuExtensionType = null;
      m_ShelpFileName = string.Empty;
      m_ShelpTopic = string.Empty;
    }

    public CommandMethodAttribute(string groupName, string globalName, string localizedNameId, CommandFlags flags) {
      m_SgroupName = groupName;
      m_SglobalName = globalName;
      m_SlocalizedNameId = localizedNameId;
      m_CFflags = flags;
      m_TcontextMenuExtensionType = null;
      m_ShelpFileName = string.Empty;
      m_ShelpTopic = string.Empty;
    }

    /// <summary>
    /// Sets a help topic without a help file, so HelpFileName stays empty while HelpTopic is
    /// filled.
    /// </summary>
    public CommandMethodAttribute(string groupName, string globalName, string localizedNameId, CommandFlags flags, string helpTopic) {
      m_SgroupName = groupName;
      m_SglobalName = globalName;
      m_SlocalizedNameId = localizedNameId;
      m_CFflags = flags;
      m_TcontextMenuExtensionType = null;
      m_ShelpFileName = string.Empty;
      m_ShelpTopic = helpTopic;
    }

    /// <summary>
    /// Sets a context menu extension type but leaves both help strings empty. Use the
    /// seven-argument form to set both.
    /// </summary>
    public CommandMethodAttribute(string groupName, string globalName, string localizedNameId, CommandFlags flags, Type contextMenuExtensionType) {
      m_SgroupName = groupName;
      m_SglobalName = globalName;
      m_SlocalizedNameId = localizedNameId;
      m_CFflags = flags;
      m_TcontextMenuExtensionType = contextMenuExtensionType;
      m_ShelpFileName = string.Empty;
      m_ShelpTopic = string.Empty;
    }

    /// <summary>
    /// This is the only overload that takes every field from its arguments. No argument is checked,
    /// so nulls pass straight through to the getters.
    /// </summary>
    public CommandMethodAttribute(string groupName, string globalName, string localizedNameId, CommandFlags flags, Type contextMenuExtensionType, string helpFileName, string helpTopic) {
      m_SgroupName = groupName;
      m_SglobalName = globalName;
      m_SlocalizedNameId = localizedNameId;
      m_CFflags = flags;
      m_TcontextMenuExtensionType = contextMenuExtensionType;
      m_ShelpFileName = helpFileName;
      m_ShelpTopic = helpTopic;
    }
  }
}
