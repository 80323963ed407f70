/*
 * Assembly-level attribute, repeatable, that holds one Type given to its constructor and exposes
 * it read-only.
 */
using System;

namespace Solvania.Renvevel.Runtime {
  [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true, Inherited = false)]
  public sealed class CommandClassAttribute : Attribute {
    private Type _type;

    public Type Type {
      get { return _type; }
    }

    public CommandClassAttribute(Type name) {
      _type = name;
    }
  }
}
