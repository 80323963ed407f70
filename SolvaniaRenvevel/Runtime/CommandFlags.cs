using System;

namespace Solvania.Renvevel.Runtime {
  /// <summary>
  /// Flags of a registered command. They reach the engine's addCommand as an int, so each value
  /// is the engine's matching GCRX_CMD_* flag: Modal is GCRX_CMD_MODAL (0), Defun is
  /// GCRX_CMD_DEFUN (0x800).
  /// </summary>
  [Flags]
  public enum CommandFlags {
    Modal = 0x00000000,
    Defun = 0x00000800
  }
}
