/*
 * Wraps a native COM component as a runtime-created class: constructing TrManagerClass makes the
 * runtime activate the COM object registered under the class GUID. Every method is an extern
 * InternalCall, so each call is forwarded through the COM interfaces the class lists and has no
 * managed body. Map-level calls key on a map GUID in every call. The record, history and
 * field-data calls name no map, and Initialize is the only one of them that takes one. The
 * entry-store calls carry no handle between OpenStore and CloseStore. Strings cross as BSTRs,
 * options and error codes as VARIANTs, and window handles as native integers.
 */
namespace Lordarel.Sync.Interop {
    /// <summary>
    /// ComImport with no class interface means the object holds no managed state of its own, and
    /// callers reach it only through ITrManager and the other listed interfaces. If the class is
    /// not registered, activation fails when the object is constructed. FCanCreate marks the
    /// coclass as creatable in the type library.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("DB261C5C-DFBE-4CDA-B5F2-E718824032A6")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class TrManagerClass : ITrManager, TrManager, ITrMapEntry, ITrMap, IAccuCardSupport, IAccuCardFilter {
        /// <summary>
        /// The count comes back through pCount. ppIds is a native-sized integer passed by value, so
        /// it carries an address the native side can write through, and the marshaller converts
        /// nothing for it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnumerateTranslators(out uint pCount, [System.Runtime.InteropServices.Out] nint ppIds);
        /// <summary>
        /// Same out-count and raw-address pattern as EnumerateTranslators, applied to map GUIDs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnumerateMaps(out uint pCount, [System.Runtime.InteropServices.Out] nint ppGuids);
        /// <summary>
        /// The GUID is passed by reference as a pointer to the caller's value, and [In] marks it as
        /// input only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteMap([System.Runtime.InteropServices.In] ref System.Guid guid);
        /// <summary>
        /// Signature matches EnumerateTranslators, so the same marshalling of pCount and the raw
        /// address applies.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnumerateTranslatorsEx(out uint pCount, [System.Runtime.InteropServices.Out] nint ppIds);
        /// <summary>
        /// Signature matches EnumerateMaps, so the same marshalling notes apply.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnumerateMapsEx(out uint pCount, [System.Runtime.InteropServices.Out] nint ppGuids);
        /// <summary>
        /// Takes a class id rather than a map GUID, as Load and UnInstall also do.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Install([System.Runtime.InteropServices.In] ref System.Guid rClsId);
        /// <summary>
        /// The translator comes back as a COM interface wrapped in a runtime callable wrapper typed
        /// TranslatorBridge, which keeps the native object alive until it is released or collected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In] ref System.Guid rClsId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out TranslatorBridge ppTrans);
        /// <summary>
        /// Keyed by the same class id as Install and Load.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnInstall([System.Runtime.InteropServices.In] ref System.Guid rClsId);
        /// <summary>
        /// Takes two class ids and returns a new GUID in pGuid. CreateEx takes the same two ids but
        /// receives the map GUID from the caller instead of returning one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Create([System.Runtime.InteropServices.In] ref System.Guid clsId1, [System.Runtime.InteropServices.In] ref System.Guid clsID2, out System.Guid pGuid);
        /// <summary>
        /// bLongName crosses as a VARIANT_BOOL, the default for bool in COM signatures. The BSTR
        /// result is converted to a managed string and freed by the marshaller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetName([System.Runtime.InteropServices.In] ref System.Guid guid, [System.Runtime.InteropServices.In] bool bLongName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ppName);
        /// <summary>
        /// Returns two GUIDs for the map, in the same two-slot shape that Create and CreateEx
        /// accept.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetTranslators([System.Runtime.InteropServices.In] ref System.Guid guid, out System.Guid pTrans1, out System.Guid pTrans2);
        /// <summary>
        /// Returns a GUID for the map named by guid; SetFieldMap takes the same pair of GUIDs as
        /// inputs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetFieldMap([System.Runtime.InteropServices.In] ref System.Guid guid, out System.Guid pFieldMap);
        /// <summary>
        /// Both GUIDs are input pointers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFieldMap([System.Runtime.InteropServices.In] ref System.Guid guid, [System.Runtime.InteropServices.In] ref System.Guid guidMap);
        /// <summary>
        /// The value comes back as a VARIANT converted to a managed object, so its runtime type
        /// depends on the option and on what the native side stores, and callers must check it
        /// before casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetOption([System.Runtime.InteropServices.In] ref System.Guid guid, [System.Runtime.InteropServices.In] _SyncOptions optId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarValue);
        /// <summary>
        /// varValue is marshalled into a VARIANT whose type follows the managed type passed: an int
        /// becomes VT_I4, a string VT_BSTR and a bool VT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOption([System.Runtime.InteropServices.In] ref System.Guid guid, [System.Runtime.InteropServices.In] _SyncOptions optId, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varValue);
        /// <summary>
        /// hwndParent is a window handle passed as a native integer under the wireHWND alias, and
        /// ppDatabase returns a BSTR for the translator picked by transId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConfigureTranslator([System.Runtime.InteropServices.In] ref System.Guid guid, [System.Runtime.InteropServices.In] _TransIds transId, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("Lordarel.Sync.Interop.wireHWND")] nint hwndParent, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ppDatabase);
        /// <summary>
        /// Returns two database strings in one call, whereas SetDatabase sets a single one chosen
        /// by transId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetCurrentDatabase([System.Runtime.InteropServices.In] ref System.Guid guid, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ppDatabase1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ppDatabase2);
        /// <summary>
        /// lpDatabase is copied into a BSTR allocated for the call and freed after it returns; a
        /// null string crosses as a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDatabase([System.Runtime.InteropServices.In] ref System.Guid guid, [System.Runtime.InteropServices.In] _TransIds transId, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpDatabase);
        /// <summary>
        /// Same two-string output shape as GetCurrentDatabase.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLastSyncDatabase([System.Runtime.InteropServices.In] ref System.Guid guid, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ppDatabase1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ppDatabase2);
        /// <summary>
        /// DateTime crosses as an OLE Automation DATE, a double of whole days plus a day fraction,
        /// so a fraction of 0.5 arrives as noon.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLastSyncTime([System.Runtime.InteropServices.In] ref System.Guid guid, out System.DateTime lpLastSync);
        /// <summary>
        /// Keyed by map GUID and transId rather than by class id as Load is. bReconfig crosses as a
        /// VARIANT_BOOL, and the result is a TranslatorBridge wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadTranslator([System.Runtime.InteropServices.In] ref System.Guid guid, [System.Runtime.InteropServices.In] _TransIds transId, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("Lordarel.Sync.Interop.wireHWND")] nint hwndParent, [System.Runtime.InteropServices.In] bool bReconfig, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out TranslatorBridge ppTrans);
        /// <summary>
        /// Returns the same outputs as ConfigureTranslator, plus an error code as a VARIANT and two
        /// BSTR messages, so failure details come back as out values beside the database name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConfigureTranslator2([System.Runtime.InteropServices.In] ref System.Guid guid, [System.Runtime.InteropServices.In] _TransIds transId, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("Lordarel.Sync.Interop.wireHWND")] nint hwndParent, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ppDatabase, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object lpvtErrCode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ppErrMessage1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ppErrMessage2);
        /// <summary>
        /// All three GUIDs are inputs here, so the caller chooses the map GUID; Create instead
        /// hands one back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateEx([System.Runtime.InteropServices.In] ref System.Guid gTrMap, [System.Runtime.InteropServices.In] ref System.Guid clsId1, [System.Runtime.InteropServices.In] ref System.Guid clsID2);
        /// <summary>
        /// pStatus comes back as a VARIANT_BOOL converted to bool, so any nonzero native value
        /// reads as true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLastSyncStatus([System.Runtime.InteropServices.In] ref System.Guid guid, out bool pStatus);
        /// <summary>
        /// Returns three BSTRs in one call, and each is converted to a managed string and then
        /// freed by the marshaller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetShortLongNameDescription([System.Runtime.InteropServices.In] ref System.Guid guid, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ppName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ppLongName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ppDescription);
        /// <summary>
        /// Returns a TranslatorBridge for the map and transId without the window handle or
        /// bReconfig flag that LoadTranslator takes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfiguredTranslator([System.Runtime.InteropServices.In] ref System.Guid guid, [System.Runtime.InteropServices.In] _TransIds transId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out TranslatorBridge ppTrans);
        /// <summary>
        /// lastSync is converted to a DATE double on the way in, the reverse of the conversion in
        /// GetLastSyncTime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLastSyncTime([System.Runtime.InteropServices.In] ref System.Guid guid, [System.Runtime.InteropServices.In] System.DateTime lastSync);
        /// <summary>
        /// Returns a GUID for the map; SetCategoryGuid takes the same pair of GUIDs as inputs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetCategoryGuid([System.Runtime.InteropServices.In] ref System.Guid guid, out System.Guid pCatGuid);
        /// <summary>
        /// Both GUIDs are input pointers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetCategoryGuid([System.Runtime.InteropServices.In] ref System.Guid guid, [System.Runtime.InteropServices.In] ref System.Guid catGuid);
        /// <summary>
        /// Returns two arrays, one for GUIDs and one for names. Their element types are set
        /// natively, so callers read them through System.Array members rather than a typed array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetHistoryCategories([System.Runtime.InteropServices.In] ref System.Guid guid, [System.Runtime.InteropServices.In] _TransIds transId, out System.Array ppsaCategoryGuids, out System.Array ppsaCategoryNames);
        /// <summary>
        /// Same inputs and name output as GetName, plus pPimAvailability as a 32-bit unsigned
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetNameAvailability([System.Runtime.InteropServices.In] ref System.Guid guid, [System.Runtime.InteropServices.In] bool bLongName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ppName, out uint pPimAvailability);
        /// <summary>
        /// Both strings become BSTRs that exist only for the duration of the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLastSyncDatabases([System.Runtime.InteropServices.In] ref System.Guid guid, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string database1, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string database2);
        /// <summary>
        /// The window handle comes first here, unlike in the other configuration calls, and
        /// bSetFlagForHistory crosses as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConfigureFieldMapping([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("Lordarel.Sync.Interop.wireHWND")] nint hwndParent, [System.Runtime.InteropServices.In] ref System.Guid gTrMap, [System.Runtime.InteropServices.In] bool bSetFlagForHistory);
        /// <summary>
        /// transTypeSection is a string selector rather than a _TransIds value, and fieldMapChanged
        /// crosses as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFieldMapStatusForHistRecs([System.Runtime.InteropServices.In] ref System.Guid guid, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string transTypeSection, [System.Runtime.InteropServices.In] bool fieldMapChanged);
        /// <summary>
        /// Same inputs and name output as GetName, plus pSupportImage as a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetNameImageSupport([System.Runtime.InteropServices.In] ref System.Guid guid, [System.Runtime.InteropServices.In] bool bLongName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ppName, out bool pSupportImage);
        /// <summary>
        /// The only record-level call that takes a map GUID. GetMappedRecordId, GetRecordStatus,
        /// SetRecordStatus and the history and field-data calls name no map.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([System.Runtime.InteropServices.In] ref System.Guid gTrMap);
        /// <summary>
        /// Takes a record id for the translator picked by transId and returns another id as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetMappedRecordId([System.Runtime.InteropServices.In] _TransIds transId, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpRecID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ppMappedId);
        /// <summary>
        /// The status is returned through an out enum, marshalled as its underlying integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetRecordStatus([System.Runtime.InteropServices.In] _TransIds transId, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpRecID, out _RecordStatus pStatus);
        /// <summary>
        /// Takes no arguments, so it acts only on state that earlier calls left in the native
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Cleanup();
        /// <summary>
        /// Takes the same transId and record id pair that GetRecordStatus reads by.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetRecordStatus([System.Runtime.InteropServices.In] _TransIds transId, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpRecID, [System.Runtime.InteropServices.In] _RecordStatus status);
        /// <summary>
        /// Record ids come back as an array; GetNumOfHistoryRecords gives a count for the same
        /// transId without fetching them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetHistoryRecords([System.Runtime.InteropServices.In] _TransIds transId, out System.Array ppsaRecordIds);
        /// <summary>
        /// The only field-data call that names a translator and a record; GetFieldData and
        /// EndGetFieldData take neither.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginGetFieldData([System.Runtime.InteropServices.In] _TransIds transId, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpRecID);
        /// <summary>
        /// Returns one field, chosen by fieldType, as a BSTR. It has no record argument, so the
        /// record being read is not chosen by this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetFieldData([System.Runtime.InteropServices.In] _FieldTypes fieldType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pFieldData);
        /// <summary>
        /// Takes no arguments, like Cleanup.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EndGetFieldData();
        /// <summary>
        /// Same as GetHistoryRecords with an added _RecordStatus filter argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetHistoryRecordsWithACStatus([System.Runtime.InteropServices.In] _TransIds transId, [System.Runtime.InteropServices.In] _RecordStatus status, out System.Array ppsaRecordIds);
        /// <summary>
        /// pCount is a 32-bit unsigned count for the transId given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetNumOfHistoryRecords([System.Runtime.InteropServices.In] _TransIds transId, out uint pCount);
        /// <summary>
        /// Takes no arguments, and the entry calls that follow carry no store handle, so the store
        /// they use is not passed by any of them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OpenStore();
        /// <summary>
        /// Takes a file string and a record id string, both converted to BSTRs for the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddEntry([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpFile, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpRecID);
        /// <summary>
        /// Returns one record id per call, chosen by ulIndex under lpFile, so a caller walks the
        /// entries by raising ulIndex; how the end is reported is decided natively.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnumerateEntries([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpFile, [System.Runtime.InteropServices.In] uint ulIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string lpRecID);
        /// <summary>
        /// Takes the same file and record id pair as AddEntry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteEntry([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpFile, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpRecID);
        /// <summary>
        /// Takes no arguments, like OpenStore.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CloseStore();
    }
}
