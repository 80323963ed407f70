/*
 * Data link options: None 0, Anonymous 1, PersistCache 2.
 */
namespace Solvania.Renvevel.DatabaseServices;

using Solvania.Renvevel.Runtime;

[Wrapper("AcDb::DataLinkOptions")]
public enum DataLinkOption
  {
    None = 0,
    Anonymous = 1,
    PersistCache = 2,
  }
