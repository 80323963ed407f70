using System;

namespace Solvania.Renvevel.Runtime {
  /// <summary>
  /// Names the engine class that a managed class stands for.
  /// </summary>
  [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
  public sealed class ExtensionClassAttribute : Attribute {
    private Type _type;

    public Type Type {
      get { return _type; }
    }

    public ExtensionClassAttribute(Type type) {
      _type = type;
    }
  }
}
