using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native 3D polyline. The ownership flag and the upcast pointer live in the base class.
/// </summary>
public partial class LordeLioPolyline3d : LordeLioSplineEnt3d {
}
