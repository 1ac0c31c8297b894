/*
 * Declares a dual COM interface that can be called through its vtable or through IDispatch with
 * DispIds 1 and 2. GetInfo returns three BSTRs, and GetLastError returns a VARIANT plus two BSTRs.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable CS1591

namespace Lordarel.Sync.Interop {
    [ComImport]
    [Guid("498D2EC3-C165-4CE6-8C87-2C32FED5EFC0")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ITranslatorInfo {
        [DispId(1)]
        void GetInfo(
          [Out, MarshalAs(UnmanagedType.BStr)] out string ppShortName,
          [Out, MarshalAs(UnmanagedType.BStr)] out string ppLongName,
          [Out, MarshalAs(UnmanagedType.BStr)] out string ppDBType);

        [DispId(2)]
        void GetLastError(
          [Out, MarshalAs(UnmanagedType.Struct)] out object lpvtCode,
          [Out, MarshalAs(UnmanagedType.BStr)] out string ppMessage1,
          [Out, MarshalAs(UnmanagedType.BStr)] out string ppMessage2);
    }
}
#pragma warning restore CS1591
