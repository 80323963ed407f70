/*
 * Source contexts; OrignalPath is 256, apart from the sequential values 0 to 4.
 */
namespace Solvania.Renvevel.DatabaseServices;

public enum DataLinkGetSourceContext
  {
    Unknown = 0,
    Etransmit = 1,
    XrefManager = 2,
    OrignalPath = 256,
    FileWatcher = 3,
    Other = 4
  }
