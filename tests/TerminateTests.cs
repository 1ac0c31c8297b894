using System;
using System.Runtime.InteropServices;
using Lordarel.Ocr;
using Xunit;

public class TerminateTests
{
    // The record that the stand-in for the module's native half keeps of the calls it took.
    [DllImport("LordarelOcrNative")]
    private static extern IntPtr StubRecord();

    [Fact]
    public void TerminateShutsDownFrameworkThenRegistryThenCRuntime()
    {
        DllAccess.Terminate();

        Assert.Equal("FWTermDLL;ORegDestroy(null);__crt_dll_terminate;", Marshal.PtrToStringAnsi(StubRecord()));
    }
}
