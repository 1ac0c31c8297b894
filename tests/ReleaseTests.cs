/*
 * Checks that __dtor deletes a native object once and clears its handle. The test sets the private
 * handle field by reflection, calls __dtor twice, then expects exactly one new delete entry in the
 * native record and a zero field.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Lordarel.Cdb;
using Lordarel.Ocr;
using Xunit;

public class ReleaseTests
{
    // The record that the stand-in for the card database module's native half keeps of the
    // addresses its delete was handed.
    [DllImport("LordarelCdbNative")]
    private static extern IntPtr StubRecord();

    private static string DeleteRecord() => Marshal.PtrToStringAnsi(StubRecord());

    private static void AssertReleasedOnce(object owner, string handleField, int frameworkObject)
    {
        FieldInfo handle = owner.GetType().GetField(handleField, BindingFlags.Instance | BindingFlags.NonPublic);
        handle.SetValue(owner, frameworkObject);
        MethodInfo release = owner.GetType().GetMethod("__dtor");
        string before = DeleteRecord();

        release.Invoke(owner, null);
        release.Invoke(owner, null);

        // The record must grow by exactly one entry, with the handle in lowercase hex; for
        // example, 0x2000 adds delete(0x2000);.
        Assert.Equal(before + $"delete(0x{frameworkObject:x});", DeleteRecord());
        Assert.Equal(0, handle.GetValue(owner));
    }

    [Fact]
    public void DtorReleasesNowAndSecondCallReleasesNothing()
    {
        AssertReleasedOnce(new Card(), "m_frameworkCard", 0x1000);
        AssertReleasedOnce(new CardDatabase(), "m_frameworkCdb", 0x2000);

        // Engine holds no native handle, so this only checks that two __dtor calls run without
        // throwing.
        Engine engine = new Engine();
        engine.__dtor();
        engine.__dtor();
    }
}
