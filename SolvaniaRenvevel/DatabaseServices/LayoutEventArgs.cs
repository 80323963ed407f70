/*
 * Event data and handler types for layout events. LayoutEventArgs and LayoutCopiedEventArgs each
 * carry a single layout name, which their constructors store in m_name. LayoutRenamedEventArgs
 * stores the new name there the same way and keeps the previous name in OldName.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  public sealed partial class LayoutCopiedEventArgs : EventArgs {
    public LayoutCopiedEventArgs(string name) : base() {
      m_name = name;
    }
  }
  public sealed partial class LayoutEventArgs : EventArgs {
    public LayoutEventArgs(string name) : base() {
      m_name = name;
    }
  }
  public sealed partial class LayoutRenamedEventArgs : EventArgs {
    public LayoutRenamedEventArgs(string oldName, string name) : base() {
      OldName = oldName;
      m_name = name;
    }
    /// <summary>
    /// Set only in the constructor, since the property has no setter.
    /// </summary>
    public string OldName {
      get;
    }
  }
  // delegate definitions
  public delegate void LayoutEventHandler(object sender, LayoutEventArgs e);
  public delegate void LayoutRenamedEventHandler(object sender, LayoutRenamedEventArgs e);
  public delegate void LayoutCopiedEventHandler(object sender, LayoutCopiedEventArgs e);
}
