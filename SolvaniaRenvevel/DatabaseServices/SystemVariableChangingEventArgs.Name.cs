/*
 * Event data naming a system variable that is about to change, plus its handler signature.
 */
using System;

namespace Solvania.Renvevel.DatabaseServices {
  public sealed partial class SystemVariableChangingEventArgs : EventArgs {
    private string _name;
    /// <summary>
    /// Stores the name, and Name only reads it back.
    /// </summary>
    public SystemVariableChangingEventArgs(string name) : base() {
      _name = name;
    }
    public string Name {
      get { return _name; }
    }
  }
  
  public delegate void SystemVariableChangingEventHandler(object sender, SystemVariableChangingEventArgs e);
}
