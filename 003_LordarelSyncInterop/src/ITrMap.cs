/*
 * Declares the managed side of a native COM interface, called through IUnknown vtable slots, whose
 * methods work on items each named by a Guid. Create returns such a Guid through pGuid, CreateEx
 * takes one in, and every other method takes one, usually as its first argument. The other methods
 * then read or write that item's names, translator pair, field map, options, databases, last-sync
 * values and categories. No method sets PreserveSig, so a failing HRESULT is thrown as a
 * COMException and the out parameters carry the results. The runtime binds calls by slot position,
 * so reordering or removing a method shifts every later call to the wrong native function.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable CS1591

namespace Lordarel.Sync.Interop {
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("E5B57060-36E1-4DF1-9BCA-52C931CDA596")]
    public interface ITrMap {
        /// <summary>
        /// Each [In] ref Guid is passed as a pointer to a GUID that is not copied back. The callee
        /// writes the resulting Guid into pGuid.
        /// </summary>
        void Create(
          [In] ref Guid clsId1,
          [In] ref Guid clsID2,
          [Out] out Guid pGuid);
        /// <summary>
        /// In COM interop a bool defaults to a 2-byte VARIANT_BOOL, so true arrives as -1. The
        /// returned BSTR is turned into a string and then freed by the marshaler.
        /// </summary>
        void GetName(
          [In] ref Guid guid,
          [In] bool bLongName,
          [Out, MarshalAs(UnmanagedType.BStr)] out string ppName);
        void GetTranslators(
          [In] ref Guid guid,
          [Out] out Guid pTrans1,
          [Out] out Guid pTrans2);
        void GetFieldMap(
          [In] ref Guid guid,
          [Out] out Guid pFieldMap);
        void SetFieldMap(
          [In] ref Guid guid,
          [In] ref Guid guidMap);
        /// <summary>
        /// The value comes back as a VARIANT and is unboxed into an object whose runtime type
        /// follows the VARIANT type the callee set, so callers must check it before casting.
        /// </summary>
        void GetOption(
          [In] ref Guid guid,
          [In] _SyncOptions optId,
          [Out, MarshalAs(UnmanagedType.Struct)] out object pvarValue);
        /// <summary>
        /// varValue becomes a VARIANT chosen by its runtime type. For example, a boxed int is sent
        /// as VT_I4 and a string as VT_BSTR, so the boxed type the caller passes decides what the
        /// callee receives.
        /// </summary>
        void SetOption(
          [In] ref Guid guid,
          [In] _SyncOptions optId,
          [In, MarshalAs(UnmanagedType.Struct)] object varValue);
        /// <summary>
        /// hwndParent is a raw window handle passed as a pointer-sized value. ComAliasName only
        /// records the type-library name and does not change marshaling.
        /// </summary>
        void ConfigureTranslator(
          [In] ref Guid guid,
          [In] _TransIds transId,
          [In, ComAliasName("Lordarel.Sync.Interop.wireHWND")] IntPtr hwndParent,
          [Out, MarshalAs(UnmanagedType.BStr)] out string ppDatabase);
        void GetCurrentDatabase(
          [In] ref Guid guid,
          [Out, MarshalAs(UnmanagedType.BStr)] out string ppDatabase1,
          [Out, MarshalAs(UnmanagedType.BStr)] out string ppDatabase2);
        void SetDatabase(
          [In] ref Guid guid,
          [In] _TransIds transId,
          [In, MarshalAs(UnmanagedType.BStr)] string lpDatabase);
        void GetLastSyncDatabase(
          [In] ref Guid guid,
          [Out, MarshalAs(UnmanagedType.BStr)] out string ppDatabase1,
          [Out, MarshalAs(UnmanagedType.BStr)] out string ppDatabase2);
        /// <summary>
        /// DateTime is marshaled as an OLE Automation DATE, which is a double counting days.
        /// DateTimeKind is not kept, and precision finer than about a millisecond is lost.
        /// </summary>
        void GetLastSyncTime(
          [In] ref Guid guid,
          [Out] out DateTime lpLastSync);
        void LoadTranslator(
          [In] ref Guid guid,
          [In] _TransIds transId,
          [In, ComAliasName("Lordarel.Sync.Interop.wireHWND")] IntPtr hwndParent,
          [In] bool bReconfig,
          [Out, MarshalAs(UnmanagedType.Interface)] out TranslatorBridge ppTrans);
        /// <summary>
        /// This has the same inputs as ConfigureTranslator. It also returns a VARIANT and two more
        /// BSTRs as out values, separate from any HRESULT exception.
        /// </summary>
        void ConfigureTranslator2(
          [In] ref Guid guid,
          [In] _TransIds transId,
          [In, ComAliasName("Lordarel.Sync.Interop.wireHWND")] IntPtr hwndParent,
          [Out, MarshalAs(UnmanagedType.BStr)] out string ppDatabase,
          [Out, MarshalAs(UnmanagedType.Struct)] out object lpvtErrCode,
          [Out, MarshalAs(UnmanagedType.BStr)] out string ppErrMessage1,
          [Out, MarshalAs(UnmanagedType.BStr)] out string ppErrMessage2);
        /// <summary>
        /// Unlike Create, the item Guid here is an input, passed by pointer together with the two
        /// class Guids.
        /// </summary>
        void CreateEx(
          [In] ref Guid gTrMap,
          [In] ref Guid clsId1,
          [In] ref Guid clsID2);
        void GetLastSyncStatus(
          [In] ref Guid guid,
          [Out] out bool pStatus);
        void GetShortLongNameDescription(
          [In] ref Guid guid,
          [Out, MarshalAs(UnmanagedType.BStr)] out string ppName,
          [Out, MarshalAs(UnmanagedType.BStr)] out string ppLongName,
          [Out, MarshalAs(UnmanagedType.BStr)] out string ppDescription);
        void GetConfiguredTranslator(
          [In] ref Guid guid,
          [In] _TransIds transId,
          [Out, MarshalAs(UnmanagedType.Interface)] out TranslatorBridge ppTrans);
        void SetLastSyncTime(
          [In] ref Guid guid,
          [In] DateTime lastSync);
        void GetCategoryGuid(
          [In] ref Guid guid,
          [Out] out Guid pCatGuid);
        void SetCategoryGuid(
          [In] ref Guid guid,
          [In] ref Guid catGuid);
        /// <summary>
        /// Each out Array receives a SAFEARRAY. The marshaler builds a System.Array whose element
        /// type follows the SAFEARRAY's VARTYPE.
        /// </summary>
        void GetHistoryCategories(
          [In] ref Guid guid,
          [In] _TransIds transId,
          [Out] out Array ppsaCategoryGuids,
          [Out] out Array ppsaCategoryNames);
        void GetNameAvailability(
          [In] ref Guid guid,
          [In] bool bLongName,
          [Out, MarshalAs(UnmanagedType.BStr)] out string ppName,
          [Out] out uint pPimAvailability);
        void SetLastSyncDatabases(
          [In] ref Guid guid,
          [In, MarshalAs(UnmanagedType.BStr)] string database1,
          [In, MarshalAs(UnmanagedType.BStr)] string database2);
        /// <summary>
        /// The window handle comes before the item Guid here. Argument order must match the native
        /// signature, because nothing checks it at the slot.
        /// </summary>
        void ConfigureFieldMapping(
          [In, ComAliasName("Lordarel.Sync.Interop.wireHWND")] IntPtr hwndParent,
          [In] ref Guid gTrMap,
          [In] bool bSetFlagForHistory);
        void SetFieldMapStatusForHistRecs(
          [In] ref Guid guid,
          [In, MarshalAs(UnmanagedType.BStr)] string transTypeSection,
          [In] bool fieldMapChanged);
        void GetNameImageSupport(
          [In] ref Guid guid,
          [In] bool bLongName,
          [Out, MarshalAs(UnmanagedType.BStr)] out string ppName,
          [Out] out bool pSupportImage);
    }
}
#pragma warning restore CS1591
