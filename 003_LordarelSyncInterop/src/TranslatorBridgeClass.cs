/*
 * Declares a managed binding to a COM translator class, along with the OLE Automation wire
 * structs, type-description structs and enums that its interfaces use. TranslatorBridgeClass has
 * no managed bodies: `new` asks COM for the object under the class GUID, and the runtime forwards
 * each extern call to that object through the interface that declares the method. Records are
 * addressed by BSTR id strings and fields by Guid keys, so a caller first gets ids from
 * GetRecordCount and GetRecordID, and field Guids from GetFieldByIndex or GetFieldByName, before
 * reading or writing values. The structs reproduce unmanaged memory layouts through layout kind,
 * field order, field types and Pack, and any change to these moves offsets. The enums are numeric
 * codes passed by value across the boundary.
 */
using Lordarel.Sync.Interop;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable CS1591

namespace Lordarel.Sync.Interop
{
    /// <summary>
    /// ClassInterfaceType.None means no class interface is exposed, so members are reached through
    /// the listed interfaces. The methods are declared without PreserveSig, so a failing HRESULT
    /// from the COM object is thrown as an exception and a success code is dropped.
    /// </summary>
    [ComImport]
    [Guid("4DB34F85-BA43-4B5C-867D-EB9F4B601256")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TranslatorBridgeClass : ITranslator, TranslatorBridge, ITranslatorInfo, IFieldList, IField, ITranslatorTest, IRecordVerifier
    {
        /// <summary>
        /// The parent window travels as a raw handle in an IntPtr. The caller keeps ownership of
        /// the handle and the services object, and must keep the window alive for the length of the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In][MarshalAs(UnmanagedType.Interface)] TrServices pServices, [In][ComAliasName("Lordarel.Sync.Interop.wireHWND")] IntPtr hwndParent, [In] bool bReconfig);

        /// <summary>
        /// Both outputs are BSTRs that the marshaller turns into managed strings and then frees, so
        /// the caller has nothing to release.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSyncParams([In][MarshalAs(UnmanagedType.Interface)] TrServices pServices, [MarshalAs(UnmanagedType.BStr)] out string lpDatabase, [MarshalAs(UnmanagedType.BStr)] out string lpDescription);

        /// <summary>
        /// _TranslatorCaps values are powers of two, so the result can combine several of them. For
        /// example, capImport | capExport arrives as 3, which is not a named member and prints as
        /// "3".
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetTranslatorCaps(out _TranslatorCaps pCaps);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetDatabase([In][MarshalAs(UnmanagedType.Interface)] TrServices pServices, [In][MarshalAs(UnmanagedType.BStr)] string lpDatabase);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cleanup();

        /// <summary>
        /// The count is a uint, while GetRecordID takes an int index. In C#, comparing an int with
        /// a uint widens both to long, and casting a count above int.MaxValue to int wraps it to a
        /// negative number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetRecordCount(out uint pCount);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetRecordID([In] int nIndex, [MarshalAs(UnmanagedType.BStr)] out string lpRecID);

        /// <summary>
        /// The out DateTime is marshalled from the COM DATE form. The same conversion applies to
        /// GetModifiedDate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCreateDate([In][MarshalAs(UnmanagedType.BStr)] string lpRecID, out DateTime lpCreateDate);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetModifiedDate([In][MarshalAs(UnmanagedType.BStr)] string lpRecID, out DateTime lpModDate);

        /// <summary>
        /// No value is returned. Success or failure is reported only through the HRESULT, which
        /// means a thrown exception when the lookup fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindRecord([In][MarshalAs(UnmanagedType.BStr)] string strRecID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginReadRecord([In][MarshalAs(UnmanagedType.BStr)] string lpRecID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EndReadRecord([In][MarshalAs(UnmanagedType.BStr)] string lpRecID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginUpdate();

        /// <summary>
        /// The new record's id is handed back as an out string, so the caller has no id until this
        /// call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginAddRecord([MarshalAs(UnmanagedType.BStr)] out string lpRecID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginEditRecord([In][MarshalAs(UnmanagedType.BStr)] string lpRecID);

        /// <summary>
        /// The field key is passed by ref only to match the unmanaged pointer signature, and [In]
        /// stops any copy back. The value arrives as a VARIANT, so its managed type (int, double,
        /// string, DateTime, byte[] and so on) depends on what the object stores, and callers must
        /// type-check it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReadField([In][MarshalAs(UnmanagedType.BStr)] string lpRecID, [In] ref Guid rField, [MarshalAs(UnmanagedType.Struct)] out object lpvarValue);

        /// <summary>
        /// Whatever is passed as varValue is converted to a VARIANT by its managed type, so an int
        /// and a long reach the object with different variant types.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void WriteField([In][MarshalAs(UnmanagedType.BStr)] string lpRecID, [In] ref Guid rField, [In][MarshalAs(UnmanagedType.Struct)] object varValue);

        /// <summary>
        /// Marked [In][Out], so the id passed in may be replaced by the callee. A caller holding
        /// the id from BeginAddRecord should use the value left in the variable after this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveRecord([In][Out][MarshalAs(UnmanagedType.BStr)] ref string ppRecID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteRecord([In][MarshalAs(UnmanagedType.BStr)] string lpRecID);

        /// <summary>
        /// bAbort is a managed bool, which the marshaller converts to the COM boolean form on the
        /// way out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EndUpdate([In] bool bAbort);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInfo([MarshalAs(UnmanagedType.BStr)] out string ppShortName, [MarshalAs(UnmanagedType.BStr)] out string ppLongName, [MarshalAs(UnmanagedType.BStr)] out string ppDBType);

        /// <summary>
        /// The error code is a VARIANT, so its managed type is not fixed. Read it as object and
        /// test its type before converting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetLastError([MarshalAs(UnmanagedType.Struct)] out object lpvtCode, [MarshalAs(UnmanagedType.BStr)] out string ppMessage1, [MarshalAs(UnmanagedType.BStr)] out string ppMessage2);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCount(out uint pCount);

        /// <summary>
        /// The field list is reached through its own count and index methods, which are separate
        /// from the record methods. The Guid returned here is the key that every getter and setter
        /// below takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetFieldByIndex([In] int index, out Guid pGuid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetFieldByName([In][MarshalAs(UnmanagedType.BStr)] string lpName, out Guid pGuid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetName([In] ref Guid guid, [MarshalAs(UnmanagedType.BStr)] out string lpName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetName([In] ref Guid guid, [In][MarshalAs(UnmanagedType.BStr)] string lpName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetFieldType([In] ref Guid guid, out _FieldTypes pType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetFieldType([In] ref Guid guid, [In] _FieldTypes dtDataType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetDataType([In] ref Guid guid, out _DataTypes pType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetDataType([In] ref Guid guid, [In] _DataTypes dtDataType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetMaxLength([In] ref Guid guid, out uint pLength);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetMaxLength([In] ref Guid guid, [In] uint uMaxLength);

        /// <summary>
        /// Flags arrive as a plain uint, not as _FieldFlags. To test a bit against those enum
        /// values, cast first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetFlags([In] ref Guid guid, out uint pdwFlags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetFlags([In] ref Guid guid, [In] uint dwFlags);

        /// <summary>
        /// The user name and password cross the boundary as BSTR strings copied from managed
        /// memory. Nothing in this declaration clears those copies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitializeDatabase([In][MarshalAs(UnmanagedType.BStr)] string dataBase, [In][MarshalAs(UnmanagedType.BStr)] string userName, [In][MarshalAs(UnmanagedType.BStr)] string password);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetDatabase([MarshalAs(UnmanagedType.BStr)] out string dataBase);

        /// <summary>
        /// Takes the same three strings as InitializeDatabase, plus the services object that most
        /// other entry points also receive.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitializeDatabaseEx([In][MarshalAs(UnmanagedType.Interface)] TrServices pServices, [In][MarshalAs(UnmanagedType.BStr)] string dataBase, [In][MarshalAs(UnmanagedType.BStr)] string userName, [In][MarshalAs(UnmanagedType.BStr)] string password);

        /// <summary>
        /// The verdict comes back through an out bool. An unknown id is reported only through the
        /// HRESULT exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RecordVerified([In][MarshalAs(UnmanagedType.BStr)] string recordId, out bool pVerified);

    }

    #region _BYTE_SIZEDARR
    /// <summary>
    /// The pointer is held as an IntPtr, so the marshaller copies none of the elements. Reading
    /// them needs a manual copy of clSize elements from pData. With Pack 4 on a 64-bit process,
    /// pData sits at offset 4 and the struct is 12 bytes; under Pack 8 it would sit at offset 8.
    /// </summary>
    [ComConversionLoss]
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct _BYTE_SIZEDARR
    {
        public uint clSize;

        [ComConversionLoss]
        public IntPtr pData;
    }
    #endregion

    #region _ConflictResolutionOptions
    /// <summary>
    /// Values run from 1 to 6 and are exclusive choices, not bit flags.
    /// default(_ConflictResolutionOptions), which is 0, matches no member.
    /// </summary>
    public enum _ConflictResolutionOptions
    {
        croAddAll = 1,
        croDeleteAll = 2,
        croNotify = 3,
        croTrans1Wins = 4,
        croTrans2Wins = 5,
        croMerge = 6
    }
    #endregion
    #region _DataTypes
    /// <summary>
    /// Numbering starts at 1, so an uninitialised _DataTypes variable (0) is not a valid data type.
    /// </summary>
    public enum _DataTypes
    {
        dtInteger = 1,
        dtDouble = 2,
        dtString = 3,
        dtDateTime = 4,
        dtBinary = 5,
        dtImage = 6
    }
    #endregion
    #region _FLAGGED_WORD_BLOB
    /// <summary>
    /// With Pack 4 on a 64-bit process, the two uints fill offsets 0 to 7, asData sits at offset 8,
    /// and the struct is 16 bytes.
    /// </summary>
    [ComConversionLoss]
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct _FLAGGED_WORD_BLOB
    {
        public uint fFlags;

        public uint clSize;

        [ComConversionLoss]
        public IntPtr asData;
    }
    #endregion

    #region _FieldFlags
    /// <summary>
    /// Members are single bits meant for combining. For example, ffModified | ffOptional is 5, and
    /// a test such as (flags &amp; 4) != 0 picks out ffOptional alone.
    /// </summary>
    public enum _FieldFlags
    {
        ffModified = 1,
        ffCustomLabel = 2,
        ffOptional = 4,
        ffVersionDependent = 8,
        ffReplaceNewLine = 16,
        ffPhoneNumber = 32
    }
    #endregion
    #region _FieldTypes
    /// <summary>
    /// Values 1 through 92 are contiguous. After them come 0x7d0 to 0x7d3 (2000 to 2003) and
    /// ftDynamicStart at 0xbb8 (3000). Any number in the gaps still casts to the enum but prints as
    /// a bare number.
    /// </summary>
    public enum _FieldTypes
    {
        ftNamePrefix = 1,
        ftFirstName = 2,
        ftMiddleName = 3,
        ftLastName = 4,
        ftNameSuffix = 5,
        ftTitle = 6,
        ftCompany = 7,
        ftStreet1 = 8,
        ftCity1 = 9,
        ftState1 = 10,
        ftZipCode1 = 11,
        ftCountry1 = 12,
        ftStreet2 = 13,
        ftCity2 = 14,
        ftState2 = 15,
        ftZipCode2 = 16,
        ftCountry2 = 17,
        ftNotes = 18,
        ftCategories = 19,
        ftPhone = 20,
        ftFax = 21,
        ftHomePhone = 22,
        ftDirectPhone = 23,
        ftMobile = 24,
        ftMainPhone = 25,
        ftOtherFax = 26,
        ftPager = 27,
        ftOtherPhone = 28,
        ftEmail1 = 29,
        ftEmail2 = 30,
        ftEmail3 = 31,
        ftEmail4 = 32,
        ftEmail5 = 33,
        ftEmail6 = 34,
        ftEmail7 = 35,
        ftWebPage = 36,
        ftCustom1 = 37,
        ftCustom2 = 38,
        ftCustom3 = 39,
        ftImage1 = 40,
        ftImage2 = 41,
        ftRecordStatus = 42,
        ftBirthday = 43,
        ftRemindBirthDay = 44,
        ftRemindDays = 45,
        ftIMAIM = 46,
        ftIMMSN = 47,
        ftIMYahoo = 48,
        ftIMICQ = 49,
        ftIM = 50,
        ftStreet3 = 51,
        ftCity3 = 52,
        ftState3 = 53,
        ftZipCode3 = 54,
        ftCountry3 = 55,
        ftCustom4 = 56,
        ftCustom5 = 57,
        ftCustom6 = 58,
        ftCustom7 = 59,
        ftCustom8 = 60,
        ftCustom9 = 61,
        ftPrivateStatus = 62,
        ftHomeFax = 63,
        ftPhoneTelex = 64,
        ftPhoneSales = 65,
        ftReferredBy = 66,
        ftSpouseName = 67,
        ftDepartment = 68,
        ftCustom10 = 69,
        ftOffice = 70,
        ftProfession = 71,
        ftManager = 72,
        ftAssistant = 73,
        ftNickName = 74,
        ftAccount = 75,
        ftGender = 76,
        ftHobby = 77,
        ftWebPage2 = 78,
        ftDisplayName = 79,
        ftPhone3 = 80,
        ftPhoneFax3 = 81,
        ftPhoneAssistant = 82,
        ftPhoneCompany = 83,
        ftPhoneCar = 84,
        ftPhoneCallback = 85,
        ftPhoneTDD = 86,
        ftPhoneRadio = 87,
        ftPhoneISDN = 88,
        ftMiscPhone1 = 89,
        ftMiscPhone2 = 90,
        ftMiscPhone3 = 91,
        ftOther = 92,
        /// <summary>
        /// These four jump away from the contiguous 1 to 92 range, so a loop bounded by ftOther
        /// does not reach them.
        /// </summary>
        ftImageSize1 = 0x7d0,
        ftImageSize2 = 0x7d1,
        ftImageHash1 = 0x7d2,
        ftImageHash2 = 0x7d3,
        ftDynamicStart = 0xbb8
    }
    #endregion
    #region _HYPER_SIZEDARR
    [ComConversionLoss]
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct _HYPER_SIZEDARR
    {
        public uint clSize;

        [ComConversionLoss]
        public IntPtr pData;
    }
    #endregion
    #region _LONG_SIZEDARR
    [ComConversionLoss]
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct _LONG_SIZEDARR
    {
        public uint clSize;

        [ComConversionLoss]
        public IntPtr pData;
    }
    #endregion
    #region _RecordStatus
    /// <summary>
    /// Values are neither contiguous nor all positive. Sorted numerically, the order is
    /// rsUnreachable (-6), rsNotPresent (-1), rsCurrent (0), rsOutdated (1), rsExcluded (100), so a
    /// test like status &lt; rsCurrent catches both negative states.
    /// </summary>
    public enum _RecordStatus
    {
        rsCurrent = 0,
        rsOutdated = 1,
        rsUnreachable = -6,
        rsNotPresent = -1,
        rsExcluded = 100
    }
    #endregion
    #region _RemotableHandle
    /// <summary>
    /// The handle union follows the fContext int. With Pack 4, the union starts at offset 4 and the
    /// whole struct is 8 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct _RemotableHandle
    {
        public int fContext;

        public __MIDL_IWinTypes_0009 u;

    }
    #endregion
    #region _SHORT_SIZEDARR
    [ComConversionLoss]
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct _SHORT_SIZEDARR
    {
        public uint clSize;

        [ComConversionLoss]
        public IntPtr pData;
    }
    #endregion

    #region _SyncOptions
    /// <summary>
    /// These are option identifiers numbered 1 to 9, not bit flags, so combining them with | yields
    /// meaningless values.
    /// </summary>
    public enum _SyncOptions
    {
        soConfirmAdds = 1,
        soConfirmUpdates = 2,
        soConfirmDeletes = 3,
        soConflictResolution = 4,
        soDelConflictResolution = 5,
        soSyncType = 6,
        soSyncVerified = 7,
        soSyncImages = 8,
        soSyncImageOptionChanged = 9
    }
    #endregion
    #region _SyncProgress
    public enum _SyncProgress
    {
        spAnalysis = 1,
        spSync = 2,
        spUpdateACStatus = 3,
        spAnalysisCategory = 4,
        spSyncCategory = 5
    }
    #endregion
    #region _SynchronizationTypes
    /// <summary>
    /// Only the first member has an explicit value. stExportFromTrans1 is therefore 2 and
    /// stSynchronize is 3, and inserting a member above them would renumber them.
    /// </summary>
    public enum _SynchronizationTypes
    {
        stImportToTrans1 = 1,
        stExportFromTrans1,
        stSynchronize
    }
    #endregion
    #region _TransIds
    /// <summary>
    /// idTrans2 takes the implicit value 2, the one after idTrans1.
    /// </summary>
    public enum _TransIds
    {
        idTrans1 = 1,
        idTrans2
    }
    #endregion
    #region _TranslatorCaps
    /// <summary>
    /// Every member is a distinct power of two, from 1 to 4096, so a set of capabilities is tested
    /// with bitwise AND.
    /// </summary>
    public enum _TranslatorCaps
    {
        capImport = 1,
        capExport = 2,
        capSynchronize = 4,
        capChangeProcessing = 8,
        capSyncSemantics = 16,
        capTimestamps = 32,
        capRecordGUIDs = 64,
        capTransactions = 128,
        capCustomFields = 256,
        capDIBImage = 512,
        capBMPFile = 1024,
        capJPEGFile = 2048,
        capForceManualSync = 4096,
    }
    #endregion

    #region __MIDL_IWinTypes_0009
    /// <summary>
    /// Both members share offset 0 and are 4 bytes each, so the union is 4 bytes and writing one
    /// changes the other.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Pack = 4)]
    public struct __MIDL_IWinTypes_0009
    {
        [FieldOffset(0)]
        public int hInproc;

        [FieldOffset(0)]
        public int hRemote;

    }
    #endregion
    #region __MIDL_IOleAutomationTypes_0001
    /// <summary>
    /// The union inside _wireSAFEARRAY_UNION: sfType tells which sized array or element list it
    /// holds.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Pack = 4)]
    public struct __MIDL_IOleAutomationTypes_0001
    {
        [FieldOffset(0)]
        public _wireSAFEARR_BSTR BstrStr;

        [FieldOffset(0)]
        public _wireSAFEARR_UNKNOWN UnknownStr;

        [FieldOffset(0)]
        public _wireSAFEARR_DISPATCH DispatchStr;

        [FieldOffset(0)]
        public _wireSAFEARR_VARIANT VariantStr;

        [FieldOffset(0)]
        public _wireSAFEARR_BRECORD RecordStr;

        /// <summary>
        /// This member carries a Guid after its pointer, which makes it the largest in the union.
        /// With Pack 4 on a 64-bit process that is 4 + 8 + 16 = 28 bytes, and the union takes that
        /// size.
        /// </summary>
        [FieldOffset(0)]
        public _wireSAFEARR_HAVEIID HaveIidStr;

        [FieldOffset(0)]
        public _BYTE_SIZEDARR ByteStr;

        [FieldOffset(0)]
        public _SHORT_SIZEDARR WordStr;

        [FieldOffset(0)]
        public _LONG_SIZEDARR LongStr;

        [FieldOffset(0)]
        public _HYPER_SIZEDARR HyperStr;
    }
    #endregion
    #region __MIDL_IOleAutomationTypes_0004
    /// <summary>
    /// The value union inside _wireVARIANT: vt tells which member holds the value. Pointer members
    /// are raw IntPtr values.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Pack = 8)]
    public struct __MIDL_IOleAutomationTypes_0004
    {
        /// <summary>
        /// On little-endian hardware, the narrower integer members read the low bytes of llVal. For
        /// example, after llVal = 5, lVal is 5 and bVal is 5.
        /// </summary>
        [FieldOffset(0)]
        public long llVal;

        [FieldOffset(0)]
        public int lVal;

        [FieldOffset(0)]
        public byte bVal;

        [FieldOffset(0)]
        public short iVal;

        [FieldOffset(0)]
        public float fltVal;

        [FieldOffset(0)]
        public double dblVal;

        /// <summary>
        /// boolVal is a 16-bit VARIANT_BOOL, where -1 means true and 0 means false, so assigning 1
        /// is not the standard true value.
        /// </summary>
        [FieldOffset(0)]
        public short boolVal;

        [FieldOffset(0)]
        public int scode;

        /// <summary>
        /// date holds the OLE Automation double form. DateTime.FromOADate turns it into a DateTime.
        /// </summary>
        [FieldOffset(0)]
        public double date;

        /// <summary>
        /// The runtime rejects a type whose reference-typed field overlaps another field at the
        /// same offset. That is why the string, interface and array members are IntPtr here and
        /// must be marshalled by hand.
        /// </summary>
        [FieldOffset(0)]
        public IntPtr bstrVal;

        [FieldOffset(0)]
        public IntPtr punkVal;

        [FieldOffset(0)]
        public IntPtr pdispVal;

        [FieldOffset(0)]
        public IntPtr parray;

        [FieldOffset(0)]
        public IntPtr brecVal;

        [FieldOffset(0)]
        public IntPtr byref;

        /// <summary>
        /// decimal is 16 bytes, the largest member, so the union is 16 bytes and _wireVARIANT
        /// totals 32.
        /// </summary>
        [FieldOffset(0)]
        public decimal decVal;
    }
    #endregion
    #region __MIDL_IOleAutomationTypes_0005
    /// <summary>
    /// The union inside tagTYPEDESC: vt tells whether it holds a type, an array or a type
    /// reference.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Pack = 4)]
    public struct __MIDL_IOleAutomationTypes_0005
    {
        /// <summary>
        /// hreftype overlaps the low 4 bytes of the pointer members, so on a 64-bit process the
        /// upper half of a stored pointer is left untouched when hreftype is written.
        /// </summary>
        [FieldOffset(0)]
        public IntPtr lptdesc;

        [FieldOffset(0)]
        public IntPtr lpadesc;

        [FieldOffset(0)]
        public uint hreftype;
    }
    #endregion
    #region _wireBRECORD
    /// <summary>
    /// The IRecordInfo field is marshalled as an interface pointer. That makes the struct
    /// non-blittable, so passing it across the boundary copies and converts it rather than pinning
    /// it.
    /// </summary>
    [ComConversionLoss]
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct _wireBRECORD
    {
        public uint fFlags;

        public uint clSize;

        [MarshalAs(UnmanagedType.Interface)]
        public IRecordInfo pRecInfo;

        [ComConversionLoss]
        public IntPtr pRecord;
    }
    #endregion
    #region _wireSAFEARRAY
    /// <summary>
    /// cDims counts dimensions, and rgsabound points to that many tagSAFEARRAYBOUND entries, which
    /// must be read manually from the IntPtr.
    /// </summary>
    [ComConversionLoss]
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct _wireSAFEARRAY
    {
        public ushort cDims;

        public ushort fFeatures;

        public uint cbElements;

        public uint cLocks;

        public _wireSAFEARRAY_UNION uArrayStructs;

        [ComConversionLoss]
        public IntPtr rgsabound;
    }
    #endregion
    #region _wireSAFEARRAY_UNION
    /// <summary>
    /// sfType says which member of u is valid. Reading any other member reinterprets the same
    /// bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct _wireSAFEARRAY_UNION
    {
        public uint sfType;

        public __MIDL_IOleAutomationTypes_0001 u;

    }
    #endregion
    #region _wireSAFEARR_BRECORD
    /// <summary>
    /// Size is the element count for aRecord. The same Size-then-pointer pattern repeats in the
    /// other _wireSAFEARR structs.
    /// </summary>
    [ComConversionLoss]
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct _wireSAFEARR_BRECORD
    {
        public uint Size;

        [ComConversionLoss]
        public IntPtr aRecord;
    }
    #endregion
    #region _wireSAFEARR_BSTR
    [ComConversionLoss]
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct _wireSAFEARR_BSTR
    {
        public uint Size;

        [ComConversionLoss]
        public IntPtr aBstr;
    }
    #endregion
    #region _wireSAFEARR_DISPATCH
    [ComConversionLoss]
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct _wireSAFEARR_DISPATCH
    {
        public uint Size;

        [ComConversionLoss]
        public IntPtr apDispatch;
    }
    #endregion
    #region _wireSAFEARR_HAVEIID
    [ComConversionLoss]
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct _wireSAFEARR_HAVEIID
    {
        public uint Size;

        [ComConversionLoss]
        public IntPtr apUnknown;

        public Guid iid;
    }
    #endregion
    #region _wireSAFEARR_UNKNOWN
    [ComConversionLoss]
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct _wireSAFEARR_UNKNOWN
    {
        public uint Size;

        [ComConversionLoss]
        public IntPtr apUnknown;
    }
    #endregion
    #region _wireSAFEARR_VARIANT
    [ComConversionLoss]
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct _wireSAFEARR_VARIANT
    {
        public uint Size;

        [ComConversionLoss]
        public IntPtr aVariant;
    }
    #endregion
    #region _wireVARIANT
    /// <summary>
    /// Pack is 8 here, while most neighbouring structs use 4. __MIDL_0006 starts at offset 16 under
    /// either, after the eight bytes of clSize and rpcReserved and the four ushorts.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct _wireVARIANT
    {
        public uint clSize;

        public uint rpcReserved;

        /// <summary>
        /// vt selects which member of the following union holds the value.
        /// </summary>
        public ushort vt;

        public ushort wReserved1;

        public ushort wReserved2;

        public ushort wReserved3;

        public __MIDL_IOleAutomationTypes_0004 __MIDL_0006;

    }
    #endregion
    #region tagARRAYDESC
    /// <summary>
    /// The element type is embedded inline, not through a pointer, so this struct's size includes a
    /// whole tagTYPEDESC before cDims.
    /// </summary>
    [ComConversionLoss]
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagARRAYDESC
    {
        public tagTYPEDESC tdescElem;

        public ushort cDims;

        [ComConversionLoss]
        public IntPtr rgbounds;
    }
    #endregion
    #region tagCALLCONV
    /// <summary>
    /// CC_MSCPASCAL and CC_PASCAL share the value 2. Enum.ToString on 2 may return either name, and
    /// parsing either name yields the same value.
    /// </summary>
    public enum tagCALLCONV
    {
        CC_FASTCALL = 0,
        CC_CDECL = 1,
        CC_MSCPASCAL = 2,
        CC_PASCAL = 2,
        CC_MACPASCAL = 3,
        CC_STDCALL = 4,
        CC_FPFASTCALL = 5,
        CC_SYSCALL = 6,
        CC_MPWCDECL = 7,
        CC_MPWPASCAL = 8,
        CC_MAX = 9
    }
    #endregion
    #region tagDESCKIND
    public enum tagDESCKIND
    {
        DESCKIND_NONE = 0,
        DESCKIND_FUNCDESC = 1,
        DESCKIND_VARDESC = 2,
        DESCKIND_TYPECOMP = 3,
        DESCKIND_IMPLICITAPPOBJ = 4,
        DESCKIND_MAX = 5
    }
    #endregion
    #region tagELEMDESC
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagELEMDESC
    {
        public tagTYPEDESC tdesc;

        public tagPARAMDESC paramdesc;

    }
    #endregion
    #region tagFUNCDESC
    /// <summary>
    /// lprgelemdescParam points to cParams tagELEMDESC entries and lprgscode to cScodes codes. Both
    /// are raw IntPtrs, so the counts bound any manual read.
    /// </summary>
    [ComConversionLoss]
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagFUNCDESC
    {
        public int memid;

        [ComConversionLoss]
        public IntPtr lprgscode;

        [ComConversionLoss]
        public IntPtr lprgelemdescParam;

        public tagFUNCKIND funckind;

        public tagINVOKEKIND invkind;

        public tagCALLCONV callconv;

        /// <summary>
        /// cParamsOpt counts how many of cParams are optional, so it should not exceed cParams.
        /// </summary>
        public short cParams;

        public short cParamsOpt;

        public short oVft;

        public short cScodes;

        public tagELEMDESC elemdescFunc;

        public ushort wFuncFlags;
    }
    #endregion
    #region tagFUNCKIND
    public enum tagFUNCKIND
    {
        FUNC_VIRTUAL = 0,
        FUNC_PUREVIRTUAL = 1,
        FUNC_NONVIRTUAL = 2,
        FUNC_STATIC = 3,
        FUNC_DISPATCH = 4
    }
    #endregion
    #region tagIDLDESC
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagIDLDESC
    {
        [ComAliasName("Lordarel.Sync.Interop.ULONG_PTR")]
        public uint dwReserved;

        public ushort wIDLFlags;
    }
    #endregion
    #region tagINVOKEKIND
    /// <summary>
    /// Members are powers of two, so an invoke kind can be tested bitwise. For example, a property
    /// with both get and put is 2 | 4 = 6.
    /// </summary>
    public enum tagINVOKEKIND
    {
        INVOKE_FUNC = 1,
        INVOKE_PROPERTYGET = 2,
        INVOKE_PROPERTYPUT = 4,
        INVOKE_PROPERTYPUTREF = 8
    }
    #endregion
    #region tagPARAMDESC
    [ComConversionLoss]
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagPARAMDESC
    {
        [ComConversionLoss]
        public IntPtr pparamdescex;

        public ushort wParamFlags;
    }
    #endregion
    #region tagPARAMDESCEX
    /// <summary>
    /// Pack 8 here lets the VARIANT in varDefaultValue sit at offset 8, after cBytes and padding.
    /// The object field is marshalled as a VARIANT.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct tagPARAMDESCEX
    {
        public uint cBytes;

        [MarshalAs(UnmanagedType.Struct)]
        public object varDefaultValue;
    }
    #endregion
    #region tagSAFEARRAYBOUND
    /// <summary>
    /// lLbound is the first valid index and cElements the count. For example, lLbound 1 with
    /// cElements 3 covers indices 1, 2 and 3.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagSAFEARRAYBOUND
    {
        public uint cElements;

        public int lLbound;
    }
    #endregion
    #region tagSYSKIND
    public enum tagSYSKIND
    {
        SYS_WIN16 = 0,
        SYS_WIN32 = 1,
        SYS_MAC = 2,
        SYS_WIN64 = 3
    }
    #endregion
    #region tagTLIBATTR
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagTLIBATTR
    {
        public Guid guid;

        public uint lcid;

        public tagSYSKIND syskind;

        public ushort wMajorVerNum;

        public ushort wMinorVerNum;

        public ushort wLibFlags;
    }
    #endregion
    #region tagTYPEDESC
    /// <summary>
    /// The union comes before vt, and vt decides whether lptdesc, lpadesc or hreftype is
    /// meaningful.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagTYPEDESC
    {
        public __MIDL_IOleAutomationTypes_0005 __MIDL_0008;

        public ushort vt;
    }
    #endregion
    #region tagTYPEKIND
    /// <summary>
    /// Values run from 0 to 7, with TKIND_MAX at 8 as the count of kinds, which suits range checks
    /// such as kind &lt; TKIND_MAX.
    /// </summary>
    public enum tagTYPEKIND
    {
        TKIND_ENUM = 0,
        TKIND_RECORD = 1,
        TKIND_MODULE = 2,
        TKIND_INTERFACE = 3,
        TKIND_DISPATCH = 4,
        TKIND_COCLASS = 5,
        TKIND_ALIAS = 6,
        TKIND_UNION = 7,
        TKIND_MAX = 8
    }
    #endregion

}
