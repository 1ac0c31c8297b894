/*
 * Declares a three-method IUnknown COM interface keyed by a class Guid passed by pointer. Install
 * and UnInstall take only that Guid, and Load also returns a TranslatorBridge interface.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable CS1591

namespace Lordarel.Sync.Interop {
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("9EC03D23-2309-444C-A903-8FA260407111")]
    public interface ITrMapEntry {
        void Install([In] ref Guid rClsId);

        void Load(
          [In] ref Guid rClsId,
          [Out, MarshalAs(UnmanagedType.Interface)] out TranslatorBridge ppTrans);

        void UnInstall([In] ref Guid rClsId);
    }
}
#pragma warning restore CS1591
