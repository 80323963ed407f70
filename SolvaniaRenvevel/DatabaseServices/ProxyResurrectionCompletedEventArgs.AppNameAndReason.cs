using System;

namespace Solvania.Renvevel.DatabaseServices {
  /// <summary>
  /// Holds the application name and a reason string, both read-only.
  /// </summary>
  public partial class ProxyResurrectionCompletedEventArgs : EventArgs {
    public ProxyResurrectionCompletedEventArgs(string appName, string reason) {
      AppName = appName;
      Reason = reason;
    }
    public string AppName {
      get;
    }
    public string Reason {
      get;
    }
  }
  // delegate definitions
  public delegate void ProxyResurrectionCompletedEventHandler(object sender, ProxyResurrectionCompletedEventArgs e);
}
