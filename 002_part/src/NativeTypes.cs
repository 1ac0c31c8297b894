using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// The module's native classes, as the C++ compiler hands them to managed code: opaque value types
// whose size is all that is known. The sizes follow the offsets that Module reads.

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct CString
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct Data
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 28)]
[NativeCppClass]
internal struct FileDescriptor
{
}

[StructLayout(LayoutKind.Sequential, Size = 84)]
[NativeCppClass]
internal struct ExceptHandler
{
}

[NativeCppClass]
internal struct StackObject
{
}

[NativeCppClass]
internal struct HINSTANCE__
{
}

[NativeCppClass]
internal struct Exception
{
}
