using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native 3D ray. The ownership flag lives in the base class.
/// </summary>
public partial class LordeLioRay3d : LordeLioLinearEnt3d {
}
