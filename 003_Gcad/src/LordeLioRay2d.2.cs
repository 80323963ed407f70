using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native 2D ray. The ownership flag lives in the base class.
/// </summary>
public partial class LordeLioRay2d : LordeLioLinearEnt2d {
}
