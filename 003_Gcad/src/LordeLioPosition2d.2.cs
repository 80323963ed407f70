using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native 2D position. The ownership flag lives in the base class.
/// </summary>
public partial class LordeLioPosition2d : LordeLioPointEnt2d {
}
