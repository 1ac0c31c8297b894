/*
 * Runs progress reports from SyncEngine through the event provider to this class's two handlers.
 * Each test connects a provider, adds handlers, reports once, and compares the lines the handlers
 * appended to received.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Lordarel.Sync.Interop;
using Stubs;
using Xunit;

public class ProgressEventTests
{
    /// <summary>
    /// xUnit creates a new instance for each test, so every test gets its own engine and an empty
    /// list.
    /// </summary>
    private readonly SyncEngine engine = new SyncEngine();
    private readonly List<string> received = new List<string>();

    // Does what the runtime does for a COM object whose class lists ISyncEvents_Event: makes the
    // event provider that the interface names, over the object, here the sync engine's stand-in.
    private ISyncEvents_Event Connect()
    {
        ComEventInterfaceAttribute source = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(
            typeof(ISyncEvents_Event), typeof(ComEventInterfaceAttribute));
        Assert.Equal(typeof(ISyncEvents), source.SourceInterface);
        // The engine becomes the constructor argument, which the provider casts to
        // IConnectionPointContainer.
        return (ISyncEvents_Event)Activator.CreateInstance(source.EventProvider, engine);
    }

    private void OnProgress(_SyncProgress progress, double fPercent)
    {
        received.Add("OnProgress " + progress + " " + fPercent);
    }

    private void OnProgress2(string progressLabel, double fPercent)
    {
        received.Add("OnProgress2 " + progressLabel + " " + fPercent);
    }

    [Fact]
    public void OneReportReachesEachHandlerWithItsValues()
    {
        ISyncEvents_Event events = Connect();
        events.add_OnProgress(OnProgress);
        events.add_OnProgress2(OnProgress2);

        // There is one sink per handler, and each sink runs only the delegate it holds. So this
        // one report yields one line per handler, with spSync printed by name and 40.0 printed as
        // 40.
        engine.ReportProgress(_SyncProgress.spSync, "Contacts", 40);

        Assert.Equal(new[] { "OnProgress spSync 40", "OnProgress2 Contacts 40" }, received);
    }

    [Fact]
    public void RemovingOneHandlerUnadvisesItsSinkAlone()
    {
        ISyncEvents_Event events = Connect();
        events.add_OnProgress(OnProgress);
        events.add_OnProgress2(OnProgress2);

        // This drops the OnProgress sink and unadvises its cookie. One sink is still listed, so
        // the connection stays and the OnProgress2 handler still receives reports.
        events.remove_OnProgress(OnProgress);
        engine.ReportProgress(_SyncProgress.spAnalysis, "Notes", 75);

        Assert.Equal(new[] { "OnProgress2 Notes 75" }, received);
    }

    [Fact]
    public void DisposeUnadvisesEverySinkStillAdded()
    {
        ISyncEvents_Event events = Connect();
        events.add_OnProgress(OnProgress);
        events.add_OnProgress2(OnProgress2);

        ((IDisposable)events).Dispose();
        // Dispose unadvised both cookies, so the engine has no sinks left and the report reaches
        // no handler.
        engine.ReportProgress(_SyncProgress.spSync, "Contacts", 100);

        Assert.Empty(received);
    }
}
