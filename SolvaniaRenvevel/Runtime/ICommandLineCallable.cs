using System;

namespace Solvania.Renvevel.Runtime {
  /// <summary>
  /// What the extension loader reads from a method attribute (CommandMethodAttribute,
  /// LispFunctionAttribute) to register the method with the engine.
  /// </summary>
  public interface ICommandLineCallable {
    Type ContextMenuExtensionType { get; }
    CommandFlags Flags { get; }
    string GlobalName { get; }
    string GroupName { get; }
    string LocalizedNameId { get; }
  }
}
