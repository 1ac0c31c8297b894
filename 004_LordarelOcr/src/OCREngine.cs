using System.Runtime.CompilerServices;

/// <summary>
/// The module's native OCR engine, handed to managed code as an opaque value type; see
/// NativeTypes.cs.
/// </summary>
[NativeCppClass]
internal struct OCREngine
{
}
