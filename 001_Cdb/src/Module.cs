/*
 * Declares native entry points for memory, strings, file descriptors, cards and the card database,
 * and adds managed helpers that read native structures at fixed byte offsets. The string helpers
 * treat a CString as holding a data pointer at offset 0xC. GetOrCreateData fills that pointer
 * lazily with an 8-byte block. CStringIsEmpty tests the first int of that block, and
 * FileDescriptorIsEmpty relies on it for the CString embedded at 0xC of a FileDescriptor.
 * SetHandled and GetException reach into an ExceptHandler at offsets 0x50 and 0x44, while
 * ThrowException and ToManagedString copy native text into managed strings.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;


internal partial class Module
{
    /// <summary>
    /// The declarations here use MethodImplOptions.Unmanaged with PreserveSig, so their signatures
    /// stay exactly as written, and SuppressUnmanagedCodeSecurity skips the unmanaged-code
    /// permission stack walk on each call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int _DllMainCRTStartup(void* p0, uint p1, void* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void Sleep(uint p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int InterlockedExchange(int* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint GetCurrentThreadId();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DestroyStackObject(Lordarel.StackObject* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DestroyCString(Lordarel.CString* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* AllocateMemory(uint p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void FreeMemory(void* p0, uint p1);

    /// <summary>
    /// Only this declaration names a library through DllImport; every other extern here carries
    /// only the MethodImpl and security attributes.
    /// </summary>
    [DllImport("LordarelCdbNative")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void delete(void* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void ORegDestroy(Lordarel.HINSTANCE__* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void FWTermDLL();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void FrameworkFreeMemory(void* p0, uint p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void FWInitDLL(int p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe Lordarel.FileDescriptor* FileGetModulePath(Lordarel.FileDescriptor* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe Lordarel.FileDescriptor* FileDescriptorSetName(Lordarel.FileDescriptor* p0, Lordarel.CString* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void SetAlternateLibPath(Lordarel.FileDescriptor* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int FindCardScan(Lordarel.FileDescriptor* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe Lordarel.FileDescriptor* ConstructFileDescriptor(Lordarel.FileDescriptor* p0, short p1, int p2, Lordarel.CString* p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe Lordarel.CString* ConstructCString(Lordarel.CString* p0, sbyte* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void SetInstance(Lordarel.HINSTANCE__* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int MemGetSizePtr(void* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe Lordarel.CString* CardGetText(Lordarel.CString* p0, Lordarel.ICard* p1, ushort* p2, ushort* p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void CardSetText(Lordarel.ICard* p0, ushort* p1, ushort* p2, ushort* p3, int p4, int p5, int p6, int p7, ushort* p8, ushort* p9);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void CardSetImage(Lordarel.ICard* p0, ushort* p1, ushort* p2, int p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* CStringGetBuffer(Lordarel.CString* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void CardSetDataObj(Lordarel.ICard* p0, ushort* p1, ushort* p2, ushort* p3, ushort* p4);

    /// <summary>
    /// MarshalAs(UnmanagedType.U1) reads the native result as a one-byte boolean instead of the
    /// four-byte default, so any nonzero byte becomes true.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool CdbFieldExists(Lordarel.ICardDatabase* p0, ushort* p1, ushort* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void CdbCreateTextField(Lordarel.ICardDatabase* p0, ushort* p1, ushort* p2, ushort* p3, int p4, int p5, ushort* p6);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void CdbCreateMemoField(Lordarel.ICardDatabase* p0, ushort* p1, ushort* p2, ushort* p3, int p4, int p5);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void CdbCreateImageField(Lordarel.ICardDatabase* p0, ushort* p1, ushort* p2, ushort* p3, int p4, int p5);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void CdbCreateDataObjField(Lordarel.ICardDatabase* p0, ushort* p1, ushort* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe Lordarel.CString* CdbGetValueList(Lordarel.CString* p0, Lordarel.ICardDatabase* p1, ushort* p2, ushort* p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void CdbSetValueList(Lordarel.ICardDatabase* p0, ushort* p1, ushort* p2, ushort* p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe Lordarel.CString* CdbGetDataObjNameList(Lordarel.CString* p0, Lordarel.ICardDatabase* p1, ushort* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe Lordarel.CString* CdbGetDataObj(Lordarel.CString* p0, Lordarel.ICardDatabase* p1, ushort* p2);

    /// <summary>
    /// Returns 1 when the data pointer at 0xC is zero or when the first int of its block is zero,
    /// and returns 0 otherwise. For example, a CString whose pointer is zero gives 1 immediately.
    /// </summary>
    public static unsafe int CStringIsEmpty(Lordarel.CString* s)
    {
        // Starts from 1, meaning empty, so both the no-data case and the zero-first-int case fall
        // through to it.
        int result = 1;
        if (0 != *(int*)((byte*)s + 0xC))
        {
            // The pointer was just checked as nonzero, so GetOrCreateData only returns it here and
            // never allocates. An empty check therefore never creates a data block.
            Lordarel.CString.Data* data = GetOrCreateData(s);
            // A block created fresh by GetOrCreateData has 0 here, so a CString with a newly
            // created block still counts as empty.
            if (0 != *(int*)data)
            {
                result = 0;
            }
        }
        return result;
    }

    /// <summary>
    /// Allocates the 8-byte data block only when the pointer at 0xC is zero, and otherwise returns
    /// the existing block untouched. Repeated calls therefore share one block.
    /// </summary>
    public static unsafe Lordarel.CString.Data* GetOrCreateData(Lordarel.CString* s)
    {
        if (*(int*)((byte*)s + 0xC) == 0)
        {
            Lordarel.CString.Data* allocated = (Lordarel.CString.Data*)AllocateMemory(8);
            Lordarel.CString.Data* data;
            // A new block starts with 0 in its first int and 1 in its second. If AllocateMemory
            // returns null, null is stored, so the pointer stays zero, the caller gets null and
            // the next call tries to allocate again.
            if (allocated != null)
            {
                *(int*)allocated = 0;
                *(int*)((byte*)allocated + 4) = 1;
                data = allocated;
            }
            else
            {
                data = null;
            }
            *(Lordarel.CString.Data**)((byte*)s + 0xC) = data;
        }
        // Reads the pointer back from the CString instead of returning the local, so the new-block
        // path and the existing-block path return the same stored value.
        return *(Lordarel.CString.Data**)((byte*)s + 0xC);
    }

    /// <summary>
    /// Reports 1 only when the short at offset 4 is zero, the int at 8 is zero and the CString at
    /// 0xC is empty. The &amp;&amp; chain stops at the first failing test. For example, a short of
    /// 0 with an int of 5 returns 0 without inspecting the string, so no data block is touched.
    /// </summary>
    public static unsafe int FileDescriptorIsEmpty(Lordarel.FileDescriptor* s)
    {
        int result;
        if (*(short*)((byte*)s + 4) == 0 && *(int*)((byte*)s + 8) == 0 && CStringIsEmpty((Lordarel.CString*)((byte*)s + 0xC)) != 0)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result;
    }

    /// <summary>
    /// Marks the handler by writing 1 into the int at offset 0x50. This depends on ExceptHandler
    /// having that layout, as GetException does with its pointer at 0x44.
    /// </summary>
    public static unsafe void SetHandled(Lordarel.ExceptHandler* s)
    {
        *(int*)((byte*)s + 0x50) = 1;
    }

    public static unsafe Lordarel.Exception* GetException(Lordarel.ExceptHandler* s)
    {
        // Returns the stored pointer as is; this helper neither copies nor validates it, so it may
        // be null.
        return *(Lordarel.Exception**)((byte*)s + 0x44);
    }

    /// <summary>
    /// Never returns normally. The native message is copied into a managed string before the throw,
    /// so the buffer's lifetime does not affect the exception.
    /// </summary>
    public static unsafe void ThrowException(sbyte* msg)
    {
        throw new System.Exception(new string(msg));
    }

    /// <summary>
    /// Copies a null-terminated native string into a managed string. A null pointer gives an empty
    /// string, as the string(sbyte*) constructor does.
    /// </summary>
    public static unsafe string ToManagedString(sbyte* str)
    {
        return new string(str);
    }
}
