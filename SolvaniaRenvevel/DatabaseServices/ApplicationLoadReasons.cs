/*
 * Load-reason bit flags; members combine with bitwise OR, for example 2 | 4 gives 6.
 */
namespace Solvania.Renvevel.DatabaseServices;

using System;
using Solvania.Renvevel.Runtime;

[Wrapper("AcadApp.LoadReasons")]
[Flags]
public enum ApplicationLoadReasons
  {
    OnProxyDetection = 1,
    OnAutoCADStartup = 2,
    OnCommandInvocation = 4,
    OnLoadRequest = 8,
    LoadDisabled = 16, 
    TransparentlyLoadable = 32
  }
