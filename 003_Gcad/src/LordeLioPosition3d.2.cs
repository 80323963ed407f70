using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native 3D position. The ownership flag lives in the base class.
/// </summary>
public partial class LordeLioPosition3d : LordeLioPointEnt3d {
}
