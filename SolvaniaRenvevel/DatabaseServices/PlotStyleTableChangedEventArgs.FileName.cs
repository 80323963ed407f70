/*
 * Event data carrying one file name, plus the handler signature that receives it.
 */
using System;

namespace Solvania.Renvevel.DatabaseServices {
  public sealed partial class PlotStyleTableChangedEventArgs : EventArgs {
    private string _fileName;

    /// <summary>
    /// Stores the name as given; FileName returns it unchanged.
    /// </summary>
    public PlotStyleTableChangedEventArgs(string fileName) {
      _fileName = fileName;
    }

    public string FileName {
      get { return _fileName; }
    }
  }
  // delegate definitions
  public delegate void PlotStyleTableChangedEventHandler(object sender, PlotStyleTableChangedEventArgs e);
}
