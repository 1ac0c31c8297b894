using System.Runtime.InteropServices;

#pragma warning disable CS1591

namespace Lordarel.Sync.Interop {
    /// <summary>
    /// A store of record entries per file, opened by OpenStore and closed by CloseStore.
    /// Declaration order fixes the vtable slots.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("04475793-99E3-4A77-ADF3-08943641E097")]
    public interface IAccuCardFilter {
        void OpenStore();

        void AddEntry(
          [In, MarshalAs(UnmanagedType.BStr)] string lpFile,
          [In, MarshalAs(UnmanagedType.BStr)] string lpRecID);

        void EnumerateEntries(
          [In, MarshalAs(UnmanagedType.BStr)] string lpFile,
          [In] uint ulIndex,
          [Out, MarshalAs(UnmanagedType.BStr)] out string lpRecID);

        void DeleteEntry(
          [In, MarshalAs(UnmanagedType.BStr)] string lpFile,
          [In, MarshalAs(UnmanagedType.BStr)] string lpRecID);

        void CloseStore();
    }
}
#pragma warning restore CS1591
