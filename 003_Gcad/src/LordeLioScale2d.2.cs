using System;
using System.Runtime.InteropServices;

/// <summary>
/// Standalone wrapper over a native 2D scale. Unlike the other types, it holds the ownership flag
/// itself and has its own finalizer.
/// </summary>
public partial class LordeLioScale2d : IDisposable {
}
