/*
 * Declares two creatable COM coclass wrappers whose methods have no managed body. Constructing
 * either one makes the runtime activate the native object by its class GUID, and each call is then
 * routed through the matching COM interface. InteropDummyClass gathers many interfaces on one
 * object, so a single instance carries product matching, record-id updating, field validation,
 * dynamic field loading, duplicate finding, category setup, read/write checks and image reads.
 * LogFileClass carries log appending, flushing, clearing and deletion. Out parameters come back as
 * managed values once the native call returns.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Lordarel.Sync.Interop;

/// <summary>
/// Runtime-callable wrapper: "new" activates the native object by the CLSID in the Guid attribute,
/// and FCanCreate marks the coclass creatable. Every call reaches the object through whichever
/// listed interface declares it, so a missing interface fails with InvalidCastException.
/// </summary>
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[Guid("4743F196-5E2C-4388-BA26-C401EF892509")]
[ClassInterface(ClassInterfaceType.None)]
[ComImport]
public class InteropDummyClass : IInteropDummy, InteropDummy, IProductMatcher, IRecordUpdater, IFieldValidator, IDynamicFieldLoader, ITranslatorInfoEx, IDuplicateFinder, ICategories, IPIMSetUp, IPIMUserAccess, IImageSupport
{
    /// <summary>
    /// DispId(1) gives late-bound IDispatch callers dispatch id 1 for this method; its three enum
    /// arguments pass by value into the native object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(1)]
    public virtual extern void DummyMethod([In] _ConflictResolutionOptions conflictOption, [In] _SynchronizationTypes syncType, [In] _FieldFlags fieldFlag);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void MatchInstalledProduct(out bool pMatch);

    /// <summary>
    /// The marshaler turns the returned BSTR into a managed string and releases the native BSTR, so
    /// the caller never frees it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void GetUpdatedRecordId([In][MarshalAs(UnmanagedType.BStr)] string resourceId, [MarshalAs(UnmanagedType.BStr)] out string updatedId);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void SaveUpdatedRecordIds();

    /// <summary>
    /// The event sink and services objects cross as COM interface pointers, while the parent window
    /// handle is a raw nint passed through unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void InitializeWithProgress([In][MarshalAs(UnmanagedType.Interface)] ISyncEvents pSyncEvent, [In][MarshalAs(UnmanagedType.Interface)] TrServices pServices, [In][ComAliasName("Lordarel.Sync.Interop.wireHWND")] nint hwndParent, [In] bool bReconfig);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void ValidateFieldList([In][MarshalAs(UnmanagedType.Interface)] TrServices pServices);

    /// <summary>
    /// Takes one field-type value in and hands another back through nextAvailableFieldType; the
    /// wrapper adds no logic between them.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void LoadDynamicFields([In][MarshalAs(UnmanagedType.Interface)] TrServices pServices, [In] uint availableFieldType, out uint nextAvailableFieldType);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void GetInfoEx([MarshalAs(UnmanagedType.BStr)] out string ppShortName, [MarshalAs(UnmanagedType.BStr)] out string ppLongName, [MarshalAs(UnmanagedType.BStr)] out string ppDescription, [MarshalAs(UnmanagedType.BStr)] out string ppDBType);

    /// <summary>
    /// synchedRecordsGuid is a raw SAFEARRAY pointer rather than a marshaled array, so the runtime
    /// does no conversion and the caller must supply a valid pointer for the length of the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void BeginFindDuplicate([In] Guid syncTrMapGuid, [In][MarshalAs(UnmanagedType.Interface)] TranslatorBridge pOtherTranslator, [In][ComAliasName("Lordarel.Sync.Interop.wirePSAFEARRAY")] nint synchedRecordsGuid);

    /// <summary>
    /// Receives the same kind of other-translator bridge and raw SAFEARRAY pointer as
    /// BeginFindDuplicate, plus one record id, and returns the matching id as a managed string.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void FindDuplicate([In][MarshalAs(UnmanagedType.Interface)] TranslatorBridge pOtherTranslator, [In][MarshalAs(UnmanagedType.BStr)] string recordIdOther, [In][ComAliasName("Lordarel.Sync.Interop.wirePSAFEARRAY")] nint synchedRecordsGuid, [MarshalAs(UnmanagedType.BStr)] out string pDuplicateRecordId);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void EndFindDuplicate();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void InitializeCategories([In][MarshalAs(UnmanagedType.Interface)] TrServices pServices, [In][ComAliasName("Lordarel.Sync.Interop.wireHWND")] nint hwndParent, [In] bool bReconfig);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void IsPIMAvailable(out bool pAvailable);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void InitializeDefault([In][MarshalAs(UnmanagedType.Interface)] TrServices pServices, [In][ComAliasName("Lordarel.Sync.Interop.wireHWND")] nint hwndParent);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void CanRead([In][MarshalAs(UnmanagedType.Interface)] TrServices pServices, [In][ComAliasName("Lordarel.Sync.Interop.wireHWND")] nint hwndParent, [In] bool bSilent, out bool pCanRead);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void CanWrite([In][MarshalAs(UnmanagedType.Interface)] TrServices pServices, [In][ComAliasName("Lordarel.Sync.Interop.wireHWND")] nint hwndParent, [In] bool bSilent, out bool pCanWrite);

    /// <summary>
    /// rField is passed by reference, so the native side receives a pointer to the caller's Guid.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void HasFieldValue([In][MarshalAs(UnmanagedType.BStr)] string lpRecID, [In] ref Guid rField, out bool HasFieldValue);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void SetAllowImage([In] bool bAllowImage);

    /// <summary>
    /// BeginReadImageData and EndReadImageData take the same record id and field Guid, while
    /// GetImageDataSize and GetImageDataHash take no record arguments, so any result they give
    /// depends on state the native object holds between those calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void BeginReadImageData([In][MarshalAs(UnmanagedType.BStr)] string lpRecID, [In] ref Guid rField);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void EndReadImageData([In][MarshalAs(UnmanagedType.BStr)] string lpRecID, [In] ref Guid rField);

    /// <summary>
    /// The size arrives as a 64-bit long.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void GetImageDataSize(out long pImageDataSize);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void GetImageDataHash([MarshalAs(UnmanagedType.BStr)] out string pImageDataHash);
}

/// <summary>
/// Creatable wrapper for the native log object with the class GUID below; constructing it activates
/// that object, and each extern method forwards to ILogFile or LogFile.
/// </summary>
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[Guid("005E7CE6-022B-4B63-A0C7-B24411E535D9")]
[ClassInterface(ClassInterfaceType.None)]
[ComImport]
public class LogFileClass : ILogFile, LogFile
{
    /// <summary>
    /// The managed string is marshaled as a BSTR for the duration of the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void AppendString([In][MarshalAs(UnmanagedType.BStr)] string pString);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Flush();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void ClearLog();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Delete();
}
