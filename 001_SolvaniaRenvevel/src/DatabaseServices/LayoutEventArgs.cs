using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  /// <summary>
  /// Carries the name of a copied layout; the name is stored once and never changes.
  /// </summary>
  public sealed class LayoutCopiedEventArgs : EventArgs {
    private string _name;
    public LayoutCopiedEventArgs(string name) : base() {
      _name = name;
    }
    public string Name {
      get { return _name; }
    }
  }
  /// <summary>
  /// Event data holding only a layout name, fixed at construction.
  /// </summary>
  public sealed class LayoutEventArgs : EventArgs {
    private string _name;
    public LayoutEventArgs(string name) : base() {
      _name = name;
    }
    public string Name {
      get { return _name; }
    }
  }
  /// <summary>
  /// OldName holds the name before the rename and Name holds the new one, both read-only after
  /// construction.
  /// </summary>
  public sealed class LayoutRenamedEventArgs : EventArgs {
    public LayoutRenamedEventArgs(string oldName, string name) : base() {
      OldName = oldName;
      Name = name;
    }
    public string OldName {
      get;
    }
    public string Name {
      get;
    }
  }
  // delegate definitions
  public delegate void LayoutEventHandler(object sender, LayoutEventArgs e);
  /// <summary>
  /// Rename handlers receive both names, so the old entry can still be found by its previous name.
  /// </summary>
  public delegate void LayoutRenamedEventHandler(object sender, LayoutRenamedEventArgs e);
  public delegate void LayoutCopiedEventHandler(object sender, LayoutCopiedEventArgs e);
}
