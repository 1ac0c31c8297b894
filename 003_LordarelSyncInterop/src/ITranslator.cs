/*
 * Declares the IUnknown COM interface through which record data is read and written. Records are
 * named by BSTR string IDs, fields by Guids, and field values travel as VARIANTs. Initialize,
 * GetSyncParams and SetDatabase also take a TrServices object passed as an interface pointer.
 * Reading is framed by BeginReadRecord and EndReadRecord, and changes by BeginUpdate and EndUpdate
 * with its bAbort flag. Methods are bound by vtable slot, so their order must stay fixed.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable CS1591

namespace Lordarel.Sync.Interop {
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("9580FAF0-F0D0-489A-B9DC-A0E15E9A61CC")]
    public interface ITranslator {
        void Initialize(
          [In, MarshalAs(UnmanagedType.Interface)] TrServices pServices,
          [In, ComAliasName("Lordarel.Sync.Interop.wireHWND")] IntPtr hwndParent,
          [In] bool bReconfig);

        void GetSyncParams(
          [In, MarshalAs(UnmanagedType.Interface)] TrServices pServices,
          [Out, MarshalAs(UnmanagedType.BStr)] out string lpDatabase,
          [Out, MarshalAs(UnmanagedType.BStr)] out string lpDescription);

        void GetTranslatorCaps([Out] out _TranslatorCaps pCaps);

        void SetDatabase(
          [In, MarshalAs(UnmanagedType.Interface)] TrServices pServices,
          [In, MarshalAs(UnmanagedType.BStr)] string lpDatabase);

        void Cleanup();

        void GetRecordCount([Out] out uint pCount);

        /// <summary>
        /// nIndex is a signed int while GetRecordCount returns a uint. A count converted for
        /// indexing must therefore fit in int range.
        /// </summary>
        void GetRecordID(
          [In] int nIndex,
          [Out, MarshalAs(UnmanagedType.BStr)] out string lpRecID);

        void GetCreateDate(
          [In, MarshalAs(UnmanagedType.BStr)] string lpRecID,
          [Out] out DateTime lpCreateDate);

        void GetModifiedDate(
          [In, MarshalAs(UnmanagedType.BStr)] string lpRecID,
          [Out] out DateTime lpModDate);

        void FindRecord(
          [In, MarshalAs(UnmanagedType.BStr)] string strRecID);

        void BeginReadRecord(
          [In, MarshalAs(UnmanagedType.BStr)] string lpRecID);

        void EndReadRecord(
          [In, MarshalAs(UnmanagedType.BStr)] string lpRecID);

        void BeginUpdate();

        void BeginAddRecord(
          [Out, MarshalAs(UnmanagedType.BStr)] out string lpRecID);

        void BeginEditRecord(
          [In, MarshalAs(UnmanagedType.BStr)] string lpRecID);

        /// <summary>
        /// The value arrives as a VARIANT converted to a boxed object, and its runtime type depends
        /// on what the callee stored.
        /// </summary>
        void ReadField(
          [In, MarshalAs(UnmanagedType.BStr)] string lpRecID,
          [In] ref Guid rField,
          [Out, MarshalAs(UnmanagedType.Struct)] out object lpvarValue);

        void WriteField(
          [In, MarshalAs(UnmanagedType.BStr)] string lpRecID,
          [In] ref Guid rField,
          [In, MarshalAs(UnmanagedType.Struct)] object varValue);

        /// <summary>
        /// ppRecID is marshaled both ways as a BSTR. The current ID is sent, and whatever string
        /// the callee writes back replaces the caller's variable.
        /// </summary>
        void SaveRecord(
          [In, Out, MarshalAs(UnmanagedType.BStr)] ref string ppRecID);

        void DeleteRecord(
          [In, MarshalAs(UnmanagedType.BStr)] string lpRecID);

        void EndUpdate([In] bool bAbort);
    }
}
#pragma warning restore CS1591
