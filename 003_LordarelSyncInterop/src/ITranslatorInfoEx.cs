/*
 * Declares a dual COM interface with one method, DispId 1, that returns four BSTRs. Without an
 * InterfaceType attribute the runtime treats it as dual, so its slots follow IDispatch's.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable CS1591

namespace Lordarel.Sync.Interop {
    [ComImport]
    [Guid("B7C615C7-4999-44CF-9220-AD4179DB0801")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ITranslatorInfoEx {
        [DispId(1)]
        void GetInfoEx(
          [Out, MarshalAs(UnmanagedType.BStr)] out string ppShortName,
          [Out, MarshalAs(UnmanagedType.BStr)] out string ppLongName,
          [Out, MarshalAs(UnmanagedType.BStr)] out string ppDescription,
          [Out, MarshalAs(UnmanagedType.BStr)] out string ppDBType);
    }
}
#pragma warning restore CS1591
