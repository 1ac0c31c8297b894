using System.Runtime.InteropServices;

#pragma warning disable CS1591

namespace Lordarel.Sync.Interop {
    /// <summary>
    /// Each class's coclass interface: it stands for the class wherever a COM signature names the
    /// class, carries the Guid of the class's default interface and derives from it, and CoClass
    /// names the class that "new" on the interface creates.
    /// </summary>
    [ComImport]
    [Guid("130922A2-21A0-4F41-A609-56A2D2677709")]
    [CoClass(typeof(SyncTransferClass))]
    public interface SyncTransfer : ISyncTransfer {
    }

    [ComImport]
    [Guid("8D5E19E4-CA71-450C-B541-8C43888A6FF8")]
    [CoClass(typeof(SynchronizerClass))]
    public interface Synchronizer : ISynchronizer {
    }

    [ComImport]
    [Guid("CEA0305B-FDE8-4CDA-8EF5-F2B82E15CB38")]
    [CoClass(typeof(TrManagerClass))]
    public interface TrManager : ITrManager {
    }

    [ComImport]
    [Guid("9580FAF0-F0D0-489A-B9DC-A0E15E9A61CC")]
    [CoClass(typeof(TranslatorBridgeClass))]
    public interface TranslatorBridge : ITranslator {
    }

    [ComImport]
    [Guid("969DA30A-B464-4D1E-A205-320A508D9DFC")]
    [CoClass(typeof(InteropDummyClass))]
    public interface InteropDummy : IInteropDummy {
    }

    [ComImport]
    [Guid("D15FEFA3-B3E6-467A-956B-C541FB661B35")]
    [CoClass(typeof(LogFileClass))]
    public interface LogFile : ILogFile {
    }

    /// <summary>
    /// The services object that the sync engine hands to translators. No member of it is called
    /// here, so it declares none.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("AB8FAE2D-C5EE-46AB-971D-2314486FD3F6")]
    public interface TrServices {
    }
}
#pragma warning restore CS1591
