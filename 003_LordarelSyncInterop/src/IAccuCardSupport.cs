/*
 * Declares a COM interface for reading and setting sync state on single records. Each method
 * returns void here, so a failing HRESULT from the native object is thrown as an exception, and
 * results come back only through out parameters. Strings cross as BSTRs in both directions.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable CS1591

namespace Lordarel.Sync.Interop {
    /// <summary>
    /// Record-level access to one translator map's history; Initialize picks the map that the
    /// other members act on. Declaration order fixes the vtable slots.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("D54F422C-4CCD-4EA4-9624-09E3554FD37C")]
    public interface IAccuCardSupport {
        /// <summary>
        /// Passed by ref so that the COM side receives a pointer to the GUID, which is what its
        /// signature takes; [In] keeps the caller's value from being copied back.
        /// </summary>
        void Initialize([In] ref Guid gTrMap);

        void GetMappedRecordId(
          [In] _TransIds transId,
          [In, MarshalAs(UnmanagedType.BStr)] string lpRecID,
          [Out, MarshalAs(UnmanagedType.BStr)] out string ppMappedId);

        void GetRecordStatus(
          [In] _TransIds transId,
          [In, MarshalAs(UnmanagedType.BStr)] string lpRecID,
          [Out] out _RecordStatus pStatus);

        void Cleanup();

        void SetRecordStatus(
          [In] _TransIds transId,
          [In, MarshalAs(UnmanagedType.BStr)] string lpRecID,
          [In] _RecordStatus status);

        /// <summary>
        /// The returned COM array arrives as a managed Array, and the callee decides its element
        /// type, so callers must cast each element.
        /// </summary>
        void GetHistoryRecords(
          [In] _TransIds transId,
          [Out] out Array ppsaRecordIds);

        void BeginGetFieldData(
          [In] _TransIds transId,
          [In, MarshalAs(UnmanagedType.BStr)] string lpRecID);

        /// <summary>
        /// Takes no record id, so it reads from whatever record the last BeginGetFieldData named.
        /// Calls go Begin, then one Get per field type, then End.
        /// </summary>
        void GetFieldData(
          [In] _FieldTypes fieldType,
          [Out, MarshalAs(UnmanagedType.BStr)] out string pFieldData);

        void EndGetFieldData();

        void GetHistoryRecordsWithACStatus(
          [In] _TransIds transId,
          [In] _RecordStatus status,
          [Out] out Array ppsaRecordIds);

        void GetNumOfHistoryRecords(
          [In] _TransIds transId,
          [Out] out uint pCount);
    }
}
#pragma warning restore CS1591
