using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// The native classes that only this module's image and stream calls use; see NativeTypes.cs.

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CSize
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct CRect
{
}

/// <summary>
/// The histogram: its bins' CArray starts at offset 12.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct Histogram
{
}

[NativeCppClass]
internal struct CArray
{
}

[NativeCppClass]
internal struct CImage
{
}

[NativeCppClass]
internal struct ExceptContext
{
}

[NativeCppClass]
internal struct StreamableObject
{
}

[NativeCppClass]
internal struct Stream
{
}
