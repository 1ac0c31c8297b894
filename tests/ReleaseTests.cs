using System;
using System.Reflection;
using Lordarel.Cdb;
using Lordarel.Ocr;
using Xunit;

public class ReleaseTests
{
    // The native half of the module is not here, so the native delete that a release reaches
    // answers with the runtime's error for an extern that has no body.
    private static void AssertReleasedOnce(object owner, string handleField)
    {
        FieldInfo handle = owner.GetType().GetField(handleField, BindingFlags.Instance | BindingFlags.NonPublic);
        handle.SetValue(owner, 0x1000);
        Action release = () => owner.GetType().GetMethod("__dtor").Invoke(owner, null);

        TargetInvocationException first = Assert.Throws<TargetInvocationException>(release);
        Assert.IsType<BadImageFormatException>(first.InnerException);
        Assert.Equal(0, handle.GetValue(owner));
        release();
    }

    [Fact]
    public void DtorReleasesNowAndSecondCallReleasesNothing()
    {
        AssertReleasedOnce(new Card(), "m_frameworkCard");
        AssertReleasedOnce(new CardDatabase(), "m_frameworkCdb");

        Engine engine = new Engine();
        engine.__dtor();
        engine.__dtor();
    }
}
