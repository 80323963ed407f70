/*
 * Event data naming a changed system variable, with the handler signature that receives it.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  public sealed partial class SystemVariableChangedEventArgs : EventArgs {
    private string _name;
    /// <summary>
    /// Keeps the name exactly as passed; Name returns it, and no member changes it.
    /// </summary>
    public SystemVariableChangedEventArgs(string name) : base() {
      _name = name;
    }
    public string Name {
      get { return _name; }
    }
  }
  // delegate definitions
  public delegate void SystemVariableChangedEventHandler(object sender, SystemVariableChangedEventArgs e);
}
