/*
 * Declares a dual COM interface whose methods carry DispIds 1 to 3. Each method passes a database,
 * user name and password, or returns a database, as BSTR strings.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable CS1591

namespace Lordarel.Sync.Interop {
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("F72D00B6-9A75-415B-B3D4-157375918850")]
    public interface ITranslatorTest {
        [DispId(1)]
        void InitializeDatabase(
          [In, MarshalAs(UnmanagedType.BStr)] string dataBase,
          [In, MarshalAs(UnmanagedType.BStr)] string userName,
          [In, MarshalAs(UnmanagedType.BStr)] string password);

        [DispId(2)]
        void GetDatabase(
          [Out, MarshalAs(UnmanagedType.BStr)] out string dataBase);

        /// <summary>
        /// This takes the same three strings as InitializeDatabase, with a TrServices interface as
        /// its first argument. Under IDispatch the DispId, not the slot, selects the method.
        /// </summary>
        [DispId(3)]
        void InitializeDatabaseEx(
          [In, MarshalAs(UnmanagedType.Interface)] TrServices pServices,
          [In, MarshalAs(UnmanagedType.BStr)] string dataBase,
          [In, MarshalAs(UnmanagedType.BStr)] string userName,
          [In, MarshalAs(UnmanagedType.BStr)] string password);
    }
}
#pragma warning restore CS1591
