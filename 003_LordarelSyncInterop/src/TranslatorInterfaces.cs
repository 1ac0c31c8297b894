/*
 * Declares the managed side of a set of COM interfaces: field definitions, field maps between two
 * translators, record access, validation and user-access checks, image reads, duplicate search and
 * logging. Every method is a runtime-supplied InternalCall stub that dispatches through the COM
 * vtable, so the order of members in each interface must match the native layout, and reordering
 * or inserting a member would call the wrong slot. Methods returning void have their HRESULT
 * turned into an exception by the runtime. Only IRecordInfo opts out, for two members, through
 * PreserveSig.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Lordarel.Sync.Interop
{
    /// <summary>
    /// Each method takes the field's Guid as its first argument, so a single IField object serves
    /// many fields, keyed by that Guid. The Guid is passed by pointer and marked In, so nothing is
    /// copied back into the caller's variable. Strings cross as BSTRs that the marshaler allocates
    /// or frees around the call.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("173AF456-661F-47BB-8C58-2F95107BBCD2")]
    public interface IField
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetName([In] ref Guid guid, [MarshalAs(UnmanagedType.BStr)] out string lpName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetName([In] ref Guid guid, [In, MarshalAs(UnmanagedType.BStr)] string lpName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetFieldType([In] ref Guid guid, out _FieldTypes pType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetFieldType([In] ref Guid guid, [In] _FieldTypes dtDataType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDataType([In] ref Guid guid, out _DataTypes pType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDataType([In] ref Guid guid, [In] _DataTypes dtDataType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetMaxLength([In] ref Guid guid, out uint pLength);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMaxLength([In] ref Guid guid, [In] uint uMaxLength);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetFlags([In] ref Guid guid, out uint pdwFlags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetFlags([In] ref Guid guid, [In] uint dwFlags);
    }

    /// <summary>
    /// Fields can be looked up either by position or by name. Both lookups yield the field's Guid,
    /// which is then the key for the IField methods.
    /// </summary>
    [ComImport, Guid("D7CDD9F2-C915-43D7-9119-60B2B912EF7E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFieldList
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetCount(out uint pCount);

        /// <summary>
        /// The count comes back as uint while this index is an int. A count above int.MaxValue
        /// therefore cannot be walked in full through this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetFieldByIndex([In] int index, out System.Guid pGuid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetFieldByName([In, MarshalAs(UnmanagedType.BStr)] string lpName, out System.Guid pGuid);

    }
    
    /// <summary>
    /// A map is identified by a Guid. Every call after Create passes that Guid back in to pick the
    /// map. ComConversionLoss marks that some type information was lost when the interface was
    /// brought into managed code, which fits the raw IntPtr output buffers below.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BA48E085-566A-4796-896E-CE84ECD11203"), ComConversionLoss()]
    public interface IFieldMap
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Create([In] ref System.Guid clsId1, [In] ref System.Guid clsID2, out System.Guid pGuid);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateDefaultMap([In] ref System.Guid guid);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetTranslators([In] ref System.Guid guid, out System.Guid pTrans1, out System.Guid pTrans2);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddMapEntry([In] ref System.Guid guid, [In] ref System.Guid gField1, [In] ref System.Guid gField2);
        /// <summary>
        /// The two IntPtr arguments are passed by value, so the marshaler neither allocates nor
        /// reads them. The caller deals in raw pointers, and pCount is the only typed result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnumerateEntries([In] ref System.Guid guid, out uint pCount, [Out]IntPtr ppGuids1, [Out]IntPtr ppGuids2);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteMap([In] ref System.Guid guid);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetNextAvailableFieldType([In] ref System.Guid guid, [In] uint nextAvailableType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetNextAvailableFieldType([In] ref System.Guid guid, out uint nextAvailableType);
        /// <summary>
        /// Under COM interop a bool out-parameter is marshaled as a VARIANT_BOOL by default, not as
        /// a one-byte value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MapEntryExist([In] ref System.Guid guid, [In] ref System.Guid gField1, [In] ref System.Guid gField2, out bool entryExist);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetFieldMapUpdated([In] ref System.Guid guid, [In] uint fieldMapUpdated);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetFieldMapUpdated([In] ref System.Guid guid, out uint fieldMapUpdated);
        /// <summary>
        /// Like EnumerateEntries, but two translator objects are passed in as COM interfaces
        /// alongside the map Guid. The Guid lists still come back through raw pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnumerateEntriesEx([In] ref Guid guid,[MarshalAs(UnmanagedType.Interface), In] TranslatorBridge pTrans1, 
                                [MarshalAs(UnmanagedType.Interface), In] TranslatorBridge pTrans2, out uint pCount,[Out]IntPtr ppGuids1, [Out]IntPtr ppGuids2);
        /// <summary>
        /// Returns the two Guid lists as SAFEARRAYs, which the marshaler converts into managed
        /// Array objects. This avoids the raw pointer handling that the other enumeration methods
        /// need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnumerateEntriesExSafeArray([In] ref Guid guid, [MarshalAs(UnmanagedType.Interface), In] TranslatorBridge pTrans1, 
                                                     [MarshalAs(UnmanagedType.Interface), In] TranslatorBridge pTrans2, out uint pCount, 
                                                     out Array ppsaGuids1, out Array ppsaGuids2); 
        /// <summary>
        /// Takes a second Guid, trMapGuid, ahead of the map Guid. Otherwise it has the same
        /// raw-pointer outputs as EnumerateEntriesEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnumerateEntriesExValidate([In] ref Guid trMapGuid, [In] ref Guid guid, [MarshalAs(UnmanagedType.Interface), In] TranslatorBridge pTrans1, [MarshalAs(UnmanagedType.Interface), In] TranslatorBridge pTrans2, out uint pCount, [Out]IntPtr ppGuids1, [Out]IntPtr ppGuids2);
    }
        
    
    /// <summary>
    /// Dual interface: with no InterfaceType attribute, the runtime treats it as dual. Callers can
    /// bind through the vtable or late-bind through IDispatch using the DispId values.
    /// </summary>
    [ComImport]
    [Guid("C17907ED-0F99-4536-B683-2D03294B81C0")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IFieldValidator
    {
        [DispId(0x1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ValidateFieldList([In][MarshalAs(UnmanagedType.Interface)] TrServices pServices);
    }

    [ComImport]
    [Guid("96F744CF-8DF0-4ED5-A0DC-AE9B27928A25")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IProductMatcher
    {
        [DispId(0x1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MatchInstalledProduct(out bool pMatch);
    }
    
    /// <summary>
    /// Record methods work on raw record memory passed as IntPtr. The marshaler never copies the
    /// record, so the caller must keep that memory valid for the whole call.
    /// </summary>
    [ComImport]
    [Guid("0000002F-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRecordInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RecordInit([Out] System.IntPtr pvNew);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RecordClear([In] System.IntPtr pvExisting);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RecordCopy([In] System.IntPtr pvExisting, [Out] System.IntPtr pvNew);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetGuid(out System.Guid pGuid);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetName([MarshalAs(UnmanagedType.BStr)] out string pbstrName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSize(out uint pcbSize);
        /// <summary>
        /// The custom marshaler turns the native type description into a System.Type on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetTypeInfo([MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "", MarshalType = "System.Runtime.InteropServices.CustomMarshalers.TypeToTypeInfoMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] out System.Type ppTypeInfo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetField([In] System.IntPtr pvData, [MarshalAs(UnmanagedType.LPWStr), In] string szFieldName, [MarshalAs(UnmanagedType.Struct)] out object pvarField);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetFieldNoCopy([In] System.IntPtr pvData, [MarshalAs(UnmanagedType.LPWStr), In] string szFieldName, [MarshalAs(UnmanagedType.Struct)] out object pvarField, out System.IntPtr ppvDataCArray);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutField([In] uint wFlags, [In, Out] System.IntPtr pvData, [MarshalAs(UnmanagedType.LPWStr), In] string szFieldName, [MarshalAs(UnmanagedType.Struct), In] ref object pvarField);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutFieldNoCopy([In] uint wFlags, [In, Out] System.IntPtr pvData, [MarshalAs(UnmanagedType.LPWStr), In] string szFieldName, [MarshalAs(UnmanagedType.Struct), In] ref object pvarField);
        /// <summary>
        /// pcNames is both input and output: a value goes in and the updated count comes back in
        /// the same variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetFieldNames([In, Out] ref uint pcNames, [MarshalAs(UnmanagedType.BStr)] out string rgBstrNames);
        /// <summary>
        /// PreserveSig hands back the native return value as an int instead of throwing. The caller
        /// must interpret the code itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig()]
        int IsMatchingType([In, MarshalAs(UnmanagedType.Interface)] IRecordInfo pRecordInfo);
        /// <summary>
        /// With PreserveSig the native return value is the pointer itself, with no HRESULT
        /// translation. A failure cannot surface as an exception here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig()]
        System.IntPtr RecordCreate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RecordCreateCopy([In] System.IntPtr pvSource, out System.IntPtr ppvDest);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RecordDestroy([In] System.IntPtr pvRecord);
    }
    
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("A931491A-C324-48F5-9E42-619CFF6C1EF1")]
    public interface IRecordVerifier
    {
        [DispId(0x1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RecordVerified([In][MarshalAs(UnmanagedType.BStr)] string recordId, out bool pVerified);
    }
    
    /// <summary>
    /// The single method references the _ConflictResolutionOptions, _SynchronizationTypes and
    /// _FieldFlags enum types as parameters.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("969DA30A-B464-4D1E-A205-320A508D9DFC")]
    public interface IInteropDummy
    {
        [DispId(0x1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DummyMethod([In] _ConflictResolutionOptions conflictOption, [In] _SynchronizationTypes syncType, [In] _FieldFlags fieldFlag);
    }

    /// <summary>
    /// Both methods follow the dual-interface pattern. The window handle travels as a raw IntPtr
    /// under the wireHWND alias, with no marshaling beyond copying the value.
    /// </summary>
    [ComImport]
    [Guid("63F659A3-1E39-4EAB-ACCC-6B67FF06B0CD")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPIMSetUp
    {
        [DispId(0x1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsPIMAvailable(out bool pAvailable);
        [DispId(0x2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitializeDefault([In] [MarshalAs(UnmanagedType.Interface)] TrServices pServices, [In] [ComAliasName("Lordarel.Sync.Interop.wireHWND")] global::System.IntPtr hwndParent);
    }
    
    [ComImport]
    [Guid("761A1D2E-2782-4154-B90F-5B6B8C12C651")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPIMUserAccess
    {
        /// <summary>
        /// CanRead and CanWrite take identical arguments. bSilent is passed through to the
        /// implementation, and the answer comes back as an out bool.
        /// </summary>
        [DispId(0x1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CanRead([In] [MarshalAs(UnmanagedType.Interface)] TrServices pServices, [In] [ComAliasName("Lordarel.Sync.Interop.wireHWND")] global::System.IntPtr hwndParent, [In] bool bSilent, out bool pCanRead);
        [DispId(0x2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CanWrite([In] [MarshalAs(UnmanagedType.Interface)] TrServices pServices, [In] [ComAliasName("Lordarel.Sync.Interop.wireHWND")] global::System.IntPtr hwndParent, [In] bool bSilent, out bool pCanWrite);
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("847EB3A2-6D45-4177-A29C-F0B96F4AC08D")]
    public interface IImageSupport
    {
        /// <summary>
        /// Records are named by a BSTR id and fields by a Guid passed by reference.
        /// </summary>
        [DispId(0x1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HasFieldValue([In] [MarshalAs(UnmanagedType.BStr)] string lpRecID, [In] ref global::System.Guid rField, out bool HasFieldValue);
        [DispId(0x2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetAllowImage([In] bool bAllowImage);
        /// <summary>
        /// BeginReadImageData and EndReadImageData take the same record and field arguments.
        /// GetImageDataSize and GetImageDataHash take neither, so they must report on state held by
        /// the implementing object between calls.
        /// </summary>
        [DispId(0x3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeginReadImageData([In] [MarshalAs(UnmanagedType.BStr)] string lpRecID, [In] ref global::System.Guid rField);
        [DispId(0x4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndReadImageData([In] [MarshalAs(UnmanagedType.BStr)] string lpRecID, [In] ref global::System.Guid rField);
        [DispId(0x5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetImageDataSize(out long pImageDataSize);
        [DispId(0x6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetImageDataHash([MarshalAs(UnmanagedType.BStr)] out string pImageDataHash);
    }
    
    /// <summary>
    /// Marked only as dispatchable and carries no DispId, unlike the other dispatch interfaces
    /// here. Its single method still binds through the vtable slot order.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("CE6DF347-7418-40C4-BCC3-C28C6784EC34")]
    public interface IReSynchronizer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReSynchronize([In] ref global::System.Guid guid, [In] bool bSilent);
    }
    
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("78CF00AF-7400-4475-9CE2-38B9EE3D845B")]
    public interface IRecordUpdater
    {
        [DispId(0x1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetUpdatedRecordId([In] [MarshalAs(UnmanagedType.BStr)] string resourceId, [MarshalAs(UnmanagedType.BStr)] out string updatedId);
        [DispId(0x2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveUpdatedRecordIds();
        [DispId(0x3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitializeWithProgress([In] [MarshalAs(UnmanagedType.Interface)] ISyncEvents pSyncEvent, [In] [MarshalAs(UnmanagedType.Interface)] TrServices pServices, [In] [ComAliasName("Lordarel.Sync.Interop.wireHWND")] global::System.IntPtr hwndParent, [In] bool bReconfig);
    }
    
    /// <summary>
    /// IUnknown-only, so it has no IDispatch and can be reached through the vtable alone.
    /// </summary>
    [ComImport]
    [Guid("D15FEFA3-B3E6-467A-956B-C541FB661B35")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILogFile
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AppendString([In][MarshalAs(UnmanagedType.BStr)] string pString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Flush();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearLog();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
    }

    /// <summary>
    /// Takes the current available field type and returns the next one as a uint. IFieldMap stores
    /// a value of the same kind per map through Get/SetNextAvailableFieldType.
    /// </summary>
    [ComImport]
    [Guid("9D002F7C-8966-4721-9253-4E4EED25181A")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDynamicFieldLoader
    {
        [DispId(0x1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadDynamicFields([In] [MarshalAs(UnmanagedType.Interface)] TrServices pServices, [In] uint availableFieldType, out uint nextAvailableFieldType);
    }

    /// <summary>
    /// Duplicate searches are bracketed: BeginFindDuplicate for a translator map, FindDuplicate per
    /// record of the other translator, then EndFindDuplicate.
    /// </summary>
    [ComImport]
    [Guid("75FA2A4F-3EDC-4A0F-BB00-0E408C879D74")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDuplicateFinder
    {
        /// <summary>
        /// Unlike most methods here, the map Guid is passed by value rather than by reference. The
        /// SAFEARRAY of synced record Guids travels as a raw IntPtr under the wirePSAFEARRAY alias,
        /// so the caller builds and frees it.
        /// </summary>
        [DispId(0x1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeginFindDuplicate([In] global::System.Guid syncTrMapGuid, [In] [MarshalAs(UnmanagedType.Interface)] TranslatorBridge pOtherTranslator, [In] [ComAliasName("Lordarel.Sync.Interop.wirePSAFEARRAY")] global::System.IntPtr synchedRecordsGuid);
        /// <summary>
        /// The same raw SAFEARRAY pointer is passed again for every record checked. The matching
        /// record id, if any, comes back as a BSTR.
        /// </summary>
        [DispId(0x2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FindDuplicate([In] [MarshalAs(UnmanagedType.Interface)] TranslatorBridge pOtherTranslator, [In] [MarshalAs(UnmanagedType.BStr)] string recordIdOther, [In] [ComAliasName("Lordarel.Sync.Interop.wirePSAFEARRAY")] global::System.IntPtr synchedRecordsGuid, [MarshalAs(UnmanagedType.BStr)] out string pDuplicateRecordId);
        [DispId(0x3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndFindDuplicate();
    }

    [ComImport]
    [Guid("D9F3BAF8-81C9-44FB-80FC-60C19CD73003")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICategories
    {
        /// <summary>
        /// Uses the same services, parent-window and bReconfig arguments that
        /// IRecordUpdater.InitializeWithProgress takes, but without the progress sink.
        /// </summary>
        [DispId(0x1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitializeCategories([In] [MarshalAs(UnmanagedType.Interface)] TrServices pServices, [In] [ComAliasName("Lordarel.Sync.Interop.wireHWND")] global::System.IntPtr hwndParent, [In] bool bReconfig);
    }
    
}
